/*
 * Edits the tournament slots held in a save file and moves them to and from separate tournament
 * and raw-data files. Menu clicks only open dialogs, and the work happens in each dialog's FileOk
 * handler, where setting e.Cancel keeps the dialog open after a failure. Loading reads two header
 * blocks and up to three tournament blocks into the parallel tournaments and tournamentBlocks
 * collections, and PostLoad binds the list box to the list. Choosing a slot runs BindTournament,
 * which points every editor control at that slot's Tournament. Saving pushes each tournament back
 * into its block, rewrites both copies of the index and checksum-list blocks, and writes the whole
 * buffer to disk.
 */
using PWTEditor.SaveFile;
using PWTEditor.SaveFile.Tournaments;
using PWTEditor.Tournaments;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace PWTEditor
{
    public partial class SaveOverview : Form
    {
        /// <summary>
        /// Number of tournament slots, which sizes the block array, the load flags and every
        /// per-slot loop.
        /// </summary>
        static readonly int tournamentCount = 3;

        // Strings and tables
        ValueNames ValueNames = new ValueNames();
        /// <summary>
        /// Maps each row of the sorted item list to that name's position in the unsorted slice.
        /// Bindings find it by name through reflection, so it has to stay a public property named
        /// exactly this.
        /// </summary>
        public int[] itemIndexTable { get; set; }

        // Window title
        private string formTitle;

        // Save file
        private byte[] saveFile;

        // SAV block objects
        private NoSizeBlock checksumListBlock;
        /// <summary>
        /// Index block whose entry at 0x52 + 2·slot marks a slot as present and whose entry at 0xA0
        /// + 4·slot holds the slot's save count.
        /// </summary>
        private GenericBlock indexBlock;
        /// <summary>
        /// One entry per slot, in slot order, with empty Tournament objects for vacant or discarded
        /// slots; LoadTournaments replaces the whole list.
        /// </summary>
        private BindingList<Tournament> tournaments = new BindingList<Tournament>();
        /// <summary>
        /// Parallel to tournaments. A null entry means the slot has no block, and saving then
        /// clears that slot's index entries.
        /// </summary>
        private TournamentBlock[] tournamentBlocks = new TournamentBlock[tournamentCount];

        // Status
        private bool SaveLoaded => saveFile != null;
        /// <summary>
        /// SelectedIndex is -1 when nothing is chosen, and the range check below rejects that.
        /// </summary>
        private int TournamentIndex => tournamentListBox.SelectedIndex;
        private bool TournamentSelected => TournamentIndex >= 0 && TournamentIndex < tournamentCount;
        /// <summary>
        /// With no selection this returns a new empty Tournament on every call, so anything written
        /// to it is lost.
        /// </summary>
        private Tournament CurrentTournament { get { return TournamentSelected ? tournaments[TournamentIndex] : new Tournament(); }
            // Restoring the index raises SelectedIndexChanged, which rebinds the editors to the
            // replacement object through BindTournament.
            set { if (TournamentSelected) { int index = TournamentIndex; tournaments[index] = value;
                // Mono's ListBox shows a replaced item only after a reset, which clears the selection.
                tournaments.ResetBindings(); tournamentListBox.SelectedIndex = index; } } }
        /// <summary>
        /// Reads and writes go to the selected slot only; with no selection the getter gives null
        /// and the setter does nothing.
        /// </summary>
        private TournamentBlock CurrentTournamentBlock { get { return TournamentSelected ? tournamentBlocks[TournamentIndex] : null; }
            set { if (TournamentSelected) tournamentBlocks[TournamentIndex] = value; } }

#region Init
        public SaveOverview()
        {
            InitializeComponent();
            // formTitle keeps this base title, so later titles are built from it and file names
            // never stack up.
            Text = Text + ' ' + Program.Version;
            formTitle = Text;

            // Strings
            monotypeComboBox.Items.AddRange(ValueNames.Types);
            // Pokémon rows keep the order of the name table, and a null index table is returned
            // and discarded.
            LoadNamesSorted(bannedPokemonCheckedListBox, ValueNames.Pokemon, 1, 649, false);
            // Item rows are sorted, so the returned table is needed to map a row to its position
            // in the tournament's flags.
            itemIndexTable = LoadNamesSorted(bannedItemsCheckedListBox, ValueNames.Items, 1, 591, true);
            bannedMoveComboBox.Items.AddRange(ValueNames.Moves);

            // Sizes the box for two text lines plus 7 pixels of border; a 13-pixel font gives 33
            // pixels. The rules box below gets three lines.
            descriptionTextBox.Height = 7 + descriptionTextBox.Font.Height * 2;
            rulesTextBox.Height = 7 + rulesTextBox.Font.Height * 3;
            // Mono sizes an auto-sized NumericUpDown to its buttons alone, which hides the number.
            foreach (NumericUpDown numericUpDown in new[] { levelNumericUpDown, partyLevelNumericUpDown, minimumPokemonNumericUpDown, maximumPokemonNumericUpDown })
                numericUpDown.AutoSize = false;
        }

        /// <summary>
        /// Copies count names starting at names[start], so entry 0 is skipped and list row 0 is
        /// names[start]. When sort is set, it returns a table where entry i is the unsorted
        /// position of sorted row i.
        /// </summary>
        private int[] LoadNamesSorted(CheckedListBox checkedListBox, string[] names, int start, int count, bool sort)
        {
            string[] checkedListBoxNames = new string[count];
            Array.Copy(names, start, checkedListBoxNames, 0, count);
            // nameList keeps the original order for the IndexOf lookups, while sortedNameList is
            // the one that gets reordered.
            List<string> nameList = new List<string>(checkedListBoxNames);
            List<string> sortedNameList = new List<string>(checkedListBoxNames);

            int[] sortedIndexTable = null;
            if (sort)
            {
                sortedNameList.Sort(SortNames);
                sortedIndexTable = new int[count];
                // IndexOf returns the first match, so if two names are equal, both rows map to the
                // first one's position.
                for (int i = 0; i < checkedListBoxNames.Length; i++)
                    sortedIndexTable[i] = nameList.IndexOf(sortedNameList[i]);
            }

            checkedListBox.Items.AddRange(sortedNameList.ToArray());
            return sortedIndexTable;
        }

        /// <summary>
        /// Walks both strings one character at a time while the characters match. At the first
        /// difference, a letter or digit sorts before any other character, and otherwise
        /// String.CompareTo decides on the rest of the strings. For example, "AB" sorts before "A-"
        /// because 'B' is alphanumeric and '-' is not.
        /// </summary>
        private int SortNames(string a, string b)
        { // Not so efficient, and uses recursion, but hey, speed isn't important here
            if (a == b) return 0;
            // Once the shared prefix is used up, the shorter string sorts first.
            if (a.Length == 0) return -1;
            if (b.Length == 0) return 1;
            if (Char.IsLetterOrDigit(a[0]))
            { // a is alphanum
                if (Char.IsLetterOrDigit(b[0]))
                { // Pure alpanum case
                    if (a[0] != b[0]) return a.CompareTo(b);
                    return SortNames(a.Substring(1), b.Substring(1));
                }
                else
                { // b is not alphanum, so sort b first
                    return -1;
                }
            }
            else
            { // a is not alphanum
                if (Char.IsLetterOrDigit(b[0]))
                { // b is alphanum, so sort it first
                    return 1;
                }
                else
                { // Pure non-alpanum case
                    if (a[0] != b[0]) return a.CompareTo(b);
                    return SortNames(a.Substring(1), b.Substring(1));
                }
            }

        }
#endregion

#region Events
        /// <summary>
        /// These menu handlers only show dialogs after checking state; the loading and writing
        /// happen in the FileOk handlers below.
        /// </summary>
        private void loadSAVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openSavDialog.ShowDialog();
        }

        private void saveSAVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveLoaded)
                saveSavDialog.ShowDialog();
        }

        private void importPWTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveLoaded && TournamentSelected)
                openPWTDialog.ShowDialog();
        }

        private void exportPWTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export is refused for an empty slot, and the dialog starts with the tournament's
            // name as the file name.
            if (SaveLoaded && TournamentSelected && !CurrentTournament.IsEmpty)
            {
                savePWTDialog.FileName = CurrentTournament.TournamentName;
                savePWTDialog.ShowDialog();
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveLoaded && TournamentSelected && !CurrentTournament.IsEmpty)
            {
                // With a null block, the next save writes zero into this slot's index and
                // save-count entries.
                CurrentTournament = new Tournament();
                CurrentTournamentBlock = null;
            }
        }

        private void loadRawDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveLoaded && TournamentSelected)
                openDataDialog.ShowDialog();
        }

        private void dumpRawDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveLoaded && TournamentSelected && !CurrentTournament.IsEmpty)
            {
                // Also presets the tournament export dialog, so both dialogs suggest the same
                // name.
                saveDataDialog.FileName = savePWTDialog.FileName = CurrentTournament.TournamentName;
                saveDataDialog.ShowDialog();
            }
        }

        private void openSavDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            byte[] trySaveFile = null;
            // Reads a fixed 524288 bytes. A shorter file leaves the rest of the buffer zero, and a
            // longer one is cut off.
            if (!LoadFile(openSavDialog.FileName, "save file", ref trySaveFile, 524288))
            {
                e.Cancel = true;
                return;
            }

            // Both blocks and the tournaments are read from this one stream over the candidate
            // buffer.
            MemoryStream saveStream = new MemoryStream(trySaveFile);
            NoSizeBlock tryChecksumListBlock = LoadChecksumListBlock(saveStream);
            if (tryChecksumListBlock == null) { e.Cancel = true; return; }
            GenericBlock tryIndexBlock = LoadIndexBlock(saveStream);
            if (tryIndexBlock == null) { e.Cancel = true; return; }
            // The fields, file name and title change only after both blocks load, so a failed load
            // keeps the earlier save.
            saveSavDialog.FileName = openSavDialog.FileName;
            Text = formTitle + " - " + Path.GetFileName(openSavDialog.FileName);
            saveFile = trySaveFile;
            checksumListBlock = tryChecksumListBlock;
            indexBlock = tryIndexBlock;
            // LoadTournaments replaces the collections, so PostLoad has to run afterwards to bind
            // the list box to the new list.
            LoadTournaments(saveStream);

            PostLoad();
        }

        private void saveSavDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            openSavDialog.FileName = saveSavDialog.FileName;
            Text = formTitle + " - " + Path.GetFileName(saveSavDialog.FileName);

            // A MemoryStream over an existing array writes in place, so the tournament and header
            // blocks patch the loaded image at their fixed offsets.
            MemoryStream saveStream = new MemoryStream(saveFile);
            WriteTournaments(saveStream);
            // ToArray takes a copy of the patched bytes, and that copy becomes the buffer kept for
            // later saves.
            saveFile = saveStream.ToArray();
            if (!WriteFile(saveSavDialog.FileName, "save file", saveFile))
                e.Cancel = true;
        }

        private void openPWTDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            savePWTDialog.FileName = openPWTDialog.FileName;

            byte[] pwtFile = null;
            // Reads exactly one block's worth of bytes, so the file has to hold a whole
            // TournamentBlock layout.
            if (!LoadFile(openPWTDialog.FileName, "tournament", ref pwtFile, TournamentBlock.blockSize))
            {
                e.Cancel = true;
                return;
            }

            MemoryStream tournamentStream = new MemoryStream(pwtFile);
            try
            {
                // A block that fails to parse throws here, and the slot is left unchanged.
                TournamentBlock tournamentBlock =  new TournamentBlock(tournamentStream);
                CurrentTournament = tournamentBlock.TournamentChecksumBlock.TournamentData.Tournament;
                // The tournament and its block are replaced together, so a later save writes the
                // imported block and its save count.
                CurrentTournamentBlock = tournamentBlock;
            } catch {
                MessageBox.Show("The tournament could not be imported!" + '\n' + "It may be corrupted.", "Error");
                e.Cancel = true;
            }
        }

        private void savePWTDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            openPWTDialog.FileName = savePWTDialog.FileName;

            // Exports the whole block, including its checksum wrapper, and not just the
            // tournament's data.
            byte[] pwtFile = CurrentTournamentBlock.ToData().ToArray();
            if (!WriteFile(savePWTDialog.FileName, "tournament", pwtFile))
                e.Cancel = true;
        }

        private void openDataDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            saveDataDialog.FileName = openDataDialog.FileName;
            
            byte[] dataFile = null;
            // A raw data file is read as exactly 4624 bytes and parsed into a Tournament with no
            // block wrapper.
            if (!LoadFile(openDataDialog.FileName, "data file", ref dataFile, 4624))
            {
                e.Cancel = true;
                return;
            }

            // Raw data holds only the tournament. An existing block for the slot is kept and
            // takes this tournament at once, so an export before the next save holds it.
            CurrentTournament = new Tournament(dataFile);
            // A new block is built from the tournament up through its data and checksum layers,
            // starting with a save count of 1.
            if (CurrentTournamentBlock == null) { // Generate a new block if we don't already have one
                TournamentData data = new TournamentData(CurrentTournament);
                TournamentChecksumBlock checksumBlock = new TournamentChecksumBlock(data);
                CurrentTournamentBlock = new TournamentBlock(checksumBlock);
                CurrentTournamentBlock.SaveCount = 1;
            }
            else
                CurrentTournamentBlock.TournamentChecksumBlock.TournamentData.Tournament = CurrentTournament;
        }

        private void saveDataDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            openDataDialog.FileName = saveDataDialog.FileName;

            // Writes only the tournament's own bytes, which is the form that the raw-data loader
            // reads back.
            if (!WriteFile(saveDataDialog.FileName, "data file", CurrentTournament.Data))
                e.Cancel = true;
        }

        /// <summary>
        /// Slot numbers in the message are 1-based. For example, flags {true,false,false} give a
        /// message naming Tournaments 2 and 3 with the plural "are" and "have".
        /// </summary>
        private void ShowTournamentLoadErrors(bool[] successFlags)
        {
            List<int> loadErrors = new List<int>();
            for (int i = 0; i < successFlags.Length; i++)
                if (!successFlags[i]) loadErrors.Add(i + 1);

            if (loadErrors.Count > 0)
            {
                string message = " Tournament";
                if (loadErrors.Count != 1) message += "s";
                for (int i = 0; i < loadErrors.Count; i++)
                {
                    if (i >= 1) {
                        if (i == loadErrors.Count - 1)
                            message += " and ";
                        else
                            message += ", ";
                    }
                    message += " " + loadErrors[i];
                }
                message += loadErrors.Count == 1 ? " is" : " are";
                message += " corrupted and ";
                message += loadErrors.Count == 1 ? "has" : "have";
                message += " been discarded.";

                MessageBox.Show(message, "Warning");
            }

        }

        private void PostLoad()
        {
            bool loaded = SaveLoaded;
            tournamentsGroupBox.Enabled = loaded;

            // Bind list of Tournaments, not currentTournament.TournamentName, so that list will update on name change
            tournamentListBox.DisplayMember = "TournamentName";
            // DisplayMember is set before DataSource, and the DataSource is set again after each
            // load because LoadTournaments creates a new list.
            tournamentListBox.DataSource = tournaments;
        }

        private void TournamentEnable(bool enable)
        {
            // Editing stays off whenever no slot is selected, whatever the caller asks for.
            bool realEnable = TournamentSelected ? enable : false;
            tournamentToolStripMenuItem.Enabled = realEnable;
            dataTabControl.Enabled = realEnable;
        }
