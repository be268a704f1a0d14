/*
 * Holds constants for sizes, driver-open options and debug output, plus two holders that
 * preallocate fixed-length arrays for PCI and PCMCIA scan results. The open and debug settings are
 * bit flags joined with OR. The static combinations are built from the const flags when the type
 * is first used.
 */
namespace Melratia.wdapi_dotnet
{
	public struct wdc_lib_consts
	{
		public const int MAX_NAME = 128;

		public const int MAX_DESC = 128;

		public const uint WDC_SIZE_8 = 1u;

		public const uint WDC_SIZE_16 = 2u;

		public const uint WDC_SIZE_32 = 4u;

		public const uint WDC_SIZE_64 = 8u;

		public const int WDC_AD_CFG_SPACE = 255;

		public const uint WDC_DRV_OPEN_BASIC = 0u;

		public const uint WDC_DRV_OPEN_CHECK_VER = 1u;

		public const uint WDC_DRV_OPEN_REG_LIC = 2u;

		public const uint WDC_DBG_OUT_DBM = 1u;

		public const uint WDC_DBG_OUT_FILE = 2u;

		public const uint WDC_DBG_LEVEL_ERR = 16u;

		public const uint WDC_DBG_LEVEL_TRACE = 32u;

		public const uint WDC_DBG_NONE = 256u;

		/// <summary>
		/// Equals WDC_DRV_OPEN_CHECK_VER | WDC_DRV_OPEN_REG_LIC (1 | 2 = 3). These combinations are
		/// static fields rather than const, so they are set in textual order. WDC_DRV_OPEN_DEFAULT
		/// copies this value, so it must stay declared after it.
		/// </summary>
		public static uint WDC_DRV_OPEN_ALL = 3u;

		public static uint WDC_DRV_OPEN_KP = WDC_DRV_OPEN_BASIC;

		public static uint WDC_DRV_OPEN_DEFAULT = WDC_DRV_OPEN_ALL;

		/// <summary>
		/// Same value as WDC_DBG_DBM_TRACE: 1 | 32 = 33.
		/// </summary>
		public static uint WDC_DBG_DEFAULT = WDC_DBG_OUT_DBM | WDC_DBG_LEVEL_TRACE;

		public static uint WDC_DBG_DBM_ERR = WDC_DBG_OUT_DBM | WDC_DBG_LEVEL_ERR;

		public static uint WDC_DBG_DBM_TRACE = WDC_DBG_OUT_DBM | WDC_DBG_LEVEL_TRACE;

		public static uint WDC_DBG_FILE_ERR = WDC_DBG_OUT_FILE | WDC_DBG_LEVEL_ERR;

		public static uint WDC_DBG_FILE_TRACE = WDC_DBG_OUT_FILE | WDC_DBG_LEVEL_TRACE;

		public static uint WDC_DBG_DBM_FILE_ERR = WDC_DBG_OUT_DBM | WDC_DBG_OUT_FILE | WDC_DBG_LEVEL_ERR;

		public static uint WDC_DBG_DBM_FILE_TRACE = WDC_DBG_OUT_DBM | WDC_DBG_OUT_FILE | WDC_DBG_LEVEL_TRACE;

		public static uint WDC_DBG_FULL = WDC_DBG_OUT_DBM | WDC_DBG_OUT_FILE | WDC_DBG_LEVEL_TRACE;
	}

	public class WDC_PCI_SCAN_RESULT
	{
		public uint dwNumDevices;

		public WD_PCI_ID[] deviceId;

		public WD_PCI_SLOT[] deviceSlot;

		/// <summary>
		/// Sizes both arrays to WD_PCI_CARDS (100) entries up front.
		/// </summary>
		public WDC_PCI_SCAN_RESULT()
		{
			dwNumDevices = 0u;
			deviceId = new WD_PCI_ID[windrvr_consts.WD_PCI_CARDS];
			deviceId.Initialize();
			deviceSlot = new WD_PCI_SLOT[windrvr_consts.WD_PCI_CARDS];
			deviceSlot.Initialize();
		}
	}

	public struct WDC_PCMCIA_SCAN_RESULT
	{
		public uint dwNumDevices;

		public WD_PCMCIA_ID[] deviceId;

		public WD_PCMCIA_SLOT[] deviceSlot;

		/// <summary>
		/// This constructor runs only through new, so default(WDC_PCMCIA_SCAN_RESULT) or array
		/// elements leave both arrays null. Capacity here is a fixed 8.
		/// </summary>
		public WDC_PCMCIA_SCAN_RESULT()
		{
			dwNumDevices = 0u;
			deviceId = new WD_PCMCIA_ID[8];
			deviceId.Initialize();
			deviceSlot = new WD_PCMCIA_SLOT[8];
			deviceSlot.Initialize();
		}
	}
}
