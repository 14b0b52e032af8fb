using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using OtpNet;
using QualaLia;
using QualaLia.ComputerInformation;
using Xunit;

public class ClientTests
{
    [Fact]
    public void StartShowsTheCompanyAndReadsThisMachinesIds()
    {
        using (AuthenticationForm form = StartClient(null))
        {
            Assert.Equal("OBMENO Login", form.Text);
            Assert.Equal("Company Name", Control<Label>(form, "lblLoginCompanyName").Text);
            Assert.NotNull(Control<PicturePanel>(form, "picturePanel1").BackgroundImage);
            ComputerSecureInformation ids = ComputerSecureInformation.Instance();
            Assert.Equal(new ComputerInformation().Value(), ids.ComputerSystemID);
            Assert.NotEqual("", ids.ComputerSystemID);
            Assert.Equal(ids.MACAddress, Cryptogrophy.Decrypt(ids.Enc_MACAddress, ConfigurationManager.AppSettings["EK"]));
        }
    }

    [Fact]
    public void SettingsSaveFetchesTheCompanyAndWritesConfigAndSettingsXml()
    {
        string config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
        string oldConfig = File.ReadAllText(config);
        try
        {
            using (StandInService service = new StandInService())
            using (AuthenticationForm form = StartClient(service.Url))
            {
                Control<TabControl>(form, "tabInfo").SelectedIndex = 1;
                Control<RadioButton>(form, "rbtFirefoxBrowser").Checked = true;
                Control<Button>(form, "btnSettingSave").PerformClick();

                Assert.Equal("Harbour Trading Co.", Control<Label>(form, "lblLoginCompanyName").Text);
                KeyValueConfigurationCollection saved = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
                Assert.Equal("Harbour Trading Co.", saved["CompanyName"].Value);
                Assert.Equal("555-0100", saved["HQ_PhoneNumber"].Value);
                XmlDocument settings = new XmlDocument();
                settings.Load("OBMENOSecuritySettings.xml");
                Assert.Equal(service.Url, settings.SelectSingleNode("/Settings/WS_URL").InnerText);
                Assert.Equal("Firefox", settings.SelectSingleNode("/Settings/Browser").InnerText);
                Assert.Equal("12 Quay Street, Port Town", settings.SelectSingleNode("/Settings/CompanyName2ndLine").InnerText);
                Assert.Equal(service.ServerUrl + "Logo.png", settings.SelectSingleNode("/Settings/CompanyLogoURL").InnerText);
            }
        }
        finally
        {
            File.WriteAllText(config, oldConfig);
            ConfigurationManager.RefreshSection("appSettings");
            File.Delete("OBMENOSecuritySettings.xml");
        }
    }

    [Fact]
    public void LoginOfAnAuthorizedMachineOpensTheChosenBrowserWithLanguageAndMachineNumber()
    {
        BrowserStandIn browser = new BrowserStandIn();
        using (StandInService service = new StandInService())
        using (AuthenticationForm form = StartClient(service.Url))
        {
            service.RegisterThisMachine("alice", "1");
            Control<TextBox>(form, "txtUserName").Text = "alice";
            Control<TextBox>(form, "txtPassword").Text = "alice-pw";
            Control<ComboBox>(form, "comboBox_Language").SelectedIndex = 3;
            Control<RadioButton>(form, "rbtChromeBrowser").Checked = true;
            Control<Button>(form, "btnLogin").PerformClick();

            Assert.Equal("Chrome.exe " + service.ServerUrl + "Portal.aspx?UserID=alice&Lang=es-ES&CMID=7", browser.Opened());
        }
    }

    [Fact]
    public void CallBackNumberRegistersTheMachinePending()
    {
        using (StandInService service = new StandInService())
        using (AuthenticationForm form = StartClient(service.Url))
        {
            Control<TextBox>(form, "txtUserName").Text = "alice";
            User.Instance().UerName = "alice";
            ServiceUrl.Instance().URL = service.Url;
            CallBackNumberForm dialog = new CallBackNumberForm();
            dialog.Show();
            Control<TextBox>(dialog, "txtCallBackNumber").Text = "555-0199";
            Control<Button>(dialog, "btnSubmit").PerformClick();

            Assert.True(dialog.IsDisposed);
            Assert.True((bool)Call(form, "IsUserMachineRegistered"));
            Assert.Equal(0, Call(form, "IsAuthorized"));
        }
    }

