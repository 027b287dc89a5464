/*
 * Holds one recipe definition: an ID, a name, a code, four nested RecepturaProsta recipes numbered
 * 1 to 4, and the fields Szarza and TypSzarzy. The constructor creates the four nested recipes,
 * and every Do* override calls them in platform order between its own fields. The nested objects
 * read and write their own parts of the same stream or string list. Both the binary and text
 * orders put Name and Code before ID, which differs from the Sequential numbering.
 */
using System.ComponentModel;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
    public class RecepturaProstaRecord : SequentialSerializer
    {
        #region Get / Set

        private uint _id;

        private string _name;
        private string _code;
        /// <summary>
        /// The four recipe fields are assigned only in the constructor because the setters are
        /// private; the Do* methods change these objects in place.
        /// </summary>
        private Recepturowanie.RecepturaProsta _platform1Recipe;
        private Recepturowanie.RecepturaProsta _platform2Recipe;
        private Recepturowanie.RecepturaProsta _platform3Recipe;
        private Recepturowanie.RecepturaProsta _platform4Recipe;
        private int _szarza;
        private ESzarzaType _typSzarzy;

        [ReadOnly(true)]
        [Sequential(0)]
        [DisplayNameEx("ID")]
        public uint ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [DisplayNameEx("Name")]
        [Sequential(1)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DisplayNameEx("Code")]
        [Sequential(2)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [Sequential(3)]
        [DisplayNameEx("Platform1Recipe")]
        public Recepturowanie.RecepturaProsta Platform1Recipe
        {
            get { return _platform1Recipe; }
            private set { _platform1Recipe = value; }
        }

        [Sequential(4)]
        [DisplayNameEx("Platform2Recipe")]
        public Recepturowanie.RecepturaProsta Platform2Recipe
        {
            get { return _platform2Recipe; }
            private set { _platform2Recipe = value; }
        }

        [Sequential(5)]
        [DisplayNameEx("Platform3Recipe")]
        public Recepturowanie.RecepturaProsta Platform3Recipe
        {
            get { return _platform3Recipe; }
            private set { _platform3Recipe = value; }
        }

        [DisplayNameEx("Platform4Recipe")]
        [Sequential(6)]
        public Recepturowanie.RecepturaProsta Platform4Recipe
        {
            get { return _platform4Recipe; }
            private set { _platform4Recipe = value; }
        }

        [DisplayNameEx("Szarza")]
        [Sequential(7)]
        public int Szarza
        {
            get { return _szarza; }
            set { _szarza = value; }
        }

        [DisplayNameEx("TypSzarzy")]
        [Sequential(8)]
        public ESzarzaType TypSzarzy
        {
            get { return _typSzarzy; }
            set { _typSzarzy = value; }
        }

        /// <summary>
        /// Platform numbers start at 1; any other number returns null.
        /// </summary>
        public Recepturowanie.RecepturaProsta this[int id]
        {
            get
            {
                switch (id)
                {
                    case 1: return Platform1Recipe;
                    case 2: return Platform2Recipe;
                    case 3: return Platform3Recipe;
                    case 4: return Platform4Recipe;
                    default: return null;
                }
            }
        }

        #endregion

        public static RecepturaProstaRecord Create(byte[] input)
        {
            var t = new RecepturaProstaRecord();
            t.Serializer.Deserialize(input);
            return t;
        }

        /// <summary>
        /// DoDeserialize, DoSetValues and the other overrides call into these recipe objects
        /// instead of creating new ones, so the instances made here must exist. The number passed
        /// to each one matches its slot in the indexer.
        /// </summary>
        public RecepturaProstaRecord()
        {
            Platform1Recipe = new Recepturowanie.RecepturaProsta(1);
            Platform2Recipe = new Recepturowanie.RecepturaProsta(2);
            Platform3Recipe = new Recepturowanie.RecepturaProsta(3);
            Platform4Recipe = new Recepturowanie.RecepturaProsta(4);
        }

        #region Implementation of SerializerBase

        protected override void DoSerialize(BinaryWriter writer)
        {
            // DoDeserialize reads Name and Code with ReadString, so what is written here must stay
            // in BinaryWriter's length-prefixed string form.
            writer.Write(SerializedString(Name));
            writer.Write(SerializedString(Code));

            writer.Write(ID);

            // Each nested recipe writes its own block right after ID. DoDeserialize calls them in
            // the same 1 to 4 order, so swapping two calls would misread every later field.
            Platform1Recipe.Serialize(writer);
            Platform2Recipe.Serialize(writer);
            Platform3Recipe.Serialize(writer);
            Platform4Recipe.Serialize(writer);

            // Szarza is written as a 32-bit int and TypSzarzy as one byte holding the low eight
            // bits of the enum value.
            writer.Write(Szarza);
            writer.Write((byte)TypSzarzy);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            Name = reader.ReadString();
            Code = reader.ReadString();

            ID = reader.ReadUInt32();

            Platform1Recipe.Deserialize(reader);
            Platform2Recipe.Deserialize(reader);
            Platform3Recipe.Deserialize(reader);
            Platform4Recipe.Deserialize(reader);

            Szarza = reader.ReadInt32();
            TypSzarzy = (ESzarzaType) reader.ReadByte();

            // There is no optional tail: a stream that ends early throws from one of the reads
            // above.
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(SerializedString(Name));
            writer.Add(SerializedString(Code));
            
            writer.Add(ID.ToString());

            // Each nested recipe adds its own entries, so the number of strings between ID and
            // Szarza depends on RecepturaProsta.GetValues, and SetValues must consume exactly that
            // many.
            Platform1Recipe.GetValues(writer);
            Platform2Recipe.GetValues(writer);
            Platform3Recipe.GetValues(writer);
            Platform4Recipe.GetValues(writer);

            writer.Add(Szarza.ToString());
            writer.Add(((byte) TypSzarzy).ToString());
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            Name = reader.GetNext();
            Code = reader.GetNext();
            
            // ID is the third entry, after Name and Code, which matches DoGetValues and not the
            // Sequential numbering.
            ID = uint.Parse(reader.GetNext());

            Platform1Recipe.SetValues(reader);
            Platform2Recipe.SetValues(reader);
            Platform3Recipe.SetValues(reader);
            Platform4Recipe.SetValues(reader);

            Szarza = int.Parse(reader.GetNext());
            TypSzarzy = (ESzarzaType) byte.Parse(reader.GetNext());
        }

        #endregion
    }
}
