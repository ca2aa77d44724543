using System;
using System.IO;

namespace PWTEditor.SaveFile
{
	/// <summary>
	/// A block with a short footer: a counter and the checksum of the data, 2 bytes each.
	/// </summary>
	public class GenericBlock : ChecksumBlock
	{
		/// <summary>
		/// Creates a block holding the specified data.
		/// </summary>
		public GenericBlock(byte[] data)
		{
			this.Data = data;
		}
		
		/// <summary>
		/// Creates a block from the specified stream.
		/// </summary>
		/// <param name="input">The stream containing the block.</param>
		/// <param name="blockSize">The size of the block, footer included.</param>
		public GenericBlock(Stream input, int blockSize)
		{
			this.LoadBlock(input, blockSize, footerSize);
			
			this.CheckChecksum();
		}
		
		/// <summary>
		/// Loads the footer: Counter(2), Checksum(2).
		/// </summary>
		/// <param name="input">The stream to read the footer from.</param>
		protected override void LoadFooter(Stream input)
		{
			BinaryReader reader = new BinaryReader(input);
			
			this.Counter = reader.ReadUInt16();
			this.Checksum = reader.ReadUInt16();
		}
		
		/// <summary>
		/// Writes the footer in the order LoadFooter reads it.
		/// </summary>
		/// <param name="output">The stream to write the footer to.</param>
		protected override void WriteFooter(Stream output)
		{
			BinaryWriter writer = new BinaryWriter(output);
			
			writer.Write(this.Counter);
			writer.Write(this.Checksum);
		}
		
		/// <summary>
		/// A counter stored before the checksum; kept as it was read.
		/// </summary>
		protected virtual UInt16 Counter {get; set;}
		
		/// <summary>
		/// The size of the footer.
		/// </summary>
		protected static readonly int footerSize = 4;
	}
}
