using System;
using System.IO;

namespace PWTEditor.SaveFile
{
	/// <summary>
	/// Base class for the blocks in a save file.
	/// </summary>
	public abstract class ChecksumBlock
	{
		protected ChecksumBlock()
		{
		}
		

		/// <summary>
		/// Loads the footer of the checksum block, or whatever is after the data and what data type the block uses.
		/// </summary>
		/// <param name="input">The stream to read the footer from.</param>
		protected abstract void LoadFooter(Stream input);
		
		/// <summary>
		/// Checks if the checksum of the block is correct.
		/// </summary>
		protected virtual void CheckChecksum()
		{
			ushort calcChecksum = this.CalcChecksum();
			
			if(this.Checksum != calcChecksum)
				throw new InvalidDataException("Checksum 0x"+this.Checksum.ToString("X4")+" is incorrect (expected: 0x"+calcChecksum.ToString("X4")+").");
		}
		
		/// <summary>
		/// Calculates the checksum for the block.
		/// </summary>
		/// <returns></returns>
		protected virtual ushort CalcChecksum()
		{
			return CRC16CCITT.Calculate(data);
		}
		
		/// <summary>
		/// Write the footer of the checksum block, that is after the data, calcated checksum and what datatype the block uses.
		/// </summary>
		/// <param name="output">The stream to write the footer to.</param>
		protected abstract void WriteFooter(Stream output);
		
		/// <summary>
		/// Recalculates the checksum for the block based on the new data.
		/// </summary>
		public virtual void FixChecksum()
		{
			// Needed after changing the array returned by Data directly, because that bypasses the
			// setters.
			this.Checksum = this.CalcChecksum();
		}
		
		
		/// <summary>
		/// Makes a memorystream containing the contents of the block.
		/// </summary>
		/// <returns>The block packed in a memorystream.</returns>
		public virtual MemoryStream ToData()
		{
			MemoryStream output = new MemoryStream();
			
			// Data goes first and the footer after it, matching the order LoadBlock reads.
			output.Write(this.Data, 0, this.DataSize);
			
			this.WriteFooter(output);
			
			return output;
		}
		
		/// <summary>
		/// Creates a block from the specified memorystream.
		/// </summary>
		/// <param name="input">The memorystream containing the save block.</param>
		/// <param name="blockSize">The size of the original save block.</param>
		protected virtual void LoadBlock(Stream input, int blockSize, int footerSize)
		{
			// blockSize includes the footer; a 0x1000-byte block with a 16-byte footer leaves
			// 0x0FF0 data bytes.
			int dataSize = blockSize - footerSize;
			
			// The whole block, footer included, must remain in the stream; otherwise LoadFooter
			// would hit end of stream partway through.
			if(input.Length - input.Position < blockSize)
				throw new ArgumentOutOfRangeException("dataSize", blockSize, "Not enough bytes to read block (required: at least "+footerSize+" bytes).");
			
			this.data = new byte[dataSize];
			// Read does not promise to fill the buffer, so ReadBytes repeats it until dataSize bytes
			// are read; the length check above guarantees that enough bytes exist.
			new BinaryReader(input).ReadBytes(dataSize).CopyTo(this.data, 0);
			
			this.LoadFooter(input);
		}
		
		/// <summary>
		/// Align the next byte to a 4-byte boundry.
		/// </summary>
		protected virtual void Align(Stream stream)
		{
			// Rounds up to a multiple of 4: position 13 becomes 16, while 16 stays 16.
			long align = (stream.Position+3) & ~3L;
			
			// Each WriteByte advances Position, which ends the loop. The stream must be writable.
			while(align > stream.Position)
				stream.WriteByte(0);
		}
		
		/// <summary>
		/// Writes the block to the specified stream.
		/// </summary>
		/// <param name="output">The output stream.</param>
		public virtual void WriteTo(Stream output)
		{
			ToData().WriteTo(output);
		}
		
		/// <summary>
		/// Gets the data contained in the checksum block.
		/// </summary>
		public virtual byte[] Data
		{
			get{ return data;}
			set
			{
				this.data = value;
				// Assigning Data always refreshes the checksum, so edits are never saved with a
				// stale checksum.
				this.Checksum = this.CalcChecksum();
			}
		}
		
		/// <summary>
		/// Gets or sets a byte in the checksum block.
		/// </summary>
		/// <param name="index">The index of the byte to get or set.</param>
		/// <returns>The byte requested.</returns>
		public virtual byte this[int index]
		{
			get{ return Data[index];}
			// Writing one byte in place changes the shared array, and the checksum is recomputed
			// on every single-byte write.
			set{ Data[index] = value; this.Checksum = this.CalcChecksum();}
		}
		
		/// <summary>
		/// Gets a value indicating the checksum of the block.
		/// </summary>
		public virtual ushort Checksum {get; protected set;}
		
		
		/// <summary>
		/// Gets the size in bytes of the checksum block.
		/// </summary>
		public virtual int DataSize {get{ return Data.Length;}}
		
		
		/// <summary>
		/// Contains the data of the checksum block.
		/// </summary>
		private byte[] data;
	}
	
