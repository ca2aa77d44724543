/*
 * Each test drives a shown SaveOverview through an Editor, which works in its own temporary folder
 * that is deleted when the test's using block ends. Files are written there and then passed to the
 * window by calling a dialog's FileOk handler. The test then checks the list box, the controls or
 * the bytes the window wrote. Saves come from Editor.Save: slot i sits at 0x7A000 + 0x1400 × i,
 * the index copies sit at 0x19400 and 0x3F400, and each checksum list lies 0xCB00 past its index.
 * Test parallelization is switched off for the whole assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PWTEditor.SaveFile;
using PWTEditor.SaveFile.Tournaments;
using PWTEditor.Tournaments;
using Xunit;

namespace PWTEditor.Tests
{
    /// <summary>
    /// One test a job, through the window as the program joins it.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void StartShowsTheVersionAndTheNameLists()
        {
            using (Editor editor = new Editor())
            {
                // The title is expected to read "PWT Editor " followed by the assembly version,
                // the same value Program.Version reads.
                Assert.Equal("PWT Editor " + typeof(SaveOverview).Assembly.GetName().Version, editor.Form.Text);
                // The counts fix the lengths of the lists the window fills at start: 649 Pokémon,
                // 591 items, 560 moves and 18 types.
                Assert.Equal(649, editor.Get<CheckedListBox>("bannedPokemonCheckedListBox").Items.Count);
                Assert.Equal(591, editor.Get<CheckedListBox>("bannedItemsCheckedListBox").Items.Count);
                Assert.Equal(560, editor.Get<ComboBox>("bannedMoveComboBox").Items.Count);
                Assert.Equal(18, editor.Get<ComboBox>("monotypeComboBox").Items.Count);
                // The tournaments group stays disabled until a save is loaded;
                // LoadSavListsTheSlots expects it enabled afterwards.
                Assert.False(editor.Get<GroupBox>("tournamentsGroupBox").Enabled);
            }
        }

        [Fact]
        public void LoadSavListsTheSlots()
        {
            // The null leaves slot 1 free: Editor.Save writes no section there and leaves its
            // index marker at 0x52 + 2 = 0x54 zero, and the list is expected to show that slot as
            // "Empty".
            using (Editor editor = Editor.Loaded("First Cup", null, "Third Cup"))
            {
                Assert.Equal(new[] { "First Cup", "Empty", "Third Cup" }, editor.Names);
                Assert.True(editor.Get<GroupBox>("tournamentsGroupBox").Enabled);
            }
        }

        [Fact]
        public void LoadSavFallsBackToTheMirrorCopies()
        {
            using (Editor editor = new Editor())
            {
                byte[] save = Editor.Save("Mirror Cup");
                // Byte 5 of the first index copy (0x19400) and byte 5 of the first checksum list
                // (0x19400 + 0xCB00 = 0x25F00) are flipped, so both first copies fail their
                // checks; loading is still expected to succeed from the copies at 0x3F400 and
                // 0x4BF00.
                save[0x19400 + 5] ^= 1;
                save[0x25F00 + 5] ^= 1;
                editor.Write("mirror.sav", save);
                Assert.True(editor.Pick("openSavDialog", "mirror.sav"));
                Assert.Equal(new[] { "Mirror Cup", "Empty", "Empty" }, editor.Names);
            }
        }

        [Fact]
        public void SaveSavWritesTheIndexAndBothCopies()
        {
            using (Editor editor = Editor.Loaded("First Cup", "Second Cup", null))
            {
                editor.Select(1);
                // Deleting slot 1 before saving checks that the written index drops that slot's
                // 0xC21E marker and its save count, while slot 0 keeps both.
                editor.Get<ToolStripMenuItem>("deleteToolStripMenuItem").PerformClick();
                Assert.True(editor.Pick("saveSavDialog", "out.sav"));
                byte[] save = editor.Read("out.sav");

                // The index is 0xB0 bytes of data plus the 4-byte counter and checksum footer, 180
                // bytes in all; reading it through GenericBlock also checks its CRC.
                GenericBlock index = new GenericBlock(new MemoryStream(save, 0x19400, 180), 180);
                Assert.Equal(new ushort[] { 0xC21E, 0, 0 }, Enumerable.Range(0, 3).Select(i => BitConverter.ToUInt16(index.Data, 0x52 + 2 * i)));
                // Save counts are 4-byte values starting at 0xA0, one per slot; 5 is the SaveCount
                // that Editor.Save gave each section, and the deleted slot is expected to read 0.
                Assert.Equal(new uint[] { 5, 0, 0 }, Enumerable.Range(0, 3).Select(i => BitConverter.ToUInt32(index.Data, 0xA0 + 4 * i)));
                // The checksum list is expected to carry the index's checksum at its offset 0x36.
                Assert.Equal(index.Checksum, BitConverter.ToUInt16(save, 0x25F00 + 0x36));
                // Both index copies and both 164-byte checksum lists (0x25F00 and 0x4BF00) must
                // match byte for byte.
                Assert.Equal(save.Skip(0x19400).Take(180), save.Skip(0x3F400).Take(180));
                Assert.Equal(save.Skip(0x25F00).Take(164), save.Skip(0x4BF00).Take(164));
                // Building the NoSizeBlock is itself the check: as SaveFileTests shows for a
                // broken magic, construction throws InvalidDataException when the block fails.
                new NoSizeBlock(new MemoryStream(save, 0x4BF00, 164), 164);

                // A fresh window reopens the written file, so the names come from the bytes alone
                // and not from state kept in the first window.
                using (Editor again = new Editor())
                {
                    File.Copy(editor.PathOf("out.sav"), again.PathOf("out.sav"));
                    Assert.True(again.Pick("openSavDialog", "out.sav"));
                    Assert.Equal(new[] { "First Cup", "Empty", "Empty" }, again.Names);
                }
            }
        }

        [Fact]
        public void ImportPwtFillsTheSelectedSlot()
        {
            using (Editor editor = Editor.Loaded("First Cup"))
            {
                // The .pwt file is a whole section as TournamentBlock.ToData packs it, 0x1314
                // bytes.
                editor.Write("cup.pwt", Editor.Section("Imported Cup").ToData().ToArray());
                // The import is expected to go into the selected slot, here the free slot 2, and
                // to leave slot 0 unchanged.
                editor.Select(2);
                Assert.True(editor.Pick("openPWTDialog", "cup.pwt"));
                Assert.Equal(new[] { "First Cup", "Empty", "Imported Cup" }, editor.Names);
            }
        }

        [Fact]
        public void ExportPwtWritesAFileThatImportReadsBack()
        {
            using (Editor editor = Editor.Loaded("First Cup"))
            {
                editor.Select(0);
                // The bound tournament is edited directly rather than through a control, so the
                // export must pick up edits made since the section was last packed.
                editor.Current.TournamentRules = "Edited";
                Assert.True(editor.Pick("savePWTDialog", "out.pwt"));
                // 4884 is 0x1314, TournamentBlock.blockSize.
                Assert.Equal(4884, editor.Read("out.pwt").Length);
                editor.Select(1);
                Assert.True(editor.Pick("openPWTDialog", "out.pwt"));
                // Importing into slot 1 copies the exported section, so both slots show the same
                // name and the copy keeps the edited rules.
                Assert.Equal(new[] { "First Cup", "First Cup", "Empty" }, editor.Names);
                Assert.Equal("Edited", editor.Current.TournamentRules);
            }
        }

        [Fact]
        public void DeleteEmptiesTheSlot()
        {
            using (Editor editor = Editor.Loaded("First Cup"))
            {
                editor.Select(0);
                editor.Get<ToolStripMenuItem>("deleteToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "Empty", "Empty", "Empty" }, editor.Names);
                // Besides showing as "Empty", the deleted slot's tournament is expected to report
                // IsEmpty.
                Assert.True(editor.Current.IsEmpty);
            }
        }

        [Fact]
        public void LoadRawDataMakesANewBlockWithSaveCountOne()
        {
            using (Editor editor = Editor.Loaded("First Cup"))
            {
                // A .pwd file holds only the bare record of a Tournament, with no footer and no
                // section around it.
                editor.Write("raw.pwd", new Tournament { TournamentName = "Raw Cup" }.Data);
                editor.Select(1);
                Assert.True(editor.Pick("openDataDialog", "raw.pwd"));
                Assert.Equal(new[] { "First Cup", "Raw Cup", "Empty" }, editor.Names);
                Assert.True(editor.Pick("saveSavDialog", "out.sav"));
                // 0x19400 + 0xA4 is slot 1's save count in the first index copy (0xA0 + 4 × 1); a
                // block built from raw data is expected to count 1.
                Assert.Equal(1u, BitConverter.ToUInt32(editor.Read("out.sav"), 0x19400 + 0xA4));
                // Slot 1 starts at 0x7A000 + 0x1400 = 0x7B400, and reading it as a TournamentBlock
                // checks all three CRC levels on the way.
                Assert.Equal("Raw Cup", new TournamentBlock(new MemoryStream(editor.Read("out.sav"), 0x7B400, 0x1314)).TournamentChecksumBlock.TournamentData.Tournament.TournamentName);
                // A slot that has a block exports the raw tournament at once.
                editor.Select(0);
                Assert.True(editor.Pick("openDataDialog", "raw.pwd"));
                Assert.True(editor.Pick("savePWTDialog", "out.pwt"));
                // Reading the exported file back checks that the raw record loaded into slot 0
                // replaced "First Cup" in the exported section.
                Assert.Equal("Raw Cup", new TournamentBlock(new MemoryStream(editor.Read("out.pwt"))).TournamentChecksumBlock.TournamentData.Tournament.TournamentName);
            }
        }

        [Fact]
        public void DumpRawDataWritesTheRecord()
        {
            using (Editor editor = Editor.Loaded(null, null, "Third Cup"))
            {
                editor.Select(2);
                Assert.True(editor.Pick("saveDataDialog", "out.pwd"));
                byte[] record = editor.Read("out.pwd");
                // 4624 is 0x1210, the record alone: TournamentData.blockSize 0x1214 less its
                // 4-byte footer.
                Assert.Equal(4624, record.Length);
                Assert.Equal("Third Cup", new Tournament(record).TournamentName);
            }
        }

        [Fact]
        public void TournamentSettingsReachTheFile()
        {
            using (Editor editor = Editor.Loaded("First Cup"))
            {
                editor.Select(0);
                editor.Get<TextBox>("nameTextBox").Text = "Renamed";
                editor.Get<TextBox>("rulesTextBox").Text = "One\r\nTwo";
                editor.Get<TextBox>("descriptionTextBox").Text = "About";
                // Binding.WriteValue pushes each box's text into the bound tournament without the
                // box having to lose focus.
                foreach (string box in new[] { "nameTextBox", "rulesTextBox", "descriptionTextBox" })
                    editor.Get<TextBox>(box).DataBindings[0].WriteValue();
                editor.Get<ComboBox>("battleTypeComboBox").SelectedIndex = 3;
                editor.Get<ComboBox>("levelStyleComboBox").SelectedIndex = 2;
                editor.Get<NumericUpDown>("levelNumericUpDown").Value = 30;
                editor.Get<NumericUpDown>("partyLevelNumericUpDown").Value = 120;
                // Setting the maximum to 4 and then the minimum to 5 is expected to raise the
                // maximum to 5, so the controls also keep the minimum no larger than the maximum.
                editor.Get<NumericUpDown>("maximumPokemonNumericUpDown").Value = 4;
                editor.Get<NumericUpDown>("minimumPokemonNumericUpDown").Value = 5;
                Assert.Equal(5m, editor.Get<NumericUpDown>("maximumPokemonNumericUpDown").Value);
                editor.Get<CheckBox>("duplicatePokemonCheckBox").Checked = true;
                editor.Get<CheckBox>("worldTournamentCheckBox").Checked = true;
                editor.Get<ComboBox>("monotypeComboBox").SelectedIndex = 9;
                // After switching to another slot and back, the list is expected to show the new
                // name and the box to be refilled from the tournament.
                editor.Select(1);
                editor.Select(0);
                editor.Form.ValidateChildren();
                Assert.Equal(new[] { "Renamed", "Empty", "Empty" }, editor.Names);
                Assert.Equal("Renamed", editor.Get<TextBox>("nameTextBox").Text);
                Assert.True(editor.Pick("saveSavDialog", "out.sav"));

                // The section of slot 0 is read back from the written file, so every value below
                // has passed through the record and all three checksum levels.
                Tournament saved = new TournamentBlock(new MemoryStream(editor.Read("out.sav"), 0x7A000, 0x1314)).TournamentChecksumBlock.TournamentData.Tournament;
                // The expected values follow the steps above: party level 120 lands in TotalLevel,
                // both Pokémon counts are 5, and DuplicateItems, never touched, stays false.
                Assert.Equal(new object[] { "Renamed", "About", "One\r\nTwo", 3, 2, 30m, 120m, 5m, 5m, true, false, true, 9 },
                    new object[] { saved.TournamentName, saved.TournamentDescription, saved.TournamentRules, saved.BattleType, saved.LevelStyle,
                        saved.AllowedLevel, saved.TotalLevel, saved.MinimumPokemon, saved.MaximumPokemon,
                        saved.DuplicatePokemon, saved.DuplicateItems, saved.WorldTournament, saved.Monotype });
            }
        }

        [Fact]
        public void BanlistsReachTheFileAndShowAfterLoading()
        {
            using (Editor editor = Editor.Loaded("First Cup"))
            {
                editor.Select(0);
                editor.Get<TabControl>("dataTabControl").SelectedIndex = 1;
                CheckedListBox items = editor.Get<CheckedListBox>("bannedItemsCheckedListBox");
                // Pokémon index 24 and "Master Ball" are checked and move 33 is chosen; the file
                // is then saved and reopened in the same window.
                editor.Get<CheckedListBox>("bannedPokemonCheckedListBox").SetItemChecked(24, true);
                items.SetItemChecked(items.Items.IndexOf("Master Ball"), true);
                editor.Get<ComboBox>("bannedMoveComboBox").SelectedIndex = 33;
                Assert.True(editor.Pick("saveSavDialog", "out.sav"));
                Assert.True(editor.Pick("openSavDialog", "out.sav"));

                editor.Select(0);
                Assert.Equal(new[] { 24 }, editor.Get<CheckedListBox>("bannedPokemonCheckedListBox").CheckedIndices.Cast<int>());
                Assert.Equal(new object[] { "Master Ball" }, items.CheckedItems.Cast<object>());
                Assert.Equal(33, editor.Get<ComboBox>("bannedMoveComboBox").SelectedIndex);
                // The checked "Master Ball" entry is expected to be item 0 of BannedItems, while
                // the Pokémon box indices map one to one onto BannedPokemon.
                Assert.True(editor.Current.BannedItems[0]);
                Assert.Equal(new[] { 24 }, Enumerable.Range(0, 649).Where(i => editor.Current.BannedPokemon[i]));
            }
        }
    }
}
