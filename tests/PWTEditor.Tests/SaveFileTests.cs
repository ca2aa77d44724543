using System;
using System.IO;
using System.Text;
using PWTEditor.SaveFile;
using PWTEditor.SaveFile.Tournaments;
using Xunit;

namespace PWTEditor.Tests
{
    public class SaveFileTests
    {
        [Fact]
        public void Crc16CcittGivesTheCheckValue()
        {
            Assert.Equal(0x29B1, CRC16CCITT.Calculate(Encoding.ASCII.GetBytes("123456789")));
        }

        /// <summary>
        /// A corrupted slot is refused at each level of the section while the other slots still load.
        /// </summary>
        [Theory]
        [InlineData(0x20, false)]   // a record byte: the tournament data's CRC
        [InlineData(0x1212, false)] // the tournament data's CRC itself
        [InlineData(0x1300, true)]  // the checksum block's CRC, with the section's CRC made to fit
        [InlineData(0x1300, false)] // the section's CRC
        [InlineData(0x1308, false)] // the size
        [InlineData(0x130C, false)] // the magic
        public void ACorruptedSlotIsRefusedWhileTheOthersLoad(int offset, bool fixSectionChecksum)
        {
            byte[] save = Editor.Save("First Cup", "Second Cup", "Third Cup");
            int slot = 0x7B400;
            save[slot + offset] ^= 1;
            if (fixSectionChecksum)
            {
                byte[] footer = new byte[4];
                Array.Copy(save, slot + 0x1300, footer, 0, 4);
                BitConverter.GetBytes(CRC16CCITT.Calculate(footer)).CopyTo(save, slot + 0x1312);
            }

            Assert.Throws<InvalidDataException>(() => new TournamentBlock(new MemoryStream(save, slot, 0x1314)));
            Assert.Equal("First Cup", new TournamentBlock(new MemoryStream(save, 0x7A000, 0x1314)).TournamentChecksumBlock.TournamentData.Tournament.TournamentName);
            Assert.Equal("Third Cup", new TournamentBlock(new MemoryStream(save, 0x7C800, 0x1314)).TournamentChecksumBlock.TournamentData.Tournament.TournamentName);
        }

        [Fact]
        public void TheIndexAndTheChecksumListAreRefusedWhenCorrupted()
        {
            byte[] save = Editor.Save("First Cup");
            save[0x19400 + 0x52] ^= 1;
            Assert.Throws<InvalidDataException>(() => new GenericBlock(new MemoryStream(save, 0x19400, 180), 180));

            save[0x25F00 + 0x98] ^= 1; // the size, which the checksum list does not check
            new NoSizeBlock(new MemoryStream(save, 0x25F00, 164), 164);
            save[0x25F00 + 0x9C] ^= 1; // the magic
            Assert.Throws<InvalidDataException>(() => new NoSizeBlock(new MemoryStream(save, 0x25F00, 164), 164));
        }
    }
}
