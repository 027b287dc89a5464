using System;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database
{
	/// <summary>
	/// Label: id, name, code and the label pattern, in this order in binary and text form.
	/// </summary>
	public class LabelRecord : SequentialSerializer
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
		[DisplayNameEx("wzorzec")]
		public string wzorzec { get; set; }

		/// <summary>
		/// The id 0 row is the program's "no label" entry and is not sent to the scale.
		/// </summary>
		public override bool CzyWysylacDoWagi { get { return id != 0; } }

		protected override void DoSerialize(BinaryWriter writer)
		{
			writer.Write(id);
			writer.Write(SerializedString(name));
			writer.Write(SerializedString(code));
			writer.Write(SerializedString(wzorzec));
		}

		protected override bool DoDeserialize(BinaryReader reader)
		{
			id = reader.ReadUInt32();
			name = reader.ReadString();
			code = reader.ReadString();
			wzorzec = reader.ReadString();
			return true;
		}

		protected override void DoGetValues(SequentialStringList writer)
		{
			writer.Add(id.ToString(invariant));
			writer.Add(SerializedString(name));
			writer.Add(SerializedString(code));
			writer.Add(SerializedString(wzorzec));
		}

		protected override void DoSetValues(SequentialStringList reader)
		{
			id = uint.Parse(reader.GetNext());
			name = reader.GetNext();
			code = reader.GetNext();
			wzorzec = reader.GetNext();
		}
	}
}
