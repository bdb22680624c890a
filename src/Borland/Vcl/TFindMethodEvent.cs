/*
 * Reader callback resolving a method name to a MemberInfo, with a ref Error flag.
 */
namespace Borland.Vcl
{
    using System;
using System.Reflection;

    public delegate void TFindMethodEvent( TReader Reader, String MethodName, ref MemberInfo Address, ref Boolean Error);
}
