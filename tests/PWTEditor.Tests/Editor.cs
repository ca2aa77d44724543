using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PWTEditor.SaveFile;
using PWTEditor.SaveFile.Tournaments;
using PWTEditor.Tournaments;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PWTEditor.Tests
{
    /// <summary>
    /// Drives a shown SaveOverview the way its menus and dialogs do, and makes the files it reads.
    /// </summary>
    sealed class Editor : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly SaveOverview Form = new SaveOverview();
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Editor()
        {
            Directory.CreateDirectory(folder);
            Form.Show();
        }

        public T Get<T>(string name) => (T)typeof(SaveOverview).GetField(name, Private).GetValue(Form);

        public string PathOf(string file) => Path.Combine(folder, file);

        /// <summary>
        /// Picks the file in the dialog, as its FileOk event does; false when the handler cancels.
        /// </summary>
        public bool Pick(string dialog, string file)
        {
            FileDialog fileDialog = Get<FileDialog>(dialog);
            fileDialog.FileName = PathOf(file);
            CancelEventArgs e = new CancelEventArgs();
            typeof(SaveOverview).GetMethod(dialog + "_FileOk", Private).Invoke(Form, new object[] { fileDialog, e });
            return !e.Cancel;
        }

        public void Select(int slot) => Get<ListBox>("tournamentListBox").SelectedIndex = slot;

        public string[] Names => Get<ListBox>("tournamentListBox").Items.Cast<Tournament>().Select(t => t.TournamentName).ToArray();

        public Tournament Current => (Tournament)Get<ListBox>("tournamentListBox").SelectedItem;

        public byte[] Read(string file) => File.ReadAllBytes(PathOf(file));

        public void Write(string file, byte[] data) => File.WriteAllBytes(PathOf(file), data);

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A new tournament section around a record with the given name.
        /// </summary>
        public static TournamentBlock Section(string name)
        {
            Tournament tournament = new Tournament { TournamentName = name };
            return new TournamentBlock(new TournamentChecksumBlock(new TournamentData(tournament)));
        }

        /// <summary>
        /// A save whose slots hold sections with these names, null for a free slot, with both copies of
        /// the index and of the checksum list.
        /// </summary>
        public static byte[] Save(params string[] names)
        {
            MemoryStream save = new MemoryStream(new byte[0x80000]);
            GenericBlock index = new GenericBlock(new byte[0xB0]);
            for (int i = 0; i < names.Length; i++)
                if (names[i] != null)
                {
                    TournamentBlock block = Section(names[i]);
                    block.SaveCount = 5;
                    save.Position = 0x7A000 + 0x1400 * i;
                    block.WriteTo(save);
                    BitConverter.GetBytes((ushort)0xC21E).CopyTo(index.Data, 0x52 + 2 * i);
                }
            index.FixChecksum();
            NoSizeBlock checksumList = new NoSizeBlock(new byte[0x94]);
            foreach (int offset in new[] { 0x19400, 0x3F400 })
            {
                save.Position = offset;
                index.WriteTo(save);
                save.Position = offset + 0xCB00;
                checksumList.WriteTo(save);
            }
            return save.ToArray();
        }

        /// <summary>
        /// An editor with the save loaded.
        /// </summary>
        public static Editor Loaded(params string[] names)
        {
            Editor editor = new Editor();
            editor.Write("in.sav", Save(names));
            Assert.True(editor.Pick("openSavDialog", "in.sav"));
            return editor;
        }
    }
}
