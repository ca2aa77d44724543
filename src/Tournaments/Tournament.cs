/*
 * Wraps one fixed-size 0x1210-byte tournament record and exposes its fields as typed properties
 * that read and write the byte array directly at fixed offsets. Text fields are little-endian
 * UTF-16 with 0xFFFF padding and 0xFFFE as the line break, ban lists are packed bit arrays, and
 * most numeric getters turn out-of-range bytes into a default. Every property setter writes into
 * Data and then clears IsEmpty, so a blank record becomes real on its first edit. Only the name
 * setter and the min/max Pokémon setters raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using PWTEditor.SaveFile.Tournaments;

namespace PWTEditor.Tournaments
{
    public class Tournament : INotifyPropertyChanged
    {
        // Member _________________________________________________________________________________

        #region Member

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Null until a byte array is assigned through Data.
        /// </summary>
        private byte[] data;

        /// <summary>
        /// When no array is stored, the getter returns a new zeroed buffer on each call; that
        /// buffer is not kept, so writes into it do not persist.
        /// </summary>
        public byte[] Data
        {
            get
            {
                if (data != null)
                    return data;
                return new byte[0x1210];
            }
            set
            {
                data = value;
            }
        }
        /// <summary>
        /// True only after the parameterless constructor or a Clone of such a record; it makes the
        /// text getters return placeholder strings and Monotype return 0x11.
        /// </summary>
        public bool IsEmpty { get; protected set; }

        #endregion Member
        // Constructor ____________________________________________________________________________

        #region Constructor

        public Tournament(TournamentData tournamentData)
            : this(tournamentData.Data)
        { }

        /// <summary>
        /// Little-endian UTF-16 without a byte order mark, used by GetString and SetString.
        /// </summary>
        UnicodeEncoding unicode = new UnicodeEncoding(false, false);
        /// <summary>
        /// Keeps the caller's array by reference with no length check, so edits go straight into
        /// that array, and an array shorter than a field's offset throws when that field is
        /// accessed.
        /// </summary>
        public Tournament(byte[] data)
        {
            this.Data = data;
            this.IsEmpty = false;
        }

        public Tournament()
        {
            Data = new byte[0x1210];
            this.IsEmpty = true;
        }

        #endregion Constructor
        // Functions ______________________________________________________________________________

        #region Functions

        public Tournament Clone()
        {
            // Copies the bytes so edits to the clone leave this record alone; IsEmpty is copied
            // afterwards because the byte constructor always sets it to false.
            return new Tournament((byte[])this.Data.Clone()) { IsEmpty = this.IsEmpty };
        }

        #endregion Functions
        // Private Functions ______________________________________________________________________

        #region Private Functions

        string GetString(int offset, int length)
        {
            // Length counts characters, so length * 2 bytes are decoded; for the name that is 74
            // bytes starting at 0xA. 0xFFFE becomes CRLF and trailing 0xFFFF padding is removed.
            return this.unicode.GetString(this.Data, offset, length * 2).Replace("\xFFFE", "\r\n").TrimEnd('\xFFFF');
        }

        void SetString(string input, int offset, int length)
        {
            // CR is dropped and LF becomes 0xFFFE, so CRLF round-trips from GetString; the text is
            // padded with 0xFFFF and only the first length characters are encoded, so longer input
            // is cut off.
            byte[] tempData = this.unicode.GetBytes(input.Replace("\r", "").Replace("\n", "\xFFFE").PadRight(length, '\xFFFF').ToCharArray(), 0, length);
            Array.Copy(tempData, 0, this.Data, offset, length * 2);
        }

        /// <summary>
        /// Bit j of the field lives in byte offset + j/8, bit j%8, lowest bit first; with start 1,
        /// output[0] is bit 1 of the first byte.
        /// </summary>
        bool[] GetBits(int offset, int start, int length)
        {
            bool[] output = new bool[length];
            for (int i = 0, j = start; i < length; i++, j++)
            {
                int T_OFFSET = offset + (j >> 3);
                int T_BIT = (1 << (j & 0x7));
                if ((this.Data[T_OFFSET] & T_BIT) != 0)
                    output[i] = true;
            }
            return output;
        }

        /// <summary>
        /// Builds the bytes in a fresh zeroed buffer and copies all of it, so every bit in the
        /// range is rewritten: bit 0 of the first byte and any positions past input.Length end up
        /// cleared. For 649 entries at start 1 the buffer is (649+7)&gt;&gt;3 = 82 bytes and the
        /// last index used is 649&gt;&gt;3 = 81.
        /// </summary>
        void SetBits(bool[] input, int offset, int start, int length)
        {
            byte[] tempData = new byte[(length + 7) >> 3];
            for (int i = 0, j = start; i < length && i < input.Length; i++, j++)
                if (input[i])
                {
                    int T_OFFSET = j >> 3;
                    int T_BIT = (1 << (j & 0x7));
                    tempData[T_OFFSET] = (byte)(tempData[T_OFFSET] | T_BIT);
                }
            Array.Copy(tempData, 0, this.Data, offset, tempData.Length);
        }

        /// <summary>
        /// Low byte first, the same layout BitConverter.ToUInt16 reads on little-endian machines.
        /// </summary>
        void SetUInt16(int input, int offset)
        {
            this.Data[offset + 0] = (byte)(input);
            this.Data[offset + 1] = (byte)(input >> 8);
        }

        #endregion Private Functions
        // Specific Stuff _________________________________________________________________________

        const int OFFSET_NAME = 0xA;
        /// <summary>
        /// Name at 0xA spans 74 bytes to 0x54, description 150 bytes to 0xEA, and rules 222 bytes
        /// to 0x1C8, so the three text fields sit back to back up to the minimum-Pokémon byte.
        /// </summary>
        const int OFFSET_DESCRIPTION = 0x54;
        const int OFFSET_RULES = 0xEA;

        const int OFFSET_BATTLE_TYPE = 0x26F;
        const int OFFSET_LEVEL_STYLE = 0x1CB;
        const int OFFSET_ALLOWED_LEVEL = 0x1CA;
        const int OFFSET_TOTAL_LEVEL = 0x1CC;
        const int OFFSET_DUPLICATE_POKEMON = 0x1CE;
        const int OFFSET_DUPLICATE_ITEMS = 0x1CF;
        const int OFFSET_WORLD_TOURNAMENT = 0x270;
        const int OFFSET_ENABLE_MONOTYPE = 0x271;
        const int OFFSET_BANNED_POKEMON = 0x1D0;
        const int OFFSET_BANNED_ITEMS = 0x222;
        const int OFFSET_BANNED_MOVE = 0x272;
        const int OFFSET_MIN_POKEMON = 0x1C8;
        const int OFFSET_MAX_POKEMON = 0x1C9;

        /// <summary>
        /// Text lengths are in UTF-16 characters, not bytes.
        /// </summary>
        const int LENGTH_NAME = 37;
        const int LENGTH_DESCRIPTION = 75;
        const int LENGTH_RULES = 111;

        /// <summary>
        /// Entry counts for the bit fields; 649 bits starting at bit 1 take 82 bytes, ending
        /// exactly where the items field begins at 0x222.
        /// </summary>
        const int LENGTH_BANNED_POKEMON = 649;
        const int LENGTH_BANNED_ITEMS = 591;

        /// <summary>
        /// The setter raises PropertyChanged before clearing IsEmpty, so a handler reading this
        /// property on a blank record still sees "Empty".
        /// </summary>
        [Bindable(true)]
        public string TournamentName
        {
            get
            {
                if (IsEmpty)
                    return "Empty";
                return this.GetString(OFFSET_NAME, LENGTH_NAME);
            }
            set
            {
                this.SetString(value, OFFSET_NAME, LENGTH_NAME);
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("TournamentName"));
                IsEmpty = false;
            }
        }

        public string TournamentDescription
        {
            get
            {
                if (IsEmpty)
                    return "No description";
                return this.GetString(OFFSET_DESCRIPTION, LENGTH_DESCRIPTION);
            }
            set
            {
                this.SetString(value, OFFSET_DESCRIPTION, LENGTH_DESCRIPTION);
                IsEmpty = false;
            }
        }

        public string TournamentRules
        {
            get
            {
                if (IsEmpty)
                    return "No rules";
                return this.GetString(OFFSET_RULES, LENGTH_RULES);
            }
            set
            {
                this.SetString(value, OFFSET_RULES, LENGTH_RULES);
                IsEmpty = false;
            }
        }

        public int BattleType
        {
            get
            {
                // Only the low two bits count; the setter overwrites the whole byte, clearing the
                // upper six.
                return this.Data[OFFSET_BATTLE_TYPE] & 0x3;
            }
            set
            {
                this.Data[OFFSET_BATTLE_TYPE] = (byte)(value & 0x3);
                IsEmpty = false;
            }
        }

        public int LevelStyle
        {
            get
            {
                // Stored values above 5 read as 0, and the setter stores 0 for them.
                int result = this.Data[OFFSET_LEVEL_STYLE];
                if (result <= 5)
                    return result;
                return 0;
            }
            set
            {
                if (value <= 5)
                    this.Data[OFFSET_LEVEL_STYLE] = (byte)value;
                else
                    this.Data[OFFSET_LEVEL_STYLE] = 0;
                IsEmpty = false;
            }
        }

        public decimal AllowedLevel
        {
            get
            {
                // Bytes above 100 read as 100, and the setter caps at 100.
                int result = this.Data[OFFSET_ALLOWED_LEVEL];
                if (result <= 100)
                    return result;
                return 100;
            }
            set
            {
                if (value <= 100)
                    this.Data[OFFSET_ALLOWED_LEVEL] = (byte)value;
                else
                    this.Data[OFFSET_ALLOWED_LEVEL] = 100;
                IsEmpty = false;
            }
        }

        public decimal TotalLevel
        {
            get
            {
                // Both 0 and values above 600 read as 600. The setter writes 0 for anything above
                // 600, so setting 700 reads back as 600.
                int result = BitConverter.ToUInt16(Data, OFFSET_TOTAL_LEVEL);
                if (result > 0 && result <= 600)
                    return result;
                return 600;
            }
            set
            {
                if (value <= 600)
                    this.SetUInt16((int)value, OFFSET_TOTAL_LEVEL);
                else
                    this.SetUInt16(0, OFFSET_TOTAL_LEVEL);
                IsEmpty = false;
            }
        }

        [Bindable(true)]
        public decimal MinimumPokemon
        {
            get
            {
                // 0 reads as 1 and anything above 6 reads as 6.
                int min = this.Data[OFFSET_MIN_POKEMON];
                if (min == 0)
                    return 1;
                else if (min <= 6)
                    return min;
                return 6;
            }
            set
            {
                if (value <= 6)
                    this.Data[OFFSET_MIN_POKEMON] = (byte)value;
                else
                    this.Data[OFFSET_MIN_POKEMON] = 6;

                // Keeps min <= max in the stored bytes: with max 3, setting min to 5 raises max to
                // 5 and notifies MaximumPokemon.
                int min = this.Data[OFFSET_MIN_POKEMON];
                int max = this.Data[OFFSET_MAX_POKEMON];
                if (min > max)
                {
                    this.Data[OFFSET_MAX_POKEMON] = (byte)min;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("MaximumPokemon"));
                }

                IsEmpty = false;
            }
        }

        [Bindable(true)]
        public decimal MaximumPokemon
        {
            get
            {
                // A stored max below min reads as min, so the pair shown is always ordered even if
                // the bytes are not.
                int min = this.Data[OFFSET_MIN_POKEMON];
                int max = this.Data[OFFSET_MAX_POKEMON];
                if (max == 0)
                    return 1;
                else if (max <= 6)
                {
                    if (max >= min)
                    {
                        return max;
                    }
                    else
                        return min;
                }
                return 6;
            }
            set
            {
                if (value <= 6)
                    this.Data[OFFSET_MAX_POKEMON] = (byte)value;
                else
                    this.Data[OFFSET_MAX_POKEMON] = 6;

                // Mirror of the minimum setter: lowering max below min pulls min down to max and
                // notifies MinimumPokemon.
                int min = this.Data[OFFSET_MIN_POKEMON];
                int max = this.Data[OFFSET_MAX_POKEMON];
                if (max < min)
                {
                    this.Data[OFFSET_MIN_POKEMON] = (byte)max;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("MinimumPokemon"));
                }

                IsEmpty = false;
            }
        }

        public bool DuplicatePokemon
        {
            get
            {
                // Any nonzero byte reads as true; the setter writes exactly 1 or 0.
                return this.Data[OFFSET_DUPLICATE_POKEMON] != 0;
            }
            set
            {
                this.Data[OFFSET_DUPLICATE_POKEMON] = value ? (byte)1 : (byte)0;
                IsEmpty = false;
            }
        }

        public bool DuplicateItems
        {
            get
            {
                return this.Data[OFFSET_DUPLICATE_ITEMS] != 0;
            }
            set
            {
                this.Data[OFFSET_DUPLICATE_ITEMS] = value ? (byte)1 : (byte)0;
                IsEmpty = false;
            }
        }

        public bool WorldTournament
        {
            get
            {
                return this.Data[OFFSET_WORLD_TOURNAMENT] != 0;
            }
            set
            {
                this.Data[OFFSET_WORLD_TOURNAMENT] = value ? (byte)1 : (byte)0;
                IsEmpty = false;
            }
        }

        public int Monotype
        {
            get
            {
                // Accepts 0 through 17; a blank record or an out-of-range byte reads as 0x11, and
                // the setter stores 0x11 for values outside that range.
                int result = this.Data[OFFSET_ENABLE_MONOTYPE];
                if (!IsEmpty && result <= 17)
                    return result;
                return 0x11;
            }
            set
            {
                if (value >= 0 && value <= 17)
                    this.Data[OFFSET_ENABLE_MONOTYPE] = (byte)value;
                else
                    this.Data[OFFSET_ENABLE_MONOTYPE] = 0x11;
                IsEmpty = false;
            }
        }

        public bool[] BannedPokemon
        {
            get
            {
                // Returns a new array on each read, so changing its elements does nothing until
                // the array is assigned back; element i maps to bit i + 1 of the field.
                return this.GetBits(OFFSET_BANNED_POKEMON, 1, LENGTH_BANNED_POKEMON);
            }
            set
            {
                this.SetBits(value, OFFSET_BANNED_POKEMON, 1, LENGTH_BANNED_POKEMON);
                IsEmpty = false;
            }
        }

        public bool[] BannedItems
        {
            get
            {
                return this.GetBits(OFFSET_BANNED_ITEMS, 1, LENGTH_BANNED_ITEMS);
            }
            set
            {
                this.SetBits(value, OFFSET_BANNED_ITEMS, 1, LENGTH_BANNED_ITEMS);
                IsEmpty = false;
            }
        }

        public int BannedMove
        {
            get
            {
                // Read as a 16-bit value; anything above 0x22F reads as 0, and the setter stores 0
                // for values outside 0 to 0x22F.
                int b = BitConverter.ToUInt16(Data, OFFSET_BANNED_MOVE);
                if (b <= 0x22F)
                    return b;
                return 0;
            }
            set
            {
                if (value >= 0 && value <= 0x22F)
                    this.SetUInt16(value, OFFSET_BANNED_MOVE);
                else
                    this.SetUInt16(0, OFFSET_BANNED_MOVE);
                IsEmpty = false;
            }
        }
    } // class
} // namespace
