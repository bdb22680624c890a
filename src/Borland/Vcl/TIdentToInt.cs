/*
 * Maps an identifier to an integer through ref Int, returning a Boolean.
 */
namespace Borland.Vcl
{
using System;

public delegate Boolean TIdentToInt(string Ident, ref int Int);
}
