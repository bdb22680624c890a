/*
 * Reader callback resolving a method name into a TMethod, setting Error by ref.
 */
namespace Borland.Vcl
{
    using System;
    using Borland.Delphi;

    public delegate void TFindMethodInstanceEvent( TReader Reader, String MethodName, ref TMethod Method, ref Boolean Error);
}
