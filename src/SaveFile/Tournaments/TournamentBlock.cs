using System;
using System.IO;

namespace PWTEditor.SaveFile.Tournaments
{
	/// <summary>
	/// A whole tournament section of the save file, which is also the contents of a .pwt file.
	/// </summary>
	public class TournamentBlock : SaveBlock
	{
		/// <summary>
		/// Creates a section from the specified stream, standing at its start.
		/// </summary>
		public TournamentBlock(Stream input) : base(input, blockSize)
		{
			this.tournamentChecksumBlock = new TournamentChecksumBlock(new MemoryStream(this.Data));
		}
		
		/// <summary>
		/// Creates a new section around the specified checksum block, with save count 0.
		/// </summary>
		public TournamentBlock(TournamentChecksumBlock tournamentChecksumBlock) : base(tournamentChecksumBlock.ToData().ToArray())
		{
			this.tournamentChecksumBlock = tournamentChecksumBlock;
		}
		
		/// <summary>
		/// The checksum covers only the footer of the checksum block, the last 4 bytes of the data.
		/// </summary>
		protected override ushort CalcChecksum()
		{
			byte[] checksumFooter = new byte[4];
			Array.Copy(this.Data, this.DataSize - 4, checksumFooter, 0, 4);
			return CRC16CCITT.Calculate(checksumFooter);
		}
		
		/// <summary>
		/// The tournament shares its record with the tournament data, so edits made since the last write
		/// are carried up through each level, with their checksums, before the section is packed.
		/// </summary>
		public override MemoryStream ToData()
		{
			this.TournamentChecksumBlock.TournamentData = this.TournamentChecksumBlock.TournamentData;
			this.TournamentChecksumBlock = this.TournamentChecksumBlock;
			
			return base.ToData();
		}
		
		/// <summary>
		/// Gets the checksum block, or sets it and rewrites the data from it.
		/// </summary>
		public TournamentChecksumBlock TournamentChecksumBlock
		{
			get{ return tournamentChecksumBlock;}
			set
			{
				this.tournamentChecksumBlock = value;
				this.Data = value.ToData().ToArray();
			}
		}
		
		private TournamentChecksumBlock tournamentChecksumBlock;
		
		/// <summary>
		/// The size of the section, footer included.
		/// </summary>
		public static readonly int blockSize = 0x1314;
	}
}
