/*
 * Callback that can replace the ancestor, root, lookup root and root ancestor, all passed by ref.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;
using System.ComponentModel;

public delegate void TGetLookupInfoEvent(ref MarshalByRefObject Ancestor, ref Component Root, ref Component LookupRoot, ref Component RootAncestor);
}
