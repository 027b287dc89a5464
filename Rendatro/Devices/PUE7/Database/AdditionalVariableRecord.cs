/*
 * Carries one additional-variable row between the scale's binary record and an ordered list of
 * text values. The SequentialSerializer base calls the four Do methods, and each must handle the
 * three fields in the order of their Sequential indexes.
 */
using System;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database
{
	/// <summary>
	/// Additional variable: id, value and number, in this order in binary and text form.
	/// </summary>
	public class AdditionalVariableRecord : SequentialSerializer
	{
		[System.ComponentModel.ReadOnly(true)]
		[Sequential(0)]
		[DisplayNameEx("id")]
		public uint id { get; set; }

		[Sequential(1)]
		[DisplayNameEx("wartosc")]
		public string wartosc { get; set; }

		[Sequential(2)]
		[DisplayNameEx("numer")]
		public uint numer { get; set; }

		protected override void DoSerialize(BinaryWriter writer)
		{
			writer.Write(id);
			writer.Write(SerializedString(wartosc));
			writer.Write(numer);
		}

		protected override bool DoDeserialize(BinaryReader reader)
		{
			id = reader.ReadUInt32();
			// ReadString reads back the length-prefixed string that writer.Write(string) produced,
			// so the read order must match DoSerialize field for field.
			wartosc = reader.ReadString();
			numer = reader.ReadUInt32();
			return true;
		}

		protected override void DoGetValues(SequentialStringList writer)
		{
			writer.Add(id.ToString(invariant));
			writer.Add(SerializedString(wartosc));
			writer.Add(numer.ToString(invariant));
		}

		protected override void DoSetValues(SequentialStringList reader)
		{
			// uint.Parse throws when the next text value is not an unsigned whole number.
			id = uint.Parse(reader.GetNext());
			wartosc = reader.GetNext();
			numer = uint.Parse(reader.GetNext());
		}
	}
}
