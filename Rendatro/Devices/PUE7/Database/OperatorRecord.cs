/*
 * Holds one operator entry of the device database and converts it between a binary stream, an
 * ordered list of strings, and properties whose Sequential and DisplayNameEx attributes describe
 * them by index and key. The binary layout writes name, code and password before id, while the
 * string list puts id first, matching the Sequential indices. Create fills a new record from bytes
 * through the inherited Serializer. Both readers accept records that end after the card number, so
 * the three mode fields are optional trailing data.
 */
namespace Rendatro.Devices.PUE7.Database
{
    #region using

    using Communication.Localization;
    using ResourceAccess;
    using Streaming;
    using System.ComponentModel;
    using System.IO;

    #endregion

    /// <summary>
    /// Rekord bazy danych o operatorze.
    /// </summary>
    public class OperatorRecord : SequentialSerializer
    {
        #region metody

        /// <summary>
        /// Starts from a fresh record, so any trailing mode field the input lacks keeps its default
        /// zero value.
        /// </summary>
        public static OperatorRecord Create(byte[] input)
        {
            OperatorRecord result = new OperatorRecord();

            result.Serializer.Deserialize(input);

            return result;
        }

        #region Serializable values
        #region Sequential(0) - [READONLY] Id
        /// <summary>
        /// Id 
        /// Nr kolejny rekordu - identyfikator
        /// </summary>
        [ReadOnly(true)]
        [Sequential(0)]
        [DisplayNameEx("id")]
        public uint id
        {
            get { return Id; }
            set { Id = value; }
        }
        private uint Id;
        #endregion

        #region Sequential(1) - Nazwa
        /// <summary>
        /// Nazwa 
        /// Dowolna nazwa do szybkiego rozpoznawania rekordu
        /// </summary>
        [Sequential(1)]
        [DisplayNameEx("name")]
        public string name
        {
            get { return Name; }
            set { Name = value; }
        }
        private string Name;
        #endregion

        #region Sequential(2) - Kod
        /// <summary>
        /// Kod 
        /// </summary>
        [Sequential(2)]
        [DisplayNameEx("code")]
        public string code
        {
            get { return Code; }
            set { Code = value; }
        }
        private string Code;
        #endregion

        #region Sequential(3) - Hasło
        /// <summary>
        /// Hasło 
        /// </summary>
        [DisplayNameEx("password")]
        [Sequential(3)]
        public string password
        {
            get { return Password; }
            set { Password = value; }
        }
        private string Password;
        #endregion

        #region Sequential(4) - Uprawnienia
        /// <summary>
        /// Uprawnienia 
        /// Uprawnienia do menu aplikacji.
        /// </summary>
        [DisplayNameEx("permission")]
        [Sequential(4)]
        public EPermission permission
        {
            get { return Permission; }
            set { Permission = value; }
        }
        private EPermission Permission;
        #endregion
        
        #region Sequential(5) - Nr karty
        /// <summary>
        /// Nr karty 
        /// </summary>
        [DisplayNameEx("cardId")]
        [Sequential(5)]
        public ulong cardId
        {
            get { return CardId; }
            set { CardId = value; }
        }
        private ulong CardId;
        #endregion

        #region Sequential(6) - Tryb pracy
        [Sequential(6)]
        [DisplayNameEx("mode")]
        public Pue7Mode mode
        {
            get { return Mode; }
            set { Mode = value; }
        }
        private Pue7Mode Mode;
        #endregion

        #region Sequential(7) - Tryb automatyczny
        /// <summary>
        /// Zmiana trybu pracy na automat
        /// </summary>
        [Sequential(7)]
        [DisplayNameEx("automatModeNOYES")]
        public ENoYes automatModeNOYES
        {
            get { return AutomatModeNOYES; }
            set { AutomatModeNOYES = value; }
        }
        private ENoYes AutomatModeNOYES;
        #endregion

        #region Sequential(8) - Rodzaj trybu automatycznego
        /// <summary>
        /// Rodzaj trybu pracy automatycznej.
        /// </summary>
        [Sequential(8)]
        [DisplayNameEx("automatMode")]
        public Pue7Mode automatMode
        {
            get { return AutomatMode; }
            set { AutomatMode = value; }
        }
        private Pue7Mode AutomatMode;
        #endregion
        #endregion

