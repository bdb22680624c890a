/*
 * Defines a database error exception that also exposes class-level operations taking an
 * EDatabaseErrorClass as Self. The static create methods pass that class reference and the message
 * data to ExceptionHelper, and the class-query methods pass it to TObjectHelper. Instance methods
 * such as Free, ClassType, FieldAddress and Dispatch forward this to TObjectHelper. The nested
 * EDatabaseErrorClass is a class reference bound to EDatabaseError's type handle, with a shared
 * static Instance and CreateInstance overloads that build the exception. Static constructors chain
 * so that touching the class reference also initializes EDatabaseError and then the Db unit.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	[TUnitName("Borland.Vcl.Db")]
	public class EDatabaseError : Exception
	{
		/// <summary>
		/// Self tells ExceptionHelper which class reference the exception is built for, with Msg
		/// formatted using Args.
		/// </summary>
		[TMethod(4u)]
		public static Exception CreateFmt(EDatabaseError.EDatabaseErrorClass Self, [In] string Msg, [In] params object[] Args)
		{
			return ExceptionHelper.CreateFmt(Self, Msg, Args);
		}

		[TMethod(4u)]
		public static Exception CreateHelp(EDatabaseError.EDatabaseErrorClass Self, [In]  string Msg, int AHelpContext)
		{
			return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
		}

		[TMethod(4u)]
		public static Exception CreateFmtHelp(EDatabaseError.EDatabaseErrorClass Self, [In]  string Msg, [In] object[] Args, int AHelpContext)
		{
			return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4u)]
		public static String ClassName(EDatabaseError.EDatabaseErrorClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static Boolean ClassNameIs(EDatabaseError.EDatabaseErrorClass Self, [In]  string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(EDatabaseError.EDatabaseErrorClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static Type ClassInfo(EDatabaseError.EDatabaseErrorClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		public static Boolean InheritsFrom(EDatabaseError.EDatabaseErrorClass Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		public static MemberInfo MethodAddress(EDatabaseError.EDatabaseErrorClass Self, [In]  string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static String MethodName(EDatabaseError.EDatabaseErrorClass Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public Object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// Runs the Db unit's class constructor before any EDatabaseError member is used, so that
		/// unit's static state is initialized first.
		/// </summary>
		static EDatabaseError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
		}

		public EDatabaseError()
		{
		}

		public EDatabaseError(String message) : base(message) 
		{
		}

		public EDatabaseError(String message, Exception innerException) : base(message, innerException) 
		{
		}


		/// <summary>
		/// Class reference for EDatabaseError, which lets code hold the exception type as a value
		/// and create instances through it.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class EDatabaseErrorClass : ClassReference
		{
			public static EDatabaseError.EDatabaseErrorClass Instance;

			public EDatabaseErrorClass()
			{
				this.FInstanceTypeHandle = typeof(EDatabaseError).TypeHandle;
			}

			/// <summary>
			/// Instance is assigned before EDatabaseError's class constructor is triggered, so
			/// Instance is already set when that chain reaches the Db unit.
			/// </summary>
			static EDatabaseErrorClass()
			{
				EDatabaseError.EDatabaseErrorClass.Instance = new EDatabaseError.EDatabaseErrorClass();
				RuntimeHelpers.RunClassConstructor(typeof(EDatabaseError).TypeHandle);
			}

			/// <summary>
			/// Each overload calls the EDatabaseError constructor with the same arguments, and the
			/// overloads are virtual so a derived class reference can override them.
			/// </summary>
			public virtual object CreateInstance()
			{
				return new EDatabaseError();
			}

			public virtual object CreateInstance(string message)
			{
				return new EDatabaseError(message);
			}

			public virtual object CreateInstance(string message, Exception innerException)
			{
				return new EDatabaseError(message, innerException);
			}
		}
	}
}
