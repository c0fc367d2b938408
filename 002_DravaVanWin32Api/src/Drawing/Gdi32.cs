using System;
using System.Linq;
using System.Security.Permissions;

namespace DravaVan.Win32Api.Drawing
{ 
	public struct LOGBRUSH
	{
		public BrushStyles lbStyle;
		public uint lbColor;
		public IntPtr lbHatch;

	}
	/// <summary>
	/// Actions flag for drawing a control. 
	/// </summary>
	[Flags]
	public enum OwnerDrawActions : int
	{
		ODA_DRAWENTIRE = 0x0001,
		ODA_SELECT = 0x0002,
		ODA_FOCUS = 0x0004
	}


	/// <summary>
	/// The MEASUREITEMSTRUCT structure informs the system of the dimensions of
	/// a list box, combo box, menu item, or other owner drawn control or menu
	/// items. These dimensions are used to respond to various messages that
	/// the system sends when processing an interface element. This structure
	/// is defined as MEASUREITEMSTRUCT in the Windows SDK.
	/// </summary>
	public struct MEASUREITEMSTRUCT
	{
		public OwnerDrawControlTypes CtlType;
		public int CtlID;
		public int itemID;
		public int itemWidth;
		public int itemHeight;
		public IntPtr itemData;

	}


	/// <summary>
	/// The PatBlt function paints the specified rectangle using the brush that is
	/// currently selected into the specified device context. The brush color and
	/// the surface color or colors are combined by using the specified raster
	/// operation.
	/// </summary>
	[Flags]
	public enum PatBltRopFlags : uint
	{
		/// <summary>
		/// Copies the pattern into the destination bitmap.
		/// </summary>
		PATCOPY = 0x00F00021,
		/// <summary>
		/// Combines the colors of the pattern with the colors of the destination
		/// rectangle by using the Boolean XOR operator.
		/// </summary>
		PATINVERT = 0x005A0049,
		/// <summary>
		/// Inverts the destination rectangle.
		/// </summary>
		DSTINVERT = 0x00550009,
		/// <summary>
		/// Fills the destination rectangle using the color associated with index
		/// 0 in the physical palette. (This color is black for the default physical
		/// palette.)
		/// </summary>
		BLACKNESS = 0x00000042,
		/// <summary>
		/// Fills the destination rectangle using the color associated with index
		/// 1 in the physical palette. (This color is white for the default physical
		/// palette.)
		/// </summary>
		WHITENESS = 0x00FF0062
	}
	/// <summary>
	/// <para>
	/// The RedrawWindow function updates the specified rectangle or region in a
	/// window's client area.
	/// </para>

	/// <para>
	/// The RDW_ERASENOW && RDW_UPDATENOW flags can be used to produce "smooth"
	/// drawing. For more information, see the RDW_ERASENOW flag.
	/// </para>
	/// </summary>
	public enum RedrawWindowFlags : uint
	{
		/// <summary>
		/// Invalidates the rectangle or region that you specify in lprcUpdate or
		/// hrgnUpdate.
		/// </summary>
		RDW_INVALIDATE = 0x0001,
		/// <summary>
		/// Causes a WM_PAINT message to be posted to the window regardless of
		/// whether any portion of the window is invalid.
		/// </summary>
		RDW_INTERNALPAINT = 0x0002,
		/// <summary>
		/// Causes the window to receive a WM_ERASEBKGND message when the window
		/// is repainted. Specify this value in combination with the RDW_INVALIDATE
		/// value; otherwise, RDW_ERASE has no effect.
		/// </summary>
		RDW_ERASE = 0x0004,
		/// <summary>
		/// Validates the rectangle or region that you specify in lprcUpdate or hrgnUpdate.
		/// You can set only one of the child window flags (RDW_ALLCHILDREN ||
		/// RDW_NOCHILDREN) with RDW_VALIDATE.
		/// </summary>
		RDW_VALIDATE = 0x0008,
		/// <summary>
		/// Suppresses any pending internal WM_PAINT messages. This flag does not
		/// affect internal WM_PAINT messages resulting from a non-empty update area.
		/// </summary>
		RDW_NOINTERNALPAINT = 0x0010,
		/// <summary>
		/// Suppresses any pending WM_ERASEBKGND messages.
		/// </summary>
		RDW_NOERASE = 0x0020,
		/// <summary>
		/// Excludes child windows, if any, from the repainting operation.
		/// </summary>
		RDW_NOCHILDREN = 0x0040,
		/// <summary>
		/// Includes child windows, if any, in the repainting operation.
		/// </summary>
		RDW_ALLCHILDREN = 0x0080,
		/// <summary>
		/// Causes the affected windows (as specified by the RDW_ALLCHILDREN and
		/// RDW_NOCHILDREN values) to receive WM_NCPAINT, WM_ERASEBKGND, and
		/// WM_PAINT messages before the RedrawWindow function returns,
		/// if necessary.
		/// </summary>
		RDW_UPDATENOW = 0x0100,
		/// <summary>
		/// <para>
		/// Causes the affected windows (as specified by the RDW_ALLCHILDREN and
		/// RDW_NOCHILDREN values) to receive WM_NCPAINT and WM_ERASEBKGND messages
		/// before RedrawWindow returns, if necessary.
		/// </para>

		/// <para>
		/// WM_PAINT messages are received at the ordinary time.
		/// </para>
		/// </summary>
		RDW_ERASENOW = 0x0200,
		/// <summary>
		/// Causes any part of the non-client area that intersects the update region
		/// to receive a WM_NCPAINT message. The RDW_INVALIDATE flag must also be
		/// specified; otherwise, RDW_FRAME has no effect.
		/// </summary>
		RDW_FRAME = 0x0400,
		/// <summary>
		/// Prevents any part of the non-client area that intersects the update region
		/// of any windows from receiving WM_NCPAINT messages.
		/// </summary>
		RDW_NOFRAME = 0x0800
	}

	/// <summary>
	/// Defines shading and blending capabilities of specific output device
	/// </summary>
	public enum ShadingAndBlendingCapabilitiesMask : int
	{
		SB_NONE = 0,
		SB_CONST_ALPHA = 1,
		SB_PIXEL_ALPHA = 2,
		SB_PREMULT_ALPHA = 4,
		SB_GRAD_RECT = 16,
		SB_GRAD_TRI = 32
	}

}
