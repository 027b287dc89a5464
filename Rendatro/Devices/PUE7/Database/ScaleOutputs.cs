/*
 * Exposes twelve on/off outputs as separate bool properties over a single integer bit mask that it
 * does not store itself. Every read and write goes through the supplied get and set delegates, so
 * the properties always reflect the owner's current mask. Out01 to Out12 map to bits 0 to 11.
 * ToString shows the mask as a binary string, and the expandable converter lets a property grid
 * unfold the outputs.
 */
using Rendatro.Communication.Localization;
using Rendatro.Utils;
using System;
using System.ComponentModel;

namespace Rendatro.Devices.PUE7.Database
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ScaleOutputs
    {
        /// <summary>
        /// GetT is covariant in T, so a getter of a more derived reference type can stand in where
        /// a less derived one is expected.
        /// </summary>
        public delegate T GetT<out T>();
        public delegate void SetT<T>(T value);

        /// <summary>
        /// Supplied by the owner of the mask and never null-checked, so a null delegate only fails
        /// on the first property access.
        /// </summary>
        private GetT<int> GetMask;
        private SetT<int> SetMask;

        public ScaleOutputs(GetT<int> get, SetT<int> set)
        {
            GetMask = get;
            SetMask = set;
        }

        /// <summary>
        /// Out01 is bit 0 (value 1), and each following output moves one bit higher, up to Out12 at
        /// bit 11 (value 2048).
        /// </summary>
        [DisplayNameEx("Out01")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out01
        {
            get { return Get(0); }
            set { Set(0, value); }
        }
        [DisplayNameEx("Out02")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out02
        {
            get { return Get(1); }
            set { Set(1, value); }
        }
        [DisplayNameEx("Out03")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out03
        {
            get { return Get(2); }
            set { Set(2, value); }
        }
        [DisplayNameEx("Out04")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out04
        {
            get { return Get(3); }
            set { Set(3, value); }
        }
        [DisplayNameEx("Out05")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out05
        {
            get { return Get(4); }
            set { Set(4, value); }
        }
        [DisplayNameEx("Out06")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out06
        {
            get { return Get(5); }
            set { Set(5, value); }
        }
        [DisplayNameEx("Out07")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out07
        {
            get { return Get(6); }
            set { Set(6, value); }
        }
        [DisplayNameEx("Out08")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out08
        {
            get { return Get(7); }
            set { Set(7, value); }
        }
        [DisplayNameEx("Out09")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out09
        {
            get { return Get(8); }
            set { Set(8, value); }
        }
        [DisplayNameEx("Out10")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out10
        {
            get { return Get(9); }
            set { Set(9, value); }
        }
        [DisplayNameEx("Out11")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out11
        {
            get { return Get(10); }
            set { Set(10, value); }
        }
        [DisplayNameEx("Out12")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool Out12
        {
            get { return Get(11); }
            set { Set(11, value); }
        }

        /// <summary>
        /// Tests one bit of the current mask. For example, a mask of 5 (binary 101) makes Get(0)
        /// and Get(2) true and Get(1) false.
        /// </summary>
        private bool Get(int index)
        {
            int mask = 1 << index;
            return (GetMask() & mask) != 0;
        }

        /// <summary>
        /// Read-modify-write through the delegates. With a mask of 5, Set(1, true) stores 5 | 2 =
        /// 7, and then Set(0, false) stores 7 &amp; ~1 = 6. All other bits stay as they were.
        /// </summary>
        private void Set(int index, bool value)
        {
            int mask = 1 << index;
            if (value) SetMask(GetMask() | mask);
            else SetMask(GetMask() & ~mask);
        }

        /// <summary>
        /// Pads to twelve binary digits, so 5 gives "000000000101". Masks using higher bits give
        /// longer strings, for example 4096 gives thirteen digits, and a negative mask gives all 32
        /// two's-complement digits.
        /// </summary>
        public override string ToString()
        {
            return Convert.ToString(GetMask(), 2).PadLeft(12, '0');
        }
    }
}
