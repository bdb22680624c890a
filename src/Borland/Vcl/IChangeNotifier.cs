/*
 * Declares a one-method interface whose implementers are told through Changed that something
 * changed.
 */
using Borland.Delphi;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [Guid("1FB62321-44A7-11D0-9E93-0020AF3D82DA")]
    public interface IChangeNotifier
    {
        void Changed();
    }
}
