/*
 * Maps an integer to an identifier through ref Ident, returning a Boolean.
 */
namespace Borland.Vcl
{
using System;

public delegate Boolean TIntToIdent(int Int, ref string Ident);
}
