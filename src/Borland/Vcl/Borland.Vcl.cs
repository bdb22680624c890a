/*
 * Declares the value types, callback signatures and COM interface layouts that other Borland.Vcl
 * code uses for theming, threading, streaming, dataset updates and ADO access, and holds no
 * executable logic. Plain enums are byte-backed ordinals numbered in declaration order from 0.
 * Several [Flags] enums act as set types: bit n stands for ordinal n of the element enum named by
 * TSetElementType. Delegates with ref parameters let a handler overwrite values that the invoker
 * sees after the call returns. The ComImport interfaces bind to native dual interfaces by GUID, so
 * their member order fixes the vtable slots and must not change.
 */
namespace Borland.Vcl {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Borland.Delphi;
	
	/// <summary>
	/// Values are positional from 0, so inserting or reordering a member shifts every later state
	/// and breaks any code or stored byte that relies on the number. The same holds for each themed
	/// enum below.
	/// </summary>
	public enum TThemedToolBar : byte {
		ttbToolBarDontCare, ttbToolBarRoot, ttbButtonNormal, ttbButtonHot, ttbButtonPressed, ttbButtonDisabled, ttbButtonChecked, ttbButtonCheckedHot, ttbDropDownButtonNormal, ttbDropDownButtonHot, ttbDropDownButtonPressed, ttbDropDownButtonDisabled, 
			ttbDropDownButtonChecked, ttbDropDownButtonCheckedHot, ttbSplitButtonNormal, ttbSplitButtonHot, ttbSplitButtonPressed, ttbSplitButtonDisabled, ttbSplitButtonChecked, ttbSplitButtonCheckedHot, ttbSplitButtonDropDownNormal, 
			ttbSplitButtonDropDownHot, ttbSplitButtonDropDownPressed, ttbSplitButtonDropDownDisabled, ttbSplitButtonDropDownChecked, ttbSplitButtonDropDownCheckedHot, ttbSeparatorNormal, ttbSeparatorHot, ttbSeparatorPressed, ttbSeparatorDisabled, 
			ttbSeparatorChecked, ttbSeparatorCheckedHot, ttbSeparatorVertNormal, ttbSeparatorVertHot, ttbSeparatorVertPressed, ttbSeparatorVertDisabled, ttbSeparatorVertChecked, ttbSeparatorVertCheckedHot
	}
	
	/// <summary>
	/// tttToolTipDontCare and tttToolTipRoot take ordinals 0 and 1, so the first concrete part,
	/// tttStandardNormal, is 2.
	/// </summary>
	public enum TThemedToolTip : byte {
		tttToolTipDontCare, tttToolTipRoot, tttStandardNormal, tttStandardLink, tttStandardTitleNormal, tttStandardTitleLink, tttBaloonNormal, tttBaloonLink, tttBaloonTitleNormal, tttBaloonTitleLink, tttCloseNormal, tttCloseHot, tttClosePressed
	}
	
	public enum TThemedTrackBar : byte {
		ttbTrackBarDontCare, ttbTrackBarRoot, ttbTrack, ttbTrackVert, ttbThumbNormal, ttbThumbHot, ttbThumbPressed, ttbThumbFocused, ttbThumbDisabled, ttbThumbBottomNormal, ttbThumbBottomHot, ttbThumbBottomPressed, ttbThumbBottomFocused, 
			ttbThumbBottomDisabled, ttbThumbTopNormal, ttbThumbTopHot, ttbThumbTopPressed, ttbThumbTopFocused, ttbThumbTopDisabled, ttbThumbVertNormal, ttbThumbVertHot, ttbThumbVertPressed, ttbThumbVertFocused, ttbThumbVertDisabled, 
			ttbThumbLeftNormal, ttbThumbLeftHot, ttbThumbLeftPressed, ttbThumbLeftFocused, ttbThumbLeftDisabled, ttbThumbRightNormal, ttbThumbRightHot, ttbThumbRightPressed, ttbThumbRightFocused, ttbThumbRightDisabled, ttbThumbTics, 
			ttbThumbTicsVert
	}
	
	public enum TThemedTrayNotify : byte {
		ttnTrayNotifyDontCare, ttnTrayNotifyRoot, ttnBackground, ttnAnimBackground
	}
	
	public enum TThemedTreeview : byte {
		ttTreeviewDontCare, ttTreeviewRoot, ttItemNormal, ttItemHot, ttItemSelected, ttItemDisabled, ttItemSelectedNotFocus, ttGlyphClosed, ttGlyphOpened, ttBranch
	}
	