    [Fact]
    public void MfaConfigurationShowsTheSecretAndTheRightCodeOpensTheBrowser()
    {
        BrowserStandIn browser = new BrowserStandIn();
        using (DialogAnswerer dialogs = new DialogAnswerer())
        using (StandInService service = new StandInService())
        using (AuthenticationForm form = StartClient(service.Url))
        {
            service.RegisterThisMachine("bob", "1");
            Control<TextBox>(form, "txtUserName").Text = "bob";
            Control<TextBox>(form, "txtPassword").Text = "bob-pw";
            Control<RadioButton>(form, "rbtIEBrowser").Checked = true;
            Control<Button>(form, "btnLogin").PerformClick();
            Assert.Equal("", string.Join("|", dialogs.Messages));
            Assert.True(Control<GroupBox>(form, "groupMFAConfigure").Visible);

            Control<Button>(form, "BtnMFAConfiguration").PerformClick();
            Assert.True(Control<GroupBox>(form, "groupMFAProcced").Visible);
            Assert.NotNull(Control<PicturePanel>(form, "ImgQRCode").BackgroundImage);
            string secret = Control<Label>(form, "txtQRCode").Text;
            Assert.Equal("JBSWY3DPEHPK3PXP", secret);

            Control<Button>(form, "BtnProceed").PerformClick();
            Assert.True(Control<GroupBox>(form, "groupMFAAuthenticateCode").Visible);
            string code = new Totp(Base32Encoding.ToBytes(secret)).ComputeTotp();
            for (int i = 0; i < 6; i++)
                Control<TextBox>(form, "txtUserCode" + (i + 1)).Text = code.Substring(i, 1);
            Control<Button>(form, "BtnLoginByAuthenticateMFA").PerformClick();

            Assert.Equal("IExplore.exe " + service.ServerUrl + "Portal.aspx?UserID=bob&Lang=en-US&CMID=7", browser.Opened());
        }
    }

    [Fact]
    public void AWebServiceThatDoesNotAnswerIsAnError()
    {
        using (StandInService service = new StandInService())
        {
            Assert.Equal(2, QualaLia.Proxy.WsProxy.CallWebService(service.Url, "OBMENOAuthenticateWS", "Authenticate", new object[] { "alice", "wrong" }));
        }
        Assert.Throws<WebException>(() => QualaLia.Proxy.WsProxy.CallWebService("http://127.0.0.1:9/OBMENOAuthenticateWS.asmx", "OBMENOAuthenticateWS", "GetCompanyName", null));
    }

    [Fact]
    public void TextEncryptedWithAnotherKeyDoesNotDecrypt()
    {
        string secret = Cryptogrophy.Encrypt("http://127.0.0.1/Portal.aspx", "key one");
        Assert.Equal("http://127.0.0.1/Portal.aspx", Cryptogrophy.Decrypt(secret, "key one"));
        Assert.ThrowsAny<CryptographicException>(() => Cryptogrophy.Decrypt(secret, "key two"));
    }

    /// <summary>Opens the login form as Program does and waits until its start-up work is done.</summary>
    private static AuthenticationForm StartClient(string serviceUrl)
    {
        AuthenticationForm form = new AuthenticationForm();
        form.Show();
        if (serviceUrl != null)
            Control<TextBox>(form, "textBoxURL").Text = serviceUrl;
        for (int i = 0; i < 500 && (Control<ProgressBar>(form, "progressBar1").Visible || ComputerSecureInformation.Instance().Enc_MACAddress == null); i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return form;
    }

    private static T Control<T>(Form form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static object Call(Form form, string method)
    {
        return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
    }
}
