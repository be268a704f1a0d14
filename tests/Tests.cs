/*
 * These xUnit tests check three things. WD_DriverName returns the name it is given. Newly
 * constructed interop structures already hold arrays of fixed sizes. Combined flag constants equal
 * the bitwise OR of their parts.
 */
using System;
using Xunit;

namespace Melratia.wdapi_dotnet.tests
{
	public class Tests
	{
		[Fact]
		public void DriverNameIsTheLastOneGiven()
		{
			Assert.Equal("windrvr6", windrvr_decl.WD_DriverName("windrvr6"));
			// A second call with a different name must return that new name.
			Assert.Equal("my_kmod", windrvr_decl.WD_DriverName("my_kmod"));
		}

		[Fact]
		public void VersionLicenceAndDebugTextAreSized()
		{
			// The arrays exist right after construction, so their lengths can be checked without
			// filling them.
			Assert.Equal(128, new WD_VERSION().cVer.Length);
			Assert.Equal(128, new WD_LICENSE().cLicense.Length);
			Assert.Equal(256, new WD_DEBUG_ADD().pcBuffer.Length);
		}

		[Fact]
		public void DmaHoldsItsPages()
		{
			WD_DMA dma = new WD_DMA();
			Assert.Equal(256, dma.Page.Length);
			// A new DMA descriptor starts with no user buffer address.
			Assert.Equal(IntPtr.Zero, dma.pUserAddr);
		}

		[Fact]
		public void CardHoldsItsItems()
		{
			Assert.Equal(20, new WD_CARD().Item.Length);
		}

		[Fact]
		public void PciScansHoldAllCards()
		{
			WD_PCI_SCAN_CARDS scan = new WD_PCI_SCAN_CARDS();
			Assert.Equal(100, scan.cardId.Length);
			Assert.Equal(100, scan.cardSlot.Length);
			WDC_PCI_SCAN_RESULT result = new WDC_PCI_SCAN_RESULT();
			Assert.Equal(100, result.deviceId.Length);
			Assert.Equal(100, result.deviceSlot.Length);
		}

		[Fact]
		public void PcmciaScanHoldsAllSlots()
		{
			WDC_PCMCIA_SCAN_RESULT result = new WDC_PCMCIA_SCAN_RESULT();
			Assert.Equal(8, result.deviceId.Length);
			Assert.Equal(8, result.deviceSlot.Length);
		}

		[Fact]
		public void EventHoldsUsbMatchTable()
		{
			// A new event holds exactly one match table.
			Assert.Single(new WD_EVENT().matchTables);
			// Unchecked lets 0x8086, which is above short.MaxValue, be cast to short by keeping
			// its 16 bits; a plain cast of this constant would not compile.
			WDU_MATCH_TABLE table = new WDU_MATCH_TABLE(unchecked((short)0x8086), 0x1234);
			Assert.Equal(0x8086, table.wVendorId);
			Assert.Equal(0x1234, table.wProductId);
		}

		[Fact]
		public void FlagsCombine()
		{
			Assert.Equal(wdc_lib_consts.WDC_DRV_OPEN_CHECK_VER | wdc_lib_consts.WDC_DRV_OPEN_REG_LIC, wdc_lib_consts.WDC_DRV_OPEN_ALL);
			Assert.Equal(wdc_lib_consts.WDC_DBG_OUT_DBM | wdc_lib_consts.WDC_DBG_OUT_FILE | wdc_lib_consts.WDC_DBG_LEVEL_TRACE, wdc_lib_consts.WDC_DBG_DBM_FILE_TRACE);
			// The value 3 sets the two lowest bits, so WD_ACTIONS_ALL is the power flag plus those
			// two bits.
			Assert.Equal(windrvr_consts.WD_ACTIONS_POWER | 3, windrvr_consts.WD_ACTIONS_ALL);
		}
	}
}
