/*
 * Writer callback given a component and name; may replace both ancestor references.
 */
namespace Borland.Vcl
{
    using System;
    using System.ComponentModel;

    public delegate void TFindAncestorEvent( TWriter Writer, Component Component, String Name, ref Component Ancestor, ref Component RootAncestor);
}
