using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Security.Permissions;

using Rendatro.Communication.Localization;


namespace Rendatro.Utils
{

    /// <summary>
    /// This class allow localization of Enum by recompilation project.<br />
    /// <br />
    /// For localization is using two file:<br />
    /// - Component\Localization\LocalizationMessages.pl-PL.resx<br />
    /// - Component\Localization\LocalizationMessages.en-US.resx(for this same Enum Name)<br />
    /// <br />
    /// </summary>
    [HostProtection(SecurityAction.LinkDemand, SharedState=true)]
    public class LocalizedEnumConverter : EnumConverter
    {
        /// <summary>
        /// Keys are both original names and localized texts, compared ignoring case, each leading
        /// to the same item.
        /// </summary>
        private LocalizedEnumMappingNames mappingNames;


        /// <summary>
        /// Create and set attribute to system type: Enum.<br />
        /// If you want use localization of new Enum typ than use only one method from this class:<br />
        /// - LocalizedEnumConverter.RegisterOnSystemEnum()<br />
        /// - LocalizedEnumConverter.RegisterOn(Type enumType)<br />
        /// </summary>
        public static void RegisterOnSystemEnum()
            { RegisterOn(typeof(Enum)); }


        /// <summary>
        /// Set attribute to System.Enum.<br />
        /// If you want use localization of new Enum typ than use only one method from this class:<br />
        /// - LocalizedEnumConverter.RegisterOnSystemEnum()<br />
        /// - LocalizedEnumConverter.RegisterOn(Type enumType)<br />
        /// </summary>
        public static void RegisterOn<enumType>()
            where enumType : IComparable, IFormattable, IConvertible
            { RegisterOn(typeof(enumType)); }


        /// <summary>
        /// Set attribute to: enumType.<br />
        /// If you want use localization of new Enum typ than use only one method from this class:<br />
        /// - LocalizedEnumConverter.RegisterOnSystemEnum()<br />
        /// - LocalizedEnumConverter.RegisterOn(Type enumType)<br />
        /// </summary>
        public static void RegisterOn(Type enumType)
        {
            if(enumType == null) throw new ArgumentNullException("enumType");
            // The second test admits System.Enum itself, which is not a subclass of itself;
            // RegisterOnSystemEnum relies on this.
            if(!enumType.IsSubclassOf(typeof(Enum)) && !enumType.IsAssignableFrom(typeof(Enum)))
                throw new ArgumentException("Argument must by based on Enum", "enumType");

            // Adds the converter through TypeDescriptor at run time, so
            // TypeDescriptor.GetConverter finds it without an attribute in the enum's source.
            TypeDescriptor.AddAttributes(enumType, new Attribute[] { GetAttribute() });
        }


        /// <summary>
        /// Return TypeConverter Attribute set on this class.
        /// </summary>
        public static TypeConverterAttribute GetAttribute()
        {
            // The converter is named by assembly-qualified name; TypeDescriptor builds it through
            // the constructor that takes the enum Type.
            return new TypeConverterAttribute(typeof(LocalizedEnumConverter).AssemblyQualifiedName);
        }


        /// <summary>
        /// Initializes a new instance of the EnumConverter.
        /// </summary>
        /// <param name="type">type An System.Type that represents the type of enumeration to associate with this enumeration converter. </param>
        public LocalizedEnumConverter(Type type) : base(type)
        {
            // Each converter instance builds its own lookup table; a non-enum type makes this
            // throw.
            mappingNames = new LocalizedEnumMappingNames(type);
        }


        //---------------------------------NET2.0--------------------------------
        #region NET2.0

        /// <summary>
        /// Determines if this converter can convert an object in the given source 
        /// type to the native type of the converter.
        /// </summary>
        /// <param name="context">context An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="sourceType">sourceType A Type that represents the type you wish to convert from.</param>
        /// <returns></returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Strings may hold either original or localized names; other source types go to the
            // base converter.
            if(sourceType == typeof(string) || sourceType == typeof(Enum[])) 
                return true;

