
/*
 * AutoIncrease is 0, so an unset value selects it.
 */
namespace Pririza.Project
{
    public enum AutoVersionType
    {
        AutoIncrease,
        DateTimeBased
    }
}
