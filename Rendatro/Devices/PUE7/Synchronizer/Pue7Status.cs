/*
 * Holds one status snapshot of the device: mode, platform and range numbers, unit, precision, mass
 * as text, tare, zero and stable flags, reference mass, limits and a set of identifiers. These are
 * followed by optional barcode, recipe id and batch fields. Create fills it from a binary payload
 * whose tail may be shorter, and the reader stops early when the data runs out instead of failing.
 * DoSerialize always writes the full layout in the order DoDeserialize reads it.
 */
using System;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Devices.PUE7.Synchronizer
{
    public class Pue7Status : SequentialSerializer
    {
        public Pue7Mode mode;
        public byte platforma;
        public byte zakres;
        public Unit unit;
        public byte precision;
        public string masa;
        public double tara;
        public bool isZero;
        public bool isStable;
        public double masaWzorca;
        public double min;
        public double max;
        public ELandrynki landrynki;

        public uint idOper;
        public uint idTowar;
        public uint idKontrah;
        public uint idOpak;
        public uint idMagazSource;
        public uint idMagazDest;
        public uint idZlecenie;
        public string NrSerii;
        /// <summary>
        /// Starts as empty so that it is not null when the payload ends before this field.
        /// </summary>
        public string NrPartii = string.Empty;

        public string    BarcodeValue;
        public DateTime  BarcodeTime;
        public uint      idReceptury;

        public static Pue7Status Create(byte[] input)
        {
            Pue7Status result = new Pue7Status();

            result.Serializer.Deserialize(input);

            return result;
        }

        public override string ToString()
        {
            // Each {n,w} item is right-aligned to w characters, so masa "2.5" under {0,4} becomes
            // " 2.5"; values longer than w are not cut.
            return string.Format("m:{0,4}; t:{1,4}; u:{2,3}; l:{3,4}; st:{4,5}; z:{5,5}; pr:{6,2}; min:{7,5}; max:{8,5}; pl:{9,1}; r:{10,1}; mod:{11,6}; zl:{12,6}; wz:{13,6}",
                            masa, tara, unit, landrynki, isStable, isZero, precision, min, max, platforma, zakres, mode, idZlecenie, masaWzorca);
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            // Fixed part: five single bytes, the mass string, tare, two bools, three doubles, one
            // enum byte, seven 4-byte ids and the series string. The barcode, recipe id and batch
            // fields follow it.
            writer.Write((byte)mode);
            writer.Write(platforma);
            writer.Write(zakres);
            writer.Write((byte)unit);
            writer.Write(precision);
            writer.Write(SerializedString(masa));
            writer.Write(tara);
            writer.Write(isZero);
            writer.Write(isStable);
            writer.Write(masaWzorca);
            writer.Write(min);
            writer.Write(max);
            writer.Write((byte)landrynki);

            writer.Write(idOper);
            writer.Write(idTowar);
            writer.Write(idKontrah);
            writer.Write(idOpak);
            writer.Write(idMagazSource);
            writer.Write(idMagazDest);
            writer.Write(idZlecenie);
            writer.Write(SerializedString(NrSerii));




            writer.Write(SerializedString(BarcodeValue));
            // Written as raw ticks and read back with DateTime.FromBinary, which gives Kind
            // Unspecified.
            writer.Write(SerializedDateTime(BarcodeTime));

            writer.Write(idReceptury);
            writer.Write(NrPartii ?? string.Empty);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            mode = (Pue7Mode)reader.ReadByte();
            platforma = reader.ReadByte();
            zakres = reader.ReadByte();
            unit = (Unit)reader.ReadByte();
            precision = reader.ReadByte();
            masa = reader.ReadString();
            tara = reader.ReadDouble();
            isZero = reader.ReadBoolean();
            isStable = reader.ReadBoolean();
            masaWzorca = reader.ReadDouble();
            min = reader.ReadDouble();
            max = reader.ReadDouble();
            landrynki = (ELandrynki)reader.ReadByte();

            idOper  = reader.ReadUInt32();
            idTowar = reader.ReadUInt32();
            idKontrah = reader.ReadUInt32();
            idOpak = reader.ReadUInt32();
            idMagazSource = reader.ReadUInt32();
            idMagazDest = reader.ReadUInt32();
            idZlecenie = reader.ReadUInt32();
            NrSerii = reader.ReadString();




            // A payload that ends right after NrSerii counts as complete. The barcode, recipe id
            // and batch fields keep their prior values, which for a new instance are defaults and
            // an empty NrPartii.
            if(reader.BaseStream.Length == reader.BaseStream.Position)
                return true;

            // If the payload ends inside these two reads, EndOfStreamException reaches the base
            // Deserialize, which still reports success.
            BarcodeValue = reader.ReadString();
            BarcodeTime = DateTime.FromBinary(reader.ReadInt64());

            // Any exception while reading idReceptury or NrPartii is ignored, so a payload ending after
            // BarcodeTime still succeeds.
            try
            {
                // If only idReceptury fits, it keeps the value just read and NrPartii stays
                // unchanged.
                idReceptury = reader.ReadUInt32();
                NrPartii = reader.ReadString();
            }
            catch { }

            return true;
        }

        protected override void DoGetValues(Streaming.SequentialStringList writer)
        {
            throw new NotImplementedException();
        }

        protected override void DoSetValues(Streaming.SequentialStringList reader)
        {
            throw new NotImplementedException();
        }
    }
}
