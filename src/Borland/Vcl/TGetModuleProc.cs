/*
 * Callback receiving a module's file, unit, form and design class names plus its coclasses list.
 */
namespace Borland.Vcl
{
public delegate void TGetModuleProc(string FileName, string UnitName, string FormName, 
    string DesignClass, TStrings CoClasses);
}
