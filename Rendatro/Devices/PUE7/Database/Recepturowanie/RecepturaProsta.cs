/*
 * Holds an ordered list of SkladnikProsty ingredients together with a platform number. It converts
 * the list to and from a binary stream (a UInt16 count followed by each ingredient), a hex string
 * of those bytes, and a sequential string list (the count as text followed by each ingredient's
 * values). DoSerialize and DoGetValues write only the list, so NrPlatformy comes only from the
 * constructor or CreateFromString.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Rendatro.Streaming;
using System.ComponentModel;
using Rendatro.Communication.Localization;


namespace Rendatro.Devices.PUE7.Database.Recepturowanie
{

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class RecepturaProsta : SequentialSerializer
	{
		private List<SkladnikProsty> nr;
		private int ns;

		[Sequential(1)]
		[DisplayNameEx("Skladniki")]
		public List<SkladnikProsty> Skladniki
		{
			get => nr;
			private set => nr = value;
		}

		[DisplayNameEx("NrPlatformy")]
		public int NrPlatformy
		{
			get => ns;
			private set => ns = value;
		}
		public RecepturaProsta(int nrPlatformy)
		{
			NrPlatformy = nrPlatformy;
			Skladniki = new List<SkladnikProsty>();
		}

		protected override void DoSerialize(System.IO.BinaryWriter writer)
		{
			ushort count = (ushort)Skladniki.Count;
			writer.Write(count);
			if (count == 0)
				return;

			foreach (var item in Skladniki)
				item.Serialize(writer);
		}
		protected override bool DoDeserialize(System.IO.BinaryReader reader)
		{
			int count = reader.ReadUInt16();

			// Clearing first makes deserializing into an existing instance replace the ingredients
			// rather than append to them. Capacity reserves the count slots ahead of time.
			Skladniki.Clear();
			Skladniki.Capacity = count;

			while (count-- > 0)
				Skladniki.Add(SkladnikProsty.CreateFromBinaryReader(reader));
			return true;
		}
		public string Serialize()
		{
			var bytes = this.Serializer.Serialize();
			string content = Utility.ToHex(bytes);
			return content;
		}
		public void Deserialize(string contentHEX)
		{
			// Null input, or input shorter than four characters after trimming, is replaced with
			// "0000", a zero count, so the list is read as empty.
			if (contentHEX == null || contentHEX.Trim().Length < 4)
				contentHEX = "0000";

			var bytes = Utility.GetBytes(contentHEX);
			Serializer.Deserialize(bytes);
		}

		/// <summary>
		/// platformID defaults to 0 because the hex content carries no platform number.
		/// </summary>
		public static RecepturaProsta CreateFromString(string contentHEX, int platformID = 0)
		{
			var s = new RecepturaProsta(platformID);
			s.Deserialize(contentHEX);
			return s;
		}

		protected override void DoSetValues(SequentialStringList reader)
		{
			int count = int.Parse(reader.GetNext());

			Skladniki.Clear();
			Skladniki.Capacity = count;

			while (count-- > 0)
			{
				Skladniki.Add(SkladnikProsty.CreateFromStringList(reader));
			}
		}
		protected override void DoGetValues(SequentialStringList writer)
		{
			writer.Add(Skladniki.Count.ToString());

			if (Skladniki.Count == 0)
				return;

			foreach (var item in Skladniki)
				item.GetValues(writer);
		}

		public override string ToString()
		{
			return Skladniki.Count.ToString();
		}

	}
}
