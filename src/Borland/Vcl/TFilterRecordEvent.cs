/*
 * Callback run for a dataset record; the ref Accept carries the handler's verdict back.
 */
namespace Borland.Vcl
{
    using System;

    public delegate void TFilterRecordEvent( TDataSet DataSet, ref Boolean Accept);
}
