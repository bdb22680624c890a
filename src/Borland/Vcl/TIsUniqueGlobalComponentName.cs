/*
 * Predicate type taking a component name and returning a Boolean.
 */
namespace Borland.Vcl
{
using System;

public delegate Boolean TIsUniqueGlobalComponentName(string Name);
}
