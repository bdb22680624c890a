/*
 * Declares an edit-mask alias type whose implementation type, reported by GetImplType, is string.
 */
namespace Borland.Vcl
{
	using System;
	using Borland.Delphi;
	
	[TAliasAttribute(typeof(string))]
	public class TEditMask : TUniqueTypeModifier
	{
		public static Type GetImplType()
		{
			return typeof(string);
		}
	}
}
