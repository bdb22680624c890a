/*
 * Holds the resource keys for localized color names, a default inset rectangle, and static helpers
 * for beveled frames, notebook pages, status sections, dock positions and color choice. The static
 * constructor runs once, before the first use of any static member here. It sets DefaultInsets and
 * registers the taskbar-created message for TCustomTrayIcon. Frame3D draws one bevel ring per
 * pixel of width through DrawBevelLines, shrinking the rectangle after each ring.
 * ColorToPrettyName turns a color into one of the keys below and loads its string. Dock positions
 * form chains linked by SubItem: CreateDockPos starts a chain of one and FreeDockPos frees a whole
 * chain.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl.Units {
	public sealed class ExtCtrls {
		public const TColor NoColorSelected = (TColor)(-16777216);
		public const ushort WM_SYSTEM_TRAY_MESSAGE = 1025;
		internal static bool Registered;
		internal static TRect DefaultInsets;

		/// <summary>
		/// Each key has the form "unit:name" and is passed to LoadResString by ColorToPrettyName,
		/// so renaming a key also changes which resource string is loaded.
		/// </summary>
		[TResourceKeyString]
		public const string clNameBlack = "Borland.Vcl.ExtCtrls:clNameBlack";
		[TResourceKeyString]
		public const string clNameMaroon = "Borland.Vcl.ExtCtrls:clNameMaroon";
		[TResourceKeyString]
		public const string clNameGreen = "Borland.Vcl.ExtCtrls:clNameGreen";
		[TResourceKeyString]
		public const string clNameOlive = "Borland.Vcl.ExtCtrls:clNameOlive";
		[TResourceKeyString]
		public const string clNameNavy = "Borland.Vcl.ExtCtrls:clNameNavy";
		[TResourceKeyString]
		public const string clNamePurple = "Borland.Vcl.ExtCtrls:clNamePurple";
		[TResourceKeyString]
		public const string clNameTeal = "Borland.Vcl.ExtCtrls:clNameTeal";
		[TResourceKeyString]
		public const string clNameGray = "Borland.Vcl.ExtCtrls:clNameGray";
		[TResourceKeyString]
		public const string clNameSilver = "Borland.Vcl.ExtCtrls:clNameSilver";
		[TResourceKeyString]
		public const string clNameRed = "Borland.Vcl.ExtCtrls:clNameRed";
		[TResourceKeyString]
		public const string clNameLime = "Borland.Vcl.ExtCtrls:clNameLime";
		[TResourceKeyString]
		public const string clNameYellow = "Borland.Vcl.ExtCtrls:clNameYellow";
		[TResourceKeyString]
		public const string clNameBlue = "Borland.Vcl.ExtCtrls:clNameBlue";
		[TResourceKeyString]
		public const string clNameFuchsia = "Borland.Vcl.ExtCtrls:clNameFuchsia";
		[TResourceKeyString]
		public const string clNameAqua = "Borland.Vcl.ExtCtrls:clNameAqua";
		[TResourceKeyString]
		public const string clNameWhite = "Borland.Vcl.ExtCtrls:clNameWhite";
		[TResourceKeyString]
		public const string clNameMoneyGreen = "Borland.Vcl.ExtCtrls:clNameMoneyGreen";
		[TResourceKeyString]
		public const string clNameSkyBlue = "Borland.Vcl.ExtCtrls:clNameSkyBlue";
		[TResourceKeyString]
		public const string clNameCream = "Borland.Vcl.ExtCtrls:clNameCream";
		[TResourceKeyString]
		public const string clNameMedGray = "Borland.Vcl.ExtCtrls:clNameMedGray";
		[TResourceKeyString]
		public const string clNameActiveBorder = "Borland.Vcl.ExtCtrls:clNameActiveBorder";
		[TResourceKeyString]
		public const string clNameActiveCaption = "Borland.Vcl.ExtCtrls:clNameActiveCaption";
		[TResourceKeyString]
		public const string clNameAppWorkSpace = "Borland.Vcl.ExtCtrls:clNameAppWorkSpace";
		[TResourceKeyString]
		public const string clNameBackground = "Borland.Vcl.ExtCtrls:clNameBackground";
		[TResourceKeyString]
		public const string clNameBtnFace = "Borland.Vcl.ExtCtrls:clNameBtnFace";
		[TResourceKeyString]
		public const string clNameBtnHighlight = "Borland.Vcl.ExtCtrls:clNameBtnHighlight";
		[TResourceKeyString]
		public const string clNameBtnShadow = "Borland.Vcl.ExtCtrls:clNameBtnShadow";
		[TResourceKeyString]
		public const string clNameBtnText = "Borland.Vcl.ExtCtrls:clNameBtnText";
		[TResourceKeyString]
		public const string clNameCaptionText = "Borland.Vcl.ExtCtrls:clNameCaptionText";
		[TResourceKeyString]
		public const string clNameDefault = "Borland.Vcl.ExtCtrls:clNameDefault";
		[TResourceKeyString]
		public const string clNameGradientActiveCaption = "Borland.Vcl.ExtCtrls:clNameGradientActiveCaption";
		[TResourceKeyString]
		public const string clNameGradientInactiveCaption = "Borland.Vcl.ExtCtrls:clNameGradientInactiveCaption";
		[TResourceKeyString]
		public const string clNameGrayText = "Borland.Vcl.ExtCtrls:clNameGrayText";
		[TResourceKeyString]
		public const string clNameHighlight = "Borland.Vcl.ExtCtrls:clNameHighlight";
		[TResourceKeyString]
		public const string clNameHighlightText = "Borland.Vcl.ExtCtrls:clNameHighlightText";
		[TResourceKeyString]
		public const string clNameHotLight = "Borland.Vcl.ExtCtrls:clNameHotLight";
		[TResourceKeyString]
		public const string clNameInactiveBorder = "Borland.Vcl.ExtCtrls:clNameInactiveBorder";
		[TResourceKeyString]
		public const string clNameInactiveCaption = "Borland.Vcl.ExtCtrls:clNameInactiveCaption";
		[TResourceKeyString]
		public const string clNameInactiveCaptionText = "Borland.Vcl.ExtCtrls:clNameInactiveCaptionText";
		[TResourceKeyString]
		public const string clNameInfoBk = "Borland.Vcl.ExtCtrls:clNameInfoBk";
		[TResourceKeyString]
		public const string clNameInfoText = "Borland.Vcl.ExtCtrls:clNameInfoText";
		[TResourceKeyString]
		public const string clNameMenu = "Borland.Vcl.ExtCtrls:clNameMenu";
		[TResourceKeyString]
		public const string clNameMenuBar = "Borland.Vcl.ExtCtrls:clNameMenuBar";
		[TResourceKeyString]
		public const string clNameMenuHighlight = "Borland.Vcl.ExtCtrls:clNameMenuHighlight";
		[TResourceKeyString]
		public const string clNameMenuText = "Borland.Vcl.ExtCtrls:clNameMenuText";
		[TResourceKeyString]
		public const string clNameNone = "Borland.Vcl.ExtCtrls:clNameNone";
		[TResourceKeyString]
		public const string clNameScrollBar = "Borland.Vcl.ExtCtrls:clNameScrollBar";
		[TResourceKeyString]
		public const string clName3DDkShadow = "Borland.Vcl.ExtCtrls:clName3DDkShadow";
		[TResourceKeyString]
		public const string clName3DLight = "Borland.Vcl.ExtCtrls:clName3DLight";
		[TResourceKeyString]
		public const string clNameWindow = "Borland.Vcl.ExtCtrls:clNameWindow";
		[TResourceKeyString]
		public const string clNameWindowFrame = "Borland.Vcl.ExtCtrls:clNameWindowFrame";
		[TResourceKeyString]
		public const string clNameWindowText = "Borland.Vcl.ExtCtrls:clNameWindowText";

		/// <summary>
		/// Because this runs before any static member of ExtCtrls is first used,
		/// TCustomTrayIcon.RM_TaskbarCreated is set only once this class has been touched.
		/// </summary>
		static ExtCtrls() {
			Registered = false;
			// A struct local made without new must have every field assigned before it is copied,
			// so all four sides are set. DefaultInsets becomes Left 11, Top 2, Right 2, Bottom 2.
			TRect insets;
			insets.Left = 11;
			insets.Top = 2;
			insets.Right = 2;
			insets.Bottom = 2;
			DefaultInsets = insets;
			RegisterTaskbarMessage();
		}

		/// <summary>
		/// Draws one ring, one pixel wide, along the edges of Rect. The top and left edges go from
		/// bottom-left through top-left to top-right in TopColor. The right and bottom edges then
		/// go from top-right through bottom-right back to the left in BottomColor, so BottomColor
		/// paints the top-right corner.
		/// </summary>
		internal static void DrawBevelLines(ref GradientPaintInfo info, ref TRect Rect) {
			TPoint topRight;
			topRight.X = Rect.Right;
			topRight.Y = Rect.Top;
			TPoint bottomLeft;
			bottomLeft.X = Rect.Left;
			bottomLeft.Y = Rect.Bottom;

			info.Canvas.Pen.Color = info.TopColor;
			TPoint[] upperLine = new TPoint[3];
			upperLine[0] = bottomLeft;
			upperLine[1] = Rect.TopLeft;
			upperLine[2] = topRight;
			info.Canvas.Polyline(upperLine);

			info.Canvas.Pen.Color = info.BottomColor;
			// GDI lines leave out their final point. Moving the end point one pixel left lets the
			// bottom line paint the bottom-left corner too, in BottomColor, over the end of the
			// upper line.
			bottomLeft.X = bottomLeft.X - 1;
			TPoint[] lowerLine = new TPoint[3];
			lowerLine[0] = topRight;
			lowerLine[1] = Rect.BottomRight;
			lowerLine[2] = bottomLeft;
			info.Canvas.Polyline(lowerLine);
		}

		/// <summary>
		/// TRect right and bottom lie one past the last pixel, so they are pulled in by one before
		/// drawing and restored afterwards. Each pass draws a ring and then shrinks the rectangle
		/// by one pixel per side. Example: Rect (0,0,10,10) with Width 2 becomes (0,0,9,9), then
		/// (1,1,8,8), then (2,2,7,7), and is returned as (2,2,8,8). On return Rect holds the area
		/// inside the frame. If Width is zero or less, nothing is drawn and Rect is unchanged. The
		/// pen width is left at 1.
		/// </summary>
		public static void Frame3D(TCanvas Canvas, ref TRect Rect, TColor TopColor, TColor BottomColor, int Width) {
			// Carries the canvas and both colors into DrawBevelLines, which takes it by ref.
			GradientPaintInfo info = new GradientPaintInfo();
			info.BottomColor = BottomColor;
			info.TopColor = TopColor;
			info.Canvas = Canvas;
			info.Canvas.Pen.Width = 1;
			Rect.Bottom = Rect.Bottom - 1;
			Rect.Right = Rect.Right - 1;
			while (Width > 0) {
				Width--;
				DrawBevelLines(ref info, ref Rect);
				Windows.InflateRect(ref Rect, -1, -1);
			}
			Rect.Bottom = Rect.Bottom + 1;
			Rect.Right = Rect.Right + 1;
		}

		/// <summary>
		/// Makes a window handle for every page while that page's alignment is switched off. A null
		/// notebook is skipped.
		/// </summary>
		public static void NotebookHandlesNeeded(TNotebook Notebook) {
			if ((object)Notebook != null) {
				int last = Notebook.FPageList.Count - 1;
				for (int i = 0; i <= last; i++) {
					TPage page = Notebook.FPageList[i] as TPage;
					page.DisableAlign();
					try {
						page.HandleNeeded();
						// Clears the pending-alignment flag set while alignment was disabled,
						// before EnableAlign runs.
						page.ControlState = page.ControlState & ~TControlState.csAlignmentNeeded;
					} finally {
						// The finally keeps each DisableAlign paired with an EnableAlign even when
						// HandleNeeded throws.
						page.EnableAlign();
					}
				}
			}
		}

		/// <summary>
		/// Accepts null and then does nothing.
		/// </summary>
		internal static void FreeSection(StatusSection Section) {
			if (Section != null) {
				Section.Free();
			}
		}

		/// <summary>
		/// Stores AObject as given in the section's FObject field.
		/// </summary>
		internal static StatusSection NewSection(string ATitle, int AWidth, object AObject) {
			StatusSection section = new StatusSection();
			section.Title = ATitle;
			section.Width = AWidth;
			section.FObject = AObject;
			return section;
		}

		/// <summary>
		/// The Temp fields start as copies of the committed break, position and width, and TempRow
		/// starts at 1. SubItem is null, so the new position is a chain of one.
		/// </summary>
		internal static TDockPos CreateDockPos(TControl AControl, bool Break, bool Visible, TPoint APos, int AWidth, int AHeight, TDockPos Parent, TRect Insets, int RowCount) {
			TDockPos dockPos = new TDockPos();
			dockPos.Control = AControl;
			dockPos.Insets = Insets;
			dockPos.Visible = Visible;
			dockPos.Break = Break;
			dockPos.Pos = APos;
			dockPos.Width = AWidth;
			dockPos.Height = AHeight;
			dockPos.RowCount = RowCount;
			dockPos.TempRow = 1;
			dockPos.TempBreak = Break;
			dockPos.TempPos = APos;
			dockPos.TempWidth = AWidth;
			dockPos.Parent = Parent;
			dockPos.SubItem = null;
			return dockPos;
		}

		/// <summary>
		/// Walks the SubItem chain from DockPos, removing each node from Items and freeing it. A
		/// null DockPos does nothing.
		/// </summary>
		internal static void FreeDockPos(TList Items, TDockPos DockPos) {
			while (DockPos != null) {
				TDockPos current = DockPos;
				Items.Remove(DockPos);
				// The next link is read before the current node is freed, because a freed node is
				// not read again.
				DockPos = DockPos.SubItem;
				current.Free();
			}
		}

		/// <summary>
		/// Grows ARect outward by each inset. Example with DefaultInsets: (20,20,100,50) becomes
		/// (9,18,102,52).
		/// </summary>
		internal static void AdjustControlRect(ref TRect ARect, TRect Insets) {
			ARect.Left = ARect.Left - Insets.Left;
			ARect.Top = ARect.Top - Insets.Top;
			ARect.Right = ARect.Right + Insets.Right;
			ARect.Bottom = ARect.Bottom + Insets.Bottom;
		}

		/// <summary>
		/// For a color in the switch, loads the localized name into Name and returns true. For any
		/// other value it returns false and leaves Name as it was. Case labels in a switch must be
		/// distinct constants, so each listed color maps to exactly one key.
		/// </summary>
		internal static bool ColorToPrettyName(TColor Color, ref string Name) {
			string key;
			switch (Color) {
			case Graphics.clBlack: key = clNameBlack; break;
			case Graphics.clMaroon: key = clNameMaroon; break;
			case Graphics.clGreen: key = clNameGreen; break;
			case Graphics.clOlive: key = clNameOlive; break;
			case Graphics.clNavy: key = clNameNavy; break;
			case Graphics.clPurple: key = clNamePurple; break;
			case Graphics.clTeal: key = clNameTeal; break;
			case Graphics.clGray: key = clNameGray; break;
			case Graphics.clSilver: key = clNameSilver; break;
			case Graphics.clRed: key = clNameRed; break;
			case Graphics.clLime: key = clNameLime; break;
			case Graphics.clYellow: key = clNameYellow; break;
			case Graphics.clBlue: key = clNameBlue; break;
			case Graphics.clFuchsia: key = clNameFuchsia; break;
			case Graphics.clAqua: key = clNameAqua; break;
			case Graphics.clWhite: key = clNameWhite; break;
			case Graphics.clMoneyGreen: key = clNameMoneyGreen; break;
			case Graphics.clSkyBlue: key = clNameSkyBlue; break;
			case Graphics.clCream: key = clNameCream; break;
			case Graphics.clMedGray: key = clNameMedGray; break;
			case Graphics.clActiveBorder: key = clNameActiveBorder; break;
			case Graphics.clActiveCaption: key = clNameActiveCaption; break;
			case Graphics.clAppWorkSpace: key = clNameAppWorkSpace; break;
			case Graphics.clBackground: key = clNameBackground; break;
			case Graphics.clBtnFace: key = clNameBtnFace; break;
			case Graphics.clBtnHighlight: key = clNameBtnHighlight; break;
			case Graphics.clBtnShadow: key = clNameBtnShadow; break;
			case Graphics.clBtnText: key = clNameBtnText; break;
			case Graphics.clCaptionText: key = clNameCaptionText; break;
			case Graphics.clDefault: key = clNameDefault; break;
			case Graphics.clGradientActiveCaption: key = clNameGradientActiveCaption; break;
			case Graphics.clGradientInactiveCaption: key = clNameGradientInactiveCaption; break;
			case Graphics.clGrayText: key = clNameGrayText; break;
			case Graphics.clHighlight: key = clNameHighlight; break;
			case Graphics.clHighlightText: key = clNameHighlightText; break;
			case Graphics.clHotLight: key = clNameHotLight; break;
			case Graphics.clInactiveBorder: key = clNameInactiveBorder; break;
			case Graphics.clInactiveCaption: key = clNameInactiveCaption; break;
			case Graphics.clInactiveCaptionText: key = clNameInactiveCaptionText; break;
			case Graphics.clInfoBk: key = clNameInfoBk; break;
			case Graphics.clInfoText: key = clNameInfoText; break;
			case Graphics.clMenu: key = clNameMenu; break;
			case Graphics.clMenuBar: key = clNameMenuBar; break;
			case Graphics.clMenuHighlight: key = clNameMenuHighlight; break;
			case Graphics.clMenuText: key = clNameMenuText; break;
			case Graphics.clNone: key = clNameNone; break;
			case Graphics.clScrollBar: key = clNameScrollBar; break;
			case Graphics.cl3DDkShadow: key = clName3DDkShadow; break;
			case Graphics.cl3DLight: key = clName3DLight; break;
			case Graphics.clWindow: key = clNameWindow; break;
			case Graphics.clWindowFrame: key = clNameWindowFrame; break;
			case Graphics.clWindowText: key = clNameWindowText; break;
			default:
				return false;
			}
			Name = Borland.Delphi.Units.System.LoadResString(typeof(ExtCtrls), key);
			return true;
		}

		/// <summary>
		/// A color is treated as light if any of its three low bytes is above 192, and then the
		/// border is black. Otherwise a selected item gets white and an unselected one keeps its
		/// own color. The light test comes first, so a light selected color still gets black.
		/// Example: 0x00C8C8C8 has 200 &gt; 192 and gives black, while 0x00404040 gives white if
		/// selected.
		/// </summary>
		internal static TColor ColorToBorderColor(TColor AColor, TOwnerDrawState State) {
			int rgb = (int)AColor;
			TColor result;
			if ((byte)rgb > 192 || (byte)(rgb >> 8) > 192 || (byte)(rgb >> 16) > 192) {
				result = Graphics.clBlack;
			} else if ((State & TOwnerDrawState.odSelected) != 0) {
				result = Graphics.clWhite;
			} else {
				result = AColor;
			}
			return result;
		}

		/// <summary>
		/// RegisterWindowMessage returns the same id for the same string in every process, so
		/// calling this again stores the same value. Windows broadcasts "TaskbarCreated" to
		/// top-level windows when the taskbar is re-created.
		/// </summary>
		public static void RegisterTaskbarMessage() {
			TCustomTrayIcon.RM_TaskbarCreated = Windows.RegisterWindowMessage("TaskbarCreated");
		}
	}
}
