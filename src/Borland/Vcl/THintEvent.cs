/*
 * Hint callback that may edit the hint text and set CanShow through ref parameters.
 */
namespace Borland.Vcl
{
    using System;

    public delegate void THintEvent( ref String HintStr, ref Boolean CanShow);
}
