/*
 * Recipe step that holds a state for each of twelve inputs: None, D_0, D_1, ZboczeNarastajace or
 * ZboczeOpadajace. Input01 to Input12 read and write slots 0 to 11 of one array through Get and
 * Set. The binary and string forms carry all twelve slots in index order, after the base class's
 * part.
 */
using System;
using System.IO;
using System.ComponentModel;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using Rendatro.Utils;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
    public class SkladnikWarunekWejsc : Skladnik
    {
        #region CONST

        #endregion

        #region ENUMS

        [TypeConverter(typeof(LocalizedEnumConverter))]
        public enum EInState : byte
        {
            None,
            D_0,
            D_1,
            ZboczeNarastajace,
            ZboczeOpadajace
        }

        #endregion

        #region FIELDS

        /// <summary>
        /// The length of 12 matches the fixed loop bounds below and the highest property index, 11.
        /// New slots default to None, value 0.
        /// </summary>
        private EInState[] inputs = new EInState[12];

        #endregion

        #region PROPERTIES

        [DisplayNameEx("Input01")]
        [Sequential(1)]
        public EInState Input01
        {
            get { return Get(0); }
            set { Set(0, value); }
        }

        [DisplayNameEx("Input02")]
        [Sequential(2)]
        public EInState Input02
        {
            get { return Get(1); }
            set { Set(1, value); }
        }

        [DisplayNameEx("Input03")]
        [Sequential(3)]
        public EInState Input03
        {
            get { return Get(2); }
            set { Set(2, value); }
        }

        [DisplayNameEx("Input04")]
        [Sequential(4)]
        public EInState Input04
        {
            get { return Get(3); }
            set { Set(3, value); }
        }

        [DisplayNameEx("Input05")]
        [Sequential(5)]
        public EInState Input05
        {
            get { return Get(4); }
            set { Set(4, value); }
        }

        [DisplayNameEx("Input06")]
        [Sequential(6)]
        public EInState Input06
        {
            get { return Get(5); }
            set { Set(5, value); }
        }

        [DisplayNameEx("Input07")]
        [Sequential(7)]
        public EInState Input07
        {
            get { return Get(6); }
            set { Set(6, value); }
        }

        [DisplayNameEx("Input08")]
        [Sequential(8)]
        public EInState Input08
        {
            get { return Get(7); }
            set { Set(7, value); }
        }

        [DisplayNameEx("Input09")]
        [Sequential(9)]
        public EInState Input09
        {
            get { return Get(8); }
            set { Set(8, value); }
        }

        [DisplayNameEx("Input10")]
        [Sequential(10)]
        public EInState Input10
        {
            get { return Get(9); }
            set { Set(9, value); }
        }

        [DisplayNameEx("Input11")]
        [Sequential(11)]
        public EInState Input11
        {
            get { return Get(10); }
            set { Set(10, value); }
        }

        [DisplayNameEx("Input12")]
        [Sequential(12)]
        public EInState Input12
        {
            get { return Get(11); }
            set { Set(11, value); }
        }

        #endregion

        #region CTORS

        public SkladnikWarunekWejsc()
            : base(SkladnikTyp.WarunekWejsc)
        {

        }

        #endregion

        #region INTERNAL

        private EInState Get(int index)
        {
            // The properties pass only indexes 0 to 11, so the array's own bounds check never
            // fires from them.
            return inputs[index];
        }

        private void Set(int index, EInState value)
        {
            inputs[index] = value;
        }

        #endregion

        #region OVERRIDES

        protected override void DoSerialize(BinaryWriter writer)
        {
            base.DoSerialize(writer);

            // One byte per input, 12 bytes in all, Input01 first. DoDeserialize reads the same
            // count in the same order.
            for (int i = 0; i < 12; i++)
                writer.Write((byte)inputs[i]);
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            base.DoGetValues(writer);

            // Each slot is written as numeric text, e.g. ZboczeNarastajace as "3" and
            // ZboczeOpadajace as "4".
            for (int i = 0; i < 12; i++)
                writer.Add(((byte)inputs[i]).ToString());
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            // Bytes are cast without a check, so a value above 4 gives an EInState with no named
            // member.
            for (int i = 0; i < 12; i++)
                inputs[i] = (EInState)reader.ReadByte();

            return true;
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            // Takes twelve entries from the list. Numeric text or a member name in any case is
            // accepted. Any other text makes Enum.Parse throw ArgumentException, and the slots
            // before it have already been overwritten.
            for (int i = 0; i < 12; i++)
                inputs[i] = (EInState)Enum.Parse(typeof(EInState), reader.GetNext(), true);
        }

        #endregion
    }
}
