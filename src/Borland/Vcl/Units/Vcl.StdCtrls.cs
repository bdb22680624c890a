/*
 * Holds shared helpers for the standard controls: a two-entry style lookup table, a direct binding
 * to the Windows SendMessage call, and a check that climbs a control's parent chain looking for a
 * popup menu. The static constructor makes the initializers of the units it relies on, ActnList
 * among them, run in a fixed order before it calls the unit's own initialization routine. Because
 * of this, static state in those units exists before any of these helpers is first used.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;

namespace Borland.Vcl.Units
{
    public sealed class StdCtrls
    {
        /// <summary>
        /// The table is indexed by a two-valued style. Position 0 adds no extra bits and position 1
        /// yields the 8388608 value, while any other index throws IndexOutOfRangeException.
        /// </summary>
        internal static readonly uint[] BorderStyles = new uint[2]
        {
            0U,
            8388608U
        };

        /// <summary>
        /// CharSet.Auto lets the runtime bind to the Unicode or ANSI export of SendMessage, and the
        /// next attribute skips the runtime's unmanaged-code security check on each call. The call
        /// blocks until the target window's procedure has handled the message, then returns its
        /// result as an int.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "SendMessage")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int SendMessage([HWND] uint hWnd,
            uint Msg, int wParam,
            int lParam);

        /// <summary>
        /// Returns true when the control or any ancestor reached through Parent has a PopupMenu, so
        /// an edit inside a panel on a form with a popup menu counts as having one. It returns
        /// false when the chain ends at null without finding one, which includes the case where
        /// Control is null.
        /// </summary>
        internal static bool HasPopup(TControl Control)
        {
            while (Control != null)
            {
                if (Control.PopupMenu != null)
                    return true;
                Control = Control.Parent;
            }

            return false;
        }

        /// <summary>
        /// Forcing ActnList here also runs that unit's own chain of dependency initializers before
        /// StdCtrls finishes initializing.
        /// </summary>
        static StdCtrls()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WinUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Menus).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ActnList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Themes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Consts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(RTLConsts).TypeHandle);
            StdCtrls.InitializeStdCtrls();
        }

        public static void InitializeStdCtrls()
        {
        }

        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private sealed class StdCtrlsTypeRefs
        {
            private TCustomGroupBox TCustomGroupBox;
            private TGroupBox TGroupBox;
            private TTextLayout TTextLayout;
            private TEllipsisPosition TEllipsisPosition;
            private TCustomLabel TCustomLabel;
            private TLabel TLabel;
            private TEditCharCase TEditCharCase;
            private TCustomEdit TCustomEdit;
            private TEdit TEdit;
            private TScrollStyle TScrollStyle;
            private TCustomMemo TCustomMemo;
            private TMemo TMemo;
            private TOwnerDrawState TOwnerDrawState;
            private TDrawItemEvent TDrawItemEvent;
            private TMeasureItemEvent TMeasureItemEvent;
            private TCustomComboBoxStrings TCustomComboBoxStrings;
            private TComboChildren TComboChildren;
            private TCustomCombo TCustomCombo;
            private TComboBoxStyle TComboBoxStyle;
            private TCustomComboBox TCustomComboBox;
            private TComboBox TComboBox;
            private TButtonActionLink TButtonActionLink;
            private TButtonControl TButtonControl;
            private TButton TButton;
            private TCheckBoxState TCheckBoxState;
            private TCustomCheckBox TCustomCheckBox;
            private TCheckBox TCheckBox;
            private TRadioButton TRadioButton;
            private TListBoxStyle TListBoxStyle;
            private TLBGetDataEvent TLBGetDataEvent;
            private TLBGetDataObjectEvent TLBGetDataObjectEvent;
            private TLBFindDataEvent TLBFindDataEvent;
            private TCustomListBox TCustomListBox;
            private TListBox TListBox;
            private TScrollCode TScrollCode;
            private TScrollEvent TScrollEvent;
            private TScrollBar TScrollBar;
            private TStaticBorderStyle TStaticBorderStyle;
            private TCustomStaticText TCustomStaticText;
            private TStaticText TStaticText;
            private TSelection TSelection;
        }
    }
}
