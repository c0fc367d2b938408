using System;
using System.Linq;
using System.Security.Permissions;

namespace DravaVan.Win32Api.Windows
{
	/// <summary>
	/// Specifies the ancestor to be retrieved.
	/// </summary>
	public enum AncestorFlags : uint
	{
		/// <summary>
		/// Retrieves the parent window. This does not include the owner, as it does with the GetParent function.
		/// </summary>
		GA_PARENT = 1,
		/// <summary>
		/// Retrieves the root window by walking the chain of parent windows.
		/// </summary>
		GA_ROOT = 2,
		/// <summary>
		/// Retrieves the owned root window by walking the chain of parent and owner windows returned by GetParent.
		/// </summary>
		GA_ROOTOWNER = 3
	}

	/// <summary>
	/// Specifies the type of animation used by the AnimateWindow function.
	/// </summary>
	public enum AnimateWindowFlags : uint
	{
		/// <summary>
		/// Animates the window from left to right.
		/// </summary>
		AW_HOR_POSITIVE = 0x00000001,
		/// <summary>
		/// Animates the window from right to left.
		/// </summary>
		AW_HOR_NEGATIVE = 0x00000002,
		AW_VER_POSITIVE = 0x00000004,
		AW_VER_NEGATIVE = 0x00000008,
		/// <summary>
		/// Makes the window appear to collapse inward if
		/// AW_HIDE is used or expand outward if AW_HIDE
		/// is not used. The various direction flags have
		/// no effect.
		/// </summary>
		AW_CENTER = 0x00000010,
		AW_HIDE = 0x00010000,
		AW_ACTIVATE = 0x00020000,
		AW_SLIDE = 0x00040000,
		AW_BLEND = 0x00080000
	}

	/// <summary>
	/// Defines the cascade behavior options
	/// </summary>
	public enum CascadeFlags : uint
	{
		/// <summary>
		/// Prevents disabled MDI child windows from being cascaded.
		/// </summary>
		MDITILE_SKIPDISABLED = 0x0002,
		/// <summary>
		/// Cascades MDI child windows based on the current z-order of the array's window handles.
		/// </summary>
		MDITILE_ZORDER = 0x0004
	}

	/// <summary>
	/// The ChildWindowFromPointEx method takes a set of flags indicating whether
	/// the test should skip invisible, disabled, or transparent child windows
	/// </summary>
	public enum ChildWindowFromPointFlags : uint
	{
		/// <summary>
		/// Does not skip any child windows
		/// </summary>
		CWP_ALL = 0x0000,
		/// <summary>
		/// Skips invisible child window
		/// </summary>
		CWP_SKIPINVISIBLE = 0x0001,
		/// <summary>
		/// Skips disabled child window
		/// </summary>
		CWP_SKIPDISABLED = 0x0002,
		/// <summary>
		/// Skips transparent child window
		/// </summary>
		CWP_SKIPTRANSPARENT = 0x0004
	}

	public enum CursorNames : uint
	{
		/// <summary>
		/// Standard arrow
		/// </summary>
		IDC_ARROW = 32512,
		/// <summary>
		/// Standard text I-beam
		/// </summary>
		IDC_IBEAM = 32513,
		/// <summary>
		/// Standard hourglass
		/// </summary>
		IDC_WAIT = 32514,
		/// <summary>
		/// Standard crosshair
		/// </summary>
		IDC_CROSS = 32515,
		/// <summary>
		/// Standard up arrow
		/// </summary>
		IDC_UPARROW = 32516,
		IDC_SIZE = 32640,
		IDC_ICON = 32641,
		/// <summary>
		/// Double-pointed arrow pointing northwest and southeast
		/// </summary>
		IDC_SIZENWSE = 32642,
		/// <summary>
		/// Double-pointed arrow pointing northeast and southwest
		/// </summary>
		IDC_SIZENESW = 32643,
		/// <summary>
		/// Double-pointed arrow pointing west and east
		/// </summary>
		IDC_SIZEWE = 32644,
		/// <summary>
		/// Double-pointed arrow pointing north and south
		/// </summary>
		IDC_SIZENS = 32645,
		/// <summary>
		/// Four-pointed arrow pointing north, south, east, and west
		/// </summary>
		IDC_SIZEALL = 32646,
		/// <summary>
		/// Slashed circle
		/// </summary>
		IDC_NO = 32648,
		/// <summary>
		/// Hand cursor
		/// </summary>
		IDC_HAND = 32649,
		/// <summary>
		/// Standard arrow and small hourglass
		/// </summary>
		IDC_APPSTARTING = 32650,
		/// <summary>
		/// Arrow and question mark 
		/// </summary>
		IDC_HELP = 32651,

	}

	public enum GuiThreadInfoFlag : uint
	{
		GUI_CARETBLINKING = 0x00000001,
		GUI_INMOVESIZE = 0x00000002,
		GUI_INMENUMODE = 0x00000004,
		GUI_SYSTEMMENUMODE = 0x00000008,
		GUI_POPUPMENUMODE = 0x00000010,
		GUI_16BITTASK = 0x00000020
	}
	/// <summary>
	/// Used to call the LockSetForegroundWindow function.
	/// </summary>
	public enum LockSetForegroundWindowFlags : uint
	{
		LSFW_LOCK = 1,
		LSFW_UNLOCK = 2
	}


	/// <summary>
	/// Contains information about a window's maximized size and position and its minimum and maximum tracking size.
	/// </summary>
	public struct MINMAXINFO
	{
		public POINT ptReserved;
		public POINT ptMaxSize;
		public POINT ptMaxPosition;
		public POINT ptMinTrackSize;
		public POINT ptMaxTrackSize;
	}
	/// <summary>
	/// Specifies how the alpha value of the pixels will be calculated
	/// for the SetLayeredWindowAttributes
	/// </summary>
	public enum LayeredWindowAttributesFlags : uint
	{
		LWA_COLORKEY = 0x00000001,
		LWA_ALPHA = 0x00000002
	}
}
