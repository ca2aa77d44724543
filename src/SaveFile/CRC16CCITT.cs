using System;

namespace PWTEditor.SaveFile
{
	/// <summary>
	/// CRC-16/CCITT-FALSE, the checksum used by the blocks in a save file.
	/// </summary>
	public static class CRC16CCITT
	{
		/// <summary>
		/// Calculates the checksum: polynomial 0x1021, initial value 0xFFFF, no reflection and no final XOR.
		/// </summary>
		/// <param name="data">The bytes to calculate the checksum for.</param>
		/// <returns>The checksum of the bytes.</returns>
		public static ushort Calculate(byte[] data)
		{
			ushort crc = 0xFFFF;
			
			foreach(byte b in data)
			{
				crc ^= (ushort)(b << 8);
				for(int i = 0; i < 8; i++)
					crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ polynomial) : (ushort)(crc << 1);
			}
			
			return crc;
		}
		
		/// <summary>
		/// The generator polynomial.
		/// </summary>
		private const int polynomial = 0x1021;
	}
}
