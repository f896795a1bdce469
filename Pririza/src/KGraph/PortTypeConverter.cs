/*
 * A property-grid converter shows a Port as an expandable entry labelled with its text and uses
 * the base conversion for anything else.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Controls;

namespace Pririza.KGraph
{
    class PortTypeConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is Port)
            {
                Port p = (Port)value;
                string restext = string.Empty;
                if (!string.IsNullOrWhiteSpace(p.Text))
                {
                    restext = " (" + p.Text + ")";
                }
                // Text "Value" gives "Port  (Value)" with two spaces; empty or whitespace text
                // gives "Port ".
                return "Port " + restext;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
