/*
 * Abstract base for recipe components that records the component kind as a SkladnikTyp and writes
 * it as one byte in binary form or as its decimal text in string-list form. The static factories
 * read that kind first, build the matching subclass through Create and then let the new object
 * read the rest of the input. SetTypeBrowsable attaches a type description provider to this
 * instance only, and that provider's descriptor can hide the Type property from property grids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Reflection;
using System.Drawing.Design;


using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class Skladnik : SequentialSerializer
    {
        /// <summary>
        /// Private auto-property behind ObjectState; it holds the enum member name of the kind
        /// passed to the constructor until it is reassigned through ObjectState.
        /// </summary>
        string objectState
        {
            get; set;
        }
        [Browsable(false)]
        public string ObjectState
        {
            get { return objectState; }
            set { objectState = value; }
        }

        SkladnikTyp type;

        [DisplayNameEx("Type"),Browsable(true)]
        [SequentialAttribute(0)]
        public virtual SkladnikTyp Type
        {
            get { return type; }
            protected set { type = value; }
        }

        [DisplayNameEx("TypeID"), Browsable(false)]
        public int TypeID
        {
            // This is the same number DoSerialize writes: the kind narrowed to a byte and widened
            // back to int.
            get { return (byte)Type;  }
        }

        public Skladnik(SkladnikTyp type)
        {
            this.Type = type;
            objectState = type.ToString();
        }

        TypeDescriptionProviderWrapper  typeDescriptionProviderWrapper;
        /// <summary>
        /// The first call registers a wrapper provider for this instance only, built on
        /// TypeDescriptor.GetProvider(Type) and on the descriptor that provider returns for this
        /// object; later calls only change the flag. Until the first call no wrapper exists, so
        /// Type stays visible through its Browsable(true).
        /// </summary>
        public void SetTypeBrowsable(bool visible)
        {
            if (typeDescriptionProviderWrapper == null)
            {
                typeDescriptionProviderWrapper = new TypeDescriptionProviderWrapper(TypeDescriptor.GetProvider(Type), this);
                TypeDescriptor.AddProvider(typeDescriptionProviderWrapper, this);
            }
            typeDescriptionProviderWrapper.Descriptor.IsTypeBrowsable = visible;
        }

        class TypeDescriptionProviderWrapper : TypeDescriptionProvider
        {
            internal readonly CustomTypeDescriptorWrapper Descriptor;

            public TypeDescriptionProviderWrapper(TypeDescriptionProvider parent, object instance)
                : base(parent)
            {
                Descriptor = new CustomTypeDescriptorWrapper(parent.GetTypeDescriptor(instance));
            }

            /// <summary>
            /// Ignores both arguments and returns the single descriptor created in the constructor,
            /// so the flag set through Descriptor applies to every lookup routed through this
            /// provider.
            /// </summary>
            public override System.ComponentModel.ICustomTypeDescriptor GetTypeDescriptor(
              Type objectType, object instance)
            {
                return Descriptor;
            }

            public class CustomTypeDescriptorWrapper : CustomTypeDescriptor
            {
                /// <summary>
                /// Starts false, so a first call to SetTypeBrowsable(false) hides Type at once.
                /// </summary>
                bool isTypeBrowsable = false;
                internal bool IsTypeBrowsable
                {
                    get { return isTypeBrowsable; }
                    set { isTypeBrowsable = value;  }
                }

                public CustomTypeDescriptorWrapper(ICustomTypeDescriptor parent)
                    : base(parent) { }

                // http://stackoverflow.com/questions/754014/hiding-browsable-true-properties-by-default-in-propertygrid
                // http://stackoverflow.com/questions/3119066/remove-column-in-propertygrid-net-winforms
                public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
                {
                    PropertyDescriptorCollection parents = base.GetProperties(attributes);
                    if (IsTypeBrowsable)
                        return parents;

                    // When Type is hidden, only a property named exactly Type (case-sensitive) is
                    // dropped, and all others are copied in their original order; a collection
                    // without such a property is returned unchanged.
                    System.ComponentModel.PropertyDescriptor typeProp = parents.Find("Type", false);
                    if (typeProp != null)
                    {                 
                        var props = new List<PropertyDescriptor>();
                        foreach (PropertyDescriptor prop in parents)
                        {
                            if (!prop.Name.Equals("Type"))
                                props.Add(prop);
                        }

                        return new PropertyDescriptorCollection(props.ToArray());
                    }
                    else
                        return parents;
                }
               }
        }

      
        protected override void DoSerialize(System.IO.BinaryWriter writer)
        {
            writer.Write((byte)Type);
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(((byte)Type).ToString());
        }

        /// <summary>
        /// Maps each kind to its concrete subclass; any value without a case, including a number
        /// cast to SkladnikTyp that matches no member, throws InvalidCastException.
        /// </summary>
        public static Skladnik Create(SkladnikTyp typ)
        {
            switch (typ)
            {
                case SkladnikTyp.DozujAuto:
                    return new SkladnikDozujAuto();
                case SkladnikTyp.DozujRecznie:
                    return new SkladnikDozujRecznie();
                case SkladnikTyp.Wyjscia:
                    return new SkladnikUstawWyjscia();
                case SkladnikTyp.Opoznienie:
                    return new SkladnikOpoznienie();
                case SkladnikTyp.WarunekWejsc:
                    return new SkladnikWarunekWejsc();
                case SkladnikTyp.WarunekMasy:
                    return new SkladnikWarunekMasy();
                case SkladnikTyp.ActionZeroing:
                    return new SkladnikZeruj();
                case SkladnikTyp.ActionTarring:
                    return new SkladnikTaruj();
                case SkladnikTyp.ActionSetTare:
                    return new SkladnikUstawTare();
                case SkladnikTyp.PodajMase:
                    return new SkladnikPodajMase();
                case SkladnikTyp.PodajLiczbePorcji:
                    return new SkladnikPodajLiczbePorcji();
                case SkladnikTyp.UstawFlagi:
                    return new SkladnikUstawFlagi();
                case SkladnikTyp.WarunekFlag:
                    return new SkladnikWarunekFlag();

                default:
                    throw new InvalidCastException("Unknown type SkladnikTyp: " + typ);
            }
        }

        public static Skladnik CreateFromBinaryReader(System.IO.BinaryReader reader)
        {
            // The kind byte is read here, before the new object's Deserialize is given the same
            // reader.
            SkladnikTyp type = (SkladnikTyp)reader.ReadByte();
            Skladnik item = Skladnik.Create(type);
            item.Deserialize(reader);
            return item;
        }

        public static Skladnik CreateFromStringList(SequentialStringList reader)
        {
            // Enum.Parse accepts either a member name, matched ignoring case, or numeric text.
            // DoGetValues writes the numeric form, so a token such as "5" becomes the member whose
            // value is 5.
            SkladnikTyp typ = (SkladnikTyp)Enum.Parse(typeof(SkladnikTyp), reader.GetNext(), true);
            Skladnik item = Skladnik.Create(typ);
            if (item != null)
            {
                item.SetValues(reader);
            }
            else
                throw new System.IO.IOException("Nieznany skladnik: " + typ);
            return item;
        }

        public override string ToString()
        {
            // Passes the enum name of the kind to AttributeLocalizer.Localize, with a null first
            // argument.
            return AttributeLocalizer.Localize(null, Type.ToString());
        }
    }

}