	/// <summary>
	/// This class represents a save block containing the player data and the world data.
	/// </summary>
	public class SaveBlock : ChecksumBlock
	{
		public override byte[] Data
		{
			get {
				return base.Data;
			}
			set {
				base.Data = value;
				
				// Size counts the footer too, so 100 bytes of data give Size 116. CheckSize relies
				// on this when the block is loaded again.
				this.Size = (uint)(this.DataSize + footerSize);
				// The base setter computed the checksum before Size changed; it is computed again
				// here so it reflects the final state.
				this.Checksum = CalcChecksum();
			}
		}
		
		/// <summary>
		/// Creates a new empty save block.
		/// </summary>
		public SaveBlock() : this(new byte[0])
		{
		}
		
		/// <summary>
		/// The footer fields are set after Data, so the Size written by the Data setter is replaced
		/// by the same value here.
		/// </summary>
		public SaveBlock(byte[] data)
		{
			this.Data = data;
			this.SaveCount = 0;
			this.Size = (uint)(footerSize + data.Length);
			this.Magic = saveBlockMagic;
			this.Unknown = 0;
		}
		
		/// <summary>
		/// Creates a block from the specified memorystream.
		/// </summary>
		/// <param name="input">The memorystream containing the save block.</param>
		/// <param name="blockSize">The size of the original save block.</param>
		public SaveBlock(Stream input, int blockSize)
		{
			// The magic is checked first so that a block from the wrong offset fails as a magic
			// error instead of a size or checksum error.
			this.LoadBlock(input, blockSize, footerSize);
			
			this.CheckMagic();
			this.CheckSize();
			// The checksum covers only the data bytes, not the footer, so footer values can change
			// without recomputing it.
			this.CheckChecksum();
		}
		
		/// <summary>
		/// Loads the footer of the save block. Containing data like checksum, a magic value and size.
		/// </summary>
		/// <param name="input">The stream to read the footer from.</param>
		protected override void LoadFooter(Stream input)
		{
			// Footer layout, 16 bytes little-endian: SaveCount(4), Size(4), Magic(4), Unknown(2),
			// Checksum(2). The order must match WriteFooter exactly.
			BinaryReader reader = new BinaryReader(input);
			
			this.SaveCount = reader.ReadUInt32();
			this.Size = reader.ReadUInt32();
			this.Magic = reader.ReadUInt32();
			this.Unknown = reader.ReadUInt16();
			this.Checksum = reader.ReadUInt16();
		}
		
		/// <summary>
		/// Checks if the recorded magic value is the save block magic.
		/// </summary>
		protected virtual void CheckMagic()
		{
			if(this.Magic != saveBlockMagic)
				throw new InvalidDataException("Magic number 0x"+this.Magic.ToString("X8")+" is wrong (expected: 0x"+saveBlockMagic.ToString("X8")+").");
		}
		
		/// <summary>
		/// Checks if the actual size of the block and the saved size corresponds.
		/// </summary>
		protected virtual void CheckSize()
		{
			int size = this.Data.Length + footerSize;
			
			if(size != this.Size)
				throw new InvalidDataException("Size "+size+" is incorrect (expected: "+this.Size+" bytes).");
		}
		
		/// <summary>
		/// Writes the footer of the block. Containing data like checksum, a magic value and size.
		/// </summary>
		/// <param name="output">The stream to write the footer to.</param>
		protected override void WriteFooter(Stream output)
		{
			BinaryWriter writer = new BinaryWriter(output);
			
			writer.Write(this.SaveCount);
			writer.Write(this.Size);
			writer.Write(this.Magic);
			writer.Write(this.Unknown);
			writer.Write(this.Checksum);
		}
		
		/// <summary>
		/// The count of how many times this savefile has been saved.
		/// </summary>
		public virtual UInt32 SaveCount {get; set;}
		
		/// <summary>
		/// The size of the data block plus footer. This should correspondent to the datasize plus footerSize.
		/// </summary>
		public virtual UInt32 Size {get; protected set;}
		
		/// <summary>
		/// A magical value stored after the header.
		/// </summary>
		protected virtual UInt32 Magic {get; set;}
		
		/// <summary>
		/// An unknown value.
		/// </summary>
		protected virtual UInt16 Unknown {get; set;}
		
		/// <summary>
		/// The size of the footer.
		/// </summary>
		protected static readonly int footerSize = 16;
		
		/// <summary>
		/// The magic value that should be used.
		/// </summary>
		protected static readonly UInt32 saveBlockMagic = 0x31053527u;
		
		/// <summary>
		/// Gets the size in bytes of the save block.
		/// </summary>
		public override int DataSize {get{ return this.Data.Length;}}
	}
	
	/// <summary>
	/// This class is a save block that doesn't check or save the size, used for the validation footer in the save file.
	/// </summary>
	public class NoSizeBlock : SaveBlock
	{
		public NoSizeBlock() : base()
		{
		}
		
		public NoSizeBlock(byte[] data) : base(data)
		{
		}
		
		/// <summary>
		/// Loading still checks the magic and the checksum; only the size comparison is skipped.
		/// </summary>
		public NoSizeBlock(Stream input, int blockSize) : base(input, blockSize)
		{
		}
		
		/// <summary>
		/// Doesn't need to check the size.
		/// </summary>
		protected override void CheckSize()
		{}
	}
}
