namespace Borland.Vcl
{
    // The help viewer interface of the HelpIntfs unit that the extended help viewer interfaces derive from.
    // Declared by name only: no caller calls its members.
    public interface ICustomHelpViewer
    {
    }
}
