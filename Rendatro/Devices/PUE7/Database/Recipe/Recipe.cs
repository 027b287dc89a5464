/*
 * Holds a recipe as an ordered list of ingredients plus an ID that is not part of its serialized
 * content. Both the binary and the string-list forms write the ingredient count first and then
 * each ingredient in list order. The public string methods carry the binary form as hex text.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Runtime;
using System.Linq.Expressions;
using System.Collections.Generic;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class Recipe : SequentialSerializer
    {
        [Rendatro.Streaming.Sequential(1)]
        [DisplayNameEx("Skladniki")]
        public List<Skladnik> Skladniki { get; private set; }
        [DisplayNameEx("ID")]
        public int ID { get; private set; }

        public Recipe(int id)
        {
            ID = id;

            Skladniki = new List<Skladnik>();
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            // The count is written as two bytes, so the binary form holds between 0 and 65535
            // ingredients.
            ushort skladnikiCount = ((ushort)Skladniki.Count);

            writer.Write(skladnikiCount);

            if (skladnikiCount == 0)
                return;

            foreach (var item in Skladniki)
                item.Serialize(writer);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            // Replaces any existing ingredients; each one is read from the same reader, so the
            // stream must hold as many ingredients as the count that precedes them.
            int skladnikiCount = reader.ReadUInt16();

            Skladniki.Clear();
            Skladniki.Capacity = skladnikiCount;

            while (skladnikiCount-- > 0)
                Skladniki.Add(Skladnik.CreateFromBinaryReader(reader));

            return true;
        }

        public string Serialize()
        {
            // Serializer.Serialize returns an empty array when writing throws, so a failure shows
            // up here as an empty hex string.
            Byte[] content = Serializer.Serialize();

            string contentHEX = Utility.ToHex(content);

            return contentHEX;
        }

        public void Deserialize(string contentHEX)
        {
            // Null, blank or shorter input is replaced by "0000", the four hex characters of a
            // two-byte zero count, which leaves an empty ingredient list.
            if (contentHEX == null || contentHEX.Trim().Length < 4) contentHEX = "0000";

            Byte[] content = Utility.GetBytes(contentHEX);

            Serializer.Deserialize(content);
        }

        /// <summary>
        /// platformID is stored as the recipe ID; the Deserialize result is not checked, so an
        /// instance is always returned.
        /// </summary>
        public static Recipe CreateFromString(string contentHEX, int platformID = 0)
        {
            Recipe instance = new Recipe(platformID);

            instance.Deserialize(contentHEX);

            return instance;
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            // The count token comes first, matching DoGetValues; an empty list is written as the
            // single token "0".
            int skladnikiCount = int.Parse(reader.GetNext());

            Skladniki.Clear();
            Skladniki.Capacity = skladnikiCount;

            while (skladnikiCount-- > 0)
            {
                Skladniki.Add(Skladnik.CreateFromStringList(reader));
            }
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(Skladniki.Count.ToString());

            if (Skladniki.Count == 0)
                return;

            foreach (Skladnik skl in Skladniki)
                skl.GetValues(writer);
        }

        public override string ToString()
        {
            return Skladniki.Count.ToString();
        }
    }
}
