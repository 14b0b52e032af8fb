/*
 * Checks the installer end to end. Each test makes scratch folders and runs EvroZo.exe under mono
 * with one of them as its working folder. It writes a line for a key prompt and checks the console
 * output and the files left there. On Unix, InstallFolder's backslashes are not separators and the
 * path is not rooted. Combined with the scratch folder, it therefore becomes a prefix of single
 * file names inside it, such as C:\QualaLiaSecurityControl\QualaLia.exe.
 */
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Xunit;

/// <summary>Runs EvroZo.exe from a console as a user would, in a scratch folder, against the Windows Installer stand-in.</summary>
public class InstallerTests
{
    private const string InstallFolder = @"C:\QualaLiaSecurityControl\";

    [Fact]
    public void InstallsTheClientWhereNoneIsInstalled()
    {
        string folder = Folders.New();
        string output = RunInstaller(Folders.Tests, folder);

        Assert.Contains("OBMENO Security Login has been installed successfully.", output);
        Assert.Contains("Window is closing in 5 seconds!", output);
        Assert.Equal(File.ReadAllBytes(Path.Combine(Folders.Tests, "QualaLia.exe")), File.ReadAllBytes(Path.Combine(folder, InstallFolder + "QualaLia.exe")));
        Assert.Equal(File.ReadAllText(Path.Combine(Folders.Tests, "QualaLia.exe.config")), File.ReadAllText(Path.Combine(folder, InstallFolder + "QualaLia.exe.config")));
    }

    [Fact]
    public void UpdateStopsTheClientInstallsAgainAndKeepsItsSettings()
    {
        string folder = Folders.New();
        string client = InstallOldClient(folder);
        string settingsXml = Path.Combine(folder, InstallFolder + "OBMENOSecuritySettings.xml");
        // The update reads these old settings into the new config: WS_URL lands in
        // WSMTSSecurityURL, and CompanyName2ndLine keeps its name.
        File.WriteAllText(settingsXml, "<Settings><WS_URL>http://127.0.0.1:1/Old.asmx</WS_URL><Browser>Chrome</Browser><CompanyName>Old Company</CompanyName>" +
            "<CompanyName2ndLine>Old Street</CompanyName2ndLine><CompanyLogoURL>http://127.0.0.1:1/Old.png</CompanyLogoURL><HQPhoneNumber>555-0111</HQPhoneNumber></Settings>");
        string runningClient = Path.Combine(folder, "QualaLia");
        // A copy of /bin/sleep named QualaLia runs for 60 seconds as a process of that name; the
        // update must have ended it, as HasExited checks after the installer returns.
        File.Copy("/bin/sleep", runningClient);
        Process running = Process.Start(runningClient, "60");

        string output = RunInstaller(Folders.Tests, folder);

        Assert.Contains("Now Updating", output);
        Assert.Contains("Settings has been applied successfully....", output);
        Assert.True(running.HasExited);
        // The file held plain text before, so equal bytes show that the update replaced it with
        // the built client.
        Assert.Equal(File.ReadAllBytes(Path.Combine(Folders.Tests, "QualaLia.exe")), File.ReadAllBytes(client));
        KeyValueConfigurationCollection config = OpenConfig(client + ".config").AppSettings.Settings;
        Assert.Equal("Old Company", config["CompanyName"].Value);
        Assert.Equal("OldKey", config["EK"].Value);
        Assert.Equal("http://127.0.0.1:1/Old.asmx", config["WSMTSSecurityURL"].Value);
        Assert.Equal("Old Street", config["CompanyName2ndLine"].Value);
        XmlDocument settings = new XmlDocument();
        settings.LoadXml(File.ReadAllText(settingsXml));
        // The settings XML itself keeps its old browser and logo address.
        Assert.Equal("Chrome", settings.SelectSingleNode("/Settings/Browser").InnerText);
        Assert.Equal("http://127.0.0.1:1/Old.png", settings.SelectSingleNode("/Settings/CompanyLogoURL").InnerText);
    }

    [Fact]
    public void UpdateWithoutTheSettingsXmlStillKeepsTheOldConfig()
    {
        string folder = Folders.New();
        string client = InstallOldClient(folder);

        // No settings XML exists here, yet the company name set by InstallOldClient must survive
        // in the new config.
        string output = RunInstaller(Folders.Tests, folder);

        Assert.Contains("Settings has been applied successfully....", output);
        KeyValueConfigurationCollection config = OpenConfig(client + ".config").AppSettings.Settings;
        Assert.Equal("Old Company", config["CompanyName"].Value);
    }

    [Fact]
    public void AMissingPackageIsReportedAndTheWindowWaitsForAKey()
    {
        string installer = Folders.New();
        // Only the installer and the Windows Installer dll are copied, so the package file is
        // missing beside them; the output must name it, and nothing may be installed.
        foreach (string file in new[] { "EvroZo.exe", "Microsoft.Deployment.WindowsInstaller.dll" })
            File.Copy(Path.Combine(Folders.Tests, file), Path.Combine(installer, file));
        string folder = Folders.New();

        string output = RunInstaller(installer, folder);

        Assert.Contains("QualaLiaSecuritySetup.msi", output);
        Assert.Contains("Please contact your System Administrator.", output);
        Assert.Contains("Press any key to exist.", output);
        Assert.False(File.Exists(Path.Combine(folder, InstallFolder + "QualaLia.exe")));
    }

    /// <summary>Lays an older client in the install folder, with its own company name and key in its config.</summary>
    private static string InstallOldClient(string folder)
    {
        string client = Path.Combine(folder, InstallFolder + "QualaLia.exe");
        File.WriteAllText(client, "an older client");
        // The config is the built client's, changed only in CompanyName and EK, so those two
        // values show whether an update kept the old config.
        File.Copy(Path.Combine(Folders.Tests, "QualaLia.exe.config"), client + ".config");
        Configuration oldConfig = OpenConfig(client + ".config");
        oldConfig.AppSettings.Settings["CompanyName"].Value = "Old Company";
        oldConfig.AppSettings.Settings["EK"].Value = "OldKey";
        oldConfig.Save();
        return client;
    }

    private static Configuration OpenConfig(string file)
    {
        // Opens the given file as an exe configuration instead of the test host's own config.
        return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
    }

    private static string RunInstaller(string installerFolder, string workingFolder)
    {
        // Standard input and output are redirected so the key prompt can be answered and the
        // console text read.
        ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(installerFolder, "EvroZo.exe")) { WorkingDirectory = workingFolder, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
        using (Process installer = Process.Start(start))
        {
            // One line answers a key prompt. The output is read to the end before WaitForExit, so
            // a full pipe cannot block the installer.
            installer.StandardInput.WriteLine();
            string output = installer.StandardOutput.ReadToEnd();
            installer.WaitForExit();
            return output;
        }
    }
}
