/*
 * Property-grid converters offer fixed drop-downs of resource names. One reads a static list that
 * other code fills; the other two ask GraphCore for the project's images or icons each time the
 * drop-down is built.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Pririza.KGraph
{
    public sealed class ResourceToList : StringConverter
    {
        /// <summary>
        /// Starts empty; the drop-down shows whatever this shared list holds when it is built.
        /// </summary>
        public static List<string> List = new List<string>();

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// An exclusive list rejects typed values that aren't among the offered names.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(List);
        }
    }
    public sealed class ImagesResourcesToList : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Nothing is cached here, unlike FormsToList: the current project images are fetched
            // on every call.
            return new TypeConverter.StandardValuesCollection(GraphCore.ProjectImages());
        }
    }
    public sealed class IconsResourcesToList : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Fetches the current project icons on every call, in the same way as the images
            // converter.
            return new TypeConverter.StandardValuesCollection(GraphCore.ProjectIcons());
        }
    }
}
