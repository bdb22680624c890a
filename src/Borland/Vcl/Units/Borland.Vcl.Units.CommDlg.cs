/*
 * Declares Win32 common-dialog entry points in comdlg32.dll, each taking a pointer to the dialog's
 * request structure (one overload takes it by reference). A caller fills the structure in memory
 * the call can reach and invokes the import. It then checks the result: a nonzero flag, or for
 * FindText and ReplaceText a nonzero window handle. Results are read back from that same
 * structure. The class constructor forces the base runtime, Windows, Messages and Types units to
 * initialize before this unit's own initializer runs, and a private nested class ties the unit's
 * alias names to the struct types they share.
 */
namespace Borland.Vcl.Units
{
	using System;
	using System.Runtime.InteropServices;

	internal sealed class CommDlg
	{
		/// <summary>
		/// Each field's name is an alias and its type is the struct that alias stands for, so
		/// tagOFN, TOpenFilename and OPENFILENAME all have type tagOFN, while the names ending in A
		/// and W map to the tagOFNA and tagOFNW layouts.
		/// </summary>
		private class DialogStructAliases
		{
			internal Borland.Vcl.Units.TFNCommDlgHook TFNCommDlgHook;
			internal Borland.Vcl.Units.tagOFN tagOFN;
			internal Borland.Vcl.Units.tagOFNA tagOFNA;
			internal Borland.Vcl.Units.tagOFNW tagOFNW;
			internal Borland.Vcl.Units.tagOFN TOpenFilename;
			internal Borland.Vcl.Units.tagOFNA TOpenFilenameA;
			internal Borland.Vcl.Units.tagOFNW TOpenFilenameW;
			internal Borland.Vcl.Units.tagOFN OPENFILENAME;
			internal Borland.Vcl.Units.tagOFNA OPENFILENAMEA;
			internal Borland.Vcl.Units.tagOFNW OPENFILENAMEW;
			internal Borland.Vcl.Units._OFNOTIFY _OFNOTIFY;
			internal Borland.Vcl.Units._OFNOTIFYA _OFNOTIFYA;
			internal Borland.Vcl.Units._OFNOTIFYW _OFNOTIFYW;
			internal Borland.Vcl.Units._OFNOTIFY TOFNotify;
			internal Borland.Vcl.Units._OFNOTIFYA TOFNotifyA;
			internal Borland.Vcl.Units._OFNOTIFYW TOFNotifyW;
			internal Borland.Vcl.Units._OFNOTIFY OFNOTIFY;
			internal Borland.Vcl.Units._OFNOTIFYA OFNOTIFYA;
			internal Borland.Vcl.Units._OFNOTIFYW OFNOTIFYW;
			internal Borland.Vcl.Units._OFNOTIFYEX _OFNOTIFYEX;
			internal Borland.Vcl.Units._OFNOTIFYEXA _OFNOTIFYEXA;
			internal Borland.Vcl.Units._OFNOTIFYEXW _OFNOTIFYEXW;
			internal Borland.Vcl.Units._OFNOTIFYEX TOFNotifyEx;
			internal Borland.Vcl.Units._OFNOTIFYEXA TOFNotifyExA;
			internal Borland.Vcl.Units._OFNOTIFYEXW TOFNotifyExW;
			internal Borland.Vcl.Units._OFNOTIFYEX OFNOTIFYEX;
			internal Borland.Vcl.Units._OFNOTIFYEXA OFNOTIFYEXA;
			internal Borland.Vcl.Units._OFNOTIFYEXW OFNOTIFYEXW;
			internal Borland.Vcl.Units.tagCHOOSECOLOR tagCHOOSECOLOR;
			internal Borland.Vcl.Units.tagCHOOSECOLORA tagCHOOSECOLORA;
			internal Borland.Vcl.Units.tagCHOOSECOLORW tagCHOOSECOLORW;
			internal Borland.Vcl.Units.tagCHOOSECOLOR TChooseColor;
			internal Borland.Vcl.Units.tagCHOOSECOLORA TChooseColorA;
			internal Borland.Vcl.Units.tagCHOOSECOLORW TChooseColorW;
			internal Borland.Vcl.Units.tagFINDREPLACE tagFINDREPLACE;
			internal Borland.Vcl.Units.tagFINDREPLACEA tagFINDREPLACEA;
			internal Borland.Vcl.Units.tagFINDREPLACEW tagFINDREPLACEW;
			internal Borland.Vcl.Units.tagFINDREPLACE TFindReplace;
			internal Borland.Vcl.Units.tagFINDREPLACEA TFindReplaceA;
			internal Borland.Vcl.Units.tagFINDREPLACEW TFindReplaceW;
			internal Borland.Vcl.Units.tagFINDREPLACE FINDREPLACE;
			internal Borland.Vcl.Units.tagFINDREPLACEA FINDREPLACEA;
			internal Borland.Vcl.Units.tagFINDREPLACEW FINDREPLACEW;
			internal Borland.Vcl.Units.tagCHOOSEFONT tagCHOOSEFONT;
			internal Borland.Vcl.Units.tagCHOOSEFONTA tagCHOOSEFONTA;
			internal Borland.Vcl.Units.tagCHOOSEFONTW tagCHOOSEFONTW;
			internal Borland.Vcl.Units.tagCHOOSEFONT TChooseFont;
			internal Borland.Vcl.Units.tagCHOOSEFONTA TChooseFontA;
			internal Borland.Vcl.Units.tagCHOOSEFONTW TChooseFontW;
			internal Borland.Vcl.Units.tagPD tagPD;
			internal Borland.Vcl.Units.tagPDA tagPDA;
			internal Borland.Vcl.Units.tagPDW tagPDW;
			internal Borland.Vcl.Units.tagPD TPrintDlg;
			internal Borland.Vcl.Units.tagPDA TPrintDlgA;
			internal Borland.Vcl.Units.tagPDW TPrintDlgW;
			/// <summary>
			/// This structure has a single layout with no A or W variants, so its three names all
			/// share tagDEVNAMES.
			/// </summary>
			internal Borland.Vcl.Units.tagDEVNAMES tagDEVNAMES;
			internal Borland.Vcl.Units.tagDEVNAMES TDevNames;
			internal Borland.Vcl.Units.tagDEVNAMES DEVNAMES;
			internal Borland.Vcl.Units.tagPSD tagPSD;
			internal Borland.Vcl.Units.tagPSDA tagPSDA;
			internal Borland.Vcl.Units.tagPSDW tagPSDW;
			internal Borland.Vcl.Units.tagPSD TPageSetupDlg;
			internal Borland.Vcl.Units.tagPSDA TPageSetupDlgA;
			internal Borland.Vcl.Units.tagPSDW TPageSetupDlgW;
		} //DialogStructAliases

