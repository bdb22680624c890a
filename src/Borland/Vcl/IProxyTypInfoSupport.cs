/*
 * Declares a managed interface for reading and writing method-valued properties through reflection
 * metadata, and for finding a type's unit name. Each call returns a bool alongside its out value.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;


namespace Borland.Vcl
{
	public interface IProxyTypInfoSupport
	{
		bool GetMethodProp(object AInstance, MemberInfo APropInfo, out TMethod AMethod);

		bool SetMethodProp(object AInstance, MemberInfo APropInfo, [In] TMethod AMethod);

		bool GetUnitName(Type ATypeInfo, out string AUnitName);
	}
}
