/*
 * Recipe step tagged SkladnikTyp.ActionSetTare that holds one double, Tare. The step converts Tare
 * to and from a binary stream and a sequential string list, after the base class's part.
 */
using System.IO;
using Rendatro.Utils;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
    public class SkladnikUstawTare : Skladnik
    {
        #region FIELDS

        private double tare;

        #endregion

        #region PROPERTIES

        [DisplayNameEx("Tare")]
        [Sequential(1)]
        public double Tare
        {
            get { return tare; }
            set { tare = value; }
        }

        #endregion

        #region CTORS

        public SkladnikUstawTare()
            : base(SkladnikTyp.ActionSetTare)
        {

        }

        #endregion

        #region OVERRIDES

        protected override void DoSerialize(BinaryWriter writer)
        {
            base.DoSerialize(writer);

            // Written as the 8-byte IEEE 754 value, matched by ReadDouble in DoDeserialize.
            writer.Write(Tare);
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            base.DoGetValues(writer);

            // Formatting here and parsing in DoSetValues both use SequentialSerializer.invariant,
            // so the text written matches the format that is read. Unparsable text makes
            // double.Parse throw FormatException.
            writer.Add(Tare.ToString(SequentialSerializer.invariant));
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            Tare = reader.ReadDouble();
            return true;
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            Tare = double.Parse(reader.GetNext(), SequentialSerializer.invariant);
        }

        #endregion
    }
}