		/// <summary>
		/// CharSet.Auto has the runtime bind to the ANSI or wide export by appending A or W to the
		/// entry point. SetLastError keeps the thread's Win32 error so that
		/// Marshal.GetLastWin32Error can be read right after a zero result.
		/// SuppressUnmanagedCodeSecurity drops the per-call stack walk for the unmanaged-code
		/// permission. The pointer must address a filled structure of the matching layout that
		/// stays valid for the whole call.
		/// </summary>
		[DllImport("comdlg32.dll", EntryPoint = "GetOpenFileName", CharSet = CharSet.Auto, SetLastError = true)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		internal static extern Borland.Delphi.LongBool GetOpenFileName(System.IntPtr OpenFile);

		[DllImport("comdlg32.dll", EntryPoint = "GetSaveFileName", CharSet = CharSet.Auto, SetLastError = true)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		internal static extern Borland.Delphi.LongBool GetSaveFileName(System.IntPtr OpenFile);

		[DllImport("comdlg32.dll", EntryPoint = "ChooseColor", CharSet = CharSet.Auto, SetLastError = true)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		internal static extern Borland.Delphi.LongBool ChooseColor(System.IntPtr CC);

		/// <summary>
		/// Returns the dialog's window handle as an unsigned integer rather than a success flag, so
		/// zero means no dialog was created.
		/// </summary>
		[DllImport("comdlg32.dll", EntryPoint = "FindText", CharSet = CharSet.Auto, SetLastError = true)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[return: HWND()]
		internal static extern uint FindText(System.IntPtr FindReplace);

		[DllImport("comdlg32.dll", EntryPoint = "ReplaceText", CharSet = CharSet.Auto, SetLastError = true)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[return: HWND()]
		internal static extern uint ReplaceText(System.IntPtr FindReplace);

		[DllImport("comdlg32.dll", EntryPoint = "ChooseFont", CharSet = CharSet.Auto, SetLastError = true)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		internal static extern Borland.Delphi.LongBool ChooseFont(System.IntPtr ChooseFont);

		[DllImport("comdlg32.dll", EntryPoint = "PrintDlg", CharSet = CharSet.Auto, SetLastError = true)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		internal static extern Borland.Delphi.LongBool PrintDlg(System.IntPtr PrintDlg);

		/// <summary>
		/// Passing the struct by ref hands its address to the dialog and brings any changes the
		/// dialog makes back into the caller's variable.
		/// </summary>
		[DllImport("comdlg32.dll", EntryPoint = "PageSetupDlg", CharSet = CharSet.Auto, SetLastError = true)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		internal static extern Borland.Delphi.LongBool PageSetupDlg(ref Borland.Vcl.Units.tagPSD PgSetupDialog);

		/// <summary>
		/// Same export as the ref overload, for callers that already hold the structure in
		/// unmanaged memory and copy results back themselves.
		/// </summary>
		[DllImport("comdlg32.dll", EntryPoint = "PageSetupDlg", CharSet = CharSet.Auto, SetLastError = true)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		internal static extern Borland.Delphi.LongBool PageSetupDlg(System.IntPtr PgSetupDialog);

		/// <summary>
		/// Each RunClassConstructor call runs the named unit's static constructor if it has not run
		/// yet. This initializes the base runtime, Windows, Messages and Types units in that order
		/// before this unit's initializer.
		/// </summary>
		static CommDlg()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
			InitializeCommDlgUnits();
		}

		/// <summary>
		/// Has no statements, so the class constructor's only effect is ordering the initialization
		/// of the units it depends on.
		/// </summary>
		internal static void InitializeCommDlgUnits()
		{
		}
	} //CommDlg
} //Borland.Vcl.Units
