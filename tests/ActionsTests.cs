using System;
using System.Collections.Generic;
using System.IO;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Xunit;

[Collection("Common dialogs")] // Windows.UserCancelsDialogs is one switch for the whole run
public class ActionsTests
{
    private static TEdit FocusedEdit(string Text)
    {
        TForm Form = new TForm(null);
        TEdit Edit = new TEdit(Form);
        Edit.Parent = Form;
        Edit.Text = Text;
        Form.Visible = true;
        Edit.SetFocus();
        return Edit;
    }

    private static string Shown(Action Run)
    {
        TextWriter Console0 = Console.Out;
        StringWriter Out = new StringWriter();
        Console.SetOut(Out);
        try
        {
            Run();
        }
        finally
        {
            Console.SetOut(Console0);
        }
        return Out.ToString();
    }

    [Fact]
    public void FindFindNextAndReplaceAllInTheFocusedEdit()
    {
        TEdit Edit = FocusedEdit("one two one two");
        TSearchFind Find = new TSearchFind(null);
        Find.Dialog.FindText = "two";
        Assert.True(Edit.ExecuteAction(Find));
        Windows.ProcessDialogInput();
        Assert.Equal(4, Edit.SelStart);
        Assert.Equal(3, Edit.SelLength);

        TSearchFindNext Next = new TSearchFindNext(null);
        Next.SearchFind = Find;
        Assert.True(Edit.ExecuteAction(Next));
        Assert.Equal(12, Edit.SelStart);

        Find.Dialog.FindText = "three";
        string Message = Shown(() => { Edit.ExecuteAction(Find); Windows.ProcessDialogInput(); });
        Assert.Contains("'three'", Message);
        Assert.Equal(12, Edit.SelStart);

        TSearchReplace Replace = new TSearchReplace(null);
        Replace.Dialog.FindText = "one";
        Replace.Dialog.ReplaceText = "1";
        Replace.Dialog.Options |= TFindOptions.frReplaceAll;
        Edit.SelStart = 0;
        Edit.SelLength = 0;
        Edit.ExecuteAction(Replace);
        Windows.ProcessDialogInput();
        Assert.Equal("1 two 1 two", Edit.Text);
    }

    [Fact]
    public void DialogActionsRunOnAcceptWithTheDialogsValues()
    {
        List<object> Seen = new List<object>();
        TColorSelect Color = new TColorSelect(null);
        Color.Dialog.Color = (TColor)0x00FF00;
        Color.OnAccept += Sender => Seen.Add(Color.Dialog.Color);
        TFontEdit Font = new TFontEdit(null);
        Font.Dialog.Font.Size = 12;
        Font.OnAccept += Sender => Seen.Add(Font.Dialog.Font.Size);
        TPrintDlg Print = new TPrintDlg(null);
        Print.Dialog.Copies = 3;
        Print.OnAccept += Sender => Seen.Add(Print.Dialog.Copies);
        TFilePrintSetup Setup = new TFilePrintSetup(null);
        Setup.OnAccept += Sender => Seen.Add(Setup.Dialog != null);
        TFilePageSetup Page = new TFilePageSetup(null);
        Page.Dialog.MarginLeft = 250;
        Page.OnAccept += Sender => Seen.Add(Page.Dialog.MarginLeft);
        TFileSaveAs Save = new TFileSaveAs(null);
        Save.Dialog.FileName = "out.txt";
        Save.OnAccept += Sender => Seen.Add(Save.Dialog.FileName);

        foreach (TCustomAction Act in new TCustomAction[] { Color, Font, Print, Setup, Page, Save })
            Act.ExecuteTarget(null);

        Assert.Equal(new object[] { (TColor)0x00FF00, 12, 3, true, 250, "out.txt" }, Seen);
        Assert.Equal("SaveDialog", Save.Dialog.Name);
    }

    [Fact]
    public void FileExitClosesTheMainForm()
    {
        Forms.Application.CreateForm(TObjectHelper.ClassOf(typeof(TForm)), out object Form);
        Assert.Same(Form, Forms.Application.MainForm);
        new TFileExit(null).ExecuteTarget(null);
        Assert.True(Forms.Application.Terminated);
    }

