/*
 * Converts one universal variable to and from binary and text through the base serializer's hooks.
 * Each write method and its matching read method must keep the same field sequence, or every later
 * field is read shifted.
 */
using System;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database
{
	/// <summary>
	/// Universal variable: id, value, number and name, in this order in binary and text form.
	/// </summary>
	public class UniversalVariableRecord : SequentialSerializer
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

		[Sequential(3)]
		[DisplayNameEx("name")]
		public string name { get; set; }

		/// <summary>
		/// The list view's column binds the name under this field name.
		/// </summary>
		public string nazwa { get { return name; } }

		protected override void DoSerialize(BinaryWriter writer)
		{
			writer.Write(id);
			writer.Write(SerializedString(wartosc));
			// numer sits as four raw bytes between two length-prefixed strings, which is why
			// DoDeserialize reads it with ReadUInt32 at this point.
			writer.Write(numer);
			writer.Write(SerializedString(name));
		}

		protected override bool DoDeserialize(BinaryReader reader)
		{
			id = reader.ReadUInt32();
			wartosc = reader.ReadString();
			numer = reader.ReadUInt32();
			name = reader.ReadString();
			return true;
		}

		protected override void DoGetValues(SequentialStringList writer)
		{
			writer.Add(id.ToString(invariant));
			writer.Add(SerializedString(wartosc));
			writer.Add(numer.ToString(invariant));
			writer.Add(SerializedString(name));
		}

		protected override void DoSetValues(SequentialStringList reader)
		{
			// There is no try block or HasNext check here, so a list that ends early or a
			// non-numeric id or numer throws to the caller.
			id = uint.Parse(reader.GetNext());
			wartosc = reader.GetNext();
			numer = uint.Parse(reader.GetNext());
			name = reader.GetNext();
		}
	}
}
