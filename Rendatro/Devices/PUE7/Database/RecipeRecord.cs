/*
 * Holds a named record with an ID, a code and four Recipe objects for platforms 1 to 4, and
 * converts it to and from a binary stream and an ordered text list. The constructor creates all
 * four Recipe instances up front. Every load method then fills those existing objects rather than
 * replacing them, so the sub-recipes are never null. The indexer gives numeric access to the same
 * four objects.
 */
using Rendatro.Communication.Localization;
using Rendatro.Devices.PUE7.Database.Recipe;
using Rendatro.Streaming;
using System.ComponentModel;
using System.IO;

namespace Rendatro.Devices.PUE7.Database
{
    public class RecipeRecord : SequentialSerializer
    {
        #region static
        public static RecipeRecord Create(byte[] input)
        {
            RecipeRecord temp = new RecipeRecord();
            temp.Serializer.Deserialize(input);
            return temp;
        }
        #endregion

        #region Variables
        private uint _ID = 0;
        private string _Name = "";
        /// <summary>
        /// Unlike Name, Code starts as null until it is set or loaded.
        /// </summary>
        private string _Code;
        private Recipe.Recipe _Platform1Recipe;
        private Recipe.Recipe _Platform2Recipe;
        private Recipe.Recipe _Platform3Recipe;
        private Recipe.Recipe _Platform4Recipe;
        #endregion

        /// <summary>
        /// Each Recipe gets its platform number 1 to 4. DoDeserialize and DoSetValues call into
        /// these instances directly, so they must exist before any load.
        /// </summary>
        public RecipeRecord()
        {
            Platform1Recipe = new Recipe.Recipe(1);
            Platform2Recipe = new Recipe.Recipe(2);
            Platform3Recipe = new Recipe.Recipe(3);
            Platform4Recipe = new Recipe.Recipe(4);
        }

        [Sequential(0)]
        [DisplayNameEx("ID")]
        [ReadOnly(true)]
        public uint ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [Sequential(1)]
        [DisplayNameEx("Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [Sequential(2)]
        [DisplayNameEx("Code")]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }      

        [Sequential(3)]
        [DisplayNameEx("Platform1Recipe")]
        public Recipe.Recipe Platform1Recipe
        {
            get { return _Platform1Recipe; }
            // The setter is private so that outside code cannot swap or null a platform recipe.
            // Edits go through the returned object instead.
            private set { _Platform1Recipe = value; }
        }

        [Sequential(4)]
        [DisplayNameEx("Platform2Recipe")]
        public Recipe.Recipe Platform2Recipe
        {
            get { return _Platform2Recipe; }
            private set { _Platform2Recipe = value; }
        }

        [Sequential(5)]
        [DisplayNameEx("Platform3Recipe")]
        public Recipe.Recipe Platform3Recipe
        {
            get { return _Platform3Recipe; }
            private set { _Platform3Recipe = value; }
        }

        [Sequential(6)]
        [DisplayNameEx("Platform4Recipe")]
        public Recipe.Recipe Platform4Recipe
        {
            get { return _Platform4Recipe; }
            private set { _Platform4Recipe = value; }
        }

        /// <summary>
        /// Platform numbers are 1-based. For example, this[4] returns Platform4Recipe, while
        /// this[0] or this[5] returns null rather than throwing, so callers must check the result.
        /// </summary>
        public Recipe.Recipe this[int id]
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

        #region (De)Serialization
        /// <summary>
        /// The binary order is Name, Code, ID and then platforms 1 to 4, which differs from the
        /// Sequential indices (ID first). DoDeserialize follows this write order, not the
        /// attributes.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(SerializedString(Name));
            writer.Write(SerializedString(Code));
            writer.Write(ID);
            Platform1Recipe.Serialize(writer);
            Platform2Recipe.Serialize(writer);
            Platform3Recipe.Serialize(writer);
            Platform4Recipe.Serialize(writer);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            // BinaryReader.ReadString expects a length-prefixed string, so SerializedString's
            // output written above must be in that form.
            Name = reader.ReadString();
            Code = reader.ReadString();
            ID = reader.ReadUInt32();
            // Each platform reads its own portion of the stream in turn, so the four calls must
            // stay in the same order as in DoSerialize.
            Platform1Recipe.Deserialize(reader);
            Platform2Recipe.Deserialize(reader);
            Platform3Recipe.Deserialize(reader);
            Platform4Recipe.Deserialize(reader);
            return true;
        }

        /// <summary>
        /// Text layout: Name, Code, ID, then the values of each platform recipe appended in
        /// platform order. The list is flat, so each Recipe must add exactly as many entries as its
        /// SetValues later takes.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(SerializedString(Name));
            writer.Add(SerializedString(Code));
            writer.Add(ID.ToString());
            Platform1Recipe.GetValues(writer);
            Platform2Recipe.GetValues(writer);
            Platform3Recipe.GetValues(writer);
            Platform4Recipe.GetValues(writer);
        }

        /// <summary>
        /// Reads the entries back in the order DoGetValues wrote them. A non-numeric ID throws
        /// FormatException after Name and Code have already been replaced.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            Name = reader.GetNext();
            Code = reader.GetNext();
            ID = uint.Parse(reader.GetNext());
            Platform1Recipe.SetValues(reader);
            Platform2Recipe.SetValues(reader);
            Platform3Recipe.SetValues(reader);
            Platform4Recipe.SetValues(reader);
        }
        #endregion
    }
}
