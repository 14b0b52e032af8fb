using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services.Description;
using System.Xml;
using QualaLia;
using QualaLia.ComputerInformation;
using Timer = System.Windows.Forms.Timer;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the OBMENOAuthenticateWS stand-in from stubs/ on a free port, with a fresh copy of its data.</summary>
public sealed class StandInService : IDisposable
{
    public readonly string ServerUrl;
    public readonly string Url;
    private readonly string dataFile;
    private readonly Process process;

    /// <summary>
    /// The first SOAP client that WsProxy makes has Mono's System.Web put a web configuration system
    /// in place of the client's, which reads the entry program's config: the client's own, when it runs
    /// as QualaLia.exe, but none in a test's application domain. The tests keep the client's.
    /// </summary>
    static StandInService()
    {
        FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        object clientConfigSystem = configSystem.GetValue(null);
        new ServiceDescriptionImporter();
        configSystem.SetValue(null, clientConfigSystem);
    }

    public StandInService()
    {
        string folder = Folders.New();
        dataFile = Path.Combine(folder, "OBMENOAuthenticateWS.xml");
        File.Copy(Path.Combine(Folders.Repository, "stubs", "OBMENOAuthenticateWS", "OBMENOAuthenticateWS.xml"), dataFile);
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        process = Process.Start(new ProcessStartInfo("mono", Path.Combine(Folders.Tests, "OBMENOAuthenticateWS.exe") + " " + port) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true });
        process.StandardOutput.ReadLine();
        ServerUrl = "http://127.0.0.1:" + port + "/";
        Url = ServerUrl + "OBMENOAuthenticateWS.asmx";
    }

    /// <summary>HQ's part: registers this machine to the user, with the given status.</summary>
    public void RegisterThisMachine(string userName, string status)
    {
        XmlDocument data = new XmlDocument();
        data.Load(dataFile);
        XmlElement machine = (XmlElement)data.SelectSingleNode("//User[@Name='" + userName + "']").AppendChild(data.CreateElement("Machine"));
        ComputerInformation computer = new ComputerInformation();
        machine.SetAttribute("Number", "7");
        machine.SetAttribute("Status", status);
        machine.SetAttribute("MotherBoard", computer.baseId());
        machine.SetAttribute("HDD", computer.diskId());
        machine.SetAttribute("CPU", computer.cpuId());
        machine.SetAttribute("MAC", computer.macId());
        machine.SetAttribute("SystemID", computer.Value());
        data.Save(dataFile);
    }

    public void SetAccountStatus(string userName, string status)
    {
        XmlDocument data = new XmlDocument();
        data.Load(dataFile);
        ((XmlElement)data.SelectSingleNode("//User[@Name='" + userName + "']")).SetAttribute("Status", status);
        data.Save(dataFile);
    }

    public void Dispose()
    {
        process.Kill();
    }
}

/// <summary>Points Chrome.exe, IExplore.exe and Firefox.exe at the browser stand-in from stubs/, which records each address in a log.</summary>
public sealed class BrowserStandIn
{
    private readonly string log = Path.Combine(Folders.New(), "browser.log");

    public BrowserStandIn()
    {
        Environment.SetEnvironmentVariable("PATH", Path.Combine(Folders.Repository, "stubs", "browsers") + ":" + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("BROWSER_LOG", log);
    }

    /// <summary>The browser's name and the address it was started with, waiting up to the given tenths of a second for it to start.</summary>
    public string Opened(int wait = 100)
    {
        for (int i = 0; i < wait && !File.Exists(log); i++)
            Thread.Sleep(100);
        return File.Exists(log) ? File.ReadAllText(log).Trim() : null;
    }
}

public static class Folders
{
    public static readonly string Tests = AppDomain.CurrentDomain.BaseDirectory;
    public static readonly string Repository = Path.GetFullPath(Path.Combine(Tests, "../../../.."));

    public static string New()
    {
        string folder = Path.Combine(Path.GetTempPath(), "security-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }
}

/// <summary>
/// Answers the client's modal dialogs as a user would, from a timer that runs inside their modal
/// loops: records the text of each message box and presses its button, and sends CallBackNumber
/// from the call-back dialog. The text is read from Mono's message box form.
/// </summary>
public sealed class DialogAnswerer : IDisposable
{
    public readonly List<string> Messages = new List<string>();
    public string CallBackNumber = "555-0199";
    private readonly Timer timer = new Timer { Interval = 50 };

    public DialogAnswerer()
    {
        timer.Tick += delegate
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
            {
                if (dialog is CallBackNumberForm)
                {
                    dialog.Controls["txtCallBackNumber"].Text = CallBackNumber;
                    ((Button)dialog.Controls["btnSubmit"]).PerformClick();
                }
                else if (dialog.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                    dialog.Close();
                }
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}
