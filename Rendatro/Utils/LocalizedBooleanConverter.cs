/*
 * Shows bool values as localized true and false text and parses that text back. RegisterGlobal
 * attaches this converter to bool through TypeDescriptor, so bool converter lookups made through
 * TypeDescriptor find it. ConvertFrom trims the input and compares it with the localized strings,
 * falling back to BooleanConverter. ConvertTo always returns the localized text when a string is
 * requested.
 */
namespace Rendatro.Utils
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using Rendatro.Communication.Localization;

    public class LocalizedBooleanConverter : BooleanConverter
    {
        public static void RegisterGlobal()
        {
            string name = typeof(LocalizedBooleanConverter).AssemblyQualifiedName;
            TypeDescriptor.AddAttributes(typeof(bool), new TypeConverterAttribute(name));
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is String)
            {
                var s = ((string)value).Trim();
                // The comparison is exact and case-sensitive; any other text, such as "True", is
                // passed on to the base converter.
                if (s.Equals(AttributeLocalizer.Localize(null, bool.FalseString)))
                    return false;
                else if (s.Equals(AttributeLocalizer.Localize(null, bool.TrueString)))
                    return true;
            }

            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                if ((bool)value)
                    return AttributeLocalizer.Localize(null, bool.TrueString);
                else
                    return AttributeLocalizer.Localize(null, bool.FalseString);
            }
            else
                return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
