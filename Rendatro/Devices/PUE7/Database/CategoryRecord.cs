/*
 * Holds a category with an id, a dbType and a name, and converts it to bytes and to a string list
 * in that same three-field order. It also builds display strings from Message lookups: DisplayName
 * replaces the name for the Global and None types, and NameAndType appends the translated type.
 */
using System;
using Rendatro.Streaming;
using RsLib.MESSAGES;
using System.IO;

namespace Rendatro.Devices.PUE7.Database
{
	public class CategoryRecord : SequentialSerializer
	{
		/// <summary>
		/// Konwertuje tablicę bajtów do kategorii.
		/// </summary>
		/// <param name="input">Tablica bajtów.</param>
		/// <returns></returns>
		public static CategoryRecord Create(byte[] input)
		{
			CategoryRecord result = new CategoryRecord();
			result.Serializer.Deserialize(input);
			return result;
		}
		
		/// <summary>
		/// Identyfikator w bazie danych.
		/// </summary>
		[System.ComponentModel.ReadOnly(true)]
		[Sequential(0)]
		[Rendatro.Communication.Localization.DisplayNameEx("id")]
		public uint id { get; set; }
		
		/// <summary>
		/// Typ bazy
		/// </summary>
		[Sequential(1)]
		[Rendatro.Communication.Localization.DisplayNameEx("dbType")]
		public EListDataBase dbType { get; set; }

		/// <summary>
		/// Nazwa kategorii.
		/// </summary>
		[Rendatro.Communication.Localization.DisplayNameEx("name")]
		[Sequential(2)]
		public String name { get; set; }

		public string DisplayName
		{
			get
			{
				// Global and None categories show a fixed localized label whatever their stored
				// name; any other type shows name as is, which may be null.
				if (dbType == EListDataBase.Global) return Message.get_("Cotegory.Global.Name");
				else if (dbType == EListDataBase.None) return Message.get_("Cotegory.None.Name");
				else return name;
			}
		}

		public string dbTypeTranslated
		{
			get
			{
				return Message.get_(dbType.ToString());
			}
		}

		public string NameAndType
		{
			get
			{
				// For example, name "A" with a type other than Global or None yields "A [" +
				// translated type + "]".
				return string.Format("{0} [{1}]", DisplayName, dbTypeTranslated);
			}
		}

		/// <summary>
		/// True only once the record has a nonzero id; a new record with id 0 reports false.
		/// </summary>
		public override bool CzyWysylacDoWagi { get { return id != 0;  } }
		
			
		protected override void DoSerialize(BinaryWriter writer)
		{
			writer.Write(id);
			writer.Write((byte)dbType);
			// BinaryWriter.Write(string) throws on null, so a null name is written as an empty
			// string and comes back as "" rather than null.
			writer.Write(name ?? String.Empty);
		}
		
		protected override bool DoDeserialize(BinaryReader reader)
		{
			id = reader.ReadUInt32();
			dbType = (EListDataBase)reader.ReadByte();
			name = reader.ReadString();
			return true; 
		}
		
		protected override void DoGetValues(SequentialStringList writer)
		{
			writer.Add(id.ToString());
			writer.Add(((byte)dbType).ToString());
			writer.Add(name ?? String.Empty);
		}
		
		protected override void DoSetValues(SequentialStringList reader)
		{
			id = uint.Parse(reader.GetNext());
			dbType = (EListDataBase)byte.Parse(reader.GetNext());
			name = reader.GetNext();
		}
	}
}
