namespace Borland.Vcl
{
    using System;

    /// <summary>
    /// Internal predicate applied to one menu item, returning a Boolean.
    /// </summary>
    internal delegate Boolean TIterator( TMenuItem MenuItem);
}