	/// <summary>
	/// This is the longest themed list. Being byte-backed, it can hold at most 256 members before
	/// values no longer fit the underlying type.
	/// </summary>
	public enum TThemedWindow : byte {
		twWindowDontCare, twWindowRoot, twCaptionActive, twCaptionInactive, twCaptionDisabled, twSmallCaptionActive, twSmallCaptionInactive, twSmallCaptionDisabled, twMinCaptionActive, twMinCaptionInactive, twMinCaptionDisabled, 
			twSmallMinCaptionActive, twSmallMinCaptionInactive, twSmallMinCaptionDisabled, twMaxCaptionActive, twMaxCaptionInactive, twMaxCaptionDisabled, twSmallMaxCaptionActive, twSmallMaxCaptionInactive, twSmallMaxCaptionDisabled, 
			twFrameLeftActive, twFrameLeftInactive, twFrameRightActive, twFrameRightInactive, twFrameBottomActive, twFrameBottomInactive, twSmallFrameLeftActive, twSmallFrameLeftInactive, twSmallFrameRightActive, twSmallFrameRightInactive, 
			twSmallFrameBottomActive, twSmallFrameBottomInactive, twSysButtonNormal, twSysButtonHot, twSysButtonPushed, twSysButtonDisabled, twMDISysButtonNormal, twMDISysButtonHot, twMDISysButtonPushed, twMDISysButtonDisabled, twMinButtonNormal, 
			twMinButtonHot, twMinButtonPushed, twMinButtonDisabled, twMDIMinButtonNormal, twMDIMinButtonHot, twMDIMinButtonPushed, twMDIMinButtonDisabled, twMaxButtonNormal, twMaxButtonHot, twMaxButtonPushed, twMaxButtonDisabled, 
			twCloseButtonNormal, twCloseButtonHot, twCloseButtonPushed, twCloseButtonDisabled, twSmallCloseButtonNormal, twSmallCloseButtonHot, twSmallCloseButtonPushed, twSmallCloseButtonDisabled, twMDICloseButtonNormal, twMDICloseButtonHot, 
			twMDICloseButtonPushed, twMDICloseButtonDisabled, twRestoreButtonNormal, twRestoreButtonHot, twRestoreButtonPushed, twRestoreButtonDisabled, twMDIRestoreButtonNormal, twMDIRestoreButtonHot, twMDIRestoreButtonPushed, 
			twMDIRestoreButtonDisabled, twHelpButtonNormal, twHelpButtonHot, twHelpButtonPushed, twHelpButtonDisabled, twMDIHelpButtonNormal, twMDIHelpButtonHot, twMDIHelpButtonPushed, twMDIHelpButtonDisabled, twHorzScrollNormal, twHorzScrollHot, 
			twHorzScrollPushed, twHorzScrollDisabled, twHorzThumbNormal, twHorzThumbHot, twHorzThumbPushed, twHorzThumbDisabled, twVertScrollNormal, twVertScrollHot, twVertScrollPushed, twVertScrollDisabled, twVertThumbNormal, twVertThumbHot, 
			twVertThumbPushed, twVertThumbDisabled, twDialog, twCaptionSizingTemplate, twSmallCaptionSizingTemplate, twFrameLeftSizingTemplate, twSmallFrameLeftSizingTemplate, twFrameRightSizingTemplate, twSmallFrameRightSizingTemplate, 
			twFrameBottomSizingTemplate, twSmallFrameBottomSizingTemplate
	}
	
	public delegate void TThreadMethod();
	
	/// <summary>
	/// Ordinals rise in declaration order: tpLowest = 0, tpNormal = 2, tpHighest = 4. Numeric
	/// comparisons between priorities follow that order.
	/// </summary>
	public enum TThreadPriority : byte {
		tpLowest, tpLower, tpNormal, tpHigher, tpHighest
	}
	
	/// <summary>
	/// The parameter is passed as a raw IntPtr, so nothing it points to is marshalled or
	/// interpreted by the delegate itself.
	/// </summary>
	public delegate int TThreadStartRoutine(IntPtr lpThreadParameter);
	
	public enum TTileMode : byte {
		tbHorizontal, tbVertical
	}
	
	public enum TTimerMode : byte {
		tmShow, tmHide
	}
	
