/*
 * Extends the custom help viewer with topic and context lookups; each display method has a
 * matching query method that takes the same arguments.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [GuidAttribute("B0FC9366-5F0E-11D3-A3B9-00C04F79AD3A")]
  public interface IExtendedHelpViewer : ICustomHelpViewer
  {
    bool UnderstandsTopic([In] String Topic);
    void DisplayTopic([In] String Topic);
    bool UnderstandsContext([In] Int32 ContextID, [In] String HelpFileName);
    void DisplayHelpByContext([In] Int32 ContextID, [In] String HelpFileName);
  };
}
