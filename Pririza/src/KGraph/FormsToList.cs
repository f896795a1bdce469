/*
 * A type converter gives a property grid a fixed drop-down of project form names. The list is
 * filled from GraphCore.ProjectForms when the class first initializes and is read again only when
 * RefreshResources is called, so forms added later don't appear until then.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Pririza.KGraph
{
    public sealed class FormsToList : StringConverter
    {
        public static List<string> List = GetForms();

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Returning true limits the grid to values from the list, with no free text.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(List);
        }
        public static void RefreshResources()
        {
            List = GetForms();
        }
        public static List<string> GetForms()
        {
            return GraphCore.ProjectForms();
        }
    }
}
