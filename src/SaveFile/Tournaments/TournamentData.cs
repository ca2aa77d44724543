using System;
using System.IO;
using PWTEditor.Tournaments;

namespace PWTEditor.SaveFile.Tournaments
{
	/// <summary>
	/// The tournament record with its footer, a counter and the checksum of the record.
	/// </summary>
	public class TournamentData : GenericBlock
	{
		/// <summary>
		/// Creates the block around the record of the tournament.
		/// </summary>
		public TournamentData(Tournament tournament) : base(tournament.Data)
		{
		}
		
		/// <summary>
		/// Creates the block from the specified stream.
		/// </summary>
		public TournamentData(Stream input) : base(input, blockSize)
		{
		}
		
		/// <summary>
		/// Gets the tournament, which shares the record with this block, or sets it and recalculates the checksum.
		/// </summary>
		public Tournament Tournament
		{
			get{ return new Tournament(this);}
			set{ this.Data = value.Data;}
		}
		
		/// <summary>
		/// The size of the block: the 0x1210-byte record and the footer.
		/// </summary>
		public static readonly int blockSize = 0x1214;
	}
}
