/*
 * Splits SQL text into classified tokens and uses that scanner to find the first table name, judge
 * whether a query names more than one table, splice a parameter condition into a detail query, and
 * build an index definition from ORDER BY. NextSQLToken reads one token from a 1-based position
 * that the caller keeps, advances it, and returns the token's kind. Each caller loops on the same
 * position variable, feeding back the last section keyword so ClassifyToken can tell table names
 * from field names, and stops at FROM, WHERE, ORDER BY or the end. Separate helpers split dotted
 * field origin strings, test field types, and copy or fill unmanaged byte buffers.
 */
using Borland.Vcl;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
	public sealed class DBCommon
	{
		public const byte CANEXPRSIZE = 10;
		public const byte CANHDRSIZE = 8;
		public const byte CANEXPRVERSION = 2;
		/// <summary>
		/// Flag set spanning the section keywords from SELECT through FOR UPDATE.
		/// </summary>
		public const SqlTokenSet SQLSections = SqlTokenSet.stSelect | SqlTokenSet.stFrom | SqlTokenSet.stWhere | SqlTokenSet.stGroupBy | SqlTokenSet.stHaving | SqlTokenSet.stUnion | SqlTokenSet.stPlan | SqlTokenSet.stOrderBy | SqlTokenSet.stForUpdate;
		internal static readonly TCANOperator[] ReverseOperator = new TCANOperator[]{TCANOperator.coEQ, TCANOperator.coNE, TCANOperator.coLT, TCANOperator.coGT, TCANOperator.coLE, TCANOperator.coGE};
		internal static readonly ushort BoolFalse = 0;
		internal static readonly TCANOperator[] LogicalOperators = new TCANOperator[]{TCANOperator.coEQ, TCANOperator.coNE, TCANOperator.coGE, TCANOperator.coLE, TCANOperator.coGT, TCANOperator.coLT};
		internal static readonly TCANOperator[] ArithOperators = new TCANOperator[]{TCANOperator.coADD, TCANOperator.coSUB, TCANOperator.coMUL, TCANOperator.coDIV};

		/// <summary>
		/// Forces the static constructors of the listed types to run first, so their static state
		/// exists before any member here uses it, and then calls InitializeUnits.
		/// </summary>
		static DBCommon()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Db).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SqlTimSt).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StrUtils).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FMTBcd).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DBConsts).TypeHandle);
			InitializeUnits();
		}
		/// <summary>
		/// Looks one token ahead without committing: the scan runs on a copy of SQLPos. Only when
		/// the token equals Value, ignoring case, is its text appended to Str after a space and the
		/// position advanced. Otherwise both Str and SQLPos are left as they were. Example: with
		/// Str "IS" and the text " NULL" ahead, Str becomes "IS NULL".
		/// </summary>
		internal static bool MatchKeyword(ref SqlParseState SQLInfo, ref int SQLPos, string Value, ref string Str)
		{
			bool Result;
			int TempPos;
			string OrigStr;
			TempPos = SQLPos;
			NextSQLToken(SQLInfo.SQL, ref TempPos, out OrigStr, SQLInfo.CurSection);
			Result = SysUtils.CompareText(Value, OrigStr) == 0;
			if(Result)
			{
				Str = Str + " " + OrigStr;
				SQLPos = TempPos;
			}
			return Result;
		}
		/// <summary>
		/// Maps a finished word to a token kind with case-insensitive comparisons, tried in order.
		/// "*" counts as all fields only in the SELECT section, and a word that follows a leading
		/// dot is always a field name. TokenStart holds the scanner's current position, so the
		/// two-word keywords (IS NULL, IS NOT NULL, GROUP BY, ORDER BY, FOR UPDATE) move it past
		/// the second word.
		/// </summary>
		internal static TSQLToken ClassifyToken(ref int TokenStart, ref SqlParseState SQLInfo, ref string Str)
		{
			TSQLToken Result;
			int SavedPos;
			string SavedToken;
			string OrigStr;
			OrigStr = Str;
			if((OrigStr?.Length ?? 0) == 0)
			{
				Result = TSQLToken.stEnd;
			}
			else
			{
				if(global::Borland.Delphi.Units.System.String_Compare(Str, "*") == 0 && SQLInfo.CurSection == TSQLToken.stSelect)
				{
					Result = TSQLToken.stAllFields;
				}
				else
				{
					if(SQLInfo.DotStart)
					{
						Result = TSQLToken.stFieldName;
					}
					else
					{
						if(SysUtils.CompareText("DISTINCT", Str) == 0 && SQLInfo.CurSection == TSQLToken.stSelect)
						{
							Result = TSQLToken.stDistinct;
						}
						else
						{
							if(SysUtils.CompareText("ASC", Str) == 0 || SysUtils.CompareText("ASCENDING", Str) == 0)
							{
								Result = TSQLToken.stAscending;
							}
							else
							{
								if(SysUtils.CompareText("DESC", Str) == 0 || SysUtils.CompareText("DESCENDING", Str) == 0)
								{
									Result = TSQLToken.stDescending;
								}
								else
								{
									if(SysUtils.CompareText("SELECT", Str) == 0)
									{
										Result = TSQLToken.stSelect;
									}
									else
									{
										if(SysUtils.CompareText("AND", Str) == 0)
										{
											Result = TSQLToken.stAnd;
										}
										else
										{
											if(SysUtils.CompareText("OR", Str) == 0)
											{
												Result = TSQLToken.stOr;
											}
											else
											{
												if(SysUtils.CompareText("LIKE", Str) == 0) 
												{
													Result = TSQLToken.stLike;
												}
												else
												{
													if(SysUtils.CompareText("IS", Str) == 0)
													{
														if(MatchKeyword(ref SQLInfo, ref TokenStart, "NULL", ref Str))
														{
															Result = TSQLToken.stIsNull;
														}
														else
														{
															// The first MatchKeyword may succeed on NOT and
															// append it before NULL fails to follow. Restoring
															// both values here undoes that partial match, so a
															// bare IS comes back as a value with its original
															// text and position.
															SavedPos = TokenStart;
															SavedToken = Str;
															if(MatchKeyword(ref SQLInfo, ref TokenStart, "NOT", ref Str) && MatchKeyword(ref SQLInfo, ref TokenStart, "NULL", ref Str))
															{
																Result = TSQLToken.stIsNotNull;
															}
															else
															{
																TokenStart = SavedPos;
																Str = SavedToken;
																Result = TSQLToken.stValue;
															}
														}
													}
													else
													{
														if(SysUtils.CompareText("FROM", Str) == 0)
														{
															Result = TSQLToken.stFrom;
														}
														else
														{
															if(SysUtils.CompareText("WHERE", Str) == 0)
															{
																Result = TSQLToken.stWhere;
															}
															else
															{
																// GROUP or ORDER without BY, and FOR without UPDATE,
																// fall through to the checks below and end up as a
																// table or field name.
																if(SysUtils.CompareText("GROUP", Str) == 0 && MatchKeyword(ref SQLInfo, ref TokenStart, "BY", ref Str))
																{
																	Result = TSQLToken.stGroupBy;
																}
																else
																{
																	if(SysUtils.CompareText("HAVING", Str) == 0)
																	{
																		Result = TSQLToken.stHaving;
																	}
																	else
																	{
																		if(SysUtils.CompareText("UNION", Str) == 0)
																		{
																			Result = TSQLToken.stUnion;
																		}
																		else
																		{
																			if(SysUtils.CompareText("PLAN", Str) == 0)
																			{
																				Result = TSQLToken.stPlan;
																			}
																			else
																			{
																				if(SysUtils.CompareText("FOR", Str) == 0 && MatchKeyword(ref SQLInfo, ref TokenStart, "UPDATE", ref Str))
																				{
																					Result = TSQLToken.stForUpdate;
																				}
																				else
																				{
																					if(SysUtils.CompareText("ORDER", Str) == 0 && MatchKeyword(ref SQLInfo, ref TokenStart, "BY", ref Str))
																					{
																						Result = TSQLToken.stOrderBy;
																					}
																					else
																					{
																						// NULL on its own is a literal value, not a name.
																						if(SysUtils.CompareText("NULL", Str) == 0)
																						{
																							Result = TSQLToken.stValue;
																						}
																						else
																						{
																							// Any other word is a table name inside the FROM
																							// section and a field name elsewhere. For example,
																							// "orders" read while the section is FROM gives
																							// stTableName.
																							if(SQLInfo.CurSection == TSQLToken.stFrom)
																							{
																								Result = TSQLToken.stTableName;
																							}
																							else
																							{
																								Result = TSQLToken.stFieldName;
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return Result;
		}
		/// <summary>
		/// Records where the current token begins, only once per token. TokenStart starts at -1, so
		/// any value of zero or less means no token is in progress.
		/// </summary>
		internal static void MarkTokenStart(ref int P, ref SqlParseState SQLInfo)
		{
			if(SQLInfo.TokenStart <= 0)
			{
				SQLInfo.TokenStart = P;
			}
		}
		/// <summary>
		/// P is a 1-based index into SQL. Ordinary characters fall to the default branch and extend
		/// the current token, and delimiters end it. Example: for "select a from t" with P = 1, the
		/// loop reaches the space at 7, returns Token "select" as stSelect, and leaves P on that
		/// space, so the next call skips it first. A token can also end just because the text runs
		/// out.
		/// </summary>
		public static TSQLToken NextSQLToken(string SQL, ref int P, out string Token, TSQLToken CurSection)
		{
			TSQLToken Result;
			SqlParseState SQLInfo;
			int SQLLen;
			char QuoteChar;
			int Ch;
			int DequotePos;
			TSQLToken NextToken;
			SQLInfo.CurSection = CurSection;
			SQLInfo.SQL = SQL;
			SQLInfo.TokenStart = -1;
			SQLInfo.DotStart = false;
			SQLLen = SQLInfo.SQL?.Length ?? 0;
			while(P <= SQLLen)
			{
				switch(SQLInfo.SQL[P - 1])
				{
					case '"':
					case '\'':
					case '`':
						QuoteChar = SQLInfo.SQL[P - 1];
						MarkTokenStart(ref P, ref SQLInfo);
						Ch = P;
						do
						{
							P++;
						} while (!(P > SQLLen || SQLInfo.SQL[P - 1] == QuoteChar));
						// No closing quote: P rewinds to just after the opening quote and scanning
						// goes on, so the quote becomes an ordinary character of the token.
						if(P > SQLLen)
						{
							P = Ch;
							P++;
							break;
						}
						P++;
						DequotePos = 1;
						// Copies from the token start through the closing quote and removes the
						// quoting.
						Token = SysUtils.DequotedStr(global::Borland.Delphi.Units.System.String_Copy(SQLInfo.SQL, SQLInfo.TokenStart, P - SQLInfo.TokenStart), QuoteChar, ref DequotePos);
						// A quoted name after a leading dot is a field name, and one directly
						// followed by a dot is a table name. For "t"."c", "t" comes back as
						// stTableName and then "c" as stFieldName. Any other quoted text is a
						// value.
						if(SQLInfo.DotStart)
						{
							NextToken = TSQLToken.stFieldName;
						}
						else
						{
							if((P <= SQLLen && SQLInfo.SQL[P - 1] == '.'))
							{
								NextToken = TSQLToken.stTableName;
							}
							else
							{
								NextToken = TSQLToken.stValue;
							}
						}
						return NextToken;
					case '/':
						MarkTokenStart(ref P, ref SQLInfo);
						P++;
						if((P <= SQLLen && ((SQLInfo.SQL[P - 1] == '*') || (SQLInfo.SQL[P - 1] == '/'))))
						{
							if(SQLInfo.SQL[P - 1] == '*')
							{
								do
								{
									P++;
									if(P > SQLLen) break;
								} while (!((SQLInfo.SQL[P - 1] == '*') && (P < SQLLen && SQLInfo.SQL[P + 1 - 1] == '/')));
								P += 2;
							}
							else
							{
								while((P <= SQLLen && !(SQLInfo.SQL[P - 1] == '\n' || SQLInfo.SQL[P - 1] == '\r')))
								{
									P++;
								}
							}
							Token = global::Borland.Delphi.Units.System.String_Copy(SQLInfo.SQL, SQLInfo.TokenStart, P - SQLInfo.TokenStart);
							NextToken = TSQLToken.stComment;
							return NextToken;
						}
						break;
					// If a token is in progress, it ends here and the delimiter is not consumed.
					// Otherwise the whole run of spaces, line breaks, commas and opening brackets
					// is skipped. A closing bracket is not in this set, so it joins the
					// neighbouring token.
					case ' ':
					case '\n':
					case '\r':
					case ',':
					case '(':
						if(SQLInfo.TokenStart > 0)
						{
							Token = global::Borland.Delphi.Units.System.String_Copy(SQLInfo.SQL, SQLInfo.TokenStart, P - SQLInfo.TokenStart);
							NextToken = ClassifyToken(ref P, ref SQLInfo, ref Token);
							return NextToken;
						}
						while((P <= SQLLen && (SQLInfo.SQL[P - 1] == '\n' || SQLInfo.SQL[P - 1] == '\r' || SQLInfo.SQL[P - 1] == ' ' || SQLInfo.SQL[P - 1] == '(' || SQLInfo.SQL[P - 1] == ',')))
						{
							P++;
						}
						break;
					// A dot after a word returns that word as a table name and leaves P on the
					// dot. Callers test SQL[P - 1] == '.' to join the dotted parts. A dot with no
					// token before it sets DotStart, so the following word is classified as a
					// field name.
					case '.':
						if(SQLInfo.TokenStart > 0)
						{
							Token = global::Borland.Delphi.Units.System.String_Copy(SQLInfo.SQL, SQLInfo.TokenStart, P - SQLInfo.TokenStart);
							NextToken = TSQLToken.stTableName;
							return NextToken;
						}
						else
						{
							SQLInfo.DotStart = true;
							P++;
						}
						break;
					// A run of <, = and > characters at a token's start becomes one predicate
					// token, such as "<=" or "<>". Inside a word these characters just extend the
					// word.
					case '=':
					case '>':
					case '<':
						if(SQLInfo.TokenStart < 1)
						{
							SQLInfo.TokenStart = P;
							while((P <= SQLLen && ((SQLInfo.SQL[P - 1] == '<') || (SQLInfo.SQL[P - 1] == '=') || (SQLInfo.SQL[P - 1] == '>'))))
							{
								P++;
							}
							Token = global::Borland.Delphi.Units.System.String_Copy(SQLInfo.SQL, SQLInfo.TokenStart, P - SQLInfo.TokenStart);
							NextToken = TSQLToken.stPredicate;
							return NextToken;
						}
						else
						{
							P++;
						}
						break;
					// A number starting a token takes in digits and dots, so "12.5" is one
					// stNumber. Digits inside a word, as in "t1", stay part of that word.
					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
						if(SQLInfo.TokenStart < 1)
						{
							SQLInfo.TokenStart = P;
							// The test < '9' + 1 is the same as <= '9'.
							while((P <= SQLLen && ((SQLInfo.SQL[P - 1] == '.') || (SQLInfo.SQL[P - 1] >= '0' && SQLInfo.SQL[P - 1] < '9' + 1))))
							{
								P++;
							}
							Token = global::Borland.Delphi.Units.System.String_Copy(SQLInfo.SQL, SQLInfo.TokenStart, P - SQLInfo.TokenStart);
							NextToken = TSQLToken.stNumber;
							return NextToken;
						}
						else
						{
							P++;
						}
						break;
					default:
						MarkTokenStart(ref P, ref SQLInfo);
						P++;
						break;
				}
			}
			// End of text reached: a pending word is still classified, otherwise stEnd is returned
			// with an empty token.
			if(SQLInfo.TokenStart > 0)
			{
				Token = global::Borland.Delphi.Units.System.String_Copy(SQLInfo.SQL, SQLInfo.TokenStart, P - SQLInfo.TokenStart);
				NextToken = ClassifyToken(ref P, ref SQLInfo, ref Token);
			}
			else
			{
				NextToken = TSQLToken.stEnd;
				Token = "";
			}
			Result = NextToken;
			return Result;
		}
		/// <summary>
		/// Builds one equality per parameter, joined by " and ". Each name is wrapped in QuoteChar,
		/// and in the double-quote case embedded quotes are doubled. With parameters A and B,
		/// QuoteChar "\"" and Native false, the text is "\"A\" = :\"A\" and \"B\" = :\"B\"". Native
		/// mode uses "?" in place of the named marker.
		/// </summary>
		internal static string BuildParamCondition(ref SqlParamsState WhereParams)
		{
			string Result;
			int I;
			string FieldName;
			Result = "";
			for(I = 0; I < WhereParams.Params.Count; I++)
			{
				if(global::Borland.Delphi.Units.System.String_Compare(WhereParams.QuoteChar, "\"") == 0)
				{
					FieldName = "\"" + SysUtils.StringReplace(WhereParams.Params[I].Name, "\"", "\"\"", TReplaceFlags.rfReplaceAll) + "\"";
				}
				else
				{
					FieldName = WhereParams.QuoteChar + WhereParams.Params[I].Name + WhereParams.QuoteChar;
				}
				if(I > 0)
				{
					Result = Result + " and ";
				}
				if(WhereParams.Native)
				{
					Result = Result + SysUtils.Format("%s = ?", new object[]{FieldName});
				}
				else
				{
					Result = Result + SysUtils.Format("%s = :%s", new object[]{FieldName, FieldName});
				}
			}
			string LWhereClause;
			if(global::Borland.Delphi.Units.System.String_Compare(WhereParams.SQL, null) != 0)
			{
				LWhereClause = WhereParams.SQL.ToLower();
			}
			else
			{
				LWhereClause = "";
			}
			// The search needs spaces on both sides of "where" in the lowercased text. If the
			// query already has such a WHERE, the condition ends with " and " so that it goes in
			// front of the existing condition. Otherwise it gets its own " where " prefix.
			if(global::Borland.Delphi.Units.System.Pos(" where ", LWhereClause) > 0)
			{
				Result = Result + " and ";
			}
			else
			{
				Result = " where " + Result;
			}
			return Result;
		}
		/// <summary>
		/// Finds where to splice the condition: scan to FROM, skip one token (the first table),
		/// and, if " where " occurs, scan on to the WHERE keyword. Example: "select * from t where
		/// x=1" becomes "select * from t where " followed by the condition, " and ", and then "
		/// x=1". With "select * from t order by c" the new " where ..." lands between "t" and "
		/// order by c".
		/// </summary>
		internal static string InsertParamCondition(ref SqlParamsState WhereParams)
		{
			string Result;
			TSQLToken Token;
			TSQLToken Section;
			int BeforeWherePos;
			string TokenText;
			BeforeWherePos = 1;
			Section = TSQLToken.stUnknown;
			do
			{
				Token = NextSQLToken(WhereParams.SQL, ref BeforeWherePos, out TokenText, Section);
			} while (!(Token == TSQLToken.stFrom || Token == TSQLToken.stEnd));
			if(Token == TSQLToken.stFrom)
			{
				NextSQLToken(WhereParams.SQL, ref BeforeWherePos, out TokenText, Section);
				if(global::Borland.Delphi.Units.System.Pos(" where ", global::Borland.Delphi.Units.System.String_Compare(WhereParams.SQL, null) != 0 ? WhereParams.SQL.ToLower() : "") > 0)
				{
					do
					{
						Token = NextSQLToken(WhereParams.SQL, ref BeforeWherePos, out TokenText, Section);
					} while (!(Token == TSQLToken.stWhere || Token == TSQLToken.stEnd));
				}
			}
			// The scan reached the end of the text, so the condition is appended.
			if(BeforeWherePos > (WhereParams.SQL?.Length ?? 0))
			{
				Result = WhereParams.SQL + " " + BuildParamCondition(ref WhereParams);
			}
			else
			{
				Result = global::Borland.Delphi.Units.System.String_Copy(WhereParams.SQL, 1, BeforeWherePos - 1) + " " + BuildParamCondition(ref WhereParams) + global::Borland.Delphi.Units.System.String_Copy(WhereParams.SQL, BeforeWherePos, (WhereParams.SQL?.Length ?? 0) - BeforeWherePos + 1);
			}
			return Result;
		}
		/// <summary>
		/// Packs the arguments into one state record for the helpers. With no parameters the SQL
		/// comes back unchanged. Params.Count is read directly, so Params must not be null.
		/// </summary>
		public static string AddParamSQLForDetail(TParams Params, string SQL, bool Native, string QuoteChar = "")
		{
			string Result;
			SqlParamsState WhereParams;
			WhereParams.QuoteChar = QuoteChar;
			WhereParams.Native = Native;
			WhereParams.SQL = SQL;
			WhereParams.Params = Params;
			if(WhereParams.Params.Count > 0)
			{
				Result = InsertParamCondition(ref WhereParams);
			}
			else
			{
				Result = WhereParams.SQL;
			}
			return Result;
		}
		public static string GetTableNameFromQuery(string SQL)
		{
			string Result;
			string SQLLWR;
			if(global::Borland.Delphi.Units.System.String_Compare(SQL, null) != 0)
			{
				SQLLWR = SQL.ToLower();
			}
			else
			{
				SQLLWR = "";
			}
			// Text with no "select" anywhere in it, in any case, is taken to be a table name
			// itself, so "customers" returns "customers".
			if(global::Borland.Delphi.Units.System.Pos("select", SQLLWR) < 1)
			{
				Result = SQL;
			}
			else
			{
				Result = GetTableNameFromSQL(SQL);
			}
			return Result;
		}
		public static string GetTableNameFromSQL(string SQL)
		{
			string Result;
			TSQLToken Token;
			TSQLToken Section;
			int I;
			string tmp;
			Result = "";
			I = 1;
			Section = TSQLToken.stUnknown;
			do
			{
				Token = NextSQLToken(SQL, ref I, out tmp, Section);
				if(Token >= TSQLToken.stSelect && Token <= TSQLToken.stForUpdate)
				{
					Section = Token;
				}
			}
			while (!(Token == TSQLToken.stFrom || Token == TSQLToken.stEnd));
			if(Token == TSQLToken.stFrom)
			{
				do
				{
					Token = NextSQLToken(SQL, ref I, out tmp, Section);
					if(Token >= TSQLToken.stSelect && Token <= TSQLToken.stForUpdate)
					{
						Section = Token;
					}
					else if(Token == TSQLToken.stTableName || Token == TSQLToken.stValue)
					{
						// A trailing semicolon on the name is dropped before trimming.
						if(global::Borland.Delphi.Units.System.String_Compare(StrUtils.RightStr(tmp, 1), ";") == 0)
						{
							tmp = StrUtils.LeftStr(tmp, (tmp?.Length ?? 0) - 1);
						}
						Result = SysUtils.Trim(tmp);
						while(I <= (SQL?.Length ?? 0) && SQL[I - 1] == '.' && Token != TSQLToken.stEnd)
						{
							Token = NextSQLToken(SQL, ref I, out tmp, Section);
							Result = Result + "." + tmp;
						}
						break;
					}
				} while (!(Section != TSQLToken.stFrom || Token == TSQLToken.stTableName || Token == TSQLToken.stEnd));
			}
			return Result;
		}
		/// <summary>
		/// Result starts as true and becomes false only when the first table in FROM is found with
		/// no sign of another after it. So text without a FROM clause counts as multi-table.
		/// </summary>
		public static bool IsMultiTableQuery(string SQL)
		{
			bool Result;
			TSQLToken Token;
			TSQLToken Section;
			int I;
			string TableName;
			string tmp;
			TableName = "";
			I = 1;
			Section = TSQLToken.stUnknown;
			Result = true;
			do
			{
				Token = NextSQLToken(SQL, ref I, out tmp, Section);
				if(Token >= TSQLToken.stSelect && Token <= TSQLToken.stForUpdate)
				{
					Section = Token;
				}
			} while (!(Token == TSQLToken.stFrom || Token == TSQLToken.stEnd));
			if(Token == TSQLToken.stFrom)
			{
				do
				{
					Token = NextSQLToken(SQL, ref I, out tmp, Section);
					if(Token >= TSQLToken.stSelect && Token <= TSQLToken.stForUpdate)
					{
						Section = Token;
					}
					else if(Token == TSQLToken.stTableName || Token == TSQLToken.stValue)
					{
						TableName = tmp;
						while((I <= (SQL?.Length ?? 0) && (SQL[I - 1] == '.' && Token != TSQLToken.stEnd)))
						{
							Token = NextSQLToken(SQL, ref I, out tmp, Section);
							TableName = TableName + "." + tmp;
						}
						// A comma right after the table, or one character after it, means a table
						// list. Otherwise one more token is read (an alias, for instance), and
						// then a join or a second table name is looked for. If the table ends the
						// text, the result is false.
						if(I <= (SQL?.Length ?? 0))
						{
							if(SQL[I - 1] == ',')
							{
								break;
							}
							if((I < (SQL?.Length ?? 0) && SQL[I + 1 - 1] == ','))
							{
								break;
							}
							Token = NextSQLToken(SQL, ref I, out tmp, Section);
							if(Token >= TSQLToken.stSelect && Token <= TSQLToken.stForUpdate)
							{
								Section = Token;
							}
							if((I < (SQL?.Length ?? 0) && (StrUtils.PosEx("inner join ", SQL, I) >= 1 || StrUtils.PosEx("outer join ", SQL, I) >= 1)))
							{
								break;
							}
							// A table name straight after the alias, as with "t a, u" where "u"
							// classifies as stTableName, also keeps the result true.
							Token = NextSQLToken(SQL, ref I, out tmp, Section);
							if(Token == TSQLToken.stTableName)
							{
								break;
							}
						}
						Result = false;
						break;
					}
				}
				while (!(Section != TSQLToken.stFrom || Token == TSQLToken.stTableName || Token == TSQLToken.stEnd));
			}
			return Result;
		}
		/// <summary>
		/// Takes the first six characters of the text returned by TParams.ParseSQL, after stripping
		/// leading spaces, and lowercases them. INSERT always needs parameters. SELECT, UPDATE and
		/// DELETE need them only when a WHERE token occurs in the original SQL. Any other statement
		/// gives false.
		/// </summary>
		public static bool SQLRequiresParams(string SQL)
		{
			bool Result;
			TParams SqlParser;
			TSQLToken Section;
			int pos;
			string str;
			string tok;
			SqlParser = new TParams((global::System.MarshalByRefObject)null);
			try
			{
				str = SqlParser.ParseSQL(SQL, false);
				// Leading spaces are stripped only while more than one character remains.
				while((str?.Length ?? 0) > 1 && str[0] == ' ')
				{
					str = str.Substring(2 - 1, (str?.Length ?? 0) - 1);
				}
				tok = global::Borland.Delphi.Units.System.String_Copy(str, 1, 6);
				if(global::Borland.Delphi.Units.System.String_Compare(tok, null) != 0)
				{
					tok = tok.ToLower();
				}
				else
				{
					tok = "";
				}
				str = tok;
				Result = global::Borland.Delphi.Units.System.String_Compare(str, "insert") == 0;
				if(!Result)
				{
					Result = global::Borland.Delphi.Units.System.String_Compare(str, "select") == 0 || global::Borland.Delphi.Units.System.String_Compare(str, "update") == 0 || global::Borland.Delphi.Units.System.String_Compare(str, "delete") == 0;
					if(Result)
					{
						Section = TSQLToken.stUnknown;
						pos = 1;
						do
						{
							Section = NextSQLToken(SQL, ref pos, out str, Section);
							Result = Section == TSQLToken.stWhere;
						} while (!(Section == TSQLToken.stWhere || Section == TSQLToken.stEnd));
					}
				}
			}
			finally
			{
				// The temporary parser is released even if parsing throws.
				SqlParser.Free();
			}
			return Result;
		}
		/// <summary>
		/// Keeps a semicolon-separated list: "A" plus "B" gives "A;B", and an empty list plus "B"
		/// gives "B".
		/// </summary>
		internal static string AppendFieldName(string Fields, string NewField)
		{
			string Result;
			Result = Fields;
			if(global::Borland.Delphi.Units.System.String_Compare(Fields, "") != 0)
			{
				Result = Fields + ";" + NewField;
			}
			else
			{
				Result = NewField;
			}
			return Result;
		}
		/// <summary>
		/// Scans to ORDER BY and then collects the sort fields the dataset actually has, named
		/// directly or by 1-based column number. DESC marks the most recently accepted field as
		/// descending. Example: "order by 2 desc, name" gives Fields "B;name" and DescFields "B"
		/// when column 2 is "B". Returns null when there is no ORDER BY or when no field matched.
		/// </summary>
		public static TIndexDef GetIndexForOrderBy(string SQL, TDataSet DataSet)
		{
			TSQLToken Token;
			TSQLToken Section;
			TIndexDef Result = default(TIndexDef);
			int FieldNum;
			int I;
			string CurToken;
			string LastFieldName = default(string);
			I = 1;
			Section = TSQLToken.stUnknown;
			do
			{
				Token = NextSQLToken(SQL, ref I, out CurToken, Section);
				if(Token >= TSQLToken.stSelect && Token <= TSQLToken.stForUpdate)
				{
					Section = Token;
				}
			} while (!(Token == TSQLToken.stOrderBy || Token == TSQLToken.stEnd));
			if(Token == TSQLToken.stOrderBy)
			{
				Result = new TIndexDef((TCollection)null);
				try
				{
					do
					{
						Token = NextSQLToken(SQL, ref I, out CurToken, Section);
						if(Token >= TSQLToken.stSelect && Token <= TSQLToken.stForUpdate)
						{
							Section = Token;
						}
						else
						{
							switch (Token)
							{
								case TSQLToken.stFieldName:
									if((DataSet.FindField(CurToken) != null))
									{
										Result.Fields = AppendFieldName(Result.Fields, CurToken);
										LastFieldName = CurToken;
									}
									break;
								case TSQLToken.stDescending:
									Result.DescFields = AppendFieldName(Result.DescFields, LastFieldName);
									break;
								case TSQLToken.stNumber:
									FieldNum = SysUtils.StrToInt(CurToken);
									// Column numbers map to Fields first. A number past FieldCount
									// falls back to FieldDefs, and a number past both is ignored.
									if(DataSet.FieldCount >= FieldNum)
									{
										CurToken = DataSet.Fields[FieldNum - 1].FieldName;
									}
									else
									{
										if(DataSet.FieldDefs.Count < FieldNum)
										{
											break;
										}
										CurToken = DataSet.FieldDefs[FieldNum - 1].Name;
									}
									if((DataSet.FindField(CurToken) != null))
									{
										Result.Fields = AppendFieldName(Result.Fields, CurToken);
										LastFieldName = CurToken;
									}
									break;
							}
						}
					}
					while (!(Section != TSQLToken.stOrderBy || Token == TSQLToken.stEnd));
				}
				finally
				{
					// Runs whether or not the loop throws. An index with no fields is freed and
					// null is returned in its place.
					if(global::Borland.Delphi.Units.System.String_Compare(Result.Fields, "") == 0)
					{
						Result.Free();
						Result = null;
					}
				}
			}
			return Result;
		}
		/// <summary>
		/// Reads the next dotted part from Current. It skips spaces and dots, and a NUL character
		/// returns an empty part at once. A part opening with a double quote runs to the closing
		/// quote; any other part runs to the next dot or NUL. A backslash makes the next character
		/// literal. S is first padded to the full origin length, then cut to the count written.
		/// Example: db."my.tbl".col gives db, my.tbl and col in turn.
		/// </summary>
		internal static string ReadOriginPart(ref StringScanState FieldInfoParser)
		{
			string Result;
			int Len;
			char QuoteChar;
			string S = "";
			int Index;
			int NewLength;
			Index = FieldInfoParser.Current;
			Len = 1;
			while(Index <= FieldInfoParser.Len && ((FieldInfoParser.Origin[Index - 1] == 0) || (FieldInfoParser.Origin[Index - 1] == ' ') || (FieldInfoParser.Origin[Index - 1] == '.')))
			{
				if(FieldInfoParser.Origin[Index - 1] == 0)
				{
					return S;
				}
				Index = Index + 1;
			}
			if(Index <= FieldInfoParser.Len)
			{
				QuoteChar = '.';
				if(FieldInfoParser.Origin[Index - 1] == '"')
				{
					QuoteChar = '"';
					Index = Index + 1;
				}
				NewLength = FieldInfoParser.Len;
				if(S == null)
				{
					S = string.Empty;
				}
				if(NewLength > S.Length)
				{
					S = S.PadRight(NewLength);
				}
				else
				{
					S = S.Substring(0, NewLength);
				}
				while((Index <= FieldInfoParser.Len && (FieldInfoParser.Origin[Index - 1] != QuoteChar && FieldInfoParser.Origin[Index - 1] != 0)))
				{
					if(FieldInfoParser.Origin[Index - 1] == '\\')
					{
						Index = Index + 1;
						// A backslash at the very end, or before NUL, is kept as a literal
						// character itself.
						if(Index > FieldInfoParser.Len || FieldInfoParser.Origin[Index - 1] == 0)
						{
							Index = Index - 1;
						}
					}
					global::Borland.Delphi.Units.System.SetChar(ref S, Len - 1, FieldInfoParser.Origin[Index - 1]);
					Index = Index + 1;
					Len = Len + 1;
				}
				NewLength = Len - 1;
				if(S == null)
				{
					S = string.Empty;
				}
				if(NewLength > S.Length)
				{
					S = S.PadRight(NewLength);
				}
				else
				{
					S = S.Substring(0, NewLength);
				}
				// Steps past the closing quote so that the next read starts at the separator.
				if((QuoteChar == '"' && Index <= FieldInfoParser.Len))
				{
					if(FieldInfoParser.Origin[Index - 1] != 0)
					{
						Index = Index + 1;
					}
				}
				FieldInfoParser.Current = Index;
			}
			Result = S;
			return Result;
		}
		/// <summary>
		/// Reads up to five parts and stops at the first empty one. Counting back from there gives
		/// field, then table, then database. "db.tbl.col" sets col, tbl and db and returns true.
		/// "col" alone leaves the table empty and returns false. When four non-empty parts are
		/// read, and also when the origin is empty, false is returned and FieldInfo is not changed.
		/// </summary>
		public static bool GetFieldInfo(string Origin, ref TFieldInfo FieldInfo)
		{
			bool Result = default(bool);
			StringScanState FieldInfoParser = default(StringScanState);
			int I;
			string[] Parts = new string[5];
			Result = false;
			FieldInfoParser.Origin = Origin;
			if(global::Borland.Delphi.Units.System.String_Compare(FieldInfoParser.Origin, "") != 0)
			{
				FieldInfoParser.Current = 1;
				FieldInfoParser.Len = FieldInfoParser.Origin?.Length ?? 0;
				I = -1;
				do
				{
					I++;
					Parts[I] = ReadOriginPart(ref FieldInfoParser);
				} while (!(global::Borland.Delphi.Units.System.String_Compare(Parts[I], "") == 0 || I == 4));
				if(I != 4)
				{
					I--;
					if(I >= 0)
					{
						FieldInfo.OriginalFieldName = Parts[I];
						I--;
					}
					else
					{
						FieldInfo.OriginalFieldName = "";
					}
					if(I >= 0)
					{
						FieldInfo.TableName = Parts[I];
						I--;
					}
					else
					{
						FieldInfo.TableName = "";
					}
					if(I >= 0)
					{
						FieldInfo.DatabaseName = Parts[I];
					}
					else
					{
						FieldInfo.DatabaseName = "";
					}
					Result = global::Borland.Delphi.Units.System.String_Compare(FieldInfo.OriginalFieldName, "") != 0 && global::Borland.Delphi.Units.System.String_Compare(FieldInfo.TableName, "") != 0;
				}
			}
			return Result;
		}
		internal static bool IsNumeric(TFieldType DataType)
		{
			bool Result;
			// Tests the type's ordinal against a fixed 64-bit mask. Ordinals of 64 and up are
			// rejected before the shift is taken.
			Result = (byte)DataType < 64 && (((1UL << (int)DataType) & 137472524764UL) != 0);
			return Result;
		}
		internal static bool IsTemporal(TFieldType DataType)
		{
			bool Result;
			// True for ordinals from ftDate up to, but not including, ftBytes, and for
			// ftTimeStamp.
			if(DataType < TFieldType.ftDate || (DataType >= TFieldType.ftBytes && DataType != TFieldType.ftTimeStamp))
			{
				Result = false;
			}
			else
			{
				Result = true;
			}
			return Result;
		}
		/// <summary>
		/// Called with P on a single quote inside a literal. A doubled quote is an escaped quote,
		/// not the end. Otherwise, if another quote follows later, the next token is peeked. If it
		/// reads as unknown or as a field name, the quote is treated as part of the literal and P
		/// goes back onto it. In 'it's', the token "s'" after the middle quote is a field name, so
		/// the literal goes on.
		/// </summary>
		internal static bool EndOfLiteral(string S, ref int P)
		{
			bool Result;
			P++;
			int SLen;
			SLen = S?.Length ?? 0;
			if(P <= SLen && S[P - 1] == '\'')
			{
				Result = false;
			}
			else
			{
				Result = true;
			}
			if(Result && (P <= SLen && StrUtils.PosEx("'", S, P) >= 1))
			{
				string Token;
				TSQLToken NextToken;
				int I;
				I = P;
				// This loop stops at the later quote at the latest, because PosEx found one at or
				// after P.
				while(S[I - 1] == ' ' || S[I - 1] == ')')
				{
					I++;
				}
				NextToken = NextSQLToken(S, ref I, out Token, TSQLToken.stValue);
				if(NextToken == TSQLToken.stUnknown || NextToken == TSQLToken.stFieldName)
				{
					Result = false;
					P = P - 1;
				}
			}
			return Result;
		}
		/// <summary>
		/// Copies Len bytes one at a time, from the first byte forward, through Marshal reads and
		/// writes.
		/// </summary>
		public static void CopyBuffer(global::System.IntPtr Source, global::System.IntPtr Dest, uint Len)
		{
			int I;
			for(I = 0; I < (int)Len; I++)
			{
				global::System.Runtime.InteropServices.Marshal.WriteByte(Dest, I, global::System.Runtime.InteropServices.Marshal.ReadByte(Source, I));
			}
		}
		/// <summary>
		/// Writes Value into each of the first Size bytes. A Size of zero or less writes nothing.
		/// </summary>
		public static void InitializeBuffer(global::System.IntPtr Buffer, int Size, byte Value)
		{
			int I;
			for(I = 0; I < Size; I++)
			{
				global::System.Runtime.InteropServices.Marshal.WriteByte(Buffer, I, Value);
			}
		}
		/// <summary>
		/// Called last by the static constructor. It has no statements, so it does nothing.
		/// </summary>
		public static void InitializeUnits()
		{
		}
	}
}