#endregion

#region File input
        /// <summary>
        /// Keeps retrying until the read succeeds or the user chooses Cancel. Each attempt starts
        /// with a fresh zeroed buffer of the given size, and any exception, including a missing
        /// file, shows the same message.
        /// </summary>
        private bool LoadFile(string path, string fileTypeName, ref byte[] file, int size)
        {
            bool success = false;
            while (!success)
            {
                try
                {
                    file = new byte[size];
                    using (FileStream stream = new FileStream(path, FileMode.Open))
                        new BinaryReader(stream).ReadBytes(size).CopyTo(file, 0);
                    success = true;
                }
                catch { success = false; }
                if (!success && MessageBox.Show("The " + fileTypeName + " could not be accessed." + '\n'
                                                + "It may be in use by a different program.", "Error", MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                    return false;
            }
            return true;
        }

        private bool WriteFile(string path, string fileTypeName, byte[] file)
        {
            bool success = false;
            while (!success)
            {
                try
                {
                    // FileMode.Create replaces any existing file, so a failure partway through can
                    // leave it truncated.
                    using (FileStream stream = new FileStream(path, FileMode.Create))
                        stream.Write(file, 0, file.Length);
                    success = true;
                }
                catch { success = false; }
                if (!success && MessageBox.Show("The " + fileTypeName + " could not be written." + '\n'
                                             + "It may be in use by a different program.", "Error", MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                    return false;
            }
            return true;
        }
#endregion

#region SAV/PWT data pulling
        /// <summary>
        /// Reads the 164-byte checksum list from 0x25F00, and only if building it there throws does
        /// it try the copy at 0x4BF00. It returns null after showing an error when both fail.
        /// </summary>
        private NoSizeBlock LoadChecksumListBlock(Stream saveStream)
        {
            try
            {
                saveStream.Position = 0x25F00;
                return new NoSizeBlock(saveStream, 164);
            }
            catch
            {
                try
                {
                    saveStream.Position = 0x4BF00;
                    return new NoSizeBlock(saveStream, 164);
                }
                catch
                {
                    MessageBox.Show("The checksum list in the save file could not be loaded." + '\n' +
                                    "The save file may be corrupted.", "Error");
                    return null;
                }
            }
        }

        /// <summary>
        /// Same two-copy fallback as above for the 180-byte index block, trying 0x19400 first and
        /// then 0x3F400.
        /// </summary>
        private GenericBlock LoadIndexBlock(Stream saveStream)
        {
            try
            {
                saveStream.Position = 0x19400;
                return new GenericBlock(saveStream, 180);
            }
            catch
            {
                try
                {
                    saveStream.Position = 0x3F400;
                    return new GenericBlock(saveStream, 180);
                }
                catch
                {
                    MessageBox.Show("The block index in the save file could not be loaded." + '\n' +
                                    "The save file may be corrupted.", "Error");
                    return null;
                }
            }
        }

        private void LoadTournaments(Stream saveStream)
        {
            // Pull tournaments from file
            tournamentBlocks = new TournamentBlock[tournamentCount];
            tournaments = new BindingList<Tournament>();
            bool[] loadSuccess = new bool[tournamentCount];
            // The loop variable is shared with the inner loop. When a slot throws, the catch adds
            // an empty tournament and steps past that slot, and the outer loop resumes the inner
            // loop from the next slot. This way one corrupt slot never stops the rest, and the
            // list still ends up with tournamentCount entries.
            for (int i = 0; i < tournamentCount;)
            {
                try
                {
                    for (;i < tournamentCount; i++)
                    {
                        // Only the marker value 0xC21E means the slot holds a tournament, and any
                        // other value counts as an empty slot that loaded cleanly.
                        if (BitConverter.ToUInt16(indexBlock.Data, 0x52 + 2 * i) == 0xC21E)
                        {
                            // For example, slot 2 is read from 0x7A000 + 0x2800 = 0x7C800.
                            saveStream.Position = 0x7A000 + 0x1400 * i; // First data block is at 0x7A000, each is 0x1400 bytes apart
                            TournamentBlock tryBlock = new TournamentBlock(saveStream);
                            Tournament loadedTournament = tryBlock.TournamentChecksumBlock.TournamentData.Tournament;
                            
                            // Trust the save block - it'll probably be right!
                            tournamentBlocks[i] = tryBlock;

                            tournaments.Add(loadedTournament);
                            loadSuccess[i] = true;
                        }
                        else
                        {
                            tournaments.Add(new Tournament());
                            loadSuccess[i] = true;
                        }
                    }
                }
                catch
                {
                    // The flag stays false and the block stays null, so the slot is reported as
                    // discarded and its index entries are cleared on the next save.
                    tournaments.Add(new Tournament());
                    i++;
                }
            }
            ShowTournamentLoadErrors(loadSuccess);
        }
#endregion
        
#region SAV/PWT file creation
        private void WriteTournaments(Stream saveStream)
        {
            for (int i = 0; i < tournamentCount; i++)
            {
                if (tournamentBlocks[i] == null)
                {
                    // Missing or corrupted tournament, so set to empty
                    BitConverter.GetBytes((ushort)0).CopyTo(indexBlock.Data, 0x52 + i * 2);
                    BitConverter.GetBytes(0).CopyTo(indexBlock.Data, 0xA0 + i * 4);
                }
                else
                {
                    TournamentChecksumBlock checksumBlock = tournamentBlocks[i].TournamentChecksumBlock;
                    TournamentData dataBlock = checksumBlock.TournamentData;
                    // Each layer is assigned back up the chain, so the block ends up carrying the
                    // edited tournament before it is written.
                    dataBlock.Tournament = tournaments[i];
                    checksumBlock.TournamentData = dataBlock;
                    tournamentBlocks[i].TournamentChecksumBlock = checksumBlock;

                    saveStream.Position = 0x7A000 + 0x1400 * i;
                    tournamentBlocks[i].WriteTo(saveStream);

                    // Marks the slot as present and records its save count, which is the reverse
                    // of the check in LoadTournaments.
                    BitConverter.GetBytes((ushort)0xC21E).CopyTo(indexBlock.Data, 0x52 + i * 2);
                    BitConverter.GetBytes(tournamentBlocks[i].SaveCount).CopyTo(indexBlock.Data, 0xA0 + i * 4);
                }
            }

            // The checksum is recomputed only after all the slot entries have changed, and both
            // copies of the block get the same bytes.
            indexBlock.FixChecksum();
            saveStream.Position = 0x19400;
            indexBlock.WriteTo(saveStream);
            saveStream.Position = 0x3F400;
            indexBlock.WriteTo(saveStream);

            // Stores the index checksum little-endian in the list; a checksum of 0x1234 puts 0x34
            // at 0x36 and 0x12 at 0x37. This has to come after FixChecksum.
            checksumListBlock[0x36] = (byte)indexBlock.Checksum;
            checksumListBlock[0x37] = (byte)(indexBlock.Checksum >> 8);
            saveStream.Position = 0x25F00;
            checksumListBlock.WriteTo(saveStream);
            saveStream.Position = 0x4BF00;
            checksumListBlock.WriteTo(saveStream);
        }
#endregion

#region Binding
        private void BindTournament(object sender, EventArgs e)
        {
            // Mono keeps a cleared binding hooked to its control, where validation would still write the
            // control's value into the tournament it was bound to, so the old bindings are switched off.
            SwitchOffBindings(dataTabControl);

            // Data bindings
            nameTextBox.DataBindings.Clear();
            // Each control is bound to CurrentTournament through its own getter call, which
            // returns the same list entry whenever a slot is selected.
            nameTextBox.DataBindings.Add("Text", CurrentTournament, "TournamentName");
            descriptionTextBox.DataBindings.Clear();
            descriptionTextBox.DataBindings.Add("Text", CurrentTournament, "TournamentDescription");
            rulesTextBox.DataBindings.Clear();
            rulesTextBox.DataBindings.Add("Text", CurrentTournament, "TournamentRules");

            battleTypeComboBox.DataBindings.Clear();
            battleTypeComboBox.DataBindings.Add("SelectedIndex", CurrentTournament, "BattleType");
            levelStyleComboBox.DataBindings.Clear();
            levelStyleComboBox.DataBindings.Add("SelectedIndex", CurrentTournament, "LevelStyle");
            levelNumericUpDown.DataBindings.Clear();
            levelNumericUpDown.DataBindings.Add("Value", CurrentTournament, "AllowedLevel");
            partyLevelNumericUpDown.DataBindings.Clear();
            partyLevelNumericUpDown.DataBindings.Add("Value", CurrentTournament, "TotalLevel");

            minimumPokemonNumericUpDown.DataBindings.Clear();
            minimumPokemonNumericUpDown.DataBindings.Add("Value", CurrentTournament, "MinimumPokemon");
            maximumPokemonNumericUpDown.DataBindings.Clear();
            maximumPokemonNumericUpDown.DataBindings.Add("Value", CurrentTournament, "MaximumPokemon");
            // Removing the handler before adding it keeps a tournament from getting a second
            // subscription when its slot is selected again.
            CurrentTournament.PropertyChanged -= ReadPokemonCount;
            CurrentTournament.PropertyChanged += ReadPokemonCount;

            duplicatePokemonCheckBox.DataBindings.Clear();
            duplicatePokemonCheckBox.DataBindings.Add("Checked", CurrentTournament, "DuplicatePokemon");
            duplicateItemsCheckBox.DataBindings.Clear();
            duplicateItemsCheckBox.DataBindings.Add("Checked", CurrentTournament, "DuplicateItems");
            worldTournamentCheckBox.DataBindings.Clear();
            worldTournamentCheckBox.DataBindings.Add("Checked", CurrentTournament, "WorldTournament");
            monotypeComboBox.DataBindings.Clear();
            monotypeComboBox.DataBindings.Add("SelectedIndex", CurrentTournament, "Monotype");

            CheckedListBoxBind(bannedPokemonCheckedListBox, "BannedPokemon");
            // Item flags are mapped through itemIndexTable, which is named as a string so it can
            // be looked up by reflection.
            CheckedListBoxBind(bannedItemsCheckedListBox, "BannedItems", "itemIndexTable");
            bannedMoveComboBox.DataBindings.Clear();
            bannedMoveComboBox.DataBindings.Add("SelectedIndex", CurrentTournament, "BannedMove");

            // Empty tournaments can switch between them and do nothing else!
            if (CurrentTournament.IsEmpty)
            {
                TournamentEnable(false);
                // An empty slot still keeps the Tournament menu usable, so data can be imported or
                // loaded into it.
                tournamentToolStripMenuItem.Enabled = true;
            }
            else TournamentEnable(true);
        }

        /// <summary>
        /// Recurses through all descendants, because the bound controls sit several layout panels
        /// deep under the tab control.
        /// </summary>
        private void SwitchOffBindings(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    binding.ControlUpdateMode = ControlUpdateMode.Never;
                }
                SwitchOffBindings(control);
            }
        }

        private void ReadPokemonCount(object sender, PropertyChangedEventArgs e)
        {
            // Mono's bindings miss PropertyChanged, by which the minimum and maximum Pokémon move each other.
            if (sender != CurrentTournament) return;
            if (e.PropertyName == "MinimumPokemon") minimumPokemonNumericUpDown.DataBindings[0].ReadValue();
            if (e.PropertyName == "MaximumPokemon") maximumPokemonNumericUpDown.DataBindings[0].ReadValue();
        }

        private void EnterPressUpdate(object sender, KeyEventArgs e)
        {
            // The text boxes otherwise write their binding only on validation, so Return pushes
            // the text into the tournament straight away.
            if (e.KeyCode == Keys.Return)
                UpdateValue(sender);
        }

        private void UpdateValue(object sender, EventArgs e = null)
        {
            // Call the update on the BindingSource, but (hopefully) don't ask Windows to unnecessarily re-bind the value!
            var bindables = ((Control)sender).DataBindings;
            // Controls without a binding, such as those not yet bound to a slot, are skipped.
            if (bindables.Count > 0)
                bindables[0].WriteValue();
        }

        private void CheckedListBoxBind(CheckedListBox checkedListBox, string variable, string indexTableName = null)
        {
            // Reads the tournament's bool[] flags property by name through reflection, which finds
            // only public properties.
            bool[] value = (bool[]) typeof(Tournament).GetProperty(variable).GetValue(CurrentTournament, null);
            
            int[] indexTable = null;
            if (indexTableName != null) 
                indexTable = (int[]) this.GetType().GetProperty(indexTableName).GetValue(this, null);
            
            // The handler is detached while the boxes are set from code, so these changes are not
            // written back to the tournament.
            checkedListBox.ItemCheck -= CheckedListBoxUpdate;
            if (indexTable != null)
                for (int i = 0; i < value.Length && i < checkedListBox.Items.Count; i++)
                    checkedListBox.SetItemChecked(i, value[indexTable[i]]);
            else
                for (int i = 0; i < value.Length && i < checkedListBox.Items.Count; i++)
                    checkedListBox.SetItemChecked(i, value[i]);
            checkedListBox.ItemCheck += CheckedListBoxUpdate;
            // The Tag records the property name and, if used, the index-table name
            // ("BannedItems,itemIndexTable"), so the ItemCheck handler can find both.
            checkedListBox.Tag = variable + (indexTable != null ? "," + indexTableName : "");
        }

        /// <summary>
        /// Rebuilds the whole flag array from the list and assigns it to the property. ItemCheck
        /// fires before the box changes, so CheckedIndices still shows the old state and the
        /// clicked row's new value is applied on its own. For example, if row 5 maps to position
        /// 12, clicking it sets tournamentValue[12].
        /// </summary>
        private void CheckedListBoxUpdate(object sender, ItemCheckEventArgs e)
        {
            CheckedListBox checkedListBox = (CheckedListBox)sender;
            string variable;
            int[] indexTable = null;
            string tagData = (string)checkedListBox.Tag;
            int comma = tagData.IndexOf(',');
            if (comma == -1)
                variable = tagData;
            else {
                variable = tagData.Substring(0, comma);
                indexTable = (int[]) this.GetType().GetProperty(tagData.Substring(comma + 1)).GetValue(this, null);
            }
            
            // The array is sized by the number of rows, and with the table, positions are mapped
            // through indexTable before flags are set.
            bool[] tournamentValue = new bool[checkedListBox.Items.Count];
            if (indexTable == null)
            {
                foreach (int i in checkedListBox.CheckedIndices)
                    tournamentValue[i] = true;
                tournamentValue[e.Index] = e.NewValue != CheckState.Unchecked;
            }
            else
            {
                foreach (int i in checkedListBox.CheckedIndices)
                    tournamentValue[indexTable[i]] = true;
                tournamentValue[indexTable[e.Index]] = e.NewValue != CheckState.Unchecked;
            }
            typeof(Tournament).GetProperty(variable).SetValue(CurrentTournament, tournamentValue, null);
        }

        private void simpleComboBox_Leave(object sender, EventArgs e)
        {
            ComboBox simpleComboBox = (ComboBox)sender;
            // The move box lets the user type freely. Text that matches no list entry falls back
            // to the first entry, so the bound index always names a real entry.
            if (!simpleComboBox.Items.Contains(simpleComboBox.Text))
                simpleComboBox.SelectedIndex = 0;
        }
#endregion
    }
}
