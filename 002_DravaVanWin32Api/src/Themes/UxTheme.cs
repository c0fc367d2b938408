using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace DravaVan.Win32Api.Themes
{
	public enum BorderEdge : uint
	{
		BDR_RAISEDOUTER = 0x0001,
		BDR_SUNKENOUTER = 0x0002,
		BDR_RAISEDINNER = 0x0004,
		BDR_SUNKENINNER = 0x0008,
		BDR_OUTER = (BDR_RAISEDOUTER | BDR_SUNKENOUTER),
		BDR_INNER = (BDR_RAISEDINNER | BDR_SUNKENINNER),
		BDR_RAISED = (BDR_RAISEDOUTER | BDR_RAISEDINNER),
		BDR_SUNKEN = (BDR_SUNKENOUTER | BDR_SUNKENINNER),
		EDGE_RAISED = (BDR_RAISEDOUTER | BDR_RAISEDINNER),
		EDGE_SUNKEN = (BDR_SUNKENOUTER | BDR_SUNKENINNER),
		EDGE_ETCHED = (BDR_SUNKENOUTER | BDR_RAISEDINNER),
		EDGE_BUMP = (BDR_RAISEDOUTER | BDR_SUNKENINNER),
	}
	public enum BorderFlags : uint
	{
		BF_LEFT = 0x0001,
		BF_TOP = 0x0002,
		BF_RIGHT = 0x0004,
		BF_BOTTOM = 0x0008,
		BF_TOPLEFT = (BF_TOP | BF_LEFT),
		BF_TOPRIGHT = (BF_TOP | BF_RIGHT),
		BF_BOTTOMLEFT = (BF_BOTTOM | BF_LEFT),
		BF_BOTTOMRIGHT = (BF_BOTTOM | BF_RIGHT),
		BF_RECT = (BF_LEFT | BF_TOP | BF_RIGHT | BF_BOTTOM),
		BF_DIAGONAL = 0x0010,
		BF_DIAGONAL_ENDTOPRIGHT = (BF_DIAGONAL | BF_TOP | BF_RIGHT),
		BF_DIAGONAL_ENDTOPLEFT = (BF_DIAGONAL | BF_TOP | BF_LEFT),
		BF_DIAGONAL_ENDBOTTOMLEFT = (BF_DIAGONAL | BF_BOTTOM | BF_LEFT),
		BF_DIAGONAL_ENDBOTTOMRIGHT = (BF_DIAGONAL | BF_BOTTOM | BF_RIGHT),
		BF_MIDDLE = 0x0800, /* Fill in the middle */
		BF_SOFT = 0x1000, /* For softer buttons */
		BF_ADJUST = 0x2000, /* Calculate the space left over */
		BF_FLAT = 0x4000, /* For flat rather than 3-D borders */
		BF_MONO = 0x8000, /* For monochrome borders */
	}

	public enum BorderParts : int
	{
		BSS_FLAT = 1,
		BSS_RAISED = 2,
		BSS_SUNKEN = 3,
	}
	public enum ButtonParts : int
	{
		BP_PUSHBUTTON = 1,
		BP_RADIOBUTTON = 2,
		BP_CHECKBOX = 3,
		BP_GROUPBOX = 4,
		BP_USERBUTTON = 5,
	}
	public enum ChevronStates : int
	{
		CHEVS_NORMAL = 1,
		CHEVS_HOT = 2,
		CHEVS_PRESSED = 3,

	}
	public enum ClockParts : int
	{
		CLP_TIME = 1,

	}
	public enum ComboBoxDropDownButtonStates : int
	{
		CBXS_DISABLED = 4,
		CBXS_HOT = 2,
		CBXS_NORMAL = 1,
		CBXS_PRESSED = 3,
	}
	public enum ComboBoxParts : int
	{
		CP_DROPDOWNBUTTON = 1,
	}
	public enum DrawThemeBackgroundFlags : uint
	{
		DTBG_CLIPRECT = 0x00000001,
		DTBG_DRAWSOLID = 0x00000002,
		DTBG_OMITBORDER = 0x00000004,
		DTBG_OMITCONTENT = 0x00000008,
		DTBG_COMPUTINGREGION = 0x00000010,
		DTBG_MIRRORDC = 0x00000020,
	}
	public enum EditParts : int
	{
		EP_EDITTEXT = 1,
		EP_CARET = 2,
	}
	/// <summary>
	/// Associated flags with EnableThemeDialogTexture method
	/// </summary>
	public enum EnableThemeDialogTextureFlags : uint
	{
		/// <summary>
		/// Remove special background rendering from the background of this dialog.
		/// </summary>
		ETDT_DISABLE = 0x00000001,
		/// <summary>
		/// Enable special background rendering from the background of this dialog.
		/// </summary>
		ETDT_ENABLE = 0x00000002,
		/// <summary>
		/// If special background rendering is enabled, use behavior appropriate for a
		/// dialog with tab controls (Dialog content pane).
		/// </summary>
		ETDT_USETABTEXTURE = 0x00000004,
		/// <summary>
		/// Enable special background rendering with the tab control texture.
		/// </summary>
		ETDT_ENABLETAB = (ETDT_ENABLE | ETDT_USETABTEXTURE)
	}
	public enum GlobalsParts : int
	{
		GP_BORDER = 1,
		GP_LINEHORZ = 2,
		GP_LINEVER = 3,
	}
	public enum GroupBoxStates : int
	{
		GBS_NORMAL = 1,
		GBS_DISABLED = 2,
	}
	public enum HeaderCloseStates : int
	{
		EBHC_NORMAL = 1,
		EBHC_HOT = 2,
		EBHC_PRESSED = 3,
	}
	public enum HeaderItemLeftStates : int
	{
		HILS_HOT = 2,
		HILS_NORMAL = 1,
		HILS_PRESSED = 3,
	}
	public enum HeaderItemRightStates : int
	{
		HIRS_HOT = 2,
		HIRS_NORMAL = 1,
		HIRS_PRESSED = 3,
	}
	public enum HeaderItemStates : int
	{
		HIS_NORMAL = 1,
		HIS_HOT = 2,
		HIS_PRESSED = 3,
	}
	public enum HeaderParts : int
	{
		HP_HEADERITEM = 1,
		HP_HEADERITEMLEFT = 2,
		HP_HEADERITEMRIGHT = 3,
		HP_HEADERSORTARROW = 4,
	}
	public enum HeaderPinStates : int
	{
		EBHP_NORMAL = 1,
		EBHP_HOT = 2,
		EBHP_PRESSED = 3,
		EBHP_SELECTEDNORMAL = 4,
		EBHP_SELECTEDHOT = 5,
		EBHP_SELECTEDPRESSED = 6,
	}
	public enum HeaderSortArrowStates : int
	{
		HSAS_SORTEDUP = 1,
		HSAS_SORTEDDOWN = 2,
	}
	/// <summary>
	/// The results, with regard to theme background, from the HitTestThemeBackground method.
	/// </summary>
	public enum HitTestThemeBackgroundCode : ushort
	{
		/// <summary>
		/// A hit occurred in a segment of the background image.
		/// </summary>
		HTTB_BACKGROUNDSEG = 0x0000,
		/// <summary>
		/// A hit occurred in a fixed (nonsizing) border.
		/// </summary>
		HTTB_FIXEDBORDER = 0x0002,
		/// <summary>
		/// A hit occurred in the caption.
		/// </summary>
		HTTB_CAPTION = 0x0004,
		/// <summary>
		/// A hit occurred in the resizing border left side.
		/// </summary>
		HTTB_RESIZINGBORDER_LEFT = 0x0010,
		/// <summary>
		/// A hit occurred in the resizing border top side.
		/// </summary>
		HTTB_RESIZINGBORDER_TOP = 0x0020,
		/// <summary>
		/// A hit occurred in the resizing border right side.
		/// </summary>
		HTTB_RESIZINGBORDER_RIGHT = 0x0040,
		/// <summary>
		/// A hit occurred in the resizing border bottom side.
		/// </summary>
		HTTB_RESIZINGBORDER_BOTTOM = 0x0080,
		/// <summary>
		/// A hit occurred in the resizing border.
		/// </summary>
		HTTB_RESIZINGBORDER = (HTTB_RESIZINGBORDER_LEFT | HTTB_RESIZINGBORDER_TOP | HTTB_RESIZINGBORDER_RIGHT | HTTB_RESIZINGBORDER_BOTTOM),
		/// <summary>
		/// A hit occurred in the sizing template.
		/// </summary>
		HTTB_SIZINGTEMPLATE = 0x0100,
		/// <summary>
		/// A hit occurred in the system sizing margins.
		/// </summary>
		HTTB_SYSTEMSIZINGMARGINS = 0x0200,
	}
	public enum IEBarMenuStates : int
	{
		EBM_NORMAL = 1,
		EBM_HOT = 2,
		EBM_PRESSED = 3,
	}
	public enum LineHorzParts : int
	{
		LHS_FLAT = 1,
		LHS_RAISED = 2,
		LHS_SUNKEN = 3,
	}
	public enum LineVerParts : int
	{
		LVS_FLAT = 1,
		LVS_RAISED = 2,
		LVS_SUNKEN = 3,
	}
	public enum ListItemParts : int
	{
		LIS_DISABLED = 4,
		LIS_HOT = 2,
		LIS_NORMAL = 1,
		LIS_SELECTED = 3,
		LIS_SELECTEDNOTFOCUS = 5,
	}
	public enum ListViewParts : int
	{
		LVP_EMPTYTEXT = 5,
		LVP_LISTDETAIL = 3,
		LVP_LISTGROUP = 2,
		LVP_LISTITEM = 1,
		LVP_LISTSORTEDDETAIL = 4,
	}
	public enum LowerTrackHorzStates : int
	{
		SCRBS_NORMAL = 1,
		SCRBS_HOT = 2,
		SCRBS_PRESSED = 3,
		SCRBS_DISABLED = 4,
	}
	public enum LowerTrackVertStates : int
	{
		SCRBS_NORMAL = 1,
		SCRBS_HOT = 2,
		SCRBS_PRESSED = 3,
		SCRBS_DISABLED = 4,
	}


	/// <summary>
	/// Marshals the MARGINS structure to be in unmanaged code
	/// for the call to GetThemeMargins.
	/// </summary>
	public struct MARGINS
	{

		public int cxLeftWidth;
		public int cxRightWidth;
		public int cyTopHeight;
		public int cyBottomHeight;
	}
	public enum MenuBandParts : int
	{
		MDP_NEWAPPBUTTON = 1,
		MDP_SEPARATOR = 2,
	}
	public enum MenuParts : int
	{
		MP_MENUITEM = 1,
		MP_MENUDROPDOWN = 2,
		MP_MENUBARITEM = 3,
		MP_MENUBARDROPDOWN = 4,
		MP_CHEVRON = 5,
		MP_SEPARATOR = 6,
	}
	public enum MenuStates : int
	{
		MS_NORMAL = 1,
		MS_SELECTED = 2,
		MS_DEMOTED = 3,
	}
	public enum NewAppButtonStates : int
	{
		MDS_CHECKED = 5,
		MDS_DISABLED = 4,
		MDS_HOT = 2,
		MDS_HOTCHECKED = 6,
		MDS_NORMAL = 1,
		MDS_PRESSED = 3,

	}
	public enum NormalGroupCollapseStates : int
	{
		EBNGC_NORMAL = 1,
		EBNGC_HOT = 2,
		EBNGC_PRESSED = 3,
	}
	public enum NormalGroupExpandStates : int
	{
		EBNGE_NORMAL = 1,
		EBNGE_HOT = 2,
		EBNGE_PRESSED = 3,
	}
	public enum PageDownHorzStates : int
	{
		DNHZS_DISABLED = 4,
		DNHZS_HOT = 2,
		DNHZS_NORMAL = 1,
		DNHZS_PRESSED = 3,
	}
	public enum PageDownStates : int
	{
		DNS_DISABLED = 4,
		DNS_HOT = 2,
		DNS_NORMAL = 1,
		DNS_PRESSED = 3,
	}
	public enum PageParts : int
	{
		PGRP_DOWN = 2,
		PGRP_DOWNHORZ = 4,
		PGRP_UP = 1,
		PGRP_UPHORZ = 3,
	}
	public enum PageUpHorzStates : int
	{
		UPHZS_DISABLED = 4,
		UPHZS_HOT = 2,
		UPHZS_NORMAL = 1,
		UPHZS_PRESSED = 3,
	}
	public enum PageUpStates : int
	{
		UPS_DISABLED = 4,
		UPS_HOT = 2,
		UPS_NORMAL = 1,
		UPS_PRESSED = 3,
	}
	public enum ProgressParts : int
	{
		PP_BAR = 1,
		PP_BARVERT = 2,
		PP_CHUNK = 3,
		PP_CHUNKVERT = 4,
	}
	public enum PropertyOrigin : int
	{
		PO_STATE = 0,
		PO_PART = 1,
		PO_CLASS = 2,
		PO_GLOBAL = 3,
		PO_NOTFOUND = 4,
	}

	public enum PushButtonStates : int
	{
		PBS_NORMAL = 1,
		PBS_HOT = 2,
		PBS_PRESSED = 3,
		PBS_DISABLED = 4,
		PBS_DEFAULTED = 5,
	}
	public enum RebarParts : int
	{
		RP_GRIPPER = 1,
		RP_GRIPPERVERT = 2,
		RP_BAND = 3,
		RP_CHEVRON = 4,
		RP_CHEVRONVERT = 5,
	}
	public enum SizeBoyStates : int
	{
		SZB_RIGHTALIGN = 1,
		SZB_LEFTALIGN = 2,
	}
	public enum SpecialGroupCollapseStates : int
	{
		EBSGC_NORMAL = 1,
		EBSGC_HOT = 2,
		EBSGC_PRESSED = 3,
	}
	public enum SpecialGroupExpandStates : int
	{
		EBSGE_NORMAL = 1,
		EBSGE_HOT = 2,
		EBSGE_PRESSED = 3,
	}
	/// <summary>
	/// A bitwise combination of DrawText options.
	/// </summary>
	[Flags]
	public enum TextFlags : int
	{
		/// <summary>
		/// Justifies the text to the bottom of the rectangle.
		/// This value is used only with the DT_SINGLELINE value.
		/// </summary>
		DT_BOTTOM = 0x00000008,
		/// <summary>
		/// Determines the width and height of the rectangle.
		/// If there are multiple lines of text, DrawText uses
		/// the width of the rectangle pointed to by the lpRect
		/// parameter and extends the base of the rectangle to
		/// bound the last line of text. If there is only one line
		/// of text, DrawText modifies the right side of the
		/// rectangle so that it bounds the last character in
		/// the line.
		/// In either case, DrawText returns the height of the formatted text but does
		/// not draw the text.
		/// </summary>
		DT_CALCRECT = 0x00000400,
		/// <summary>
		/// Centers text horizontally in the rectangle.
		/// </summary>
		DT_CENTER = 0x00000001,
		/// <summary>
		/// Duplicates the text-displaying characteristics of a multiline edit control.
		/// Specifically, the average character width is calculated in the same manner
		/// as for an edit control, and the function does not display a partially visible
		/// last line. The DT_EDITCONTROL value cannot be combined with DT_SINGLELINE.
		/// </summary>
		DT_EDITCONTROL = 0x00002000,
		/// <summary>
		/// For displayed text, if the end of a string does not fit in the rectangle,
		/// it is truncated and ellipses added. If a word that is not at the end of the
		/// string goes beyond the limits of the rectangle, it is truncated without
		/// ellipses. The string is not modified unless the DT_MODIFYSTRING flag is
		/// specified. Compare with DT_PATH_ELLIPSIS and  DT_WORD_ELLIPSIS.
		/// </summary>
		DT_END_ELLIPSIS = 0x00008000,
		/// <summary>
		/// Expands tab characters. The default number of characters per tab is eight.
		/// The DT_WORD_ELLIPSIS, DT_PATH_ELLIPSIS, and  DT_END_ELLIPSIS values cannot be
		/// used with the DT_EXPANDTABS value.
		/// </summary>
		DT_EXPANDTABS = 0x00000040,
		/// <summary>
		/// Includes the font external leading in line height. Normally, external leading
		/// is not included in the height of a line of text.
		/// </summary>
		DT_EXTERNALLEADING = 0x00000200,
		/// <summary>
		/// Ignores the mnemonic-prefix character in the text, so the letter that follows
		/// is not underlined.
		/// </summary>
		DT_HIDEPREFIX = 0x00100000,
		/// <summary>
		/// Aligns text to the left.
		/// </summary>
		DT_LEFT = 0x00000000,
		/// <summary>
		/// Modifies the specified string to match the displayed text. This value has no
		/// effect unless DT_END_ELLIPSIS or DT_PATH_ELLIPSIS is specified.
		/// </summary>
		DT_MODIFYSTRING = 0x00010000,
		/// <summary>
		/// Draws without clipping.
		/// </summary>
		DT_NOCLIP = 0x00000100,
		/// <summary>
		/// Prevents a line break at a DBCS (double-wide character string), so that the
		/// line breaking rule is equivalent to SBCS strings. For example, this can be
		/// used in Korean windows, for example, to put Korean word phrases together.
		/// DT_WORDBREAK must be combined with DT_NOFULLDBCSBREAK.
		/// </summary>
		DT_NOFULLWIDTHCHARBREAK = 0x00080000,
		/// <summary>
		/// Turns off processing of prefix characters. Normally, DrawText interprets the
		/// ampersand (&) mnemonic-prefix character as a directive to underscore the character
		/// that follows, and the double ampersand (&&) mnemonic-prefix characters as a
		/// directive to print a single ampersand.
		/// By specifying DT_NOPREFIX, this processing is turned off.
		/// </summary>
		DT_NOPREFIX = 0x00000800,
		/// <summary>
		/// Replaces part of the given string with ellipses, if necessary, so that the
		/// result fits in the specified rectangle. The given string is not modified
		/// unless the DT_MODIFYSTRING flag is specified. You can use DT_PATH_ELLIPSIS
		/// to replace characters in the middle of the string, as in a file name or URL.
		/// If string contains backslash (\) characters, DT_PATH_ELLIPSIS preserves as
		/// much as possible of the text after the last backslash.
		/// Compare with DT_END_ELLIPSIS and  with DT_WORD_ELLIPSIS.
		/// </summary>
		DT_PATH_ELLIPSIS = 0x00004000,
		DT_PREFIXONLY = 0x00200000,
		DT_RIGHT = 0x00000002,
		DT_RTLREADING = 0x00020000,
		DT_SINGLELINE = 0x00000020,
		DT_TABSTOP = 0x00000080,
		/// <summary>
		/// Justifies the text to the top of the rectangle.
		/// </summary>
		DT_TOP = 0x00000000,
		/// <summary>
		/// Centers text vertically (single line only).
		/// </summary>
		DT_VCENTER = 0x00000004,
		/// <summary>
		/// Breaks words. Lines are automatically broken between words if a word would
		/// extend past the edge of the rectangle specified by the lpRect
		/// parameter. A carriage return-line feed sequence also breaks the line.
		/// </summary>
		DT_WORDBREAK = 0x00000010,
		/// <summary>
		/// Truncates any word that does not fit in the rectangle and adds ellipses.
		/// Compare with DT_PATH_ELLIPSIS and DT_END_ELLIPSIS.
		/// </summary>
		DT_WORD_ELLIPSIS = 0x00040000

	}
	/// <summary>
	/// Specifies how the specified application will interact with themes.
	/// </summary>
	public enum ThemeAppProperties : uint
	{
		/// <summary>
		/// Non-client area such as window frames, scrollbars,
		/// and the system menu will allow theme support.
		/// </summary>
		STAP_ALLOW_NONCLIENT = 0x00000001,
		/// <summary>
		/// Controls such as buttons and checkboxes will allow theme support.
		/// </summary>
		STAP_ALLOW_CONTROLS = 0x00000002,
		/// <summary>
		/// Controls within a dialog box or a webpage will allow theme support.
		/// If this value is used, then STAP_ALLOW_CONTROLS must also be used.
		/// </summary>
		STAP_ALLOW_WEBCONTENT = 0x00000004,
	}
	public struct ThemeDocumentationPropertyNames
	{
		public const string SZ_THDOCPROP_DISPLAYNAME = "DisplayName";
		public const string SZ_THDOCPROP_CANONICALNAME = "ThemeName";
		public const string SZ_THDOCPROP_TOOLTIP = "ToolTip";
		public const string SZ_THDOCPROP_AUTHOR = "author";
	}
	public enum ThemeSize : int
	{
		TS_MIN = 0,
		TS_TRUE = 1,
		TS_DRAW = 2,
	}
	public enum ThumbBTNHorzStates : int
	{
		SCRBS_NORMAL = 1,
		SCRBS_HOT = 2,
		SCRBS_PRESSED = 3,
		SCRBS_DISABLED = 4,
	}
	public enum ThumbBTNVertStates : int
	{
		SCRBS_NORMAL = 1,
		SCRBS_HOT = 2,
		SCRBS_PRESSED = 3,
		SCRBS_DISABLED = 4,
	}
	public enum TimeStates : int
	{
		CLS_NORMAL = 1,
	}
	public enum UpperTrackHorzStates : int
	{
		SCRBS_NORMAL = 1,
		SCRBS_HOT = 2,
		SCRBS_PRESSED = 3,
		SCRBS_DISABLED = 4,
	}
	public enum UpperTrackVertStates : int
	{
		SCRBS_NORMAL = 1,
		SCRBS_HOT = 2,
		SCRBS_PRESSED = 3,
		SCRBS_DISABLED = 4,
	}
}
