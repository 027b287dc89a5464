/*
 * Holds a record with a name, a code and an id, and converts it to and from bytes and a string
 * list, both in the order name, code, id. Create fills a new instance through the inherited
 * Serializer, and CzyWysylacDoWagi is true only once id is nonzero.
 */
using System;
using Rendatro.Streaming;
using System.ComponentModel;

namespace Rendatro.Devices.PUE7.Database
{
	public class IdentProcRecord : SequentialSerializer
	{
		
		public static IdentProcRecord Create(byte[] input)
		{
			IdentProcRecord result = new IdentProcRecord();
			result.Serializer.Deserialize(input);
			return result;
		}
		
		/// <summary>
		/// Pełna nazwa  
		/// </summary>
		[Sequential(0)]
		[Rendatro.Communication.Localization.DisplayNameEx("name")]
		public string name { get; set; }
		
		/// <summary>
		/// Symbol obiektu.
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("code")]
		[Sequential(1)]
		public string code { get; set; }
		
		/// <summary>
		/// Identyfikator w bazie danych
		/// </summary>
		[Sequential(2)]
		[ReadOnly(true)]
		[Rendatro.Communication.Localization.DisplayNameEx("id")]
		public uint id { get; set; }
		
		
		public override bool CzyWysylacDoWagi { get { return id != 0;  } }
		
		
		/// <summary>
		/// name and code are written with the same null guard used in DoGetValues.
		/// </summary>
		protected override void DoSerialize(System.IO.BinaryWriter writer)
		{
			writer.Write(name ?? String.Empty);
			writer.Write(code ?? String.Empty);
			writer.Write(id);
			
		}
		
		protected override bool DoDeserialize(System.IO.BinaryReader reader)
		{
			// Each string is read with the length prefix that BinaryWriter.Write(string) wrote, so
			// id starts right after the second string; a name saved as null comes back as "".
			name = reader.ReadString();						
			code = reader.ReadString();
			id = reader.ReadUInt32();		
			return true;
		}

		
		protected override void DoGetValues(SequentialStringList writer)
		{
			writer.Add(name ?? String.Empty);
			writer.Add(code ?? String.Empty);
			writer.Add(id.ToString());
		}
		
		protected override void DoSetValues(SequentialStringList reader)
		{
			name = reader.GetNext();
			code = reader.GetNext();
			// id is the only parsed field, so a non-numeric or negative last entry throws here
			// after name and code are already assigned.
			id = uint.Parse(reader.GetNext()); 
			
		}
		
	}
}
