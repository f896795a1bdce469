/*
 * Enumerates three function kinds with fixed values 0 to 2.
 */
namespace System.Data.SQLite
{
	internal enum FunctionType
	{
		Aggregate = 0,
		Collation = 1,
		Scalar = 2,
	}
}
