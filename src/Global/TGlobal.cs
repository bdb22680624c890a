/*
 * Serves as the ASP.NET application class. Its constructor fills default settings into fields, and
 * its event handlers mark each response as XML, both before the handler runs and at the end of the
 * request. When an unhandled error is raised, it writes a fixed error page.
 */
using System;
using System.IO;
using System.Web;

namespace Global
{
  //---TGlobal class
  // ============================================================
  public class TGlobal : HttpApplication
  {
    internal string m_sAppLogfileName;
    internal string m_sHttpLogfileName;
    internal bool m_bAppLog;
    internal bool m_bHttpLog;
    public string m_sDocName;
    public string m_sFileExt;
    public string m_sMFPIP;
    public string m_sMFPWSURL;
    public string m_sDestFolder;
    public string m_sMetadataConfigFile;
    public string m_sMetadataSchemaFile;
    public bool m_bPoll;
    public string m_sErrorLine1;
    public string m_sErrorLine2;

    private void InitializeComponent()
    {
    }

    protected void Application_Start(Object sender, EventArgs e)
    {
    }

    protected void Session_Start(Object sender, EventArgs e)
    {
    }

    protected void Application_BeginRequest(Object sender, EventArgs e)
    {
    }

    protected void Application_EndRequest(Object sender, EventArgs e)
    {
      // Set again after the handler has run, so the response leaves with this type whatever type
      // the handler set.
      Response.ContentType = "text/xml";
    }

    protected void Application_PreRequestHandlerExecute(Object sender, EventArgs e)
    {
      Response.ContentType = "text/xml";
    }

    protected void Application_AuthenticateRequest(Object sender, EventArgs e)
    {
    }

    protected void Application_Error(Object sender, EventArgs e)
    {
      Response.Write("<html><body><p>Critical Error</body></html>");
    }

    protected void Session_End(Object sender, EventArgs e)
    {
    }

    protected void Application_End(Object sender, EventArgs e)
    {
    }

    public TGlobal()
    {
      InitializeComponent();
      // The log files go in the temp folder of the process's user. The name is joined by plain
      // concatenation because GetTempPath already ends with a separator.
      m_sAppLogfileName = Path.GetTempPath() + "DALMETROApp.log";
      m_sHttpLogfileName = Path.GetTempPath() + "DALMETROHttp.log";
      m_bAppLog = true;
      m_bHttpLog = true;
      m_sDocName = "";
      m_sFileExt = "";
      m_sMFPIP = "";
      m_sMFPWSURL = "";
      m_sDestFolder = "";
      m_sMetadataConfigFile = "";
      m_sMetadataSchemaFile = "";
      m_bPoll = true;
      m_sErrorLine1 = "";
      m_sErrorLine2 = "";
    }
  }
}
