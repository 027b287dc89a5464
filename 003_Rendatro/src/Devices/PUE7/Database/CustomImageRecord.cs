/*
 * Holds one custom image row and converts it to binary and to an ordered string list, using the
 * SequentialSerializer overrides. The binary order differs from the string order. Binary writes
 * name, then fileName, then id. The string list uses id, name, fileName, which matches the
 * Sequential indexes.
 */
using System;
using System.IO;
using System.ComponentModel;

using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
    public class CustomImageRecord : SequentialSerializer
    {
        uint _id;
        String _name;
        String _fileName;

        /// <summary>
        /// Creates an empty record and then fills it from the serialized bytes through the base
        /// Serializer, which calls DoDeserialize.
        /// </summary>
        public static CustomImageRecord Create(byte[] input)
        {
            var img = new CustomImageRecord();
            img.Serializer.Deserialize(input);
            return img;
        }

        [Sequential(0)]
        [ReadOnly(true)]
        [DisplayNameEx("id")]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [Sequential(1)]
        [DisplayNameEx("name")]
        public String name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DisplayNameEx("fileName")]
        [Sequential(2)]
        public String fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            // Both strings are written before the id, and DoDeserialize must read them in this
            // same order. Any null string is stored as an empty one.
            writer.Write(name ?? String.Empty);
            writer.Write(fileName ?? String.Empty);
            writer.Write(id);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            name = reader.ReadString();
            fileName = reader.ReadString();
            id = reader.ReadUInt32();
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            // This order follows the Sequential indexes and not the binary layout, so DoSetValues
            // reads id first.
            writer.Add(id.ToString());
            writer.Add(name ?? String.Empty);
            writer.Add(fileName ?? String.Empty);
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            id = UInt32.Parse(reader.GetNext());
            name = reader.GetNext();
            fileName = reader.GetNext();
        }
    }
}