        /// <summary>
        /// Maps a DisplayNameEx key to a localized text id. Keys with no case, such as id,
        /// automatModeNOYES and automatMode, give Etxt.UNKNOWN. Matching is case-sensitive, so
        /// "Name" also gives UNKNOWN.
        /// </summary>
        public static Etxt GetAccessibilityFieldID(string fieldName)
        {
            switch (fieldName)
            {
                case "name":
                    return Etxt.uniwNazwa;
                case "code":
                    return Etxt.uniwKod;
                case "password":
                    return Etxt.uniwHaslo;
                case "permission":
                    return Etxt.uniwUprawnienia;
                case "cardId":
                    return Etxt.uniwNrKarty;
                case ("mode"):
                    return Etxt.menuModyPracy;
                default:
                    return Etxt.UNKNOWN;
            }
        }
        #endregion

        #region seria/deseria

        /// <summary>
        /// Strings pass through SerializedString and are written length-prefixed by BinaryWriter.
        /// Each enum is narrowed to a single byte and cardId takes eight bytes, so a full record
        /// ends with three one-byte mode fields that DoDeserialize treats as optional.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(SerializedString(name));
            writer.Write(SerializedString(code));
            writer.Write(SerializedString(password));
            writer.Write(id);
            writer.Write((byte)permission);
            writer.Write((ulong)cardId);
            writer.Write((byte)mode);
            writer.Write((byte)automatModeNOYES);
            writer.Write((byte)automatMode);
        }

        /// <summary>
        /// Reads fields in exactly the order DoSerialize writes them, so any change of order must
        /// be made in both methods. It returns true whenever it finishes. A stream that ends before
        /// cardId is fully read throws out of this method.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            name = reader.ReadString();
            code = reader.ReadString();
            password = reader.ReadString();
            id = reader.ReadUInt32();
            permission = (EPermission)reader.ReadByte();
            cardId = reader.ReadUInt64();
            // The catch swallows any read error on the three mode bytes, for example a record that
            // ends right after cardId. A field not reached keeps its current value, which is zero
            // on a record made by Create.
            try
            {
                mode = (Pue7Mode)reader.ReadByte();
                automatModeNOYES = (ENoYes)reader.ReadByte();
                automatMode = (Pue7Mode)reader.ReadByte();
            }
            catch { }
            return true;
        }

        /// <summary>
        /// Appends the nine values in GetValues order to the shared list, which DoSetValues then
        /// consumes in the same order.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.AddRange(GetValues());
        }

        /// <summary>
        /// Numbers are formatted with the invariant culture and enums as their byte value, so a
        /// permission is written as digits rather than as a member name.
        /// </summary>
        private string[] GetValues()
        {
            string[] result = new string[]
            {
                id.ToString(invariant),
                SerializedString(name),
                SerializedString(code),
                SerializedString( password),
                ((byte)permission).ToString(invariant),
                ((ulong)cardId).ToString(invariant), 
                ((byte)mode).ToString(invariant),
                ((byte)automatModeNOYES).ToString(invariant),
                ((byte)automatMode).ToString(invariant)
            };

            return result;
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            id = uint.Parse(reader.GetNext());
            name = SerializedString(reader.GetNext());
            code = SerializedString(reader.GetNext());
            password = SerializedString( reader.GetNext());
            // Enum.Parse with ignoreCase accepts the numeric text that GetValues writes as well as
            // a member name in any letter case.
            permission = (EPermission)System.Enum.Parse(typeof(EPermission), reader.GetNext(), true);
            cardId = ulong.Parse(reader.GetNext());
            // When the list runs out after cardId, each missing mode field is set to 0 rather than
            // kept. For example, a six-item list leaves mode, automatModeNOYES and automatMode all
            // equal to 0.
            mode = (Pue7Mode)(reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
            automatModeNOYES = (ENoYes)(reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
            automatMode = (Pue7Mode)(reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
        }
	    #endregion
    }
}
