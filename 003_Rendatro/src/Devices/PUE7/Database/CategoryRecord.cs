/*
 * Holds one category row and converts it both to a binary stream and to an ordered list of
 * strings, through the overrides that the SequentialSerializer base calls. In the binary form the
 * fields follow the Sequential indexes: a four-byte id, then one byte for dbType, then name as a
 * length-prefixed string. The string form keeps the same order, with dbType written as its number
 * rather than its enum name.
 */
using System;
using System.IO;
using System.ComponentModel;

using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
    public class CategoryRecord : SequentialSerializer
    {
        uint _id;
        EListDataBase _dbType;
        string _name;

        /// <summary>
        /// Builds an empty record and fills it from the serialized bytes through the base
        /// Serializer, which ends up in DoDeserialize.
        /// </summary>
        public static CategoryRecord Create(byte[] input)
        {
            var cat = new CategoryRecord();
            cat.Serializer.Deserialize(input);
            return cat;
        }

        [ReadOnly(true)]
        [Sequential(0)]
        [DisplayNameEx("id")]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [Sequential(1)]
        [DisplayNameEx("dbType")]
        public EListDataBase dbType
        {
            get { return _dbType; }
            set { _dbType = value; }
        }

        [DisplayNameEx("name")]
        [Sequential(2)]
        public String name
        {
            get { return _name; }
            set { _name = value; }
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
            // Only one byte goes on the wire, and DoDeserialize reads back exactly one byte.
            writer.Write((byte)dbType);
            // A null name is written as an empty string, so after a round trip name reads back as
            // "" and not null.
            writer.Write(name ?? String.Empty);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            dbType = (EListDataBase)reader.ReadByte();
            name = reader.ReadString();
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString());
            // Written as a number such as "3", so that Byte.Parse in DoSetValues can read it back.
            writer.Add(((byte)dbType).ToString());
            writer.Add(name ?? String.Empty);
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            // The values are read in the same order that DoGetValues adds them, and each Parse
            // throws on text that is not a number or is out of range, for example "256" for the
            // dbType byte.
            id = UInt32.Parse(reader.GetNext());
            dbType = (EListDataBase)Byte.Parse(reader.GetNext());
            name = reader.GetNext();
        }
    }
}