	/// <summary>
	/// TokenICPad occupies ordinal 0, which pushes TokenUser to 1 and TokenStatistics to 10.
	/// Removing it would shift every later value down by one.
	/// </summary>
	public enum TTokenInformationClass : byte {
		TokenICPad, TokenUser, TokenGroups, TokenPrivileges, TokenOwner, TokenPrimaryGroup, TokenDefaultDacl, TokenSource, TokenType, TokenImpersonationLevel, TokenStatistics
	}
	
	/// <summary>
	/// TokenTPad holds ordinal 0, so TokenPrimary = 1 and TokenImpersonation = 2.
	/// </summary>
	public enum TTokenType : byte {
		TokenTPad, TokenPrimary, TokenImpersonation
	}
	
	/// <summary>
	/// Marks this enum as a subrange 0..1 of TVerticalAlignment. Its two members reuse the first
	/// two ordinals of that enum (taAlignTop = 0, taAlignBottom = 1), so a cast between the two
	/// keeps meaning only while those positions stay aligned.
	/// </summary>
	[TSubrange]
	[TUInt32Subrange(0u, 1u, typeof(TVerticalAlignment))]
	public enum TTopBottom : byte {
		taAlignTop, taAlignBottom
	}
	
	public enum TTrackButton : byte {
		tbRightButton, tbLeftButton
	}
	
	public enum TTransparentMode : byte {
		tmAuto, tmFixed
	}
	
	/// <summary>
	/// These ordinals define the bit positions of TTypeKinds. Ordinal n here corresponds to flag 1
	/// &lt;&lt; n there.
	/// </summary>
	public enum TTypeKind : byte {
		tkUnknown, tkInteger, tkChar, tkEnumeration, tkFloat, tkString, tkSet, tkClass, tkMethod, tkWChar, tkLString, tkWString, tkVariant, tkArray, tkRecord, tkInterface, tkInt64, tkDynArray
	}
	
	/// <summary>
	/// The set has one bit per TTypeKind ordinal. For example, tkFloat is ordinal 4, giving 1
	/// &lt;&lt; 4 = 0x10, and tkDynArray is ordinal 17, giving 0x20000. Because the highest bit
	/// exceeds 16 bits, the backing type is uint rather than byte.
	/// </summary>
	[Flags]
	[TSetElementType(typeof(TTypeKind))]
	[Serializable]
	public enum TTypeKinds : uint {
		tkUnknown = 0x00000001, tkInteger = 0x00000002, tkChar = 0x00000004, tkEnumeration = 0x00000008, tkFloat = 0x00000010, tkString = 0x00000020, tkSet = 0x00000040, tkClass = 0x00000080, tkMethod = 0x00000100, tkWChar = 0x00000200, 
			tkLString = 0x00000400, tkWString = 0x00000800, tkVariant = 0x00001000, tkArray = 0x00002000, tkRecord = 0x00004000, tkInterface = 0x00008000, tkInt64 = 0x00010000, tkDynArray = 0x00020000
	}
	
	/// <summary>
	/// Allow is passed by ref, so a handler that sets it to false changes the value the invoker
	/// reads after the call.
	/// </summary>
	public delegate void TUnDockEvent(object Sender, TControl Client, TWinControl NewTarget, ref bool Allow);
	
	/// <summary>
	/// Ordinals run uaFail = 0 through uaApplied = 4. A handler picks one by assigning the ref
	/// parameter of the update event delegates below.
	/// </summary>
	public enum TUpdateAction : byte {
		uaFail, uaAbort, uaSkip, uaRetry, uaApplied
	}
	
	/// <summary>
	/// UpdateAction is ref: the handler receives the invoker's current choice and may replace it,
	/// while the other three arguments are read-only inputs.
	/// </summary>
	public delegate void TUpdateErrorEvent(TDataSet DataSet, EDatabaseError E, TUpdateKind UpdateKind, ref TUpdateAction UpdateAction);
	
	public enum TUpdateKind : byte {
		ukModify, ukInsert, ukDelete
	}
	
	public enum TUpdateMode : byte {
		upWhereAll, upWhereChanged, upWhereKeyOnly
	}
	
	public delegate void TUpdateRecordEvent(TDataSet DataSet, TUpdateKind UpdateKind, ref TUpdateAction UpdateAction);
	
