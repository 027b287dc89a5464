/*
 * Abstract base for a simple recipe ingredient whose first serialized field is its type code.
 * Instances are created through the static factories. Create maps a type to a concrete subclass.
 * The binary factory reads the type byte and then lets the new object read its own data. The
 * string factory parses the type by name and then calls SetValues. SetTypeBrowsable installs a
 * type-description provider for this one instance, so a property grid can show or hide the Type
 * property at run time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;

using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database.Recepturowanie
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class SkladnikProsty : SequentialSerializer
    {
        /// <summary>
        /// Created lazily by the first SetTypeBrowsable call and reused afterwards. While it is
        /// null, the ordinary attributes decide how Type is shown.
        /// </summary>
        TypeDescriptionProviderWrapper typeDescriptionProviderWrapper;

        /// <summary>
        /// The constructor sets this to the name of the type.
        /// </summary>
        string _ObjectState;
        [Browsable(false)]
        public string ObjectState { get { return _ObjectState; } set { _ObjectState = value; } }

        SkladnikProstyTyp _Type;
        [Sequential(0)]
        [DisplayNameEx("Type")]
        [Browsable(true)]
        public virtual SkladnikProstyTyp Type { get { return _Type; } protected set { _Type = value; } }

        [DisplayNameEx("TypeID")]
        [Browsable(false)]
        public int TypeID { get { return (Byte)Type; } }

        public SkladnikProsty(SkladnikProstyTyp type)
            : base()
        {
            this.Type = type;
            // Holds the enum member name, for example the text form of DozujRecznie.
            ObjectState = type.ToString();
        }

        public void SetTypeBrowsable(bool visible)
        {
            // The provider is registered only once, against this instance and not against the
            // class, so other ingredients are not affected. Later calls only change the flag.
            if (typeDescriptionProviderWrapper == null)
            {
                typeDescriptionProviderWrapper = new TypeDescriptionProviderWrapper(TypeDescriptor.GetProvider(Type), this);
                TypeDescriptor.AddProvider(typeDescriptionProviderWrapper, this);
            }
            // After the first call, the wrapper's filter decides whether Type is shown, and the
            // Browsable(true) attribute no longer does.
            typeDescriptionProviderWrapper.Descriptor.IsTypeBrowsable = visible;
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            // Only the type code is written here. Subclasses are expected to add their own fields
            // after it.
            writer.Write((Byte)this.Type);
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(((Byte)Type).ToString());
        }

        public static SkladnikProsty Create(SkladnikProstyTyp typ)
        {
            // DozujRecznie is the only type mapped. Any other value throws InvalidCastException,
            // so the binary and string factories both fail for it too.
            switch (typ)
            {
                case SkladnikProstyTyp.DozujRecznie:
                    return new SkladnikProstyDozujRecznie();
                default:
                    throw new InvalidCastException("Unknown type SkladnikProstyTyp: " + typ);
            }
        }

        public static SkladnikProsty CreateFromBinaryReader(BinaryReader reader)
        {
            // The type byte is read here first, so the reader is positioned just past it when
            // Deserialize is called.
            SkladnikProstyTyp type = (SkladnikProstyTyp)reader.ReadByte();

            SkladnikProsty skladnik = SkladnikProsty.Create(type);
            skladnik.Deserialize(reader);

            return skladnik;
        }

        public static SkladnikProsty CreateFromStringList(SequentialStringList reader)
        {
            // Enum.Parse ignores case here. It also accepts a numeric string, so the number that
            // DoGetValues writes can be parsed as well.
            SkladnikProstyTyp type = (SkladnikProstyTyp)Enum.Parse(typeof(SkladnikProstyTyp), reader.GetNext(), true);

            var skladnik = SkladnikProsty.Create(type);

            if (skladnik != null)
            {
                skladnik.SetValues(reader);
                return skladnik;
            }
            else
                throw new IOException("Nieznany skladnik: " + type);
        }

        public override string ToString()
        {
            // Shows the localized text for the type name rather than the class name. A null first
            // argument is passed to the localizer.
            return AttributeLocalizer.Localize(null, Type.ToString());
        }

        class TypeDescriptionProviderWrapper : TypeDescriptionProvider
        {
            internal readonly CustomTypeDescriptorWrapper Descriptor;

            public TypeDescriptionProviderWrapper(TypeDescriptionProvider parent, object instance)
                : base(parent)
            {
                // The descriptor wraps the one from the original provider for this instance and is
                // returned for every lookup.
                Descriptor = new CustomTypeDescriptorWrapper(parent.GetTypeDescriptor(instance));
            }

            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                return Descriptor;
            }

            public class CustomTypeDescriptorWrapper : CustomTypeDescriptor
            {
                internal bool IsTypeBrowsable { get; set; }

                public CustomTypeDescriptorWrapper(ICustomTypeDescriptor parent)
                    : base(parent)
                { }

                public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
                {
                    var descriptorCollection = base.GetProperties(attributes);

                    // When Type is browsable, the base collection is returned unchanged.
                    if (IsTypeBrowsable)
                        return descriptorCollection;

                    // The property is found by its exact name "Type". If it is not in the
                    // collection, nothing needs to be removed.
                    var typeProperty = descriptorCollection.Find("Type", false);

                    if (typeProperty != null)
                    {
                        var list = new List<PropertyDescriptor>();
                        foreach (PropertyDescriptor descriptor in descriptorCollection)
                        {
                            if (!descriptor.Name.Equals("Type"))
                                list.Add(descriptor);
                        }

                        // A new collection is built from every property except Type.
                        return new PropertyDescriptorCollection(list.ToArray());
                    }

                    return descriptorCollection;
                }
            }
        }
    }
}
