/*
 * Holds one weighing report and converts it to and from a byte array and a string list. Create
 * fills a new instance from bytes through the inherited Serializer. DoSerialize and DoDeserialize
 * fix the binary layout, and DoGetValues and DoSetValues fix the text layout. Both layouts put the
 * ten fields from id to idKontrah first and idOperWjazdowy through dataWyjazdowego last. Both
 * readers accept input in which those last six are missing or unreadable, and leave them
 * unchanged. The Sequential indices on the properties follow a different order from these
 * hand-written layouts.
 */
using System;
using RsLib.MESSAGES;
using System.ComponentModel;

namespace Rendatro.Devices.PUE7.Database
{
	/// <summary>
	/// Raport pomiarowy
	/// </summary>
	[DefaultProperty("masa")]
	[ReadOnly(true)]
	public class CarReportRecord : Rendatro.Streaming.SequentialSerializer
	{
		/// <summary>
		/// Konwertuje tablicę bajtów do raportu pomiarowego.
		/// </summary>
		/// <param name="input">Tablica bajtów.</param>
		/// <returns></returns>
		public static CarReportRecord Create(byte[] input)
		{
			// A fresh record has every numeric field at zero and both dates at DateTime.MinValue,
			// and the trailing six fields keep those values if DoDeserialize cannot read them.
			CarReportRecord result = new CarReportRecord();
			result.Serializer.Deserialize(input);
			return result;
		}
		
		/// <summary>
		/// Kolejny numer raportu
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("id")]
		[Rendatro.Streaming.Sequential(0)]
		public uint id { get; set; }
		
