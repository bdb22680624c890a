/*
 * Declares managed views of COM interfaces for commands, connections, errors, connection events
 * and fields, so .NET code can call COM objects through runtime-callable wrappers. Each interface
 * is ComImport with a fixed Guid, and calls go through the vtable by slot position. Member order
 * inside each interface must therefore match the COM object's table: reordering, inserting or
 * removing a member shifts every later slot and calls the wrong method. The interfaces link
 * through their members: Connection15 hands out Errors, Errors yields Error items, Fields yields
 * Field items, and both Execute methods return recordsets. Event callbacks use ConnectionEventsVt,
 * whose ref parameters let a handler pass values back.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	#region Interfaces

	/// <summary>
	/// Dual interface, so the IDispatch slots come first and the members below follow them in
	/// declared order.
	/// </summary>
	[ComImport]
	[Guid("00000508-0000-0010-8000-00AA006D2EA4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Command15
	{
		/// <summary>
		/// BrowsableAttribute(false) hides the property from designer property grids, as it does
		/// for every property and indexer in this file.
		/// </summary>
		[BrowsableAttribute(false)]
		Properties Properties
		{
			get;
		}
		
		/// <summary>
		/// The active connection is exposed as three methods instead of one property, and each
		/// takes its own slot in the order given: a getter, a setter taking a _Connection, and a
		/// setter taking any object.
		/// </summary>
		_Connection get_ActiveConnection();

		void set_ActiveConnection(
			[In]
				_Connection ppvObject			// in
		);

		/// <summary>
		/// Takes a plain object rather than a _Connection, so the compiler does not check what is
		/// passed and the COM object must reject values it cannot use.
		/// </summary>
		void _set_ActiveConnection(
			[OleVariant]
				object ppvObject			// in
		);


		[BrowsableAttribute(false)]
		string CommandText
		{
			get;
			[param: In]
			set;
		}
		
		[BrowsableAttribute(false)]
		int CommandTimeout
		{
			get;
			set;
		}
		
		[BrowsableAttribute(false)]
		WordBool Prepared
		{
			get;
			set;
		}
		
		/// <summary>
		/// RecordsAffected comes back through an out object and Parameters goes by reference, so
		/// the callee can replace the caller's Parameters value; the returned _Recordset is the
		/// command's result.
		/// </summary>
		_Recordset Execute(
			[OleVariant]
				out object RecordsAffected			// out
			,
			[In, OleVariant]
				ref object Parameters			// in
			,
			int Options			// in
		);


		/// <summary>
		/// Value is passed as an object so any type can be supplied, while Type_ and Direction are
		/// raw uint codes rather than a .NET enum, so any number compiles and only the COM object
		/// decides whether it is valid.
		/// </summary>
		_Parameter CreateParameter(
			[In]
				string Name			// in
			,
			[TOleEnum()]
				uint Type_			// in
			,
			[TOleEnum()]
				uint Direction			// in
			,
			int Size			// in
			,
			[OleVariant]
				object Value			// in
		);

		[BrowsableAttribute(false)]
		Parameters Parameters
		{
			get;
		}

		/// <summary>
		/// A raw uint as well, so invalid codes are caught by the COM object at run time, not by
		/// the compiler.
		/// </summary>
		[BrowsableAttribute(false), TOleEnum()]
		uint CommandType
		{
			[return: TOleEnum()]
			get;
			[param: TOleEnum()]
			set;
		}

		[BrowsableAttribute(false)]
		string Name
		{
			get;
			[param: In]
			set;
		}

	}


	/// <summary>
	/// A read-only collection: Count, an enumerator, Refresh, an indexer and Clear, in that slot
	/// order.
	/// </summary>
	[ComImport]
	[Guid("00000501-0000-0010-8000-00AA006D2EA4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Errors
	{
		[BrowsableAttribute(false)]
		int Count
		{
			get;
		}
		
		/// <summary>
		/// The enumerator comes back as a bare IUnknown-backed object, so the caller must cast it
		/// to the enumeration interface it needs before use.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object _NewEnum();

		void Refresh();

		/// <summary>
		/// The index is typed object, so the caller chooses what kind of value to pass and the COM
		/// object resolves it to an Error.
		/// </summary>
		[BrowsableAttribute(false)]
		Error this[
			[OleVariant]
				object Index			// in
		]
		{
			get;
		}

		void Clear();

	}


	[ComImport]
	[Guid("00000515-0000-0010-8000-00AA006D2EA4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Connection15
	{
		[BrowsableAttribute(false)]
		Properties Properties
		{
			get;
		}

		[BrowsableAttribute(false)]
		string ConnectionString
		{
			get;
			[param: In]
			set;
		}

		[BrowsableAttribute(false)]
		int CommandTimeout
		{
			get;
			set;
		}
		
		[BrowsableAttribute(false)]
		int ConnectionTimeout
		{
			get;
			set;
		}
		
		[BrowsableAttribute(false)]
		string Version
		{
			get;
		}
		
		void Close();

		/// <summary>
		/// Unlike Command15.Execute, the command text is passed directly and there is no Parameters
		/// argument; the affected-row count still returns through an out object.
		/// </summary>
		_Recordset Execute(
			[In]
				string CommandText			// in
			,
			[OleVariant]
				out object RecordsAffected			// out
			,
			int Options			// in
		);


		/// <summary>
		/// These methods carry no PreserveSig, so a failing HRESULT from BeginTrans, CommitTrans or
		/// RollbackTrans reaches the caller as an exception, not a return code.
		/// </summary>
		int BeginTrans();

		void CommitTrans();

		void RollbackTrans();

		void Open(
			[In]
				string ConnectionString			// in
			,
			[In]
				string UserID			// in
			,
			[In]
				string Password			// in
			,
			int Options			// in
		);

		[BrowsableAttribute(false)]
		Errors Errors
		{
			get;
		}

		[BrowsableAttribute(false)]
		string DefaultDatabase
		{
			get;
			[param: In]
			set;
		}

		[BrowsableAttribute(false), TOleEnum()]
		uint IsolationLevel
		{
			[return: TOleEnum()]
			get;
			[param: TOleEnum()]
			set;
		}

		[BrowsableAttribute(false)]
		int Attributes
		{
			get;
			set;
		}
		
		[BrowsableAttribute(false), TOleEnum()]
		uint CursorLocation
		{
			[return: TOleEnum()]
			get;
			[param: TOleEnum()]
			set;
		}

		[BrowsableAttribute(false), TOleEnum()]
		uint Mode
		{
			[return: TOleEnum()]
			get;
			[param: TOleEnum()]
			set;
		}

		[BrowsableAttribute(false)]
		string Provider
		{
			get;
			[param: In]
			set;
		}
		
		[BrowsableAttribute(false)]
		int State
		{
			get;
		}

		/// <summary>
		/// Schema is a raw uint code, and Restrictions and SchemaID are plain objects, so their
		/// shape is agreed only between the caller and the COM object.
		/// </summary>
		_Recordset OpenSchema(
			[TOleEnum()]
				uint Schema			// in
			,
			[OleVariant]
				object Restrictions			// in, caller
			,
			[OleVariant]
				object SchemaID			// in, caller
		);

	}


	/// <summary>
	/// Based on IUnknown only, so its methods start right after the three IUnknown slots. Every
	/// method takes a ref uint adStatus and ends with the _Connection involved, so an implementer
	/// can hand a changed status back to its caller.
	/// </summary>
	[ComImport]
	[Guid("00000402-0000-0010-8000-00AA006D2EA4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ConnectionEventsVt
	{
		void InfoMessage(
			[In]
				Error pError			// in
			,
			[TOleEnum()]
				ref uint adStatus			// in, out, caller
			,
			[In]
				_Connection pConnection			// in
		);


		void BeginTransComplete(
			int TransactionLevel			// in
			,
			[In]
				Error pError			// in
			,
			[TOleEnum()]
				ref uint adStatus			// in, out, caller
			,
			[In]
				_Connection pConnection			// in
		);


		void CommitTransComplete(
			[In]
				Error pError			// in
			,
			[TOleEnum()]
				ref uint adStatus			// in, out, caller
			,
			[In]
				_Connection pConnection			// in
		);


		void RollbackTransComplete(
			[In]
				Error pError			// in
			,
			[TOleEnum()]
				ref uint adStatus			// in, out, caller
			,
			[In]
				_Connection pConnection			// in
		);


		/// <summary>
		/// Source, CursorType, LockType and Options are passed by reference, so an implementer can
		/// rewrite them and the caller sees the new values.
		/// </summary>
		void WillExecute(
			ref string Source			// in, out, caller
			,
			[TOleEnum()]
				ref uint CursorType			// in, out, caller
			,
			[TOleEnum()]
				ref uint LockType			// in, out, caller
			,
			ref int Options			// in, out, caller
			,
			[TOleEnum()]
				ref uint adStatus			// in, out, caller
			,
			[In]
				_Command pCommand			// in
			,
			[In]
				_Recordset pRecordset			// in
			,
			[In]
				_Connection pConnection			// in
		);


		void ExecuteComplete(
			int RecordsAffected			// in
			,
			[In]
				Error pError			// in
			,
			[TOleEnum()]
				ref uint adStatus			// in, out, caller
			,
			[In]
				_Command pCommand			// in
			,
			[In]
				_Recordset pRecordset			// in
			,
			[In]
				_Connection pConnection			// in
		);


		/// <summary>
		/// The connection string, user ID, password and options are all ref, so an implementer can
		/// read and replace them before the caller continues.
		/// </summary>
		void WillConnect(
			ref string ConnectionString			// in, out, caller
			,
			ref string UserID			// in, out, caller
			,
			ref string Password			// in, out, caller
			,
			ref int Options			// in, out, caller
			,
			[TOleEnum()]
				ref uint adStatus			// in, out, caller
			,
			[In]
				_Connection pConnection			// in
		);


		void ConnectComplete(
			[In]
				Error pError			// in
			,
			[TOleEnum()]
				ref uint adStatus			// in, out, caller
			,
			[In]
				_Connection pConnection			// in
		);


		void Disconnect(
			[TOleEnum()]
				ref uint adStatus			// in, out, caller
			,
			[In]
				_Connection pConnection			// in
		);

	}


	/// <summary>
	/// Each property has only a getter, so an Error is read-only from .NET.
	/// </summary>
	[ComImport]
	[Guid("00000500-0000-0010-8000-00AA006D2EA4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Error
	{
		[BrowsableAttribute(false)]
		int Number
		{
			get;
		}

		[BrowsableAttribute(false)]
		string Source
		{
			get;
		}

		[BrowsableAttribute(false)]
		string Description
		{
			get;
		}

		[BrowsableAttribute(false)]
		string HelpFile
		{
			get;
		}

		[BrowsableAttribute(false)]
		int HelpContext
		{
			get;
		}

		[BrowsableAttribute(false)]
		string SQLState
		{
			get;
		}

		[BrowsableAttribute(false)]
		int NativeError
		{
			get;
		}

	}
	

	/// <summary>
	/// Declares the same four members as the first four of Fields, in the same order; Fields adds
	/// Append and Delete after them.
	/// </summary>
	[ComImport]
	[Guid("00000506-0000-0010-8000-00AA006D2EA4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Fields15
	{
		[BrowsableAttribute(false)]
		int Count
		{
			get;
		}
		
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object _NewEnum();

		void Refresh();

		[BrowsableAttribute(false)]
		Field this[
			[OleVariant]
				object Index			// in
		]
		{
			get;
		}

	}

	#endregion

	#region Fields

	[ComImport]
	[Guid("0000054C-0000-0010-8000-00AA006D2EA4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Field
	{
		[BrowsableAttribute(false)]
		Properties Properties
		{
			get;
		}

		[BrowsableAttribute(false)]
		int ActualSize
		{
			get;
		}

		[BrowsableAttribute(false)]
		int Attributes
		{
			get;
			set;
		}
		
		[BrowsableAttribute(false)]
		int DefinedSize
		{
			get;
			set;
		}
		
		[BrowsableAttribute(false)]
		string Name
		{
			get;
		}

		[BrowsableAttribute(false), TOleEnum()]
		uint Type_
		{
			[return: TOleEnum()]
			get;
			[param: TOleEnum()]
			set;
		}

		/// <summary>
		/// Value uses TOleVarData rather than object, unlike OriginalValue and UnderlyingValue
		/// below, so the two kinds of access return different types.
		/// </summary>
		[BrowsableAttribute(false)]
		TOleVarData Value
		{
			get;
			set;
		}
		
		[BrowsableAttribute(false)]
		byte Precision
		{
			get;
			set;
		}
		
		[BrowsableAttribute(false)]
		byte NumericScale
		{
			get;
			set;
		}
		
		/// <summary>
		/// AppendChunk takes its data as an object, and GetChunk returns an object for a requested
		/// Length, so callers must cast the result themselves.
		/// </summary>
		void AppendChunk([OleVariant] object Data);

		[return: OleVariant]
		object GetChunk(int Length);

		[BrowsableAttribute(false)]
		[OleVariant]
		object OriginalValue
		{
			[return: OleVariant]
			get;
		}
		
		[BrowsableAttribute(false)]
		[OleVariant]
		object UnderlyingValue
		{
			[return: OleVariant]
			get;
		}
		
		/// <summary>
		/// Marshalled as a raw IUnknown in both directions, so the property carries an untyped COM
		/// object that callers must cast.
		/// </summary>
		[BrowsableAttribute(false)]
		object DataFormat
		{
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)] 
			set;
		}

	}


	[ComImport]
	[Guid("0000054D-0000-0010-8000-00AA006D2EA4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Fields
	{
		[BrowsableAttribute(false)]
		int Count
		{
			get;
		}

		[return: MarshalAs(UnmanagedType.IUnknown)]
		object _NewEnum();

		void Refresh();
		
		[BrowsableAttribute(false)]
		Field this[
			[OleVariant]
				object Index			// in
		]
		{
			get;
		}

		/// <summary>
		/// Type_ and Attrib are raw uint codes and DefinedSize a plain int; Delete takes an object
		/// index, the same kind of value the indexer accepts.
		/// </summary>
		void Append(
			[In]
				string Name			// in
			,
			[TOleEnum()]
				uint Type_			// in
			,
			int DefinedSize			// in
			,
			[TOleEnum()]
				uint Attrib			// in
		);

		void Delete(
			[OleVariant]
				object Index			// in
		);
	}

	#endregion
}