    [Fact]
    public void RegistrationCallsTheHooksInOrderWithTheirArguments()
    {
        List<string> Calls = new List<string>();
        TBasicAction.ActionClass[] Classes = { TSearchFind.SearchFindFactory.Instance };
        TBasicAction Made = new TFileExit(null);
        TEnumActionProc Proc = (Category, ActionClass, Info) => { };
        ActnList.RegisterActionsProc = (Category, AClasses, Resource) => Calls.Add("register " + Category + " " + (AClasses == Classes));
        ActnList.UnRegisterActionsProc = AClasses => Calls.Add("unregister " + (AClasses == Classes));
        ActnList.EnumRegisteredActionsProc = (P, Info) => Calls.Add("enum " + (P == Proc) + " " + Info);
        ActnList.CreateActionProc = (Owner, ActionClass) => { Calls.Add("create " + (ActionClass == Classes[0])); return Made; };
        try
        {
            ActnList.RegisterActions("Search", Classes, null);
            ActnList.EnumRegisteredActions(Proc, "info");
            Assert.Same(Made, ActnList.CreateAction(null, Classes[0]));
            ActnList.UnRegisterActions(Classes);
        }
        finally
        {
            ActnList.RegisterActionsProc = null;
            ActnList.UnRegisterActionsProc = null;
            ActnList.EnumRegisteredActionsProc = null;
            ActnList.CreateActionProc = null;
        }
        Assert.Equal(new[] { "register Search True", "enum True info", "create True", "unregister True" }, Calls);
        Exception Error = Assert.Throws<Exception>(() => ActnList.RegisterActions("Search", Classes, null));
        Assert.DoesNotContain("Consts:", Error.Message);
    }

    [Fact]
    public void SearchHonoursMatchCaseWholeWordAndDirection()
    {
        TEdit Edit = FocusedEdit("Bone one ONE");
        Assert.True(StdActns.SearchEdit(Edit, "one", TFindOptions.frDown, true));
        Assert.Equal(1, Edit.SelStart);
        Assert.True(StdActns.SearchEdit(Edit, "one", TFindOptions.frDown | TFindOptions.frWholeWord, true));
        Assert.Equal(5, Edit.SelStart);
        Assert.True(StdActns.SearchEdit(Edit, "ONE", TFindOptions.frDown | TFindOptions.frWholeWord | TFindOptions.frMatchCase, true));
        Assert.Equal(9, Edit.SelStart);
        Assert.False(StdActns.SearchEdit(Edit, "one", TFindOptions.frDown | TFindOptions.frMatchCase, false));
        Assert.True(StdActns.SearchEdit(Edit, "one", TFindOptions.frWholeWord, false));
        Assert.Equal(5, Edit.SelStart);
        Assert.Equal(3, Edit.SelLength);
    }

    [Fact]
    public void ReplaceWithoutAllReplacesTheSelectionAndSelectsTheNextMatch()
    {
        TEdit Edit = FocusedEdit("one two one two");
        Edit.SelStart = 4;
        Edit.SelLength = 3;
        TSearchReplace Replace = new TSearchReplace(null);
        Replace.Dialog.FindText = "TWO";
        Replace.Dialog.ReplaceText = "2";
        Edit.ExecuteAction(Replace);
        Windows.ProcessDialogInput();
        Assert.Equal("one 2 one two", Edit.Text);
        Assert.Equal(10, Edit.SelStart);
        Assert.Equal(3, Edit.SelLength);
    }

    [Fact]
    public void SearchActionsAreEnabledOnlyForAnEditWithText()
    {
        TEdit Edit = FocusedEdit("text");
        TSearchFind Find = new TSearchFind(null);
        TSearchFindNext Next = new TSearchFindNext(null);
        Find.UpdateTarget(Edit);
        Assert.True(Find.Enabled);
        Find.UpdateTarget(new TForm(null));
        Assert.False(Find.Enabled);
        Edit.Text = "";
        Find.UpdateTarget(Edit);
        Assert.False(Find.Enabled);

        Assert.False(Next.HandlesTarget(Edit));
        Next.SearchFind = Find;
        Edit.Text = "text";
        Find.UpdateTarget(Edit);
        Next.UpdateTarget(Edit);
        Assert.False(Next.Enabled);
        Find.Dialog.FindText = "x";
        Next.UpdateTarget(Edit);
        Assert.True(Next.Enabled);

        TForm Other = new TForm(null);
        Other.Visible = true;
        Other.SetFocus();
        Assert.False(Find.HandlesTarget(Edit));
        Assert.False(Find.Enabled);
    }

    [Fact]
    public void CancelledDialogsRunOnCancelAndKeepTheirValues()
    {
        TColorSelect Color = new TColorSelect(null);
        Color.Dialog.Color = (TColor)0x0000FF;
        List<string> Seen = new List<string>();
        Color.OnAccept += Sender => Seen.Add("accept");
        Color.OnCancel += Sender => Seen.Add("cancel");
        TEdit Edit = FocusedEdit("one two");
        TSearchFind Find = new TSearchFind(null);
        Find.Dialog.FindText = "two";
        Windows.UserCancelsDialogs = true;
        try
        {
            Color.ExecuteTarget(null);
            Edit.ExecuteAction(Find);
            Windows.ProcessDialogInput();
        }
        finally
        {
            Windows.UserCancelsDialogs = false;
        }
        Assert.Equal(new[] { "cancel" }, Seen);
        Assert.False(Color.ExecuteResult);
        Assert.Equal((TColor)0x0000FF, Color.Dialog.Color);
        Assert.Equal(0, Edit.SelLength);
    }
}
