/*
 * Callback type receiving one string at a time.
 */
namespace Borland.Vcl
{
    using System;

    public delegate void TGetStrProc( String S);
}
