/*
 * Checks TSPacketHeader field decoding from a stream positioned after the sync byte, and its
 * result on truncated input.
 */
using BDInfo;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Tests
{
	[TestClass]
	public class TSPacketHeaderTests
	{
		[TestMethod]
		public void DecodesHeaderAfterSyncByte()
		{
			BufferReader reader = new BufferReader(new byte[] { 0x47, 0xE1, 0x23, 0xD0 });
			reader.ReadByte();
			TSPacketHeader header = new TSPacketHeader(reader);
			// 0xE1 sets the top three flag bits and PID high bits 00001, giving PID 0x0123 with
			// 0x23; 0xD0 gives scrambling 11 and adaptation 01.
			Assert.AreEqual(1, header.TransportErrorIndicator);
			Assert.AreEqual(1, header.PayloadUnitStartIndicator);
			Assert.AreEqual(1, header.TransportPriority);
			Assert.AreEqual(0x0123, header.PID);
			Assert.AreEqual(3, header.TransportScramblingControl);
			Assert.AreEqual(1, header.AdaptationFieldControl);
		}

		[TestMethod]
		public void ShortReadLeavesPidZero()
		{
			Assert.AreEqual(0, new TSPacketHeader(new BufferReader(new byte[] { 0x41, 0x00 })).PID);
		}
	}
}
