/*
 * Maps a contractor row to and from the scale's binary record, and to and from an ordered list of
 * text values. The SequentialSerializer base calls the Do methods, and each one walks the nine
 * fields in the order of their Sequential indexes. Adding or moving a field therefore means
 * changing all four methods and the attribute index together.
 */
using System;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database
{
	/// <summary>
	/// Contractor: id, name, code, tax number, address, post code, town, discount and label id, in
	/// this order in binary and text form.
	/// </summary>
	public class ContractorRecord : SequentialSerializer
	{
		[System.ComponentModel.ReadOnly(true)]
		[Sequential(0)]
		[DisplayNameEx("id")]
		public uint id { get; set; }

		[Sequential(1)]
		[DisplayNameEx("name")]
		public string name { get; set; }

		[Sequential(2)]
		[DisplayNameEx("code")]
		public string code { get; set; }

		[Sequential(3)]
		[DisplayNameEx("nip")]
		public string nip { get; set; }

		[Sequential(4)]
		[DisplayNameEx("adres")]
		public string adres { get; set; }

		[Sequential(5)]
		[DisplayNameEx("kodPocztowy")]
		public string kodPocztowy { get; set; }

		[Sequential(6)]
		[DisplayNameEx("miejsowosc")]
		public string miejsowosc { get; set; }

		[Sequential(7)]
		[DisplayNameEx("rabat")]
		public double rabat { get; set; }

		[Sequential(8)]
		[DisplayNameEx("idEtyk")]
		public uint idEtyk { get; set; }

		protected override void DoSerialize(BinaryWriter writer)
		{
			writer.Write(id);
			writer.Write(SerializedString(name));
			writer.Write(SerializedString(code));
			writer.Write(SerializedString(nip));
			writer.Write(SerializedString(adres));
			writer.Write(SerializedString(kodPocztowy));
			writer.Write(SerializedString(miejsowosc));
			// After the six length-prefixed strings, rabat goes as an 8-byte double and then
			// idEtyk as a 4-byte unsigned number.
			writer.Write(rabat);
			writer.Write(idEtyk);
		}

		protected override bool DoDeserialize(BinaryReader reader)
		{
			id = reader.ReadUInt32();
			name = reader.ReadString();
			code = reader.ReadString();
			nip = reader.ReadString();
			adres = reader.ReadString();
			kodPocztowy = reader.ReadString();
			miejsowosc = reader.ReadString();
			// Reading in any order other than the one DoSerialize writes would shift every later
			// field into the wrong property.
			rabat = reader.ReadDouble();
			idEtyk = reader.ReadUInt32();
			return true;
		}

		protected override void DoGetValues(SequentialStringList writer)
		{
			writer.Add(id.ToString(invariant));
			writer.Add(SerializedString(name));
			writer.Add(SerializedString(code));
			writer.Add(SerializedString(nip));
			writer.Add(SerializedString(adres));
			writer.Add(SerializedString(kodPocztowy));
			writer.Add(SerializedString(miejsowosc));
			// The invariant number format keeps '.' as the decimal point, so a discount of 12.5 is
			// written as "12.5" on every machine, and DoSetValues reads it back the same way.
			writer.Add(rabat.ToString(invariant.NumberFormat));
			writer.Add(idEtyk.ToString(invariant));
		}

		protected override void DoSetValues(SequentialStringList reader)
		{
			id = uint.Parse(reader.GetNext());
			name = reader.GetNext();
			code = reader.GetNext();
			nip = reader.GetNext();
			adres = reader.GetNext();
			kodPocztowy = reader.GetNext();
			miejsowosc = reader.GetNext();
			// The text is parsed with the same invariant format that DoGetValues used to write it.
			rabat = double.Parse(reader.GetNext(), invariant.NumberFormat);
			idEtyk = uint.Parse(reader.GetNext());
		}
	}
}
