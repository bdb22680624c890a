/*
 * Byte Flags set of form state bits; several may be set at once, so visible and modal make 2 | 8 =
 * 10.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

[Serializable]
[TSetElementType(typeof(FormState))]
[Flags]
    public enum TFormState : byte
{
    fsCreating = 1,
    fsVisible = 2,
    fsShowing = 4,
    fsModal = 8,
    fsCreatedMDIChild = 0x10,
    fsActivated = 0x20
}
}
