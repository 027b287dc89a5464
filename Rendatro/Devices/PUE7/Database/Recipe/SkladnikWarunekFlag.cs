/*
 * Recipe step with twelve condition flags, each None, D_0 or D_1, packed into two ints. A set bit
 * in mask marks flag i+1 as taking part, and the same bit in state holds its expected level.
 * Flag01 to Flag12 read and write bits 0 to 11 through Get and Set. Serialization in both forms
 * copies only the two ints, mask first, after the base class's part.
 */
using System.IO;
using System.ComponentModel;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using Rendatro.Utils;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
    public class SkladnikWarunekFlag : Skladnik
    {
        #region ENUMS

        [TypeConverter(typeof(LocalizedEnumConverter))]
        public enum EFlagState : byte
        {
            None,
            D_0,
            D_1,
        }

        #endregion

        #region FIELDS

        /// <summary>
        /// Starting at 0 means every flag reads None until one is set. Through Set, a state bit is
        /// 1 only when its mask bit is also 1.
        /// </summary>
        int mask = 0;
        int state = 0;

        #endregion

        #region PROPERTIES

        [DisplayNameEx("Flag01")]
        [Sequential(1)]
        public EFlagState Flag01
        {
            get { return Get(0); }
            set { Set(0, value); }
        }

        [DisplayNameEx("Flag02")]
        [Sequential(2)]
        public EFlagState Flag02
        {
            get { return Get(1); }
            set { Set(1, value); }
        }

        [DisplayNameEx("Flag03")]
        [Sequential(3)]
        public EFlagState Flag03
        {
            get { return Get(2); }
            set { Set(2, value); }
        }

        [DisplayNameEx("Flag04")]
        [Sequential(4)]
        public EFlagState Flag04
        {
            get { return Get(3); }
            set { Set(3, value); }
        }

        [DisplayNameEx("Flag05")]
        [Sequential(5)]
        public EFlagState Flag05
        {
            get { return Get(4); }
            set { Set(4, value); }
        }

        [DisplayNameEx("Flag06")]
        [Sequential(6)]
        public EFlagState Flag06
        {
            get { return Get(5); }
            set { Set(5, value); }
        }

        [DisplayNameEx("Flag07")]
        [Sequential(7)]
        public EFlagState Flag07
        {
            get { return Get(6); }
            set { Set(6, value); }
        }

        [DisplayNameEx("Flag08")]
        [Sequential(8)]
        public EFlagState Flag08
        {
            get { return Get(7); }
            set { Set(7, value); }
        }

        [DisplayNameEx("Flag09")]
        [Sequential(9)]
        public EFlagState Flag09
        {
            get { return Get(8); }
            set { Set(8, value); }
        }

        [DisplayNameEx("Flag10")]
        [Sequential(10)]
        public EFlagState Flag10
        {
            get { return Get(9); }
            set { Set(9, value); }
        }

        [DisplayNameEx("Flag11")]
        [Sequential(11)]
        public EFlagState Flag11
        {
            get { return Get(10); }
            set { Set(10, value); }
        }

        [DisplayNameEx("Flag12")]
        [Sequential(12)]
        public EFlagState Flag12
        {
            get { return Get(11); }
            set { Set(11, value); }
        }

        #endregion

        #region CTORS

        public SkladnikWarunekFlag()
            : base(SkladnikTyp.WarunekFlag)
        {

        }

        #endregion

        #region INTERNAL

        private EFlagState Get(int index)
        {
            // Example: Flag05 uses index 4, so p = 16. mask 16 with state 0 gives D_0, mask 16
            // with state 16 gives D_1, and mask 0 gives None.
            int p = (1 << index);

            if ((mask & p) == p)
                return ((state & p) == p) ? EFlagState.D_1 : EFlagState.D_0;

            return EFlagState.None;
        }

        private bool Set(int index, EFlagState value)
        {
            int p = 1 << index;

            // D_0 sets the mask bit and clears the state bit. D_1 sets both bits.
            switch (value)
            {
                case EFlagState.D_0:
                    mask |= p;
                    state &= ~p;
                    break;

                case EFlagState.D_1:
                    mask |= p;
                    state |= p;
                    break;

                // None, and any byte value outside the named members, clears both bits, so Get
                // returns None.
                default:
                    mask &= ~p;
                    state &= ~p;
                    break;
            }

            // The result is constant, and the property setters ignore it.
            return true;
        }

        #endregion

        #region OVERRIDES

        protected override void DoSerialize(BinaryWriter writer)
        {
            base.DoSerialize(writer);
            // Two 4-byte little-endian ints follow the base data. DoDeserialize must read them in
            // this same order.
            writer.Write(mask);
            writer.Write(state);
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            base.DoGetValues(writer);
            writer.Add(mask.ToString());
            // Decimal text of the signed ints, e.g. flags 1 and 3 at D_1 give mask "5" and state
            // "5".
            writer.Add(state.ToString());
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            // The values are taken as they are. Bits above 11, or state bits without a mask bit,
            // are kept but do not show through any property.
            mask = reader.ReadInt32();
            state = reader.ReadInt32();

            return true;
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            mask = int.Parse(reader.GetNext());
            state = int.Parse(reader.GetNext());
        }

        #endregion
    }
}
