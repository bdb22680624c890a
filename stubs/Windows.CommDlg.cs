// Stand-in for the Win32 common dialogs (comdlg32) and the message box (user32) that these machines lack, with only
// the functions and constants the VCL dialogs call. Each dialog answers as a user who accepts the values set on it;
// a test sets UserCancelsDialogs to make the user cancel instead. The find and replace dialogs are modeless:
// FindText/ReplaceText open them at once, and the user's button press waits until ProcessDialogInput hands it to
// the dialog's hook, as the application's message loop would. MessageBox writes its text to the console, where
// the person running the program sees it. Nothing here calls a Windows DLL.
using System;
using System.Collections.Generic;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    public sealed partial class Windows
    {
        public const int IDOK = 1;
        public const int IDCANCEL = 2;
        public const uint MB_OK = 0;
        public const uint CC_RGBINIT = 0x1;
        public const uint CF_SCREENFONTS = 0x1;
        public const uint CF_EFFECTS = 0x100;
        public const uint PD_PRINTSETUP = 0x40;
        public const uint PSD_MARGINS = 0x2;
        public const uint FR_DOWN = 0x1;
        public const uint FR_WHOLEWORD = 0x2;
        public const uint FR_MATCHCASE = 0x4;
        public const uint FR_REPLACE = 0x10;
        public const uint FR_REPLACEALL = 0x20;
        public const uint FR_ENABLEHOOK = 0x100;

        /// <summary>Set by a test: the user cancels every common dialog.</summary>
        public static bool UserCancelsDialogs;

        private static uint FLastDialog = 0xD1A10000;
        private static readonly List<(uint Wnd, TFNCommDlgHook Hook, int Button)> FDialogInput = new List<(uint, TFNCommDlgHook, int)>();

        public static LongBool ChooseColor(ref tagCHOOSECOLOR CC) => !UserCancelsDialogs;
        public static LongBool ChooseFont(ref tagCHOOSEFONT ChooseFont) => !UserCancelsDialogs;
        public static LongBool PrintDlg(ref tagPD PrintDlg) => !UserCancelsDialogs;
        public static LongBool PageSetupDlg(ref tagPSD PgSetupDialog) => !UserCancelsDialogs;
        public static LongBool GetSaveFileName(ref tagOFN OpenFile) => !UserCancelsDialogs;

        /// <summary>Opens a find dialog; its user will press Find Next.</summary>
        [return: HWND]
        public static uint FindText(ref tagFINDREPLACE FindReplace) => OpenFindReplace(FindReplace, IDOK);

        /// <summary>Opens a replace dialog; its user will press Replace All when that is set on it, else Replace.</summary>
        [return: HWND]
        public static uint ReplaceText(ref tagFINDREPLACE FindReplace) =>
            OpenFindReplace(FindReplace, (FindReplace.Flags & FR_REPLACEALL) != 0 ? Dlgs.psh2 : Dlgs.psh1);

        private static uint OpenFindReplace(tagFINDREPLACE FindReplace, int Button)
        {
            lock (FDialogInput)
            {
                FDialogInput.Add((++FLastDialog, FindReplace.lpfnHook, UserCancelsDialogs ? IDCANCEL : Button));
                return FLastDialog;
            }
        }

        /// <summary>Delivers the user's presses to the open find and replace dialogs; the user then closes each.</summary>
        public static void ProcessDialogInput()
        {
            (uint Wnd, TFNCommDlgHook Hook, int Button)[] Input;
            lock (FDialogInput)
            {
                Input = FDialogInput.ToArray();
                FDialogInput.Clear();
            }
            foreach (var Dialog in Input)
            {
                if (Dialog.Button != IDCANCEL)
                    Dialog.Hook(Dialog.Wnd, Messages.WM_COMMAND, Dialog.Button, 0);
                Dialog.Hook(Dialog.Wnd, Messages.WM_COMMAND, IDCANCEL, 0);
            }
        }

        /// <summary>Shows a message to the person at the console; the person presses OK.</summary>
        public static int MessageBox([HWND] uint Wnd, string Text, string Caption, uint Type)
        {
            Console.WriteLine(Text);
            return IDOK;
        }
    }
}
