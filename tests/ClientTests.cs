/*
 * Drives the client's login and call-back forms inside this process. Controls are reached by their
 * private field names and used through Text, Checked, SelectedIndex and PerformClick, so each test
 * reads like a user's session. StartClient opens the form and pumps messages until its start-up
 * work ends. A StandInService must exist first, because its Url is typed into the form. A
 * DialogAnswerer or BrowserStandIn must exist before the click that opens a dialog or a browser:
 * the first answers modal boxes from a timer, and the second sets the PATH and log that the
 * started browser uses.
 */
using System;
using System.Configuration;
using System.IO;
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
        // No service address is set, so only start-up is checked: the default title and company
        // label, a logo image, and the machine ids that start-up computed.
        using (AuthenticationForm form = StartClient(null))
        {
            Assert.Equal("OBMENO Login", form.Text);
            Assert.Equal("Company Name", Control<Label>(form, "lblLoginCompanyName").Text);
            Assert.NotNull(Control<PicturePanel>(form, "picturePanel1").BackgroundImage);
            // StartClient waited until this object's Enc_MACAddress was set, so these ids are the
            // ones start-up filled in; ComputerSystemID must match a freshly computed value and
            // must not be empty.
            ComputerSecureInformation ids = ComputerSecureInformation.Instance();
            Assert.Equal(new ComputerInformation().Value(), ids.ComputerSystemID);
            Assert.NotEqual("", ids.ComputerSystemID);
            // The encrypted MAC must decrypt, with the EK key from the app config, back to the
            // plain MACAddress.
            Assert.Equal(ids.MACAddress, Cryptogrophy.Decrypt(ids.Enc_MACAddress, ConfigurationManager.AppSettings["EK"]));
        }
    }

    [Fact]
    public void SettingsSaveFetchesTheCompanyAndWritesConfigAndSettingsXml()
    {
        // The save rewrites the app config that every test in this process shares and writes
        // OBMENOSecuritySettings.xml in the working folder. The config's text is therefore kept
        // here, put back in the finally block with appSettings reloaded, and the XML is deleted.
        string config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
        string oldConfig = File.ReadAllText(config);
        try
        {
            using (StandInService service = new StandInService())
            using (AuthenticationForm form = StartClient(service.Url))
            {
                // Index 1 selects the tab holding the browser choice and the save button used
                // next.
                Control<TabControl>(form, "tabInfo").SelectedIndex = 1;
                Control<RadioButton>(form, "rbtFirefoxBrowser").Checked = true;
                Control<Button>(form, "btnSettingSave").PerformClick();

                // The company, phone and address values come from the data file StandInService
                // copied for this test, and the label shows the new name as soon as the save
                // returns.
                Assert.Equal("Harbour Trading Co.", Control<Label>(form, "lblLoginCompanyName").Text);
                // The config is opened again from disk rather than read through the cached
                // ConfigurationManager.AppSettings, so the check sees what the save wrote to the
                // file.
                KeyValueConfigurationCollection saved = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
                Assert.Equal("Harbour Trading Co.", saved["CompanyName"].Value);
                Assert.Equal("555-0100", saved["HQ_PhoneNumber"].Value);
                XmlDocument settings = new XmlDocument();
                settings.Load("OBMENOSecuritySettings.xml");
                Assert.Equal(service.Url, settings.SelectSingleNode("/Settings/WS_URL").InnerText);
                Assert.Equal("Firefox", settings.SelectSingleNode("/Settings/Browser").InnerText);
                Assert.Equal("12 Quay Street, Port Town", settings.SelectSingleNode("/Settings/CompanyName2ndLine").InnerText);
                // The logo address is the service's server root plus Logo.png, which that server
                // answers with an image drawn from the company name.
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
        // It is made before the login, so the PATH and BROWSER_LOG it sets are in place when the
        // client starts the browser.
        BrowserStandIn browser = new BrowserStandIn();
        using (StandInService service = new StandInService())
        using (AuthenticationForm form = StartClient(service.Url))
        {
            // Status 1 lets the login through, and RegisterThisMachine gives the record number 7,
            // which comes back as CMID.
            service.RegisterThisMachine("alice", "1");
            // Index 3 of the language list yields Lang=es-ES below; left alone, the address
            // carries en-US, as the MFA test shows.
            Control<ComboBox>(form, "comboBox_Language").SelectedIndex = 3;
            Control<RadioButton>(form, "rbtChromeBrowser").Checked = true;
            Login(form, "alice", "alice-pw");

            Assert.Equal("Chrome.exe " + service.ServerUrl + "Portal.aspx?UserID=alice&Lang=es-ES&CMID=7", browser.Opened());
        }
    }

    [Fact]
    public void LoginFromANewMachineRegistersItWithTheCallBackNumberPendingHQ()
    {
        // DialogAnswerer comes first so its timer already runs when the login's modal boxes open;
        // it also fills the call-back dialog with 555-0199.
        using (DialogAnswerer dialogs = new DialogAnswerer())
        using (StandInService service = new StandInService())
        using (AuthenticationForm form = StartClient(service.Url))
        {
            Login(form, "alice", "alice-pw");
            // A new machine gives two boxes: the registration notice, then the pending notice.
            Assert.Equal(new[] { "Computer Successfuly registered. You are required to provide Call Back Number to HQ for Authorization Process.", Pending }, dialogs.Messages);

            // Cleared so the second login's boxes are checked alone: the machine is now on record,
            // so no registration notice shows, only the pending one.
            dialogs.Messages.Clear();
            Login(form, "alice", "alice-pw");
            Assert.Equal(new[] { Pending }, dialogs.Messages);
        }
    }

    [Fact]
    public void CallBackNumberMustNotBeEmpty()
    {
        using (DialogAnswerer dialogs = new DialogAnswerer())
        using (CallBackNumberForm dialog = new CallBackNumberForm())
        {
            // Show rather than ShowDialog makes the dialog modeless, so DialogAnswerer, which acts
            // only on modal forms, leaves it empty and answers just the message box that the empty
            // submit opens.
            dialog.Show();
            Control<Button>(dialog, "btnSubmit").PerformClick();
            Assert.Equal(new[] { "Please enter your Call Back Number." }, dialogs.Messages);
            Assert.True(dialog.Visible);
        }
    }

    /// <summary>
    /// Each row is one refusal: blank, wrong or unknown credentials with no machine on record; a
    /// machine with status 2; or a status 1 machine whose account is locked or whose branch is
    /// closed.
    /// </summary>
    [Theory]
    [InlineData("", "", null, "", "Invalid User ID/Password. Please try again.")]
    [InlineData("alice", "wrong", null, "", "Invalid User ID/Password. Please try again.")]
    [InlineData("nobody", "alice-pw", null, "", "Invalid User ID/Password. Please try again.")]
    [InlineData("alice", "alice-pw", "2", "", "Access Denied, for further information please contact HQ at 000-000-0000")]
    [InlineData("alice", "alice-pw", "1", "USR_LOCKED", "User Account Locked out, for further information please contact HQ at 000-000-0000")]
    [InlineData("alice", "alice-pw", "1", "USR_BRANCHCLOSED", "Branch is closed at the moment, for further information please contact Branch Supervisor")]
    public void RefusedLoginShowsWhyAndOpensNoBrowser(string userName, string password, string machineStatus, string accountStatus, string message)
    {
        BrowserStandIn browser = new BrowserStandIn();
        using (DialogAnswerer dialogs = new DialogAnswerer())
        using (StandInService service = new StandInService())
        using (AuthenticationForm form = StartClient(service.Url))
        {
            // A null machineStatus leaves alice with no machine. The account status is still set,
            // to empty for the rows that test credentials or machine status.
            if (machineStatus != null)
                service.RegisterThisMachine("alice", machineStatus);
            service.SetAccountStatus("alice", accountStatus);
            Login(form, userName, password);
            Assert.Equal(new[] { message }, dialogs.Messages);
            // Opened(0) does not wait, so this checks that no browser log exists once the login
            // has returned.
            Assert.Null(browser.Opened(0));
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
            // bob's record leads to MFA set-up: the login opens no box and shows the configure
            // group instead.
            service.RegisterThisMachine("bob", "1");
            Control<RadioButton>(form, "rbtIEBrowser").Checked = true;
            Login(form, "bob", "bob-pw");
            Assert.Empty(dialogs.Messages);
            Assert.True(Control<GroupBox>(form, "groupMFAConfigure").Visible);

            Control<Button>(form, "BtnMFAConfiguration").PerformClick();
            Assert.True(Control<GroupBox>(form, "groupMFAProcced").Visible);
            Assert.NotNull(Control<PicturePanel>(form, "ImgQRCode").BackgroundImage);
            string secret = Control<Label>(form, "txtQRCode").Text;
            Assert.Equal("JBFHX9CSUMMI2IFV", secret);

            Control<Button>(form, "BtnProceed").PerformClick();
            Assert.True(Control<GroupBox>(form, "groupMFAAuthenticateCode").Visible);
            // The code is computed from the shown secret with Otp.NET's defaults, six digits over
            // a 30-second step, as an authenticator app would do, and is typed one digit per box.
            EnterCode(form, new Totp(Base32Encoding.ToBytes(secret)).ComputeTotp());

            // IE was chosen and the language was left alone, which gives IExplore.exe and
            // Lang=en-US.
            Assert.Equal("IExplore.exe " + service.ServerUrl + "Portal.aspx?UserID=bob&Lang=en-US&CMID=7", browser.Opened());
        }
    }

    [Fact]
    public void MfaRefusesAnIncompleteOrWrongCodeAndGoesBack()
    {
        BrowserStandIn browser = new BrowserStandIn();
        using (DialogAnswerer dialogs = new DialogAnswerer())
        using (StandInService service = new StandInService())
        using (AuthenticationForm form = StartClient(service.Url))
        {
            service.RegisterThisMachine("bob", "1");
            Login(form, "bob", "bob-pw");
            Control<Button>(form, "BtnMFAConfiguration").PerformClick();
            Control<Button>(form, "BtnProceed").PerformClick();
            string code = new Totp(Base32Encoding.ToBytes("JBFHX9CSUMMI2IFV")).ComputeTotp();
            // Five digits leave the sixth box empty, which gives the short refusal. The second
            // code is the real one shifted by 500000 modulo a million, so 654321 becomes 154321
            // and 500000 becomes 000000; it always differs from the real code yet keeps six
            // digits.
            EnterCode(form, code.Substring(0, 5));
            EnterCode(form, ((int.Parse(code) + 500000) % 1000000).ToString("D6"));
            // Only the wrong full code adds the contact line to its refusal.
            Assert.Equal(new[] { "Invalid Code! Please enter correct code.", "Invalid Code! Please enter correct code, for further information please contact HQ at 000-000-0000" }, dialogs.Messages);
            Assert.Null(browser.Opened(0));

            // Each back button steps one group back: from code entry to proceed, then from proceed
            // to configure.
            Control<Button>(form, "btnBackProceed").PerformClick();
            Assert.True(Control<GroupBox>(form, "groupMFAProcced").Visible);
            Assert.False(Control<GroupBox>(form, "groupMFAAuthenticateCode").Visible);
            Control<Button>(form, "btnBackConfigure").PerformClick();
            Assert.True(Control<GroupBox>(form, "groupMFAConfigure").Visible);
        }
    }

    [Fact]
    public void CodeBoxesMoveFocusOnTypingAndBackspace()
    {
        using (AuthenticationForm form = StartClient(null))
        {
            // The code group is shown directly without a login, since only the boxes' key handling
            // is tested.
            Control<GroupBox>(form, "groupMFAAuthenticateCode").Show();
            TextBox first = Control<TextBox>(form, "txtUserCode1"), second = Control<TextBox>(form, "txtUserCode2");
            // PressKey raises KeyDown only and types no character, so the second box's text is set
            // by hand before Backspace.
            PressKey(first, Keys.D4);
            Assert.Same(second, form.ActiveControl);
            second.Text = "2";
            PressKey(second, Keys.Back);
            // Backspace moves focus to the box before and clears the box it left.
            Assert.Same(first, form.ActiveControl);
            Assert.Equal("", second.Text);
        }
    }

    [Fact]
    public void SettingsSaveWithADeadAddressShowsACommunicationError()
    {
        using (DialogAnswerer dialogs = new DialogAnswerer())
        using (AuthenticationForm form = StartClient("http://127.0.0.1:9/OBMENOAuthenticateWS.asmx"))
        {
            Control<TabControl>(form, "tabInfo").SelectedIndex = 1;
            Control<Button>(form, "btnSettingSave").PerformClick();
            // Assert.Single also requires exactly one message box, and a failed save must write no
            // settings XML.
            Assert.StartsWith("General Communication Error: Please make sure the WS url is correct.", Assert.Single(dialogs.Messages));
            Assert.False(File.Exists("OBMENOSecuritySettings.xml"));
        }
    }

    [Fact]
    public void TextEncryptedWithAnotherKeyDoesNotDecrypt()
    {
        string secret = Cryptogrophy.Encrypt("http://127.0.0.1/Portal.aspx", "key one");
        Assert.Equal("http://127.0.0.1/Portal.aspx", Cryptogrophy.Decrypt(secret, "key one"));
        // Decrypting with another key must throw a CryptographicException or one of its
        // subclasses, which ThrowsAny accepts, rather than return other text.
        Assert.ThrowsAny<CryptographicException>(() => Cryptogrophy.Decrypt(secret, "key two"));
    }

    /// <summary>
    /// The notice shown after registration and again on a later login from that machine, as the
    /// registration test expects.
    /// </summary>
    private const string Pending = "Your request is in process, for further information please contact HQ at 000-000-0000";

    /// <summary>
    /// Any modal box the click opens blocks PerformClick until a DialogAnswerer's timer, ticking
    /// inside that box's message loop, closes it.
    /// </summary>
    private static void Login(AuthenticationForm form, string userName, string password)
    {
        Control<TextBox>(form, "txtUserName").Text = userName;
        Control<TextBox>(form, "txtPassword").Text = password;
        Control<Button>(form, "btnLogin").PerformClick();
    }

    private static void EnterCode(AuthenticationForm form, string code)
    {
        // The six boxes txtUserCode1 to txtUserCode6 get one digit each, and a shorter code leaves
        // the rest empty, so 12345 fills the first five and clears the sixth.
        for (int i = 0; i < 6; i++)
            Control<TextBox>(form, "txtUserCode" + (i + 1)).Text = i < code.Length ? code.Substring(i, 1) : "";
        Control<Button>(form, "BtnLoginByAuthenticateMFA").PerformClick();
    }

    private static void PressKey(TextBox box, Keys key)
    {
        // OnKeyDown is protected, so it is called by reflection to run the box's KeyDown handlers
        // without a real keyboard.
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(key) });
    }

    /// <summary>Opens the login form as Program does and waits until its start-up work is done.</summary>
    private static AuthenticationForm StartClient(string serviceUrl)
    {
        AuthenticationForm form = new AuthenticationForm();
        form.Show();
        // The address is typed after Show, as a user would type it; null leaves the form's own
        // value.
        if (serviceUrl != null)
            Control<TextBox>(form, "textBoxURL").Text = serviceUrl;
        // Up to 500 rounds of 20 ms, about ten seconds, pumping messages so start-up can finish;
        // it stops once the progress bar is hidden and the encrypted MAC exists. When time runs
        // out, the form is returned anyway and the test's asserts fail.
        for (int i = 0; i < 500 && (Control<ProgressBar>(form, "progressBar1").Visible || ComputerSecureInformation.Instance().Enc_MACAddress == null); i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return form;
    }

    private static T Control<T>(Form form, string name)
    {
        // Designer controls are private instance fields read here by name; a wrong name makes
        // GetField return null and throws NullReferenceException, and a wrong T throws
        // InvalidCastException.
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static object Call(Form form, string method)
    {
        return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
    }
}
