/*
 * Describes one simple recipe ingredient as a serializable object that can be edited in a property
 * grid, with its concrete subclass chosen by its type. The factory methods read the type first, as
 * a byte from a binary stream or as a token from a string list. They then build the matching
 * subclass with Create and let that subclass read only its own fields, so subclasses must not read
 * the type again. SetTypeBrowsable installs a descriptor for a single instance that can hide the
 * Type property from property grids.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database.Recepturowanie
{
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class SkladnikProsty : SequentialSerializer
    {

        [System.ComponentModel.Browsable(false)]
        public string ObjectState { get; set; }
        /// <summary>
        /// Order 0 matches DoSerialize and DoGetValues, which put the type first so the factories
        /// can read it before anything else.
        /// </summary>
        [Sequential(0)]
        [DisplayNameEx("Type")]
        [System.ComponentModel.Browsable(true)]
        public virtual SkladnikProstyTyp Type { get; protected set; }
        /// <summary>
        /// Declared here but written and read by subclasses; its order 7 places it between subclass
        /// fields 6 and 8.
        /// </summary>
        [DisplayNameEx("Name")]
        [Sequential(7)]
        public string Name { get; set; }



        /// <summary>
        /// Wraps the parent provider so that every descriptor request for the registered instance
        /// returns the same CustomTypeDescriptorWrapper, whose flag SetTypeBrowsable changes.
        /// </summary>
        private class TypeDescriptionProviderWrapper : System.ComponentModel.TypeDescriptionProvider
        {
            internal readonly CustomTypeDescriptorWrapper Descriptor;

        	public TypeDescriptionProviderWrapper(System.ComponentModel.TypeDescriptionProvider parent, object instance)
    			: base(parent)
    		{
                Descriptor = new CustomTypeDescriptorWrapper(parent.GetTypeDescriptor(instance));
    		}

            public override System.ComponentModel.ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
    		{
                return Descriptor;
            }

            public class CustomTypeDescriptorWrapper : System.ComponentModel.CustomTypeDescriptor
            {
                internal bool IsTypeBrowsable { get; set; }

            	public CustomTypeDescriptorWrapper(System.ComponentModel.ICustomTypeDescriptor parent)
        			: base(parent)
        		{

        		}

                /// <summary>
                /// When the flag is false and a "Type" property exists, returns a new collection
                /// without it. Otherwise the base collection is returned unchanged.
                /// </summary>
                public override System.ComponentModel.PropertyDescriptorCollection GetProperties(Attribute[] attributes)
    			{
    			    var result = base.GetProperties(attributes);

    			    if (IsTypeBrowsable)
                        return result;

    			    var type = result.Find("Type", false);

    			    if (type != null)
    			    {
    			        var returnCollection = new List<System.ComponentModel.PropertyDescriptor>();

    			        foreach (System.ComponentModel.PropertyDescriptor item in result)
    			            if (!item.Name.Equals("Type")) returnCollection.Add(item);

                        return new System.ComponentModel.PropertyDescriptorCollection(returnCollection.ToArray());
    			    }
    			    else
    			        return result;
    			}
            }
        }

        /// <summary>
        /// The first call builds the wrapper and registers it with TypeDescriptor for this object
        /// only. Later calls just change the flag, so Type can be hidden and shown any number of
        /// times without stacking providers.
        /// </summary>
        public void SetTypeBrowsable(bool visible)
        {
            if (this.typeDescriptionProviderWrapper == null)
            {
                this.typeDescriptionProviderWrapper = new TypeDescriptionProviderWrapper(System.ComponentModel.TypeDescriptor.GetProvider(Type), this);

                System.ComponentModel.TypeDescriptor.AddProvider(this.typeDescriptionProviderWrapper, this);
            }

            this.typeDescriptionProviderWrapper.Descriptor.IsTypeBrowsable = visible;
        }
        private TypeDescriptionProviderWrapper typeDescriptionProviderWrapper;


        /// <summary>
        /// ObjectState starts as the enum member name of the type.
        /// </summary>
        public SkladnikProsty(SkladnikProstyTyp type)
        {
            Type = type;

            ObjectState = type.ToString();
        }

        /// <summary>
        /// Writes only the type byte; subclasses call this first and append their own fields after
        /// it.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write((byte)Type);
        }

        /// <summary>
        /// Adds the enum's numeric value as text, not its member name; CreateFromStringList reads
        /// it back with Enum.Parse, which also accepts numeric strings.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(((byte)Type).ToString());

        }

        [DisplayNameEx("TypeID")]
        [System.ComponentModel.Browsable(false)]
        public int TypeID
        {
            get { return ((byte)Type); }
        }

        /// <summary>
        /// Only DozujRecznie is mapped; any other value, including a stream byte that matches no
        /// member, throws InvalidCastException.
        /// </summary>
        public static SkladnikProsty Create(SkladnikProstyTyp typ)
        {
            switch(typ)
            {
                case  SkladnikProstyTyp.DozujRecznie: return new SkladnikProstyDozujRecznie();
            }

            throw new InvalidCastException("Unknown type SkladnikProstyTyp: " + typ);
        }

        /// <summary>
        /// The type byte is consumed here, so the subclass's DoDeserialize starts at its first own
        /// field.
        /// </summary>
        public static SkladnikProsty CreateFromBinaryReader(BinaryReader reader)
        {
            var type = ((SkladnikProstyTyp)reader.ReadByte());

            var instance = Create(type);

            instance.Deserialize(reader);

            return instance;
        }

        public static SkladnikProsty CreateFromStringList(SequentialStringList reader)
        {
            // Matching ignores case, and the numeric token written by DoGetValues is accepted as
            // well.
            var type = ((SkladnikProstyTyp)Enum.Parse(typeof(SkladnikProstyTyp), reader.GetNext(), true));

            var instance = Create(type);

            if (instance != null)
            {
                instance.SetValues(reader);

                return instance;
            }

            throw new System.IO.IOException("Nieznany skladnik: " + type);
        }

        public override string ToString()
        {
            // Shows the localized text for the type's member name.
            return AttributeLocalizer.Localize.Invoke(null, Type.ToString());
        }
    }
}
