/*
 * Callback type receiving one child component at a time.
 */
namespace Borland.Vcl
{
using System.ComponentModel;
using Borland.Delphi;

public delegate void TGetChildProc(Component Child);
}
