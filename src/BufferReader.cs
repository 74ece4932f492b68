/*
 * Wraps a byte array as a stream; ReadBytes reports whether the destination array was filled
 * completely.
 */
using System.IO;

namespace BDInfo
{
	public class BufferReader : MemoryStream
	{
		public BufferReader(byte[] buffer) : base(buffer)
		{
		}

		public bool ReadBytes(ref byte[] array)
		{
			return Read(array, 0, array.Length) == array.Length;
		}
	}
}