	/// <summary>
	/// Byte-backed set with four single-bit members, so any subset is an OR of them. For example,
	/// rtModified | rtDeleted = 0x05, and the empty set is 0, which has no named member.
	/// </summary>
	[Flags]
	[TSetElementType(typeof(RecordUpdateKind))]
	[Serializable]
	public enum TUpdateRecordTypes : byte {
		rtModified = 0x01, rtInserted = 0x02, rtDeleted = 0x04, rtUnmodified = 0x08
	}
	
	public enum TUpdateStatus : byte {
		usUnmodified, usModified, usInserted, usDeleted
	}
	
	/// <summary>
	/// Each bit matches a TUpdateStatus ordinal. For example, usInserted is ordinal 2, giving 1
	/// &lt;&lt; 2 = 0x04, and the empty set 0 has no name.
	/// </summary>
	[Flags]
	[TSetElementType(typeof(TUpdateStatus))]
	[Serializable]
	public enum TUpdateStatusSet : byte {
		usUnmodified = 0x01, usModified = 0x02, usInserted = 0x04, usDeleted = 0x08
	}
	
	/// <summary>
	/// Declared as a subrange -1..1 of sbyte. Only the bounds are named, so 0 is a valid value that
	/// must be written as a cast, e.g. (TValueRelationship)0.
	/// </summary>
	[TInt32Subrange(-1, 1, typeof(sbyte))]
	[TSubrange]
	public enum TValueRelationship : sbyte {
		MinValue = -1, MaxValue = 1
	}
	
	/// <summary>
	/// Same subrange shape as TValueRelationship: -1 and 1 are named, and the middle value 0 is
	/// valid but unnamed.
	/// </summary>
	[TInt32Subrange(-1, 1, typeof(sbyte))]
	[TSubrange]
	public enum TValueSign : sbyte {
		MinValue = -1, MaxValue = 1
	}
	
	/// <summary>
	/// Tag values follow declaration order from vaNull = 0 to vaDouble = 21. Any byte stored with
	/// these tags depends on that order staying fixed.
	/// </summary>
	public enum TValueType : byte {
		vaNull, vaList, vaInt8, vaInt16, vaInt32, vaExtended, vaString, vaIdent, vaFalse, vaTrue, vaBinary, vaSet, vaLString, vaNil, vaCollection, vaSingle, vaCurrency, vaDate, vaWString, vaInt64, vaUTF8String, vaDouble
	}
	
	public enum TVariantRelationship : byte {
		vrEqual, vrLessThan, vrGreaterThan, vrNotEqual
	}
	
	/// <summary>
	/// This is the full alignment type that TTopBottom narrows. taVerticalCenter (2) lies outside
	/// TTopBottom's 0..1 range.
	/// </summary>
	public enum TVerticalAlignment : byte {
		taAlignTop, taAlignBottom, taVerticalCenter
	}
	
	/// <summary>
	/// Fields arrives as an untyped OLE variant object. EventStatus is ref, so the handler's
	/// assignment is what the invoker reads back.
	/// </summary>
	public delegate void TWillChangeFieldEvent(TCustomADODataSet DataSet, int FieldCount, [OleVariant] object Fields, ref TEventStatus EventStatus);
	
	public delegate void TWillChangeRecordEvent(TCustomADODataSet DataSet, TEventReason Reason, int RecordCount, ref TEventStatus EventStatus);
	
	/// <summary>
	/// ConnectionString, UserID, Password, ConnectOptions and EventStatus are all ref. A handler
	/// may replace any of them, and the invoker sees the new values once the handler returns.
	/// </summary>
	public delegate void TWillConnectEvent(TADOConnection Connection, ref string ConnectionString, ref string UserID, ref string Password, ref TConnectOption ConnectOptions, ref TEventStatus EventStatus);
	
	/// <summary>
	/// Every command setting is ref and therefore replaceable by the handler. Command and Recordset
	/// are passed by value, so reassigning them inside the handler has no effect on the invoker.
	/// </summary>
	public delegate void TWillExecuteEvent(TADOConnection Connection, ref string CommandText, ref TCursorType CursorType, ref TADOLockType LockType, ref TCommandType CommandType, ref TExecuteOptions ExecuteOptions, ref TEventStatus EventStatus, _Command Command, _Recordset Recordset);
	
	/// <summary>
	/// Unlike TWndMethod, this returns a bool alongside the ref message, so the invoker receives
	/// both a result flag and any changes made to the message.
	/// </summary>
	public delegate bool TWindowHook(ref TMessage Message);
	