            return base.CanConvertFrom(context, sourceType);
        }


        /// <summary>
        /// Gets a value indicating whether this converter can convert an object to the given destination type using the context.
        /// </summary>
        /// <param name="context">An optional System.ComponentModel.ITypeDescriptorContext that provides a format context that
        /// can be used to extract additional information about the environment this converter is being invoked from. This can be null, so always
        /// check.</param>
        /// <param name="destinationType">A System.Type that represents the type you wish to convert to.</param>
        /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if(destinationType == typeof(InstanceDescriptor) || destinationType == typeof(Enum[]))
                return true;

            return base.CanConvertTo(context, destinationType);
        }


        /// <summary>
        /// <para>Converts the given object to the converter's native type.</para>
        /// <para>--</para>
        /// <para>Converter only first element from value, that is containsed in mapping names.</para>
        /// </summary>
        /// <param name="context">context An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="culture">A CultureInfo object. If a null reference (Nothing in Visual Basic) is passed, the current culture is assumed.</param>
        /// <param name="value">value The Object to convert.</param>
        /// <returns>Returns the converted object.This will return null if the object cannot be converted.</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if(value != null && value is string)
            {
                string enumContainer = (string)value;
                var testedItems = new List<string>();
                // Flag combinations arrive comma-separated, and each piece may be either the enum
                // name or its localized text. If member Red were localized as "Czerwony", then
                // "czerwony, Blue" becomes "Red, Blue", since case is ignored.
                foreach(var enumTmp in enumContainer.Split(','))
                {
                    // Skips the empty pieces left by doubled or trailing commas.
                    if(String.IsNullOrEmpty(enumTmp))
                        continue;

                    // Pieces matching neither name are dropped without error.
                    if(mappingNames.ContainsKey(enumTmp.Trim()))
                        testedItems.Add(mappingNames[enumTmp.Trim()].Original);
                }

                // ", " is the separator the base parser accepts for flag combinations.
                if(testedItems.Count > 0) // Test value is the same as value from mappingNames collection.
                    return base.ConvertFrom(context, culture, String.Join(", ", testedItems.ToArray()));
            }

            // When no piece matched, or the value is not a string, the base converter handles it;
            // it parses only real enum names and throws for text it cannot parse.
            return base.ConvertFrom(context, culture, value);
        }


        /// <summary>
        /// Converts the given value object to the specified destination type using the specified context and arguments.
        /// </summary>
        /// <param name="context">An optional System.ComponentModel.ITypeDescriptorContext that provides a format context that can be
        /// used to extract additional information about the environment this converter is being invoked from. This can be null, so always check.</param>
        /// <param name="culture">An optional System.Globalization.CultureInfo. If not supplied, the current culture
        /// is assumed.</param>
        /// <param name="value">The System.Object to convert.</param>
        /// <param name="destinationType">The System.Type to convert the value parameter to.</param>
        /// <returns>An System.Object that represents the converted value.</returns>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if(destinationType == typeof(string) && value != null)
            {
                // Convert always value to string type and then localization value, if exist in mapping names.
                string sValue = "";
                try
                {
                    // The base converter yields the original names, joined by ", " for flag
                    // combinations, which the loop below maps to localized text.
                    sValue = (string)base.ConvertTo(context, culture, value, destinationType);
                }
                catch(Exception) // Jeżeli enum np:Enum.IsDefined(ImpulseMode),
                {                // to ConvertFrom i ConvertTo rzuci wyjątek
                    // Falls back to plain ToString text, which is not localized.
                    return value.ToString();
                }


                var testedItems = new List<string>();
                foreach(var enumTmp in sValue.Split(','))
                {
                    if(String.IsNullOrEmpty(enumTmp))
                        continue;
                    
                    if(mappingNames.ContainsKey(enumTmp.Trim()))
                        testedItems.Add(mappingNames[enumTmp.Trim()].Localized);
                }

                // Pieces missing from the mapping are dropped; if none is found, the result is the
                // base text.
                return testedItems.Count > 0 ? String.Join(", ", testedItems.ToArray()) : sValue;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }


        /// <summary>
        /// Gets a value indicating whether the list of standard values returned from System.ComponentModel.TypeConverter.GetStandardValues() 
        /// is an exclusive list of possible values, using the specified context.
        /// </summary>
        /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that specifies the context for filtering the list.</param>
        /// <returns>
        /// true if the System.Collections.ICollection returned from System.ComponentModel.TypeConverter.GetStandardValues() 
        /// is an exhaustive list of possible values; false if other values are possible.
        /// </returns>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // A flags enum accepts combinations not in the list, so its list is not exclusive.
            return !EnumType.IsDefined(typeof(FlagsAttribute), false);
        }


        /// <summary>
        /// Gets a value indicating whether this object supports a standard set of values that can be picked from a list, using the specified context.
        /// </summary>
        /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that specifies the context for filtering the list.</param>
        /// <returns>
        /// true if System.ComponentModel.TypeConverter.GetStandardValues() should be called to find a common set of values the object supports;
        /// otherwise, false.
        /// </returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }


        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The standard values are the enum values themselves; the text shown for them comes
            // from ConvertTo.
            var standards = base.GetStandardValues(context);
                return standards;
        }


        /// <summary>
        /// Returns whether the given value object is valid for this type and for the specified context.
        /// </summary>
        /// <param name="context">An optional System.ComponentModel.ITypeDescriptorContext that provides a format context
        /// that can be used to extract additional information about the environment this converter is being invoked
        /// from. This can be null, so always check.</param>
        /// <param name="value">The System.Object to test for validity.</param>
        /// <returns>
        /// true if the specified value is valid for this object; otherwise, false.
        /// </returns>
        public override bool IsValid(ITypeDescriptorContext context, object value)
        { 
            var valid = base.IsValid(context, value);
                return valid;
        }

        #endregion NET2.0
    }


    /// <summary>
    /// Helper class, used by LocalizedEnumConverter.<br />
    /// For supporting over ordinal keys.<br />
    /// </summary>
    class LocalizedEnumMappingNames : Dictionary<string, LocalizedEnumMappingNames.MappingItem>
    {
        public readonly Type EnumType;


        /// <summary>
        /// OrdinalIgnoreCase makes every lookup in this converter case-insensitive, for original
        /// and localized names alike.
        /// </summary>
        public LocalizedEnumMappingNames(Type enumType) : base(StringComparer.OrdinalIgnoreCase)
        {
            #region VALIDATE
            // Null is rejected before the IsEnum test, which would otherwise dereference it.
            if(enumType == null)
                throw new NullReferenceException();
            if(!enumType.IsEnum)
                throw new ArgumentException("Parameter must by Enum type.", "enumType");
            #endregion VALIDATE

            EnumType = enumType;
            foreach(var item in Enum.GetNames(enumType))
            {
                MappingItem map = new MappingItem(item, AttributeLocalizer.Localize(null, item));
                // Add throws ArgumentException when this name is already a key under the
                // case-insensitive comparer. So two members whose names differ only in case stop
                // construction, and so does a member named like an earlier member's localized
                // text.
                Add(map.Original, map);
                // A localized text that is already a key is not added again. This happens when it
                // equals the member's own name or a text another member already claimed, and
                // lookups by that text then resolve to the first member.
                if(!ContainsKey(map.Localized))
                    Add(map.Localized, map);
            }
        }


        public static LocalizedEnumMappingNames Create(Type enumType)
            { return new LocalizedEnumMappingNames(enumType); }


        /// <summary>
        /// One item per member, shared by its original-name key and its localized-text key.
        /// </summary>
        public class MappingItem
        {
            public string Original;
            public string Localized;


            public MappingItem(string original, string localized)
            {
                Original = original;
                Localized = localized;
            }
        }
    }
}
