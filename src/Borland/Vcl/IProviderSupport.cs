/*
 * Declares a managed interface, not a COM import, through which a provider works with a dataset.
 * It reads command text, parameters, key fields, index definitions and table name, runs
 * statements, applies record updates and controls transactions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[Guid("7AF8F684-0660-47B5-A1B3-E168D2ACB908")]
	public interface IProviderSupport
	{
		void PSEndTransaction(bool Commit);

		void PSExecute();

		/// <summary>
		/// ResultSet is passed by reference, so an implementation can hand back a result object
		/// alongside the integer it returns.
		/// </summary>
		int PSExecuteStatement([In] string ASQL, TParams AParams, ref object ResultSet);

		void PSGetAttributes(TList List);

		string PSGetCommandText();

		TPSCommandType PSGetCommandType();

		TIndexDef PSGetDefaultOrder();

		string PSGetKeyFields();

		TParams PSGetParams();

		string PSGetQuoteChar();

		string PSGetTableName();

		TIndexDefs PSGetIndexDefs([DefaultParameterValue(TIndexOptions.ixPrimary | TIndexOptions.ixUnique | TIndexOptions.ixDescending | TIndexOptions.ixCaseInsensitive | TIndexOptions.ixExpression | TIndexOptions.ixNonMaintained)] TIndexOptions IndexTypes);

		EUpdateError PSGetUpdateException(Exception E, EUpdateError Prev);

		bool PSInTransaction();

		bool PSIsSQLBased();

		bool PSIsSQLSupported();

		void PSReset();

		void PSSetParams(TParams AParams);

		void PSSetCommandText([In] string CommandText);

		void PSStartTransaction();

		bool PSUpdateRecord(TUpdateKind UpdateKind, TDataSet Delta);
	}
}