	public enum TWindowState : byte {
		wsNormal, wsMinimized, wsMaximized
	}
	
	/// <summary>
	/// The message is passed by ref, so a handler can write results into it without copying the
	/// struct back.
	/// </summary>
	public delegate void TWndMethod(ref TMessage Message);
	
	public delegate void TWriterProc(TWriter Writer);
	
	public enum TXactAttribute : byte {
		xaCommitRetaining, xaAbortRetaining
	}
	
	/// <summary>
	/// xaCommitRetaining is ordinal 0 and gives bit 0x01; xaAbortRetaining is ordinal 1 and gives
	/// bit 0x02. Both together make 0x03.
	/// </summary>
	[Flags]
	[TSetElementType(typeof(TXactAttribute))]
	[Serializable]
	public enum TXactAttributes : byte {
		xaCommitRetaining = 0x01, xaAbortRetaining = 0x02
	}
	
	/// <summary>
	/// Every ADO interface here is ComImport and dual, so calls go through the vtable in member
	/// declaration order. Adding, removing or reordering members misaligns each later slot.
	/// </summary>
	[ComImport, Guid("00000534-0000-0010-8000-00AA006D2EA4"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _ADO {
		[Browsable(false)]
		Properties Properties { get; }
	}
	
	/// <summary>
	/// _NewEnum returns the raw IUnknown enumerator object, marshalled as an object without a typed
	/// interface.
	/// </summary>
	[ComImport, Guid("00000512-0000-0010-8000-00AA006D2EA4"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _Collection {
		[Browsable(false)]
		int Count { get; }
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object _NewEnum();
		void Refresh();
	}
	
	/// <summary>
	/// Browsable(false) on these properties only hides them from property browsers and has no
	/// effect on the COM binding.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("0000054E-0000-0010-8000-00AA006D2EA4")]
	public interface _Command {
		[Browsable(false)]
		Properties Properties { get; }
		/// <summary>
		/// A C# property cannot carry two setters of different types. So the typed setter and the
		/// variant-taking _set_ActiveConnection are declared as separate methods, each keeping its
		/// own slot in order.
		/// </summary>
		_Connection get_ActiveConnection();
		void set_ActiveConnection([In] _Connection ppvObject);
		void _set_ActiveConnection([OleVariant] object ppvObject);
		[Browsable(false)]
		string CommandText { get; [param: In] set; }
		[Browsable(false)]
		int CommandTimeout { get; set; }
		[Browsable(false)]
		WordBool Prepared { get; set; }
		/// <summary>
		/// RecordsAffected is an out variant filled by the call. Parameters is passed by ref, so
		/// the callee may write back into the variant the caller supplied.
		/// </summary>
		_Recordset Execute([OleVariant] out object RecordsAffected, [OleVariant, In] ref object Parameters, int Options);
		/// <summary>
		/// Type_ and Direction travel as raw uint values tagged with TOleEnum rather than as typed
		/// C# enums.
		/// </summary>
		_Parameter CreateParameter([In] string Name, [TOleEnum] uint Type_, [TOleEnum] uint Direction, int Size, [OleVariant] object Value);
		[Browsable(false)]
		Parameters Parameters { get; }
		/// <summary>
		/// The getter and setter both carry TOleEnum, so the value is exchanged as a plain uint in
		/// both directions.
		/// </summary>
		[Browsable(false)]
		[TOleEnum]
		uint CommandType { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		string Name { get; [param: In] set; }
		[Browsable(false)]
		int State { get; }
		void Cancel();
	}
	
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("00000550-0000-0010-8000-00AA006D2EA4")]
	public interface _Connection {
		[Browsable(false)]
		Properties Properties { get; }
		[Browsable(false)]
		string ConnectionString { get; [param: In] set; }
		[Browsable(false)]
		int CommandTimeout { get; set; }
		[Browsable(false)]
		int ConnectionTimeout { get; set; }
		[Browsable(false)]
		string Version { get; }
		void Close();
		/// <summary>
		/// Unlike _Command.Execute, this takes the command text directly, with no parameters
		/// variant.
		/// </summary>
		_Recordset Execute([In] string CommandText, [OleVariant] out object RecordsAffected, int Options);
		int BeginTrans();
		void CommitTrans();
		void RollbackTrans();
		/// <summary>
		/// ConnectionString, UserID and Password are in-only strings here, unlike the ref strings
		/// the connect event delegate receives.
		/// </summary>
		void Open([In] string ConnectionString, [In] string UserID, [In] string Password, int Options);
		[Browsable(false)]
		Errors Errors { get; }
		[Browsable(false)]
		string DefaultDatabase { get; [param: In] set; }
		[Browsable(false)]
		[TOleEnum]
		uint IsolationLevel { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		int Attributes { get; set; }
		[Browsable(false)]
		[TOleEnum]
		uint CursorLocation { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		[TOleEnum]
		uint Mode { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		string Provider { get; [param: In] set; }
		[Browsable(false)]
		int State { get; }
		/// <summary>
		/// Restrictions and SchemaID are passed as variants, so a caller can supply any
		/// OLE-compatible value or an empty variant.
		/// </summary>
		_Recordset OpenSchema([TOleEnum] uint Schema, [OleVariant] object Restrictions, [OleVariant] object SchemaID);
		void Cancel();
	}
	
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("00000513-0000-0010-8000-00AA006D2EA4")]
	public interface _DynaCollection {
		[Browsable(false)]
		int Count { get; }
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object _NewEnum();
		void Refresh();
		/// <summary>
		/// Object_ is marshalled as an IDispatch pointer, so the argument must be usable as a
		/// dispatch object.
		/// </summary>
		void Append([In, MarshalAs(UnmanagedType.IDispatch)] object Object_);
		void Delete([OleVariant] object Index);
	}
	
	/// <summary>
	/// Each of these Win32 info-level enums ends with a Max member whose ordinal equals the count
	/// of real members before it; for example, FindExInfoMaxInfoLevel = 1.
	/// </summary>
	public enum _FINDEX_INFO_LEVELS : byte {
		FindExInfoStandard, FindExInfoMaxInfoLevel
	}
	
	public enum _FINDEX_SEARCH_OPS : byte {
		FindExSearchNameMatch, FindExSearchLimitToDirectories, FindExSearchLimitToDevices, FindExSearchMaxSearchOp
	}
	
	public enum _GET_FILEEX_INFO_LEVELS : byte {
		GetFileExInfoStandard, GetFileExMaxInfoLevel
	}
	
	[Guid("0000050C-0000-0010-8000-00AA006D2EA4"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _Parameter {
		[Browsable(false)]
		Properties Properties { get; }
		[Browsable(false)]
		string Name { get; [param: In] set; }
		/// <summary>
		/// Value is typed as TOleVarData rather than object, so it is exchanged in that structure
		/// form, unlike the object-typed variants on other members.
		/// </summary>
		[Browsable(false)]
		TOleVarData Value { get; set; }
		[Browsable(false)]
		[TOleEnum]
		uint Type_ { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		[TOleEnum]
		uint Direction { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		byte Precision { get; set; }
		[Browsable(false)]
		byte NumericScale { get; set; }
		[Browsable(false)]
		int Size { get; set; }
		void AppendChunk([OleVariant] object Val);
		[Browsable(false)]
		int Attributes { get; set; }
	}
	
	/// <summary>
	/// This is the largest interface here. Because slot order is positional, the leading-underscore
	/// members such as _xResync and _xClone must stay exactly where they are, even if callers never
	/// use them.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("00000555-0000-0010-8000-00AA006D2EA4"), ComImport]
	public interface _Recordset {
		[Browsable(false)]
		Properties Properties { get; }
		[Browsable(false)]
		[TOleEnum]
		uint AbsolutePosition { [return: TOleEnum] get; [param: TOleEnum] set; }
		/// <summary>
		/// As with _Command, the typed setter (marshalled as IDispatch) and the variant setter are
		/// separate methods because one property cannot hold both.
		/// </summary>
		void set_ActiveConnection([In, MarshalAs(UnmanagedType.IDispatch)] object pvar);
		void _set_ActiveConnection([OleVariant] object pvar);
		[return: OleVariant]
		object get_ActiveConnection();
		[Browsable(false)]
		WordBool BOF { get; }
		[Browsable(false)]
		TOleVarData Bookmark { get; set; }
		[Browsable(false)]
		int CacheSize { get; set; }
		[Browsable(false)]
		[TOleEnum]
		uint CursorType { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		WordBool EOF { get; }
		[Browsable(false)]
		Fields Fields { get; }
		[Browsable(false)]
		[TOleEnum]
		uint LockType { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		int MaxRecords { get; set; }
		[Browsable(false)]
		int RecordCount { get; }
		/// <summary>
		/// set_Source takes an object and _set_Source takes a string, giving two entry points for
		/// one Source value.
		/// </summary>
		void set_Source([In] object pvSource);
		void _set_Source([In] string pvSource);
		[return: OleVariant]
		object get_Source();
		void AddNew([OleVariant] object FieldList, [OleVariant] object Values);
		void CancelUpdate();
		void Close();
		void Delete([TOleEnum] uint AffectRecords);
		[return: OleVariant]
		object GetRows(int Rows, [OleVariant] object Start, [OleVariant] object Fields);
		void Move(int NumRecords, [OleVariant] object Start);
		void MoveNext();
		void MovePrevious();
		void MoveFirst();
		void MoveLast();
		void Open([OleVariant] object Source, [OleVariant] object ActiveConnection, [TOleEnum] uint CursorType, [TOleEnum] uint LockType, int Options);
		void Requery(int Options);
		void _xResync([TOleEnum] uint AffectRecords);
		void Update([OleVariant] object Fields, [OleVariant] object Values);
		[Browsable(false)]
		[TOleEnum]
		uint AbsolutePage { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		[TOleEnum]
		uint EditMode { [return: TOleEnum] get; }
		[Browsable(false)]
		[OleVariant]
		object Filter { [return: OleVariant] get; [param: OleVariant] set; }
		[Browsable(false)]
		int PageCount { get; }
		[Browsable(false)]
		int PageSize { get; set; }
		[Browsable(false)]
		string Sort { get; [param: In] set; }
		[Browsable(false)]
		int Status { get; }
		[Browsable(false)]
		int State { get; }
		_Recordset _xClone();
		void UpdateBatch([TOleEnum] uint AffectRecords);
		void CancelBatch([TOleEnum] uint AffectRecords);
		[Browsable(false)]
		[TOleEnum]
		uint CursorLocation { [return: TOleEnum] get; [param: TOleEnum] set; }
		_Recordset NextRecordset([OleVariant] out object RecordsAffected);
		WordBool Supports([TOleEnum] uint CursorOptions);
		/// <summary>
		/// IndexerName makes this indexer appear as a property named Collect in metadata. C#
		/// callers still use recordset[index], with both index and value passed as variants.
		/// </summary>
		[IndexerName("Collect"), Browsable(false)]
		object this[[OleVariant] object Index] { [return: OleVariant] get; [param: OleVariant] set; }
		[Browsable(false)]
		[TOleEnum]
		uint MarshalOptions { [return: TOleEnum] get; [param: TOleEnum] set; }
		void Find([In] string Criteria, int SkipRecords, [TOleEnum] uint SearchDirection, [OleVariant] object Start);
		void Cancel();
		[Browsable(false)]
		object DataSource { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
		void Save([In] string FileName, [TOleEnum] uint PersistFormat);
		[Browsable(false)]
		object ActiveCommand { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[Browsable(false)]
		WordBool StayInSync { get; set; }
		string GetString([TOleEnum] uint StringFormat, int NumRows, [In] string ColumnDelimeter, [In] string RowDelimeter, [In] string NullExpr);
		[Browsable(false)]
		string DataMember { get; [param: In] set; }
		/// <summary>
		/// The two bookmarks are TOleVarData values, and the result comes back as a raw uint tagged
		/// with TOleEnum.
		/// </summary>
		[return: TOleEnum]
		uint CompareBookmarks(TOleVarData Bookmark1, TOleVarData Bookmark2);
		/// <summary>
		/// Clone takes a lock type, while _xClone above takes no arguments. Both occupy separate
		/// slots.
		/// </summary>
		_Recordset Clone([TOleEnum] uint LockType);
		void Resync([TOleEnum] uint AffectRecords, [TOleEnum] uint ResyncValues);
		void Seek([OleVariant] object KeyValues, [TOleEnum] uint SeekOption);
		[Browsable(false)]
		string Index { get; [param: In] set; }
	}
	
	public enum tagDTI_ADTIWUI : byte {
		DTI_ADDUI_DEFAULT, DTI_ADDUI_DISPSUBWIZARD
	}
	
	/// <summary>
	/// REGKIND_DEFAULT is ordinal 0, so a zero-initialised value of this type reads as
	/// REGKIND_DEFAULT.
	/// </summary>
	public enum tagREGKIND : byte {
		REGKIND_DEFAULT, REGKIND_REGISTER, REGKIND_NONE
	}
}
