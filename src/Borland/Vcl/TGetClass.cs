namespace Borland.Vcl
{
using Borland.Delphi;

/// <summary>
/// Callback type receiving a class reference, tagged with its alias type.
/// </summary>
public delegate void TGetClass([TAliasType(typeof(ClassReference))] ClassReference AClass);
}
