using System;
using System.IO;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
	/// <summary>
	/// The binary order (name, fileName, id) differs from the text order (id, name, fileName). Each
	/// reader must mirror its own writer.
	/// </summary>
	public class CustomImageRecord : SequentialSerializer
	{
		public static CustomImageRecord Create(byte[] input)
		{
			CustomImageRecord result = new CustomImageRecord();
			result.Serializer.Deserialize(input);
			return result;
		}
		
		/// <summary>
		/// Unikalny identyfikator w bazie danych.
		/// </summary>
		[Sequential(0)]
		[Rendatro.Communication.Localization.DisplayNameEx("id")]
		[System.ComponentModel.ReadOnly(true)]
		public uint id { get; set; }
		
		/// <summary>
		/// Pełna nazwa elementu.
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("name")]
		[Sequential(1)]
		public string name { get; set; }
		
		/// <summary>
		/// Nazwa pliku na bazie (nazwa aktualna).
		/// </summary>
		[Sequential(2)]
		[Rendatro.Communication.Localization.DisplayNameEx("fileName")]
		public string fileName { get; set; }
		
		/// <summary>
		/// Only records with a nonzero id are sent to the scale.
		/// </summary>
		public override bool CzyWysylacDoWagi { get { return id != 0;  } }
		
		/// <summary>
		/// Like DoGetValues, a null name or fileName is written as an empty string.
		/// </summary>
		protected override void DoSerialize(BinaryWriter writer)
		{
			writer.Write(name ?? String.Empty);
			writer.Write(fileName ?? String.Empty);
			writer.Write(id);
		}
		
		protected override bool DoDeserialize(BinaryReader reader)
		{
			name = reader.ReadString();
			fileName = reader.ReadString();
			id = reader.ReadUInt32();
			return true;
		}

		protected override void DoGetValues(SequentialStringList writer)
		{
			writer.Add(id.ToString());
			writer.Add(name ?? String.Empty);
			writer.Add(fileName ?? String.Empty);
		}
		
		protected override void DoSetValues(SequentialStringList reader)
		{
			id = uint.Parse(reader.GetNext());
			name = reader.GetNext();
			fileName = reader.GetNext();
		}
		
	}
}
