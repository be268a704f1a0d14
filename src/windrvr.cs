/*
 * Declares managed mirrors of native driver structures and constants, plus a wrapper that turns
 * the native driver-name call into a managed string. Most structs have parameterless constructors
 * that zero their scalars and allocate their arrays at sizes from windrvr_consts or fixed
 * literals. Those constructors run only through new, so default values and array elements keep
 * null arrays. The native import returns a raw pointer, which windrvr_decl converts.
 */
using System;
using System.Runtime.InteropServices;

namespace Melratia.wdapi_dotnet
{
	public struct windrvr_consts
	{
		public const short WD_ACKNOWLEDGE = 1;

		public const int WD_CARD_ITEMS = 20;

		public const int WD_PCI_CARDS = 100;

		public const int SLEEP_NON_BUSY = 1;

		public const int WD_DMA_PAGES = 256;

		public const int WD_LICENSE_LENGTH = 128;

		public const int WD_FORCE_CLEANUP = 1;

		public static int WD_ACTIONS_POWER = 15344;

		/// <summary>
		/// 15344 has its two low bits clear, so OR-ing in 3 gives 15347.
		/// </summary>
		public static int WD_ACTIONS_ALL = WD_ACTIONS_POWER | 3;
	}

	public struct WD_VERSION
	{
		public uint dwVer;

		public sbyte[] cVer;

		public WD_VERSION()
		{
			dwVer = 0u;
			cVer = new sbyte[128];
		}
	}

	public struct WD_LICENSE
	{
		public sbyte[] cLicense;

		public uint dwLicense;

		public uint dwLicense2;

		public WD_LICENSE()
		{
			dwLicense = 0u;
			dwLicense2 = 0u;
			cLicense = new sbyte[windrvr_consts.WD_LICENSE_LENGTH];
		}
	}

	public struct WD_DMA_PAGE
	{
	}

	public struct WD_DMA
	{
		public uint hDma;

		public IntPtr pUserAddr;

		public ulong pKernelAddr;

		public uint dwBytes;

		public uint dwOptions;

		public uint dwPages;

		public uint hCard;

		public WD_DMA_PAGE[] Page;

		public WD_DMA()
		{
			hDma = 0u;
			pUserAddr = IntPtr.Zero;
			pKernelAddr = 0uL;
			dwBytes = 0u;
			dwOptions = 0u;
			dwPages = 0u;
			hCard = 0u;
			// Allocates all WD_DMA_PAGES (256) page entries while dwPages is still zero.
			Page = new WD_DMA_PAGE[windrvr_consts.WD_DMA_PAGES];
			Page.Initialize();
		}
	}

	public struct WD_ITEMS
	{
	}

	public struct WD_CARD
	{
		public uint dwItems;

		public WD_ITEMS[] Item;

		public WD_CARD()
		{
			dwItems = 0u;
			Item = new WD_ITEMS[windrvr_consts.WD_CARD_ITEMS];
			Item.Initialize();
		}
	}

	public struct WD_PCI_ID
	{
	}

	public struct WD_PCI_SLOT
	{
	}

	public struct WD_PCMCIA_ID
	{
	}

	public struct WD_PCMCIA_SLOT
	{
	}

	public struct WD_PCI_SCAN_CARDS
	{
		public WD_PCI_ID searchId;

		public uint dwCards;

		public WD_PCI_ID[] cardId;

		public WD_PCI_SLOT[] cardSlot;

		public uint dwOptions;

		public WD_PCI_SCAN_CARDS()
		{
			searchId = default(WD_PCI_ID);
			dwCards = 0u;
			cardId = new WD_PCI_ID[windrvr_consts.WD_PCI_CARDS];
			cardId.Initialize();
			cardSlot = new WD_PCI_SLOT[windrvr_consts.WD_PCI_CARDS];
			cardSlot.Initialize();
			dwOptions = 0u;
		}
	}

	public struct WDU_MATCH_TABLE
	{
		public ushort wVendorId;

		public ushort wProductId;

		public byte bDeviceClass;

		public byte bDeviceSubClass;

		public byte bInterfaceClass;

		public byte bInterfaceSubClass;

		public byte bInterfaceProtocol;

		/// <summary>
		/// Takes signed shorts and casts them unchecked, so IDs above 0x7FFF can be passed as
		/// negatives; for example, (short)-1 becomes 65535. All class and protocol bytes start at
		/// zero.
		/// </summary>
		public WDU_MATCH_TABLE(short _wVendorId, short _wProductId)
		{
			wVendorId = (ushort)_wVendorId;
			wProductId = (ushort)_wProductId;
			bDeviceClass = 0;
			bDeviceSubClass = 0;
			bInterfaceClass = 0;
			bInterfaceSubClass = 0;
			bInterfaceProtocol = 0;
		}
	}

	public struct WD_EVENT
	{
		public uint handle;

		public uint dwAction;

		public uint dwStatus;

		public uint dwEventId;

		public uint dwCardType;

		public uint hKernelPlugIn;

		public uint dwOptions;

		public U u;

		public uint dwEventVer;

		public uint dwNumMatchTables;

		public WDU_MATCH_TABLE[] matchTables;

		/// <summary>
		/// All three members sit at offset 0, so they overlap like a C union and writing one reuses
		/// the storage of the others.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Pack = 8)]
		public struct U
		{
			public struct PCI
			{
			}

			public struct PCMCIA
			{
			}

			public struct USB
			{
			}

			[FieldOffset(0)]
			public PCI Pci;

			[FieldOffset(0)]
			public PCMCIA Pcmcia;

			[FieldOffset(0)]
			public USB Usb;
		}

		public WD_EVENT()
		{
			handle = 0u;
			dwAction = 0u;
			dwStatus = 0u;
			dwEventId = 0u;
			dwCardType = 0u;
			hKernelPlugIn = 0u;
			dwOptions = 0u;
			u = default(U);
			dwEventVer = 0u;
			dwNumMatchTables = 0u;
			// Starts with room for one match table while dwNumMatchTables is zero.
			matchTables = new WDU_MATCH_TABLE[1];
		}
	}

	public struct WD_DEBUG_ADD
	{
		public string pcBuffer;

		public uint dwLevel;

		public uint dwSection;

		public WD_DEBUG_ADD()
		{
			// Fills the buffer with 256 NUL characters instead of leaving it empty.
			pcBuffer = new string('\0', 256);
			dwLevel = 0u;
			dwSection = 0u;
		}
	}

	public struct windrvr_decl_nonmanaged
	{
		/// <summary>
		/// Binds to the native wdapi library and returns a raw sbyte pointer that the caller must
		/// convert.
		/// </summary>
		[DllImport("wdapi")]
		public unsafe static extern sbyte* WD_DriverName(string sName);
	}

	public struct windrvr_decl
	{
		/// <summary>
		/// Wraps the native pointer in an IntPtr and copies ANSI characters up to the first NUL
		/// into a new string, so a null pointer yields null. It needs an unsafe context because the
		/// import returns a pointer.
		/// </summary>
		public unsafe static string WD_DriverName(string sName)
		{
			return Marshal.PtrToStringAnsi(new IntPtr(windrvr_decl_nonmanaged.WD_DriverName(sName)));
		}
	}
}
