/*
 * Docking callback; may adjust the influence rectangle and set CanDock through ref parameters.
 */
namespace Borland.Vcl
{
using System;

public delegate void TGetSiteInfoEvent( Object Sender, TControl DockClient, ref TRect InfluenceRect, TPoint MousePos, ref bool CanDock );
}
