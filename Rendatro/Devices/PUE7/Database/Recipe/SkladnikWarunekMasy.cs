/*
 * Recipe step that holds a double threshold, Prog, and two byte-sized enum choices: Typ (Netto or
 * Brutto) and Warunek (WiekszyRowny or Mniejszy). The properties are plain wrappers over fields.
 * The three values move in the fixed order Prog, Typ, Warunek, to and from a binary stream and a
 * sequential string list, after the base class's part.
 */
using System;
using System.IO;
using System.ComponentModel;
using Rendatro.Utils;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
    public class SkladnikWarunekMasy : Skladnik
    {
        #region CONST

        #endregion

        #region ENUMS

        [TypeConverter(typeof(LocalizedEnumConverter))]
        public enum ETypMasy : byte
        {
            Netto,
            Brutto
        }

        [TypeConverter(typeof(LocalizedEnumConverter))]
        public enum EWarunek : byte
        {
            WiekszyRowny,
            Mniejszy
        }

        #endregion

        #region FIELDS

        /// <summary>
        /// Default values are 0.0, Netto and WiekszyRowny, the zero members of each enum.
        /// </summary>
        private double prog;
        private ETypMasy typ;
        private EWarunek warunek;

        #endregion

        #region PROPERTIES

        [DisplayNameEx("Prog")]
        [Sequential(1)]
        public double Prog
        {
            get { return prog; }
            set { prog = value; }
        }

        [DisplayNameEx("Typ")]
        [Sequential(2)]
        public ETypMasy Typ
        {
            get { return typ; }
            set { typ = value; }
        }

        [DisplayNameEx("Warunek")]
        [Sequential(3)]
        public EWarunek Warunek
        {
            get { return warunek; }
            set { warunek = value; }
        }


        #endregion

        #region CTORS

        public SkladnikWarunekMasy()
            : base(SkladnikTyp.WarunekMasy)
        {

        }

        #endregion

        #region OVERRIDES

        protected override void DoSerialize(BinaryWriter writer)
        {
            base.DoSerialize(writer);
            
            // After the base part the layout is an 8-byte double, then one byte for Typ and one
            // for Warunek, 10 bytes in all. DoDeserialize reads them in the same order.
            writer.Write(Prog);
            writer.Write((byte)Typ);
            writer.Write((byte)Warunek);
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            base.DoGetValues(writer);

            writer.Add(Prog.ToString(SequentialSerializer.invariant));
            // Enums are written as their numeric byte value, e.g. Brutto as "1", not as member
            // names.
            writer.Add(((byte)Typ).ToString());
            writer.Add(((byte)Warunek).ToString());
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            Prog = reader.ReadDouble();
            // The byte is cast without a range check, so a byte such as 5 gives an ETypMasy value
            // with no named member.
            Typ = (ETypMasy)reader.ReadByte();
            Warunek = (EWarunek)reader.ReadByte();

            return true;
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            Prog = double.Parse(reader.GetNext(), SequentialSerializer.invariant);
            // Enum.Parse accepts the numeric text from DoGetValues, so "1" gives Brutto. Because
            // ignoreCase is true, it also accepts member names such as "brutto". Other text throws
            // ArgumentException.
            Typ = (ETypMasy)Enum.Parse(typeof(ETypMasy), reader.GetNext(), true);
            Warunek = (EWarunek)Enum.Parse(typeof(EWarunek), reader.GetNext(), true);
        }

        #endregion
    }
}
