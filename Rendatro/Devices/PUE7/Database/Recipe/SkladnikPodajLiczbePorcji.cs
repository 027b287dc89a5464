/*
 * Recipe step that carries one unsigned product id, IdTowaru, and converts it to and from two
 * forms: a binary stream through DoSerialize and DoDeserialize, and a sequential list of strings
 * through DoGetValues and DoSetValues. Both write paths let the base class write its part first
 * and then add the id.
 */
using System.IO;
using Rendatro.Utils;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
    public class SkladnikPodajLiczbePorcji : Skladnik
    {
        #region FIELDS

        private uint id;

        #endregion

        #region PROPERTIES

        [DisplayNameEx("IdTowaru")]
        [Sequential(1)]
        public uint IdTowaru
        {
            get { return id; }
            set { id = value; }
        }

        #endregion

        #region CTORS

        public SkladnikPodajLiczbePorcji()
            : base(SkladnikTyp.PodajLiczbePorcji)
        {

        }

        #endregion

        #region OVERRIDES

        protected override void DoSerialize(BinaryWriter writer)
        {
            base.DoSerialize(writer);

            // BinaryWriter.Write(uint) writes 4 little-endian bytes, which ReadUInt32 in
            // DoDeserialize reads back.
            writer.Write(IdTowaru);
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            base.DoGetValues(writer);

            writer.Add(IdTowaru.ToString());
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            IdTowaru = reader.ReadUInt32();
            return true;
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            // uint.Parse throws FormatException on text that is not a number, and
            // OverflowException on negative text or text above 4294967295.
            IdTowaru = uint.Parse(reader.GetNext());
        }

        #endregion
    }
}
