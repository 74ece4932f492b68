/*
 * Parses three bytes read from a BufferReader into MPEG transport stream header fields; if the
 * read fails, every field keeps its default of zero.
 */
namespace BDInfo
{
	public class TSPacketHeader
	{
		public ushort PID { get; set; }

		public byte PayloadUnitStartIndicator { get; set; }

		public byte AdaptationFieldControl { get; set; }

		public byte TransportPriority { get; set; }

		public byte TransportErrorIndicator { get; set; }

		public byte TransportScramblingControl { get; set; }

		public TSPacketHeader(BufferReader packetBuffer)
		{
			byte[] array = new byte[3];
			if (!packetBuffer.ReadBytes(ref array))
			{
				return;
			}
			TransportErrorIndicator = (byte)((array[0] >> 7) & 0x1);
			PayloadUnitStartIndicator = (byte)((array[0] >> 6) & 0x1);
			TransportPriority = (byte)((array[0] >> 5) & 0x1);
			// PID is 13 bits: the first byte's low five bits become the high bits, and the second
			// byte is added below them; for example, 0x41 then 0x00 gives 0x100.
			PID = (ushort)(((array[0] & 0x1F) << 8) + array[1]);
			TransportScramblingControl = (byte)((array[2] >> 6) & 0x3);
			AdaptationFieldControl = (byte)((array[2] >> 4) & 0x3);
		}
	}
}
