/*
 * Reader callback resolving a name to an object instance through a ref parameter.
 */
namespace Borland.Vcl
{
    using System;

    public delegate void TFindComponentInstanceEvent( TReader Reader, String Name, ref Object Instance);
}
