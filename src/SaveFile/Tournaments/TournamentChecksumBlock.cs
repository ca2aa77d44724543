using System;
using System.IO;

namespace PWTEditor.SaveFile.Tournaments
{
	/// <summary>
	/// The tournament data and padding, followed by the checksum of the record as a 4-byte footer.
	/// </summary>
	public class TournamentChecksumBlock : ChecksumBlock
	{
		/// <summary>
		/// Creates a block holding the specified tournament data, padded with zeros.
		/// </summary>
		public TournamentChecksumBlock(TournamentData tournamentData)
		{
			this.TournamentData = tournamentData;
		}
		
		/// <summary>
		/// Creates a block from the specified stream.
		/// </summary>
		public TournamentChecksumBlock(Stream input)
		{
			this.LoadBlock(input, blockSize, footerSize);
			
			this.tournamentData = new TournamentData(new MemoryStream(this.Data));
			this.CheckChecksum();
		}
		
		/// <summary>
		/// The footer holds the checksum as a 4-byte value.
		/// </summary>
		protected override void LoadFooter(Stream input)
		{
			this.Checksum = (ushort)new BinaryReader(input).ReadUInt32();
		}
		
		protected override void WriteFooter(Stream output)
		{
			new BinaryWriter(output).Write((uint)this.Checksum);
		}
		
		/// <summary>
		/// The checksum is that of the tournament record only, not of the padding.
		/// </summary>
		protected override ushort CalcChecksum()
		{
			return CRC16CCITT.Calculate(this.tournamentData.Data);
		}
		
		/// <summary>
		/// Gets the tournament data, or sets it, with its checksum made current, over the start of the block
		/// and keeps the padding.
		/// </summary>
		public TournamentData TournamentData
		{
			get{ return tournamentData;}
			set
			{
				this.tournamentData = value;
				value.FixChecksum();
				
				byte[] data = this.Data ?? new byte[blockSize - footerSize];
				value.ToData().ToArray().CopyTo(data, 0);
				this.Data = data;
			}
		}
		
		private TournamentData tournamentData;
		
		/// <summary>
		/// The size of the block, footer included.
		/// </summary>
		public static readonly int blockSize = 0x1304;
		
		private static readonly int footerSize = 4;
	}
}
