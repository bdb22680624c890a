/*
 * Function type that looks up a component by name and returns it.
 */
namespace Borland.Vcl
{
using System.ComponentModel;
using Borland.Delphi;

public delegate Component TFindGlobalComponent(string Name);
}
