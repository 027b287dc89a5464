/*
 * Holds a recipe as an ID plus a list of Skladnik entries, and converts that list to and from a
 * binary stream, a hex string and a sequential string list. The binary form and the string-list
 * form both store the entry count first, then each entry's own output in list order, so each
 * reader must consume exactly what its writer produced. None of these forms writes the ID.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using Rendatro.Devices.PUE7.Database;


namespace Rendatro.Devices.PUE7.Database.Recipe
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid open the recipe into its properties, while
    /// ToString supplies the collapsed text.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Recipe : SequentialSerializer
    {
        [Sequential(1)]
        [DisplayNameEx("Skladniki")]
        public System.Collections.Generic.List<Skladnik> Skladniki
        {
            get;
            private set;
        }

        [DisplayNameEx("ID")]
        public int ID
        {
            get;
            private set;
        }

        public Recipe(int id)
        {
            this.ID = id;
            this.Skladniki = new List<Skladnik>();
        }

        /// <summary>
        /// The count is written as a two-byte little-endian value, so a recipe with three entries
        /// starts the stream with 03 00.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            UInt16 count = (UInt16)this.Skladniki.Count;
            writer.Write(count);
            if (count == 0) return;
            foreach (var item in this.Skladniki) item.Serialize(writer);
        }

        /// <summary>
        /// Clear comes before Capacity because setting a capacity below the current count throws.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            int count = reader.ReadUInt16();
            this.Skladniki.Clear();
            this.Skladniki.Capacity = count;
            while (count-- > 0) this.Skladniki.Add(Skladnik.CreateFromBinaryReader(reader));
            return true;
        }

        public string Serialize()
        {
            byte[] prefix = Serializer.Serialize();
            string ret = Streaming.Utility.ToHex(prefix);
            return ret;
        }

        public void Deserialize(string contentHEX) 
        {
            // Input that is null, or shorter than four characters once trimmed, becomes "0000";
            // any other input is decoded untrimmed.
            if(contentHEX==null || contentHEX.Trim().Length<4) contentHEX="0000";
            byte[] prefix = Streaming.Utility.GetBytes(contentHEX); 
            Serializer.Deserialize(prefix);
        }

        public static Recipe CreateFromString(string contentHEX, Int32 platformID=0) 
        {
            // The hex content carries no ID, so platformID becomes the ID.
            Recipe r = new Recipe(platformID);
            r.Deserialize(contentHEX);
            return r;
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            // Non-numeric text throws FormatException, and a negative count throws at the Capacity
            // assignment.
            int count = Int32.Parse(reader.GetNext());
            this.Skladniki.Clear();
            this.Skladniki.Capacity = count;
            while (count-- > 0)
            {
                Skladniki.Add(Skladnik.CreateFromStringList(reader));
            }
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(this.Skladniki.Count.ToString());
            if (this.Skladniki.Count == 0) return;
            foreach (var item in this.Skladniki)
                item.GetValues(writer);
        }

        public override string ToString()
        {
            return this.Skladniki.Count.ToString();
        }
    }
}
