/*
 * Carries the device's identification, software version, factory number, clock and two calibration
 * units, read from a binary payload by Create. Fields are written and read in the same order.
 * Input that ends early leaves the unread fields at their defaults, because the base Deserialize
 * treats end of stream as success.
 */
using System;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Devices.PUE7.Synchronizer
{
    public class Pue7Info : SequentialSerializer
    {
        public String Identify;
        public String SoftwareVersion;
        public int FactoryNumber;
        public DateTime CurrentTime;
        public Unit CalibrationUnit;
        public Unit CalibrationUnit2;

        public static Pue7Info Create(byte[] input)
        {
            Pue7Info result = new Pue7Info();

            // The success flag is ignored, so a failed read still returns the partly filled
            // object.
            result.Serializer.Deserialize(input);

            return result;
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            // Null strings go out as empty, since BinaryWriter cannot write a null string.
            writer.Write(SerializedString(Identify));
            writer.Write(SerializedString(SoftwareVersion));

            writer.Write(FactoryNumber);
            // Ticks are written and read back with FromBinary; ticks leave the two kind bits at
            // zero, so the time returns with Kind Unspecified.
            writer.Write(SerializedDateTime(CurrentTime));
            writer.Write((byte)CalibrationUnit);
            writer.Write((byte)CalibrationUnit2);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            Identify = reader.ReadString();
            SoftwareVersion = reader.ReadString();

            FactoryNumber = reader.ReadInt32();
            CurrentTime = DateTime.FromBinary(reader.ReadInt64());
            CalibrationUnit = (Unit)reader.ReadByte();
            CalibrationUnit2 = (Unit)reader.ReadByte();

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