		/// <summary>
		/// Id Samochodu powiazane z raportem
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("idSamochodu")]
		[Rendatro.Streaming.Sequential(1)]
		public uint idSamochodu { get; set; }
		
		/// <summary>
		/// Id towaru
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("idTowaru")]
		[Rendatro.Streaming.Sequential(2)]
		public uint idTowaru { get; set; }
		
		/// <summary>
		/// Id Kontrahenta
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("idKontrah")]
		[Rendatro.Streaming.Sequential(3)]
		public uint idKontrah { get; set; }
		
		[Rendatro.Communication.Localization.DisplayNameEx("idWazeniaWjazdowego")]
		[Rendatro.Streaming.Sequential(4)]
		public uint idWazeniaWjazdowego { get; set; }
		
		[Rendatro.Communication.Localization.DisplayNameEx("idWazeniaWyjazdowego")]
		[Rendatro.Streaming.Sequential(5)]
		public uint idWazeniaWyjazdowego { get; set; }
		
		/// <summary>
		/// Kierunek ruchu ciężarówki
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("kierunek")]
		[Rendatro.Streaming.Sequential(6)]
		public EDirection kierunek { get; set; }
		
		/// <summary>
		/// Status obciążenia wagi.
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("statusMasy")]
		[Rendatro.Streaming.Sequential(7)]
		public ELoad statusMasy { get; set; }
		
		/// <summary>
		/// Masa
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("masa")]
		[Rendatro.Streaming.Sequential(8)]
		public double masa { get; set; }
		
		/// <summary>
		/// Status zważenia 
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("statusTransakcji")]
		[Rendatro.Streaming.Sequential(9)]
		public EStatusTransakcjiSam statusTransakcji { get; set; }
		
		/// <summary>
		/// Id operatora ważenia wjazdowego
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("idOperWjazdowy")]
		[Rendatro.Streaming.Sequential(10)]
		public uint idOperWjazdowy { get; set; }
		
		/// <summary>
		/// Id operatora ważenia wyjazdowego
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("idOperWyjazdowy")]
		[Rendatro.Streaming.Sequential(11)]
		public uint idOperWyjazdowy { get; set; }
		
		[Rendatro.Communication.Localization.DisplayNameEx("masaWjazdowego")]
		[Rendatro.Streaming.Sequential(12)]
		public double masaWjazdowego { get; set; }
		
		[Rendatro.Communication.Localization.DisplayNameEx("masaWyjazdowego")]
		[Rendatro.Streaming.Sequential(13)]
		public double masaWyjazdowego { get; set; }
		
		[Rendatro.Communication.Localization.DisplayNameEx("dataWjazdowego")]
		[Rendatro.Streaming.Sequential(14)]
		public DateTime dataWjazdowego { get; set; }
		
		[Rendatro.Communication.Localization.DisplayNameEx("dataWyjazdowego")]
		[Rendatro.Streaming.Sequential(15)]
		public DateTime dataWyjazdowego { get; set; }
		
		
		/// <summary>
		/// Binary layout in fixed widths: id, idSamochodu, idWazeniaWjazdowego,
		/// idWazeniaWyjazdowego (4 bytes each), kierunek and statusMasy (1 each), masa (8),
		/// statusTransakcji (1), idTowaru and idKontrah (4 each) give 35 bytes; the trailing two
		/// uint32, two doubles and two int64 tick counts add 40, for 75 bytes in all. Any change to
		/// this order must be made in DoDeserialize too.
		/// </summary>
		protected override void DoSerialize(System.IO.BinaryWriter writer)
		{
			writer.Write(id);
			writer.Write(idSamochodu);
			writer.Write(idWazeniaWjazdowego);
			writer.Write(idWazeniaWyjazdowego);
			// Each enum is narrowed to one byte here and widened back from a byte on reading, so
			// only values that fit in 0–255 survive the round trip.
			writer.Write((byte)kierunek);
			writer.Write((byte)statusMasy);
			writer.Write(masa);
			writer.Write((byte)statusTransakcji);
			writer.Write(idTowaru);
			writer.Write(idKontrah);
			writer.Write(idOperWjazdowy);
			writer.Write(idOperWyjazdowy);
			writer.Write(masaWjazdowego);
			writer.Write(masaWyjazdowego);
			// Dates are stored as their Ticks count, and DoDeserialize turns that int64 back into
			// a DateTime with DateTime.FromBinary.
			writer.Write(dataWjazdowego.Ticks);
			writer.Write(dataWyjazdowego.Ticks);
		}
		
		protected override bool DoDeserialize(System.IO.BinaryReader reader)
		{
			id = reader.ReadUInt32();
			idSamochodu = reader.ReadUInt32();
			idWazeniaWjazdowego = reader.ReadUInt32();
			idWazeniaWyjazdowego = reader.ReadUInt32();
			kierunek = (EDirection)reader.ReadByte();
			statusMasy = (ELoad)reader.ReadByte();
			masa = reader.ReadDouble();
			statusTransakcji = (EStatusTransakcjiSam)reader.ReadByte();
			idTowaru = reader.ReadUInt32();
			idKontrah = reader.ReadUInt32();
			// The trailing six fields are read inside a catch-all. If the stream ends or any read
			// throws, the fields read before the failure keep their new values, the rest keep what
			// they held, and the method still returns true.
			try {
				idOperWjazdowy = reader.ReadUInt32();
				idOperWyjazdowy = reader.ReadUInt32();
				masaWjazdowego = reader.ReadDouble();
				masaWyjazdowego = reader.ReadDouble();
				dataWjazdowego = DateTime.FromBinary(reader.ReadInt64());
				dataWyjazdowego = DateTime.FromBinary(reader.ReadInt64());
			}
			catch
			{
				
			}
			return true;
		}
		
		/// <summary>
		/// Uses the same field order as the binary layout. Enums are written as their numeric byte
		/// value, and doubles and dates are formatted with invariant, which matches how DoSetValues
		/// parses them back.
		/// </summary>
		protected override void DoGetValues(Rendatro.Streaming.SequentialStringList writer)
		{
			writer.Add(id.ToString());
			writer.Add(idSamochodu.ToString());
			writer.Add(idWazeniaWjazdowego.ToString());
			writer.Add(idWazeniaWyjazdowego.ToString());
			writer.Add(((byte)kierunek).ToString());
			writer.Add(((byte)statusMasy).ToString());
			writer.Add(masa.ToString(invariant.NumberFormat));
			writer.Add(((byte)statusTransakcji).ToString());
			writer.Add(idTowaru.ToString());
			writer.Add(idKontrah.ToString());
			writer.Add(idOperWjazdowy.ToString());
			writer.Add(idOperWyjazdowy.ToString());
			writer.Add(masaWjazdowego.ToString(invariant.NumberFormat));
			writer.Add(masaWyjazdowego.ToString(invariant.NumberFormat));
			writer.Add(dataWjazdowego.ToString(invariant));
			writer.Add(dataWyjazdowego.ToString(invariant));
		}
		
		/// <summary>
		/// Reads values in the order DoGetValues wrote them. A bad value among the first ten, such
		/// as "-1" for a uint or "300" for an enum byte, throws out of this method. Failures in the
		/// last six are swallowed and leave the remaining fields unchanged.
		/// </summary>
		protected override void DoSetValues(Rendatro.Streaming.SequentialStringList reader)
		{
			id = uint.Parse(reader.GetNext());
			idSamochodu = uint.Parse(reader.GetNext());
			idWazeniaWjazdowego = uint.Parse(reader.GetNext());
			idWazeniaWyjazdowego = uint.Parse(reader.GetNext());
			kierunek = (EDirection)byte.Parse(reader.GetNext());
			statusMasy = (ELoad)byte.Parse(reader.GetNext());
			masa = double.Parse(reader.GetNext(), invariant.NumberFormat);
			statusTransakcji = (EStatusTransakcjiSam)byte.Parse(reader.GetNext());
			idTowaru = uint.Parse(reader.GetNext());
			idKontrah = uint.Parse(reader.GetNext());
			try 
			{
			idOperWjazdowy = uint.Parse(reader.GetNext());
			idOperWyjazdowy = uint.Parse(reader.GetNext());
			masaWjazdowego = double.Parse(reader.GetNext(), invariant.NumberFormat);
			masaWyjazdowego = double.Parse(reader.GetNext(), invariant.NumberFormat);
			dataWjazdowego = DateTime.Parse(reader.GetNext(), invariant);
			dataWyjazdowego = DateTime.Parse(reader.GetNext(), invariant);
			}
			catch{
				
			}
		}

	}
}
