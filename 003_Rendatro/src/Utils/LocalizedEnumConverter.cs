/*
 * Shows enum members under localized names wherever a TypeConverter is obtained through
 * TypeDescriptor. LocalizedEnumMappingNames maps each member's original and localized name,
 * ignoring case, to one shared pair. The converter uses that map to turn typed names into original
 * ones before the base EnumConverter parses them, and to turn the base's text into localized
 * names. Registration adds the converter attribute to a type through TypeDescriptor at runtime, so
 * it affects only converter lookups made after it runs.
 */
using Rendatro.Communication.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Rendatro.Utils
{
    /// <summary>
    /// A dictionary keyed case-insensitively by both name forms of each member, with both keys
    /// pointing to the same MappingItem.
    /// </summary>
    class LocalizedEnumMappingNames : Dictionary<string, LocalizedEnumMappingNames.MappingItem>
    {
        public readonly Type EnumType;
        public LocalizedEnumMappingNames(Type enumType):base(StringComparer.OrdinalIgnoreCase)
        {
            if (enumType == null) throw new NullReferenceException();
            if (!enumType.IsEnum)
                throw new ArgumentException("Parameter must by Enum type.", "enumType");
            EnumType = enumType;

            // Each original name is added first. Its localized form is added only when no key
            // already matches it ignoring case, so a localization equal to the name itself, or to
            // an earlier member's localized text, keeps the earlier entry.
            foreach (string n in Enum.GetNames(enumType))
            {
                MappingItem item = new MappingItem(n, AttributeLocalizer.Localize(null, n));

                Add(item.Original, item);
                if (!ContainsKey(item.Localized))
                    Add(item.Localized, item);
            }
        }

        public static LocalizedEnumMappingNames Create(Type enumType)
        {
            LocalizedEnumMappingNames innerMapNames = new LocalizedEnumMappingNames(enumType);
            return innerMapNames;
        }

        public class MappingItem
        {
            public string Original, Localized;
            public MappingItem(string original, string localized)
            {
                Original = original;
                Localized = localized;
            }
        }
    }

    [HostProtection(SecurityAction.LinkDemand, SharedState = true)]
    public class LocalizedEnumConverter : EnumConverter
    {
        LocalizedEnumMappingNames mappingNames;

        public static void RegisterOnSystemEnum()
        {
            RegisterOn(typeof(Enum));
        }

        /// <summary>
        /// The constraint also admits types such as int, which RegisterOn then rejects with
        /// ArgumentException.
        /// </summary>
        public static void RegisterOn<enumType>()
            where enumType : IComparable, IFormattable, IConvertible
        {
            RegisterOn(typeof(enumType));
        }

        public static void RegisterOn(Type enumType)
        {
            if (enumType == null) throw new ArgumentNullException("enumType");
            // Lets through every enum type, and Enum itself through IsAssignableFrom.
            if (!enumType.IsSubclassOf(typeof(Enum)) &&
                !enumType.IsAssignableFrom(typeof(Enum)))
                throw new ArgumentException("Argument must by based on Enum", "enumType");
            TypeDescriptor.AddAttributes(enumType, GetAttribute());
        }

        public static TypeConverterAttribute GetAttribute()
        {
            // The converter is named by its assembly-qualified name, and TypeDescriptor builds it
            // through the Type constructor, passing the type being converted.
            return new TypeConverterAttribute(
                typeof(LocalizedEnumConverter).AssemblyQualifiedName);
        }

        public LocalizedEnumConverter(Type type)
            : base(type)
        {
            mappingNames = new LocalizedEnumMappingNames(type);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string) || sourceType == typeof(Enum[]))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor) || destinationType == typeof(Enum[]))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Each comma-separated part is trimmed, looked up under either name and rejoined as
            // original names for the base parser; if Alpha is localized as A1, "a1, Beta" becomes
            // "Alpha, Beta". Parts without an entry, such as numbers, are dropped, and when
            // nothing matches the raw value goes to the base, so "3" still parses numerically.
            if (value != null && value is string)
            {
                List<string> result = new List<string>();
                string[] pars = ((string)value).Split(',');
                foreach (string p in pars)
                {
                    if (string.IsNullOrEmpty(p)) continue;
                    if (mappingNames.ContainsKey(p.Trim()))
                        result.Add(mappingNames[p.Trim()].Original);
                }
                if (result.Count > 0)
                    return base.ConvertFrom(context, culture, string.Join(", ", result.ToArray()));
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only string output is localized; other targets, InstanceDescriptor included, are
            // produced by the base.
            if (destinationType == typeof(string) && value != null)
            {
                // The base output uses original names, comma-separated for flags. Each is replaced
                // by its localized form, and parts with no entry, such as a bare number, are left
                // out; if none has one, the base output is returned.
                string original = base.ConvertTo(context, culture, value, destinationType) as string;
                List<string> result = new List<string>();
                string[] pars = original.Split(',');
                foreach (string p in pars)
                {
                    if (string.IsNullOrEmpty(p)) continue;
                    if (mappingNames.ContainsKey(p.Trim()))
                        result.Add(mappingNames[p.Trim()].Localized);
                }
                return result.Count > 0 ? string.Join(", ", result.ToArray()) : original;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // A Flags enum leaves input open, because combinations such as "A, B" are not among
            // the listed values; any other enum restricts input to the list.
            return !EnumType.IsDefined(typeof(FlagsAttribute), false);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The base's list is returned unchanged, and any localized text for it comes from
            // ConvertTo.
            TypeConverter.StandardValuesCollection values = base.GetStandardValues(context);
            return values;
        }

        public override bool IsValid(ITypeDescriptorContext context, object value)
        {
            // The value goes to the base as given, without first mapping localized text to
            // original names.
            bool valid = base.IsValid(context, value);
            return valid;
        }
    }

}
