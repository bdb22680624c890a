/*
 * Starts a web host on the web folder and expects its not-found page rather than a parser error,
 * then round-trips the XML schema types through XmlSerializer. It also checks the class references
 * these types return. Root finds the project folder for the host test. The host test takes a free
 * port, polls until the host answers, and kills the host in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;
using Borland.Delphi;
using WebReference;
using Xunit;

public class WebTests
{
    static string Root()
    {
        // Climbs parent folders from the output folder until one holds Borland.Vcl.csproj.
        string Dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(Dir, "Borland.Vcl.csproj")))
            Dir = Path.GetDirectoryName(Dir);
        return Dir;
    }

    [Fact]
    public void WebApplicationStartsUnderItsHostWithTGlobal()
    {
        string Root = WebTests.Root();
        // Binding port 0 lets the system pick a free port, which is released again for the host to
        // take.
        TcpListener Free = new TcpListener(IPAddress.Loopback, 0);
        Free.Start();
        int Port = ((IPEndPoint)Free.LocalEndpoint).Port;
        Free.Stop();
        ProcessStartInfo Info = new ProcessStartInfo(Path.Combine(Root, "stubs/xsp/xsp4"),
            $"--applications /:{Path.Combine(Root, "web")} --address 127.0.0.1 --port {Port} --nonstop")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        using (Process Host = Process.Start(Info))
        {
            try
            {
                HttpWebResponse Response = null;
                // Polls up to 120 times, half a second apart. An HTTP error status still carries a
                // response and ends the loop, while a failure with no response means the host is
                // not listening yet.
                for (int i = 0; i < 120 && Response == null; i++)
                    try
                    {
                        WebRequest.Create($"http://127.0.0.1:{Port}/missing.aspx").GetResponse();
                    }
                    catch (WebException E) when (E.Response != null)
                    {
                        Response = (HttpWebResponse)E.Response;
                    }
                    catch (WebException)
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                Assert.NotNull(Response);
                // A missing page must give the not-found page and no parser error, which shows
                // that the application loaded under the host.
                Assert.Equal(HttpStatusCode.NotFound, Response.StatusCode);
                string Body = new StreamReader(Response.GetResponseStream()).ReadToEnd();
                Assert.Contains("The resource cannot be found", Body);
                Assert.DoesNotContain("Parser Error", Body);
            }
            finally
            {
                // Ends the host by its process id, then waits up to 20 seconds for it to exit.
                Process.Start("kill", Host.Id.ToString()).WaitForExit();
                Assert.True(Host.WaitForExit(20000));
            }
        }
    }

    [Fact]
    public void OsaEventSerializesAndReadsBack()
    {
        EVENT_DATA_TYPE Event = new EVENT_DATA_TYPE
        {
            userinfo = new CREDENTIALS_BASE_TYPE { accountid = "operator" },
            details = new DETAILS_ON_JOB_STARTED_TYPE
            {
                mfpjobid = new MFP_JOB_ID_TYPE { Item = "session-7" },
                jobmode = new JOB_MODE_TYPE { sysname = "scan", Value = "color" }
            }
        };
        StringWriter Xml = new StringWriter();
        new XmlSerializer(typeof(EVENT_DATA_TYPE)).Serialize(Xml, Event);
        // The derived details type is named in the XML, and deserialization rebuilds that type
        // from it.
        Assert.Contains("urn:schemas-sc-jp:mfp:osa-1-1", Xml.ToString());
        Assert.Contains("DETAILS_ON_JOB_STARTED_TYPE", Xml.ToString());

        EVENT_DATA_TYPE Back = (EVENT_DATA_TYPE)new XmlSerializer(typeof(EVENT_DATA_TYPE)).Deserialize(new StringReader(Xml.ToString()));
        DETAILS_ON_JOB_STARTED_TYPE Started = Assert.IsType<DETAILS_ON_JOB_STARTED_TYPE>(Back.details);
        Assert.Equal("operator", Back.userinfo.accountid);
        Assert.Equal("session-7", Started.mfpjobid.Item);
        Assert.Equal("scan", Started.jobmode.sysname);
        Assert.Equal("color", Started.jobmode.Value);
    }

    [Fact]
    public void CounterAndAclRoundTrip()
    {
        // atSpecified must be true for XmlSerializer to write the optional at attribute.
        COUNTER_TYPE Counter = new COUNTER_TYPE { sysname = "total", at = E_POS_MARK_TYPE.START, atSpecified = true, Value = "42" };
        StringWriter Xml = new StringWriter();
        new XmlSerializer(typeof(COUNTER_TYPE)).Serialize(Xml, Counter);
        COUNTER_TYPE CounterBack = (COUNTER_TYPE)new XmlSerializer(typeof(COUNTER_TYPE)).Deserialize(new StringReader(Xml.ToString()));
        Assert.Equal(("total", E_POS_MARK_TYPE.START, "42"), (CounterBack.sysname, CounterBack.at, CounterBack.Value));

        // A one-element feature array round-trips with its name and flag.
        ACL_DOC_TYPE Acl = new ACL_DOC_TYPE { mfpfeature = new[] { new ACL_MAIN_FEATURE_TYPE { sysname = "copy", allow = true } } };
        Xml = new StringWriter();
        new XmlSerializer(typeof(ACL_DOC_TYPE)).Serialize(Xml, Acl);
        ACL_DOC_TYPE AclBack = (ACL_DOC_TYPE)new XmlSerializer(typeof(ACL_DOC_TYPE)).Deserialize(new StringReader(Xml.ToString()));
        Assert.Equal("copy", AclBack.mfpfeature[0].sysname);
        Assert.True(AclBack.mfpfeature[0].allow);
    }

    [Fact]
    public void MetaclassesAnswerClassNameAndInheritance()
    {
        ClassReference Copy = new JOB_RESULTS_COPY_TYPE().ClassType();
        // ClassType returns the class's one descriptor instance.
        Assert.Same(JOB_RESULTS_COPY_TYPE.CopyResultsDescriptor.CopyResultsInstance, Copy);
        Assert.Equal("JOB_RESULTS_COPY_TYPE", TObjectHelper.ClassName(Copy));
        // ClassNameIs ignores case, and InheritsFrom holds from derived to base only.
        Assert.True(TObjectHelper.ClassNameIs(Copy, "job_results_copy_type"));
        Assert.True(TObjectHelper.InheritsFrom(Copy, JOB_RESULTS_BASE_TYPE.BaseResultsDescriptor.BaseResultsInstance));
        Assert.False(TObjectHelper.InheritsFrom(JOB_RESULTS_BASE_TYPE.BaseResultsDescriptor.BaseResultsInstance, Copy));
        Assert.Same(JOB_RESULTS_BASE_TYPE.BaseResultsDescriptor.BaseResultsInstance, TObjectHelper.ClassParent(Copy));
        // A class reference can create an instance of its class.
        Assert.IsType<JOB_RESULTS_COPY_TYPE>(Copy.CreateInstance());
        Assert.Equal("ACL_DOC_TYPE", TObjectHelper.ClassName(new ACL_DOC_TYPE().ClassType()));
    }
}
