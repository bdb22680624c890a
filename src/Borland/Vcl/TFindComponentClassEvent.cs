/*
 * Reader callback mapping a class name to a class reference passed by ref.
 */
namespace Borland.Vcl
{
    using System;
    using Borland.Delphi;

    public delegate void TFindComponentClassEvent( TReader Reader, String ClassName, [TAliasType(typeof(ClassReference))] ref ClassReference ComponentClass);
}
