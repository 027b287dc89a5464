/*
 * Converts a package row between the scale's binary record and an ordered list of text values. The
 * SequentialSerializer base drives the four Do methods, which must keep the id, name, code, masa
 * order of the Sequential indexes.
 */
using System;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database
{
	/// <summary>
	/// Package: id, name, code and its mass, in this order in binary and text form.
	/// </summary>
	public class PackageRecord : SequentialSerializer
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
		[DisplayNameEx("masa")]
		public double masa { get; set; }

		protected override void DoSerialize(BinaryWriter writer)
		{
			writer.Write(id);
			writer.Write(SerializedString(name));
			writer.Write(SerializedString(code));
			// masa is written as an 8-byte double, which matches the ReadDouble call in
			// DoDeserialize.
			writer.Write(masa);
		}

		protected override bool DoDeserialize(BinaryReader reader)
		{
			id = reader.ReadUInt32();
			name = reader.ReadString();
			code = reader.ReadString();
			masa = reader.ReadDouble();
			return true;
		}

		protected override void DoGetValues(SequentialStringList writer)
		{
			writer.Add(id.ToString(invariant));
			writer.Add(SerializedString(name));
			writer.Add(SerializedString(code));
			// The invariant format writes a mass of 0.25 as "0.25" whatever the machine's culture,
			// and DoSetValues parses it back with the same format.
			writer.Add(masa.ToString(invariant.NumberFormat));
		}

		protected override void DoSetValues(SequentialStringList reader)
		{
			id = uint.Parse(reader.GetNext());
			name = reader.GetNext();
			code = reader.GetNext();
			masa = double.Parse(reader.GetNext(), invariant.NumberFormat);
		}
	}
}
