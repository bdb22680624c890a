/*
 * Writer callback that may rewrite the name stored for a given method.
 */
namespace Borland.Vcl
{
    using System;
    using Borland.Delphi;

    public delegate void TFindMethodNameEvent( TWriter Writer, TMethod Method, ref String MethodName);
}
