/*
 * Skladnik is the abstract base for a recipe step, whose kind is held in a SkladnikTyp value. The
 * kind is written first, as a single byte in binary form and as a number string in the string
 * list. The static factories read that kind, pick the matching subclass through Create and then
 * let the new instance load its remaining fields. SetTypeBrowsable adds a per-instance description
 * provider that can hide the Type property from property-grid style views.
 */
namespace Rendatro.Devices.PUE7.Database.Recipe
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using Rendatro.Communication.Localization;
    using Rendatro.Streaming;

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class Skladnik : SequentialSerializer
    {
        private TypeDescriptionProviderWrapper typeDescriptionProviderWrapper;

        /// <summary>
        /// Set by the constructor to the kind's enum name.
        /// </summary>
        [Browsable(false)]
        public string ObjectState { get; set; }

        [DisplayNameEx("Type")]
        [Browsable(true)]
        [Sequential(0)]
        public virtual SkladnikTyp Type { get; protected set; }

        /// <summary>
        /// The Type value narrowed to a byte, the same value that DoSerialize and DoGetValues
        /// write.
        /// </summary>
        [DisplayNameEx("TypeID")]
        [Browsable(false)]
        public int TypeID
        {
            get
            {
                return (byte)Type;
            }
        }

        public Skladnik(SkladnikTyp type)
        {
            this.Type = type;
            this.ObjectState = type.ToString();
        }

        /// <summary>
        /// The wrapper is created and registered with TypeDescriptor for this instance only on the
        /// first call. Later calls only flip the flag, so a second provider is never added for the
        /// same object.
        /// </summary>
        public void SetTypeBrowsable(bool visible)
        {
            if (this.typeDescriptionProviderWrapper == null)
            {
                this.typeDescriptionProviderWrapper = new TypeDescriptionProviderWrapper(TypeDescriptor.GetProvider(this.Type), this);
                TypeDescriptor.AddProvider(this.typeDescriptionProviderWrapper, this);
            }

            this.typeDescriptionProviderWrapper.Descriptor.IsTypeBrowsable = visible;
        }

        private class TypeDescriptionProviderWrapper : TypeDescriptionProvider
        {
            /// <summary>
            /// Shared by every GetTypeDescriptor call, so changing its flag affects the next
            /// property query for the instance.
            /// </summary>
            internal readonly CustomTypeDescriptorWrapper Descriptor;

            public TypeDescriptionProviderWrapper(TypeDescriptionProvider parent, object instance)
                : base(parent)
            {
                this.Descriptor = new CustomTypeDescriptorWrapper(parent.GetTypeDescriptor(instance));
            }

            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                return Descriptor;
            }

            public class CustomTypeDescriptorWrapper : CustomTypeDescriptor
            {
                /// <summary>
                /// Defaults to false, so once the wrapper is installed Type is hidden until true is
                /// passed.
                /// </summary>
                internal bool IsTypeBrowsable { get; set; }

                public CustomTypeDescriptorWrapper(ICustomTypeDescriptor parent)
                    : base(parent)
                {
                }

                /// <summary>
                /// When hiding, every property except the one named "Type" is copied into a new
                /// collection. If no "Type" property exists, the base collection is returned
                /// unchanged.
                /// </summary>
                public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
                {
                    var props = base.GetProperties(attributes);

                    if (IsTypeBrowsable)
                        return props;                    

                    var typeProp = props.Find("Type", false);
                    if (typeProp != null)
                    {
                        List<PropertyDescriptor> newProps = new List<PropertyDescriptor>();

                        foreach (PropertyDescriptor prop in props)
                        {
                            if (!prop.Name.Equals("Type"))
                                newProps.Add(prop);
                        }

                        return new PropertyDescriptorCollection(newProps.ToArray());
                    }

                    return props;
                }
            }
        }

        /// <summary>
        /// Writes only the kind byte; subclasses add their own fields after this through their
        /// overrides.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write((byte)this.Type);
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(((byte)this.Type).ToString());
        }

        /// <summary>
        /// Maps each listed kind to a fresh subclass instance. Any other value throws
        /// InvalidCastException, so a bad kind byte stops loading here.
        /// </summary>
        public static Skladnik Create(SkladnikTyp typ)
        {
            switch (typ)
            {
                case SkladnikTyp.DozujAuto: return new SkladnikDozujAuto();
                case SkladnikTyp.DozujRecznie: return new SkladnikDozujRecznie();
                case SkladnikTyp.Wyjscia: return new SkladnikUstawWyjscia();
                case SkladnikTyp.Opoznienie: return new SkladnikOpoznienie();
                case SkladnikTyp.WarunekWejsc: return new SkladnikWarunekWejsc();
                case SkladnikTyp.WarunekMasy: return new SkladnikWarunekMasy();
                case SkladnikTyp.ActionZeroing: return new SkladnikZeruj();
                case SkladnikTyp.ActionTarring: return new SkladnikTaruj();
                case SkladnikTyp.ActionSetTare: return new SkladnikUstawTare();
                case SkladnikTyp.PodajMase: return new SkladnikPodajMase();
                case SkladnikTyp.PodajLiczbePorcji: return new SkladnikPodajLiczbePorcji();
                case SkladnikTyp.UstawFlagi: return new SkladnikUstawFlagi();
                case SkladnikTyp.WarunekFlag: return new SkladnikWarunekFlag();
                case SkladnikTyp.DozujGrawit: return new SkladnikDozujGrawit();
            }

            throw new InvalidCastException("Unknown type SkladnikTyp: " + typ);
        }

        public static Skladnik CreateFromBinaryReader(BinaryReader reader)
        {
            // The kind byte is consumed here to choose the subclass before Deserialize runs on the
            // new instance.
            SkladnikTyp typ = (SkladnikTyp)reader.ReadByte();
            Skladnik sk = Skladnik.Create(typ);
            sk.Deserialize(reader);
            return sk;
        }

        public static Skladnik CreateFromStringList(SequentialStringList reader)
        {
            // Enum.Parse ignores case and accepts either the enum name or its numeric text, so the
            // number written by DoGetValues parses back to the same kind.
            SkladnikTyp typ = (SkladnikTyp)Enum.Parse(typeof(SkladnikTyp), reader.GetNext(), true);
            Skladnik sk = Skladnik.Create(typ);

            if (sk != null)
            {
                sk.SetValues(reader);
                return sk;
            }

            throw new IOException("Nieznany skladnik: " + typ);
        }

        public override string ToString()
        {
            // Returns the localized display text for the step's kind name rather than any of its
            // field values.
            return AttributeLocalizer.Localize(null, this.Type.ToString());
        }
    }
}
