/*
 * A borderless login window that takes its branding and web-service address from app settings and
 * a local XML file, collects encrypted hardware identifiers on a background thread, and runs a
 * sign-in exchange with a remote web service. DoLogin sends the user name, password and encrypted
 * identifiers and decrypts the reply. A reply code either shows a message or switches to one of
 * three MFA panels; a reply that passes every check is extended with language and computer number,
 * opened in the chosen browser, and the application exits. The MFA panels reuse credentials
 * stashed in hidden labels to fetch a QR image and text, then send a six-character code. The
 * Settings tab writes the address and branding to both the exe config and the XML file LoadData
 * reads, and DoLogin joins objThread so the identifiers exist before anything sends them.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using QualaLia.ComputerInformation;
using System.Drawing;
using System.Reflection;
using System.Security.Authentication;

namespace QualaLia
{
    /// <summary>
    /// One form holds five views: login, MFA configure, MFA QR (proceed), MFA code entry and
    /// settings. Code moves between them by showing and hiding group boxes that are stacked at
    /// nearly the same position on the login tab, and by switching tabs.
    /// </summary>
    public class AuthenticationForm : Form
    {
        /// <summary>
        /// Phone number appended to most user-facing messages. It starts as the HQ_PhoneNumber app
        /// setting, a non-empty XML HQPhoneNumber node overrides it, and RefreshData replaces it
        /// with the service's value when settings are saved.
        /// </summary>
        public string strHQPhoneNumber { get; set; }
        /// <summary>
        /// Logo location written back to the XML file by saveSettingsXML. It starts as the
        /// CompanyLogo app setting, which is read with Image.FromFile and so must be a file path;
        /// the XML CompanyLogoURL node and RefreshData may replace it with an address fetched by
        /// WebClient.
        /// </summary>
        public string strCompanyLogoURL { get; set; }
        /// <summary>
        /// Application base directory; both help links build their document path from it.
        /// </summary>
        public string strHelpDoc1 { get; set; }
        public const SslProtocols _Tls12 = SslProtocols.Tls12;
        /// <summary>
        /// Load assigns this to ServicePointManager.SecurityProtocol, replacing rather than adding
        /// flags, so HTTP connections opened afterwards through ServicePointManager negotiate TLS
        /// 1.2 only.
        /// </summary>
        public const SecurityProtocolType Tls12 = SecurityProtocolType.Tls12;

        /// <summary>
        /// Runs LoadSystemInformation. It is created in backgroundWorker1_DoWork, stays null until
        /// that handler has run, and is joined in DoLogin so the encrypted identifiers exist before
        /// they are sent.
        /// </summary>
        private System.Threading.Thread objThread;

        public AuthenticationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. The three MFA panels are hidden so only the login panel shows,
        /// LoadData fills the labels and URL box, and only then does the worker start collecting
        /// hardware data. Trimming comes last because LoadData may have replaced the label text.
        /// </summary>
        private void AuthenticationForm_Load(object sender, EventArgs e)
        {
            ServicePointManager.SecurityProtocol = Tls12;
            groupMFAConfigure.Hide();
            groupMFAProcced.Hide();
            groupMFAAuthenticateCode.Hide();
            txtUserName.Select();
            LoadData();
            // RunWorkerAsync returns at once, so the form keeps responding while the progress
            // animation runs and the hardware thread works.
            backgroundWorker1.RunWorkerAsync();
            
            lblLoginCompanyName.Text = lblLoginCompanyName.Text.Trim();
            lblSecondLine.Text = lblSecondLine.Text.Trim();
            lblCompanyName.Text = lblCompanyName.Text.Trim();
            lblSettingsSecondLine.Text = lblSettingsSecondLine.Text.Trim();
        }   

        /// <summary>
        /// Pulls company name, second line, logo URL and phone number from the web service at the
        /// address currently in the URL box, and mirrors them into every panel's labels and logo
        /// panels. If any call or download throws, it shows a message and returns false; values
        /// written before the failure stay on screen. Only saveSettingsXML calls it, and that
        /// method saves nothing when this returns false.
        /// </summary>
        private bool RefreshData()
        {
            try
            {
                strHelpDoc1 = System.AppDomain.CurrentDomain.BaseDirectory;
                // Convert.ToString turns a null reply into an empty string rather than throwing.
                lblCompanyName.Text = Convert.ToString(Proxy.WsProxy.CallWebService(textBoxURL.Text, "OBMENOAuthenticateWS", "GetCompanyName", null));
                lblSecondLine.Text = Convert.ToString(Proxy.WsProxy.CallWebService(textBoxURL.Text, "OBMENOAuthenticateWS", "GetCompanyName2ndLine", null));
                lblLoginCompanyName.Text = lblCompanyName.Text;
                lblAuthenticateCompany.Text = lblCompanyName.Text;
                lblMFAConfigCompany.Text = lblCompanyName.Text;
                lblMFAProceedCompany.Text = lblCompanyName.Text;
                // Centres the label horizontally with x = (tabInfo width − label width) / 2. With
                // the designer sizes 408 and 120 that gives (408 − 120) / 2 = 144. The labels are
                // AutoSize, so this must follow the Text assignment to use the new width.
                lblAuthenticateCompany.Location = new System.Drawing.Point((this.tabInfo.Width - lblAuthenticateCompany.Width) / 2, lblAuthenticateCompany.Location.Y);
                lblMFAConfigCompany.Location = new System.Drawing.Point((this.tabInfo.Width - lblMFAConfigCompany.Width) / 2, lblMFAConfigCompany.Location.Y);
                lblMFAProceedCompany.Location = new System.Drawing.Point((this.tabInfo.Width - lblMFAProceedCompany.Width) / 2, lblMFAProceedCompany.Location.Y);
                // Refresh repaints at once, because this runs on the UI thread between blocking
                // web calls and no paint message would otherwise be handled until the method ends.
                lblLoginCompanyName.Refresh();
                lblCompanyName.Refresh();
                lblAuthenticateCompany.Refresh();
                lblMFAConfigCompany.Refresh();
                lblMFAProceedCompany.Refresh();
                lblSettingsSecondLine.Text = lblSecondLine.Text;
                lblAuthenticateAddress.Text = lblSecondLine.Text;
                lblMFAConfigAddress.Text = lblSecondLine.Text;
                lblMFAProceedAddress.Text = lblSecondLine.Text;
                lblSettingsSecondLine.Location = new System.Drawing.Point((this.tabInfo.Width - lblSettingsSecondLine.Width) / 2, lblSettingsSecondLine.Location.Y);
                lblSecondLine.Location = new System.Drawing.Point((this.tabInfo.Width - lblSecondLine.Width) / 2, lblSecondLine.Location.Y);
                lblAuthenticateAddress.Location = new System.Drawing.Point((this.tabInfo.Width - lblAuthenticateAddress.Width) / 2, lblAuthenticateAddress.Location.Y);
                lblMFAConfigAddress.Location = new System.Drawing.Point((this.tabInfo.Width - lblMFAConfigAddress.Width) / 2, lblMFAConfigAddress.Location.Y);
                lblMFAProceedAddress.Location = new System.Drawing.Point((this.tabInfo.Width - lblMFAProceedAddress.Width) / 2, lblMFAProceedAddress.Location.Y);
                lblSecondLine.Refresh();
                lblSettingsSecondLine.Refresh();
                lblAuthenticateAddress.Refresh();
                lblMFAConfigAddress.Refresh();
                lblMFAProceedAddress.Refresh();
                // The logo address comes from the service, replaces strCompanyLogoURL and is what
                // saveSettingsXML writes to the XML file.
                string strLogoURL = Convert.ToString(Proxy.WsProxy.CallWebService(textBoxURL.Text, "OBMENOAuthenticateWS", "GetLogoImageFileURL", null));
                strCompanyLogoURL = strLogoURL;
                // Each panel downloads the same address separately. A failed download ends in the
                // catch just like a failed service call, after the name and address labels have
                // already changed.
                picturePanel1.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(strLogoURL)));
                picturePanel2.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(strLogoURL)));
                picturePanel3.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(strLogoURL)));
                picturePanel4.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(strLogoURL)));
                picturePanel5.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(strLogoURL)));
                strHQPhoneNumber = Convert.ToString(Proxy.WsProxy.CallWebService(textBoxURL.Text, "OBMENOAuthenticateWS", "GetHQPhoneNumber", null));
                // Restores the window title, which the progress handler overwrites with a
                // percentage.
                this.Text = "OBMENO Login";
                return true;
            }
            catch (Exception ex)
            {
                // The exception text is shown in brackets after the fixed message, for example
                // "[Unable to connect to the remote server]".
                MessageBox.Show("General Communication Error: Please make sure the WS url is correct. [" + ex.Message + "]");
                return false;
            }
        }

        /// <summary>
        /// Fills the form in two layers: app settings first, then each non-empty node of the local
        /// settings XML overrides them. A missing or malformed XML file is caught and ignored,
        /// which leaves the app-setting values. A failure partway through leaves the nodes read so
        /// far applied. Last, it publishes the final URL to the ServiceUrl singleton.
        /// </summary>
        private void LoadData()
        {
            textBoxURL.Text = ConfigurationManager.AppSettings["WSMTSSecurityURL"];        
            lblCompanyName.Text = ConfigurationManager.AppSettings["CompanyName"];
            lblLoginCompanyName.Text = lblCompanyName.Text;            
            lblAuthenticateCompany.Text = lblCompanyName.Text;
            lblMFAConfigCompany.Text = lblCompanyName.Text;
            lblMFAProceedCompany.Text = lblCompanyName.Text;
            lblSecondLine.Text = ConfigurationManager.AppSettings["CompanyName2ndLine"];
            lblSettingsSecondLine.Text = lblSecondLine.Text;
            lblAuthenticateAddress.Text = lblSecondLine.Text;
            lblMFAConfigAddress.Text = lblSecondLine.Text;
            lblMFAProceedAddress.Text = lblSecondLine.Text;
            strHQPhoneNumber = ConfigurationManager.AppSettings["HQ_PhoneNumber"];
            strCompanyLogoURL = ConfigurationManager.AppSettings["CompanyLogo"];
            strHelpDoc1 = System.AppDomain.CurrentDomain.BaseDirectory;
            // Image.FromFile runs outside the try below, so a missing or unreadable CompanyLogo
            // file throws out of LoadData and out of the Load handler.
            picturePanel1.BackgroundImage = Image.FromFile(strCompanyLogoURL);
            picturePanel2.BackgroundImage = Image.FromFile(strCompanyLogoURL);
            picturePanel3.BackgroundImage = Image.FromFile(strCompanyLogoURL);
            picturePanel4.BackgroundImage = Image.FromFile(strCompanyLogoURL);
            picturePanel5.BackgroundImage = Image.FromFile(strCompanyLogoURL);
            // Index 0 maps to en-US in getLanguage.
            comboBox_Language.SelectedIndex = 0;
            string strURL = "", strBrowser = "", strCompanyName = "", strCompanyName2ndLine = "", strCompanyLogoLocalPath = "", strHQPhoneNumber1 = "";
            // The try covers every XML read. It does not cover the ServiceUrl publication after
            // it, which runs whether or not the file loaded.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With XmlResolver null, DTDs and external entities referenced by the file are not
                // fetched while loading.
                xmlDoc.XmlResolver = null;
                // The relative name resolves against the process working directory, which is also
                // where saveSettingsXML writes.
                xmlDoc.Load("OBMENOSecuritySettings.xml");
                // Absolute XPath from the document root. A missing node or empty text keeps the
                // value from app settings.
                XmlNode FormSettings = xmlDoc.DocumentElement.SelectSingleNode("/Settings/WS_URL");
                if (FormSettings != null)
                {
                    strURL = FormSettings.InnerText;
                    if (strURL != "")
                    {
                        textBoxURL.Text = strURL;
                    }
                }

                FormSettings = xmlDoc.DocumentElement.SelectSingleNode("/Settings/Browser");
                if (FormSettings != null)
                {
                    // Empty and "IExplore" both check rbtIEBrowser. An unrecognised value changes
                    // nothing, which leaves the designer default, where rbtIEBrowser is checked.
                    strBrowser = FormSettings.InnerText;
                    if (strBrowser == "")
                    {
                        rbtIEBrowser.Checked = true;
                    }
                    else if (strBrowser == "IExplore")
                    {
                        rbtIEBrowser.Checked = true;
                    }
                    else if (strBrowser == "Chrome")
                    {
                        rbtChromeBrowser.Checked = true;
                    }
                    else if (strBrowser == "Firefox")
                    {
                        rbtFirefoxBrowser.Checked = true;
                    }
                }

                FormSettings = xmlDoc.DocumentElement.SelectSingleNode("/Settings/CompanyName");
                if (FormSettings != null)
                {
                    strCompanyName = FormSettings.InnerText;
                    if (strCompanyName != "")
                    {
                        lblCompanyName.Text = strCompanyName;
                        lblLoginCompanyName.Text = strCompanyName;
                        lblAuthenticateCompany.Text = strCompanyName;
                        lblMFAConfigCompany.Text = strCompanyName;
                        lblMFAProceedCompany.Text = strCompanyName;
                        // The labels are recentred after their text changes, with the same formula
                        // as in RefreshData.
                        lblAuthenticateCompany.Location = new System.Drawing.Point((this.tabInfo.Width - lblAuthenticateCompany.Width) / 2, lblAuthenticateCompany.Location.Y);
                        lblMFAConfigCompany.Location = new System.Drawing.Point((this.tabInfo.Width - lblMFAConfigCompany.Width) / 2, lblMFAConfigCompany.Location.Y);
                        lblMFAProceedCompany.Location = new System.Drawing.Point((this.tabInfo.Width - lblMFAProceedCompany.Width) / 2, lblMFAProceedCompany.Location.Y);
                        lblLoginCompanyName.Refresh();
                        lblCompanyName.Refresh();
                        lblAuthenticateCompany.Refresh();
                        lblMFAConfigCompany.Refresh();
                        lblMFAProceedCompany.Refresh();
                    }
                }
                FormSettings = xmlDoc.DocumentElement.SelectSingleNode("/Settings/CompanyName2ndLine");
                if (FormSettings != null)
                {
                    strCompanyName2ndLine = FormSettings.InnerText;
                    if (strCompanyName2ndLine != "")
                    {
                        lblSecondLine.Text = strCompanyName2ndLine;
                        lblSettingsSecondLine.Text = strCompanyName2ndLine;
                        lblAuthenticateAddress.Text = strCompanyName2ndLine;
                        lblMFAConfigAddress.Text = strCompanyName2ndLine;
                        lblMFAProceedAddress.Text = strCompanyName2ndLine;
                        lblSettingsSecondLine.Location = new System.Drawing.Point((this.tabInfo.Width - lblSettingsSecondLine.Width) / 2, lblSettingsSecondLine.Location.Y);
                        lblSecondLine.Location = new System.Drawing.Point((this.tabInfo.Width - lblSecondLine.Width) / 2, lblSecondLine.Location.Y);
                        lblAuthenticateAddress.Location = new System.Drawing.Point((this.tabInfo.Width - lblAuthenticateAddress.Width) / 2, lblAuthenticateAddress.Location.Y);
                        lblMFAConfigAddress.Location = new System.Drawing.Point((this.tabInfo.Width - lblMFAConfigAddress.Width) / 2, lblMFAConfigAddress.Location.Y);
                        lblMFAProceedAddress.Location = new System.Drawing.Point((this.tabInfo.Width - lblMFAProceedAddress.Width) / 2, lblMFAProceedAddress.Location.Y);
                        lblSecondLine.Refresh();
                        lblSettingsSecondLine.Refresh();
                        lblAuthenticateAddress.Refresh();
                        lblMFAConfigAddress.Refresh();
                        lblMFAProceedAddress.Refresh();
                    }
                }
                FormSettings = xmlDoc.DocumentElement.SelectSingleNode("/Settings/CompanyLogoURL");
                if (FormSettings != null)
                {
                    // Unlike the app-setting logo, this value is fetched with
                    // WebClient.DownloadData. pictureBox1 gets an image only here.
                    strCompanyLogoLocalPath = FormSettings.InnerText;
                    if (strCompanyLogoLocalPath != "")
                    {
                        strCompanyLogoURL = strCompanyLogoLocalPath;
                        pictureBox1.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(strCompanyLogoLocalPath)));
                        picturePanel1.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(strCompanyLogoLocalPath)));
                        picturePanel2.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(strCompanyLogoLocalPath)));
                        picturePanel3.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(strCompanyLogoLocalPath)));
                        picturePanel4.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(strCompanyLogoLocalPath)));
                        picturePanel5.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(strCompanyLogoLocalPath)));
                    }
                }
                FormSettings = xmlDoc.DocumentElement.SelectSingleNode("/Settings/HQPhoneNumber");
                if (FormSettings != null)
                {
                    strHQPhoneNumber1 = FormSettings.InnerText;
                    if (strHQPhoneNumber1 != "")
                    {
                        // Only a non-empty node replaces the phone number, so an empty element
                        // keeps the app-setting value.
                        strHQPhoneNumber = strHQPhoneNumber1;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is discarded. Startup continues with whatever was applied before
                // the failure, and with app-setting values for the rest.
                string Mes = ex.Message;
            }
            // ServiceUrl is a shared singleton, and it is given the same address the URL box now
            // holds.
            ServiceUrl ObjServiceUrl = ServiceUrl.Instance();
            ObjServiceUrl.URL = textBoxURL.Text;
            // Restores the title the designer set, in case anything above changed it.
            this.Text = "OBMENO Login";
        }

        /// <summary>
        /// Runs on objThread, not the UI thread. It reads five hardware identifiers into the
        /// ComputerSecureInformation singleton and stores an encrypted copy of each, keyed with the
        /// EK app setting. Only the Enc_ values leave the machine: IsUserMachineRegistered,
        /// IsAuthorized, GetComputerNumber and the three login calls send those and never the raw
        /// ones.
        /// </summary>
        private void LoadSystemInformation()
        {
            ComputerSecureInformation objComputerSecureInformation = ComputerSecureInformation.Instance();
            var objComputerInformation = new ComputerInformation.ComputerInformation();
            string strAssemblyPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            string strEncryptKey = ConfigurationManager.AppSettings.Get("EK");
            objComputerSecureInformation.MotherBoardSerialNumber = objComputerInformation.baseId();
            objComputerSecureInformation.CPUSerialNumber = objComputerInformation.cpuId();
            objComputerSecureInformation.HDDSerialNumber = objComputerInformation.diskId();
            objComputerSecureInformation.ComputerSystemID = objComputerInformation.Value();
            objComputerSecureInformation.MACAddress = objComputerInformation.macId();
            // Each identifier is encrypted on its own with the same key, so the server receives
            // five separate encrypted strings.
            objComputerSecureInformation.Enc_MotherBoardSerialNumber = Cryptogrophy.Encrypt(objComputerSecureInformation.MotherBoardSerialNumber, strEncryptKey);
            objComputerSecureInformation.Enc_CPUSerialNumber = Cryptogrophy.Encrypt(objComputerSecureInformation.CPUSerialNumber, strEncryptKey);
            objComputerSecureInformation.Enc_HDDSerialNumber = Cryptogrophy.Encrypt(objComputerSecureInformation.HDDSerialNumber, strEncryptKey);
            objComputerSecureInformation.Enc_ComputerSystemID = Cryptogrophy.Encrypt(objComputerSecureInformation.ComputerSystemID, strEncryptKey);
            objComputerSecureInformation.Enc_MACAddress = Cryptogrophy.Encrypt(objComputerSecureInformation.MACAddress, strEncryptKey);
            objComputerInformation = null;
        }


        /// <summary>
        /// Publishes the trimmed URL to the ServiceUrl singleton and then saves. Only a successful
        /// save, meaning RefreshData reached the service, switches back to the login tab and puts
        /// focus in the user-name box. On failure the form stays on Settings with the error already
        /// shown.
        /// </summary>
        private void btnSettingSave_Click(object sender, EventArgs e)
        {
            ServiceUrl objServiceUrl = ServiceUrl.Instance();
            objServiceUrl.URL = textBoxURL.Text.TrimEnd().TrimStart();
            if (saveSettingsXML())
            {
                groupMFAConfigure.Hide();
                groupMFAProcced.Hide();
                groupMFAAuthenticateCode.Hide();
                groupBoxLogin.Show();
                tabLogin.Show();
                this.tabInfo.TabPages[0].Select();
                this.tabInfo.SelectedTab = this.tabLogin;
                this.ActiveControl = txtUserName;
                txtUserName.Select();
                txtUserName.Focus();
            }
            // The cursor is reset on both outcomes.
            this.Cursor = Cursors.Arrow;
        }


        /// <summary>
        /// Any close that Application.Exit did not cause ends the whole application.
        /// Application.Exit closes open forms with reason ApplicationExitCall, so this check keeps
        /// the handler from calling it again while the application is already exiting.
        /// </summary>
        private void AuthenticationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        /// <summary>
        /// All three close buttons end the application rather than just this form.
        /// </summary>
        private void btnLoginClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnCloseAuthenticate_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DoLogin();
        }
        private void BtnMFAConfiguration_Click(object sender, EventArgs e)
        {
            DoMFAConfiguration();
        }

        private void BtnLoginByAuthenticateMFA_Click(object sender, EventArgs e)
        {
            DoLoginByAuthenticateMFACode();
        }

        /// <summary>
        /// Moves from the QR panel to code entry with focus in the first box; no service call is
        /// made here.
        /// </summary>
        private void BtnProceed_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            groupMFAAuthenticateCode.Show();
            groupMFAProcced.Hide();
            txtUserCode1.Select();
            this.ActiveControl = txtUserCode1;
            txtUserCode1.Focus();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Leaving the configure panel clears the hidden credential labels and the login boxes, so
        /// the next attempt starts from freshly typed credentials.
        /// </summary>
        private void btnbacklogin_Click(object sender, EventArgs e)
        {
            lblusername.Text = "";
            lbluserpassword.Text = "";
            txtUserName.Text = "";
            txtPassword.Text = "";
            groupBoxLogin.Show();
            groupMFAConfigure.Hide();
            txtUserName.Select();
            this.ActiveControl = txtUserName;
            txtUserName.Focus();
        }
        private void btnBackConfigure_Click(object sender, EventArgs e)
        {
            // Returning from the QR panel shows the configure panel again with the configure
            // button selected; the earlier QR image and text stay in place until the next
            // configuration call.
            BtnMFAConfiguration.Select();
            groupMFAConfigure.Show();
            groupMFAProcced.Hide();
        }

        /// <summary>
        /// Clears all six code boxes before returning to the QR panel, so a code typed again starts
        /// from empty boxes.
        /// </summary>
        private void btnBackProceed_Click(object sender, EventArgs e)
        {
            txtUserCode1.Text = "";
            txtUserCode2.Text = "";
            txtUserCode3.Text = "";
            txtUserCode4.Text = "";
            txtUserCode5.Text = "";
            txtUserCode6.Text = "";
            BtnProceed.Select();
            groupMFAProcced.Show();
            groupMFAAuthenticateCode.Hide();
        }

        /// <summary>
        /// Runs the whole sign-in sequence on the UI thread. The login reply is decrypted first and
        /// the three lock codes end the attempt. Then come, in order, the Authenticate status,
        /// machine registration and authorisation, and only after those is the reply itself used.
        /// An MFA code hands over to the MFA panels; any other reply is taken as the address to
        /// open. Each early exit resets the cursor here or inside the helper that showed the
        /// message, and any exception shows the generic URL message.
        /// </summary>
        private void DoLogin()
        {
            this.Cursor = Cursors.WaitCursor;
            string strMTSURL = "";
            // Both fields must be non-empty before any network call is made.
            if (string.IsNullOrEmpty(txtUserName.Text) || string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageBox.Show("Invalid User ID/Password. Please try again.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
                return;
            }
            try
            {
                // Blocks until LoadSystemInformation has filled the encrypted identifiers that the
                // following calls send.
                objThread.Join();
                strMTSURL = LoginToOBMENO();
                string strEncryptKey = ConfigurationManager.AppSettings.Get("EK");
                // The reply is encrypted with the same EK key used for the hardware identifiers,
                // and every comparison below uses the decrypted text.
                strMTSURL = Cryptogrophy.Decrypt(strMTSURL, strEncryptKey);
                // IsValid runs after the login call, and its result is only acted on once the lock
                // codes have been handled.
                var intStatus = IsValid();
                // IsAgencyOrUserActive returns true for exactly its three lock codes, after
                // showing the message and resetting the cursor, so a bare return is enough here.
                if (!string.IsNullOrEmpty(strMTSURL) && IsAgencyOrUserActive(strMTSURL))
                {
                    return;
                }
                // Statuses 2 and 3 show the same message; any other value carries on to the
                // registration check.
                if (intStatus == 2)
                {
                    MessageBox.Show("Invalid User ID/Password. Please try again.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                if (intStatus == 3)
                {
                    MessageBox.Show("Invalid User ID/Password. Please try again.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                // An unregistered machine ends the attempt here. The user name and URL are placed
                // in the User and ServiceUrl singletons before CallBackNumberForm opens modally,
                // and the form is disposed before the final message.
                if (!IsUserMachineRegistered()) // Auto Register User
                {
                    var objUser = User.Instance();
                    var objServiceUrl = ServiceUrl.Instance();
                    objUser.UerName = txtUserName.Text;
                    objServiceUrl.URL = textBoxURL.Text;
                    MessageBox.Show("Computer Successfuly registered. You are required to provide Call Back Number to HQ for Authorization Process.", "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    var objCallBackNumberForm = new CallBackNumberForm();
                    objCallBackNumberForm.ShowDialog(this);
                    objCallBackNumberForm.Dispose();
                    MessageBox.Show("Your request is in process, for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                // 0 shows the in-process message and 2 shows access denied; any other value
                // continues.
                int intAuthorized = IsAuthorized();
                if (intAuthorized == 0)
                {
                    MessageBox.Show("Your request is in process, for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                if (intAuthorized == 2)
                {
                    MessageBox.Show("Access Denied, for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                // Checked only after the status, registration and authorisation calls, so an empty
                // reply still triggers those calls first.
                if (string.IsNullOrEmpty(strMTSURL))
                {
                    MessageBox.Show("Error occured, while login into system", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                // Handles the remaining reply codes, including the two that switch to MFA panels.
                // The three lock codes appear there too but have already been handled above.
                if (IsErrorMessageOccurred(strMTSURL))
                {
                    return;
                }

                strMTSURL = strMTSURL + "&Lang=" + getLanguage() + "&CMID=" + GetComputerNumber();
                // The browser comes from the Settings radio buttons. With none checked, the
                // address goes to Process.Start alone, and the shell opens it with its default
                // handler.
                if (rbtChromeBrowser.Checked)
                {
                    Process.Start("Chrome.exe", strMTSURL);
                }
                else if (rbtIEBrowser.Checked)
                {
                    Process.Start("IExplore.exe", strMTSURL);
                }
                else if (rbtFirefoxBrowser.Checked)
                {
                    Process.Start("Firefox.exe", strMTSURL);
                }
                else
                {
                    Process.Start(strMTSURL);
                }
                this.Cursor = Cursors.Arrow;
                // A successful launch ends the application, and FormClosing sees
                // ApplicationExitCall and does nothing more.
                Application.Exit();
            }
            catch (Exception ex)
            {
                // Every exception, from the network, decryption or the process launch, shows this
                // one message.
                MessageBox.Show("Error occured while login to system, Please make sure you entered valid URL in Settings section!", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Uses the credentials stashed in the hidden labels by IsErrorMessageOccurred, not the
        /// login boxes. The decrypted reply is either a reply code or two comma-separated parts: an
        /// image address that is downloaded into ImgQRCode, and text shown beneath it. A reply
        /// without a comma leaves the configure panel showing with no message.
        /// </summary>
        private void DoMFAConfiguration()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string MFAConfig = GetMFAConfiguration();
                string strEncryptKey = ConfigurationManager.AppSettings.Get("EK");
                MFAConfig = Cryptogrophy.Decrypt(MFAConfig, strEncryptKey);
                if (string.IsNullOrEmpty(MFAConfig))
                {
                    MessageBox.Show("Error occured, while MFA configuration", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                if (IsErrorMessageOccurred(MFAConfig))
                {
                    return;
                }
                else
                {
                    string[] urlParts = MFAConfig.Split(',');
                    if (urlParts.Length > 1)
                    {
                        // The "Bad Data" check runs only once the reply has a comma, and it looks
                        // anywhere in the whole string.
                        if (MFAConfig.Contains("Bad Data"))
                        {
                            MessageBox.Show("Received Invalid Configuration Information, for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                        // The panel switch happens before the image download, so a failed download
                        // leaves the QR panel showing with the old image and goes to the catch.
                        BtnProceed.Select();
                        groupMFAProcced.Show();
                        groupMFAConfigure.Hide();
                        ImgQRCode.BackgroundImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(urlParts[0])));
                        // With no anchors, the panel keeps its position relative to the centre of
                        // its container when the layout changes.
                        ImgQRCode.Anchor = (AnchorStyles.None);
                        txtQRCode.Text = urlParts[1];
                    }
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error occured while MFA configuration, Please make sure you entered valid URL in Settings section!", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Second stage of an MFA sign-in. All six boxes must be non-empty, and each holds at most
        /// one character. The code goes out with the stashed credentials and encrypted identifiers.
        /// The decrypted reply is then handled as in DoLogin from the empty check on, without the
        /// status, registration and authorisation calls.
        /// </summary>
        private void DoLoginByAuthenticateMFACode()
        {
            this.Cursor = Cursors.WaitCursor;
            string strMTSURL = "";
            try
            {
                if (string.IsNullOrEmpty(txtUserCode1.Text) || string.IsNullOrEmpty(txtUserCode2.Text) || string.IsNullOrEmpty(txtUserCode3.Text) || string.IsNullOrEmpty(txtUserCode4.Text) || string.IsNullOrEmpty(txtUserCode5.Text) || string.IsNullOrEmpty(txtUserCode6.Text))
                {
                    MessageBox.Show("Invalid Code! Please enter correct code.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                strMTSURL = LoginToOBMENOByAuthenticateMFACode();
                string strEncryptKey = ConfigurationManager.AppSettings.Get("EK");
                // Decrypted with the same EK key as in DoLogin.
                strMTSURL = Cryptogrophy.Decrypt(strMTSURL, strEncryptKey);
                if (string.IsNullOrEmpty(strMTSURL))
                {
                    MessageBox.Show("Error occured, while login into system", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                if (IsErrorMessageOccurred(strMTSURL))
                {
                    // INVALIDCODE lands here and leaves the code panel showing with the entered
                    // characters intact.
                    return;
                }
                // Built the same way as in DoLogin: "&Lang=" plus the culture tag, then "&CMID="
                // plus a fresh GetComputerNumber result.
                strMTSURL = strMTSURL + "&Lang=" + getLanguage() + "&CMID=" + GetComputerNumber();
                if (rbtChromeBrowser.Checked)
                {
                    Process.Start("Chrome.exe", strMTSURL);
                }
                else if (rbtIEBrowser.Checked)
                {
                    Process.Start("IExplore.exe", strMTSURL);
                }
                else if (rbtFirefoxBrowser.Checked)
                {
                    Process.Start("Firefox.exe", strMTSURL);
                }
                else
                {
                    Process.Start(strMTSURL);
                }
                this.Cursor = Cursors.Arrow;
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error occured while login to system, Please make sure you entered valid URL in Settings section!", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns true for every reply code it recognises, after showing a message or switching
        /// panels and resetting the cursor. Any other string, including a real address, returns
        /// false with nothing shown. Matching is exact and case-sensitive, so "usr_locked" is not
        /// recognised.
        /// </summary>
        private bool IsErrorMessageOccurred(string MTSURL)
        {
            bool blErrorMessage = false;
            switch (MTSURL)
            {
                case "AGC_LOCKED":
                    MessageBox.Show("Agency Account Disabled for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    blErrorMessage = true;
                    break;
                case "USR_DISABLED":
                    MessageBox.Show("User Account Disabled, for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    blErrorMessage = true;
                    break;
                case "USR_LOCKED":
                    MessageBox.Show("User Account Locked out, for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    blErrorMessage = true;
                    break;
                case "USR_NOTALLOWED":
                    MessageBox.Show("Login Not Allowed at this time, for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    blErrorMessage = true;
                    break;
                case "USR_BRANCHCLOSED":
                    MessageBox.Show("Branch is closed at the moment, for further information please contact Branch Supervisor", "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    blErrorMessage = true;
                    break;
                case "USR_NOTALLOWEDCURRENTTIME":
                    MessageBox.Show("User Can not Login! User not allowed to Login during Current Timings!, for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    blErrorMessage = true;
                    break;
                case "INVALIDCODE":
                    MessageBox.Show("Invalid Code! Please enter correct code, for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    blErrorMessage = true;
                    break;
                // The typed credentials are copied into hidden labels because the configure and
                // code panels hide the login boxes, and GetMFAConfiguration and the MFA login read
                // them from there. On the code panel, Back is shown and Close hidden, so the user
                // can return to the QR step reached through this path.
                case "MFAConfig":
                    groupMFAConfigure.Show();
                    groupBoxLogin.Hide();
                    BtnMFAConfiguration.Select();
                    lblusername.Text = txtUserName.Text;
                    lbluserpassword.Text = txtPassword.Text;
                    btnCloseAuthenticate.Hide();
                    btnBackProceed.Show();
                    this.Cursor = Cursors.Arrow;
                    blErrorMessage = true;
                    break;
                // The code panel is shown directly. Close replaces Back because no QR step was
                // visited on this path.
                case "MFAInput":
                    groupMFAAuthenticateCode.Show();
                    groupBoxLogin.Hide();
                    lblusername.Text = txtUserName.Text;
                    lbluserpassword.Text = txtPassword.Text;
                    btnCloseAuthenticate.Show();
                    btnBackProceed.Hide();
                    txtUserCode1.Select();
                    this.ActiveControl = txtUserCode1;
                    txtUserCode1.Focus();
                    this.Cursor = Cursors.Arrow;
                    blErrorMessage = true;
                    break;
            }
            return blErrorMessage;
        }

        /// <summary>
        /// Covers only the three lock codes, with the same messages as IsErrorMessageOccurred.
        /// Returns true when the reply is one of them and false for anything else.
        /// </summary>
        private bool IsAgencyOrUserActive(string MTSURL)
        {
            bool blIsAgencyOrUserActive = false;
            switch (MTSURL)
            {
                case "AGC_LOCKED":
                    MessageBox.Show("Agency Account Disabled for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    blIsAgencyOrUserActive = true;
                    break;
                case "USR_DISABLED":
                    MessageBox.Show("User Account Disabled, for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    blIsAgencyOrUserActive = true;
                    break;
                case "USR_LOCKED":
                    MessageBox.Show("User Account Locked out, for further information please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    blIsAgencyOrUserActive = true;
                    break;
            }
            return blIsAgencyOrUserActive;
        }


        /// <summary>
        /// Maps the combo box index to the culture tag added to the launch address. The items in
        /// InitializeComponent are in the same order, so index 3, "Spanish", gives es-ES. Indexes 0
        /// and 1 both give en-US, and −1 (nothing selected) falls to the default, en-US.
        /// </summary>
        private string getLanguage()
        {
            string language = "";
            switch (comboBox_Language.SelectedIndex)
            {
                case 0:
                    language = "en-US";
                    break;
                case 1:
                    language = "en-US";
                    break;
                case 2:
                    language = "zh-CN";
                    break;
                case 3:
                    language = "es-ES";
                    break;
                case 4:
                    language = "it-CH";
                    break;
                case 5:
                    language = "ar-SA";
                    break;
                case 6:
                    language = "de-DE";
                    break;
                case 7:
                    language = "pt-PT";
                    break;
                case 8:
                    language = "fr-FR";
                    break;
                default:
                    language = "en-US";
                    break;
            }
            return language;
        }
        /// <summary>
        /// Saves settings only after RefreshData succeeds against the address in the box, so an
        /// unreachable address saves nothing. It writes company name, second line, URL and phone
        /// number to the exe config, then overwrites the settings XML using the element layout
        /// LoadData reads.
        /// </summary>
        private bool saveSettingsXML()
        {
            string strBrowser = "";
            // With no radio button checked the Browser element is written empty, and LoadData
            // turns that back into rbtIEBrowser.
            if (rbtChromeBrowser.Checked)
            {
                strBrowser = "Chrome";
            }
            else if (rbtIEBrowser.Checked)
            {
                strBrowser = "IExplore";
            }
            else if (rbtFirefoxBrowser.Checked)
            {
                strBrowser = "Firefox";
            }
            if (RefreshData())
            {
                string strCompanyName2ndLine = lblSecondLine.Text;
                var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var settings = configFile.AppSettings.Settings;
                // The indexer assignments need these keys to exist already in the config file; a
                // missing key yields null, and the assignment then throws.
                configFile.AppSettings.Settings["CompanyName"].Value = lblCompanyName.Text;
                // Whatever Add does with an existing key, the assignment on the next line sets the
                // final value.
                settings.Add("CompanyName2ndLine", strCompanyName2ndLine);
                configFile.AppSettings.Settings["CompanyName2ndLine"].Value = strCompanyName2ndLine;
                configFile.AppSettings.Settings["WSMTSSecurityURL"].Value = textBoxURL.Text;
                configFile.AppSettings.Settings["HQ_PhoneNumber"].Value = strHQPhoneNumber;
                // Modified mode writes only the settings that changed.
                configFile.Save(ConfigurationSaveMode.Modified);
                // RefreshSection makes later ConfigurationManager.AppSettings reads in this
                // process see the saved values instead of cached ones.
                ConfigurationManager.RefreshSection("appSettings");
                // Overwrites the settings file in the working directory. The element names below
                // must match the XPath lookups in LoadData.
                XmlTextWriter textWriter = new XmlTextWriter("OBMENOSecuritySettings.xml", System.Text.Encoding.UTF8);
                // WriteStartDocument(true) marks the document standalone in its XML declaration.
                textWriter.WriteStartDocument(true);
                textWriter.Formatting = Formatting.Indented;
                textWriter.Indentation = 2;
                textWriter.WriteStartElement("Settings");
                textWriter.WriteStartElement("WS_URL");
                textWriter.WriteString(textBoxURL.Text);
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("Browser");
                textWriter.WriteString(strBrowser);
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("CompanyName");
                textWriter.WriteString(lblCompanyName.Text);
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("CompanyName2ndLine");
                textWriter.WriteString(lblSecondLine.Text);
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("CompanyLogoURL");
                // At this point strCompanyLogoURL holds the service's logo address, because
                // RefreshData has just set it.
                textWriter.WriteString(strCompanyLogoURL);
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("HQPhoneNumber");
                textWriter.WriteString(strHQPhoneNumber);
                textWriter.WriteEndElement();
                textWriter.WriteEndElement();
                textWriter.WriteEndDocument();
                // Close flushes and releases the file. It is skipped if a write above throws,
                // because there is no try here.
                textWriter.Close();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the user name and password to the Authenticate operation and converts the reply to
        /// an int; DoLogin treats 2 and 3 as bad credentials.
        /// </summary>
        private int IsValid()
        {
            object[] webServiceInformation = { txtUserName.Text, txtPassword.Text };
            return Convert.ToInt32(Proxy.WsProxy.CallWebService(textBoxURL.Text, "OBMENOAuthenticateWS", "Authenticate", webServiceInformation));
        }

        /// <summary>
        /// The registration, authorisation and computer-number calls all send the user name plus
        /// the five encrypted identifiers in the same order: motherboard, disk, CPU, MAC, system
        /// ID.
        /// </summary>
        private bool IsUserMachineRegistered()
        {
            ComputerSecureInformation objComputerSecureInformation = ComputerSecureInformation.Instance();
            object[] webServiceInformation = { txtUserName.Text, objComputerSecureInformation.Enc_MotherBoardSerialNumber, objComputerSecureInformation.Enc_HDDSerialNumber, objComputerSecureInformation.Enc_CPUSerialNumber, objComputerSecureInformation.Enc_MACAddress, objComputerSecureInformation.Enc_ComputerSystemID };
            // A reply that Convert.ToBoolean cannot parse throws, and DoLogin turns that into its
            // generic error message.
            return Convert.ToBoolean(Proxy.WsProxy.CallWebService(textBoxURL.Text, "OBMENOAuthenticateWS", "IsUserMachineRegistered", webServiceInformation));

        }

        /// <summary>
        /// The int is read by DoLogin only as 0, 2 or anything else.
        /// </summary>
        private int IsAuthorized()
        {
            ComputerSecureInformation objComputerSecureInformation = ComputerSecureInformation.Instance();
            object[] webServiceInformation = { txtUserName.Text, objComputerSecureInformation.Enc_MotherBoardSerialNumber, objComputerSecureInformation.Enc_HDDSerialNumber, objComputerSecureInformation.Enc_CPUSerialNumber, objComputerSecureInformation.Enc_MACAddress, objComputerSecureInformation.Enc_ComputerSystemID };
            return Convert.ToInt32(Proxy.WsProxy.CallWebService(textBoxURL.Text, "OBMENOAuthenticateWS", "IsAuthorized", webServiceInformation));
        }

        /// <summary>
        /// The result becomes the CMID value in the launch address.
        /// </summary>
        private int GetComputerNumber()
        {
            ComputerSecureInformation objComputerSecureInformation = ComputerSecureInformation.Instance();
            object[] webServiceInformation = {txtUserName.Text,
                                                       objComputerSecureInformation.Enc_MotherBoardSerialNumber,
                                                       objComputerSecureInformation.Enc_HDDSerialNumber,
                                                       objComputerSecureInformation.Enc_CPUSerialNumber,
                                                       objComputerSecureInformation.Enc_MACAddress,
                                                       objComputerSecureInformation.Enc_ComputerSystemID
                                                      };
            return Convert.ToInt32(Proxy.WsProxy.CallWebService(textBoxURL.Text, "OBMENOAuthenticateWS", "GetComputerNumber", webServiceInformation));
        }

        /// <summary>
        /// Sends the same identifiers as the machine calls, with the password second. The reply
        /// comes back still encrypted, and the caller decrypts it. ToString throws on a null reply,
        /// which the caller's catch handles.
        /// </summary>
        private string LoginToOBMENO()
        {
            ComputerSecureInformation objComputerSecureInformation = ComputerSecureInformation.Instance();
            object[] webServiceInformation = {
                                                       txtUserName.Text,
                                                       txtPassword.Text,
                                                       objComputerSecureInformation.Enc_MotherBoardSerialNumber,
                                                       objComputerSecureInformation.Enc_HDDSerialNumber,
                                                       objComputerSecureInformation.Enc_CPUSerialNumber,
                                                       objComputerSecureInformation.Enc_MACAddress,
                                                       objComputerSecureInformation.Enc_ComputerSystemID
                                                      };
            return Proxy.WsProxy.CallWebService(textBoxURL.Text, "OBMENOAuthenticateWS", "LoginToOBMENO", webServiceInformation).ToString();
        }

        /// <summary>
        /// Reads the credentials from the hidden labels that IsErrorMessageOccurred filled when it
        /// showed the configure panel.
        /// </summary>
        private string GetMFAConfiguration()
        {
            ComputerSecureInformation objComputerSecureInformation = ComputerSecureInformation.Instance();
            object[] webServiceInformation = {
                                                       lblusername.Text,
                                                       lbluserpassword.Text,
                                                       objComputerSecureInformation.Enc_MotherBoardSerialNumber,
                                                       objComputerSecureInformation.Enc_HDDSerialNumber,
                                                       objComputerSecureInformation.Enc_CPUSerialNumber,
                                                       objComputerSecureInformation.Enc_MACAddress,
                                                       objComputerSecureInformation.Enc_ComputerSystemID
                                                      };
            return Proxy.WsProxy.CallWebService(textBoxURL.Text, "OBMENOAuthenticateWS", "GetMFAConfiguration", webServiceInformation).ToString();
        }
        /// <summary>
        /// The six code characters follow the identifiers, box 1 first.
        /// </summary>
        private string LoginToOBMENOByAuthenticateMFACode()
        {
            ComputerSecureInformation objComputerSecureInformation = ComputerSecureInformation.Instance();
            object[] webServiceInformation = {
                                                       lblusername.Text,
                                                       lbluserpassword.Text,
                                                       objComputerSecureInformation.Enc_MotherBoardSerialNumber,
                                                       objComputerSecureInformation.Enc_HDDSerialNumber,
                                                       objComputerSecureInformation.Enc_CPUSerialNumber,
                                                       objComputerSecureInformation.Enc_MACAddress,
                                                       objComputerSecureInformation.Enc_ComputerSystemID,
                                                       txtUserCode1.Text,
                                                       txtUserCode2.Text,
                                                       txtUserCode3.Text,
                                                       txtUserCode4.Text,
                                                       txtUserCode5.Text,
                                                       txtUserCode6.Text,
                                                      };
            return Proxy.WsProxy.CallWebService(textBoxURL.Text, "OBMENOAuthenticateWS", "LoginToOBMENOByAuthenticateMFACode", webServiceInformation).ToString();
        }

        /// <summary>
        /// Runs on a thread-pool thread. It starts the hardware thread, then reports 1 to 100 with
        /// 5 ms pauses, at least half a second in all. This only animates the progress bar; it
        /// neither waits for nor measures objThread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            objThread = new System.Threading.Thread(new System.Threading.ThreadStart(LoadSystemInformation));
            objThread.Start();
            for (int i = 1; i <= 100; i++)
            {
                // ReportProgress marshals to the UI thread, where ProgressChanged updates the
                // controls.
                backgroundWorker1.ReportProgress(i);
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Raised on the UI thread, so controls can be touched here; at 42 the title reads "42%
        /// completed".
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            this.Text = e.ProgressPercentage.ToString() + "% completed";
        }

        /// <summary>
        /// Hides the bar and restores the title once all 100 steps have been reported, whether or
        /// not the hardware thread has finished.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            this.Text = "OBMENO Login";
        }

        /// <summary>
        /// Enter in the login fields triggers btnLogin; the code boxes switch AcceptButton to the
        /// MFA login button.
        /// </summary>
        private void txtUserName_GotFocus(object sender, EventArgs e)
        {
            AcceptButton = btnLogin;
        }

        private void txtPassword_GotFocus(object sender, EventArgs e)
        {
            AcceptButton = btnLogin;
        }

        private void comboBox_Language_GotFocus(object sender, EventArgs e)
        {
            AcceptButton = btnLogin;
        }

        /// <summary>
        /// Enter in any code box triggers the MFA login, which itself checks that all six boxes are
        /// filled.
        /// </summary>
        private void txtUserCode1_GotFocus(object sender, EventArgs e)
        {
            AcceptButton = BtnLoginByAuthenticateMFA;
        }

        private void txtUserCode2_GotFocus(object sender, EventArgs e)
        {
            AcceptButton = BtnLoginByAuthenticateMFA;
        }

        private void txtUserCode3_GotFocus(object sender, EventArgs e)
        {
            AcceptButton = BtnLoginByAuthenticateMFA;
        }

        private void txtUserCode4_GotFocus(object sender, EventArgs e)
        {
            AcceptButton = BtnLoginByAuthenticateMFA;
        }

        private void txtUserCode5_GotFocus(object sender, EventArgs e)
        {
            AcceptButton = BtnLoginByAuthenticateMFA;
        }

        private void txtUserCode6_GotFocus(object sender, EventArgs e)
        {
            AcceptButton = BtnLoginByAuthenticateMFA;
        }

        /// <summary>
        /// In the first box, any key other than Backspace or Delete moves focus to the next box,
        /// including Tab or Shift; Backspace and Delete do nothing extra here.
        /// </summary>
        private void txtUserCode1_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyValue)
            {
                case (int)Keys.Back:
                    break;
                case (int)Keys.Delete:
                    break;
                default:
                    txtUserCode2.Select();
                    txtUserCode2.Focus();
                    this.ActiveControl = txtUserCode2;
                    break;
            }
        }

        /// <summary>
        /// In boxes 2 to 5, Backspace clears this box and moves focus back to the previous one with
        /// its text selected, so the next key replaces it. Delete does nothing extra, and any other
        /// key moves forward.
        /// </summary>
        private void txtUserCode2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case (int)Keys.Back:
                    txtUserCode2.Text = "";
                    txtUserCode1.SelectAll();
                    txtUserCode1.Select();
                    txtUserCode1.Focus();
                    this.ActiveControl = txtUserCode1;
                    break;
                case (int)Keys.Delete:
                    break;
                default:
                    txtUserCode3.Select();
                    txtUserCode3.Focus();
                    this.ActiveControl = txtUserCode3;
                    break;
            }
        }

        private void txtUserCode3_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case (int)Keys.Back:
                    txtUserCode3.Text = "";
                    txtUserCode2.SelectAll();
                    txtUserCode2.Select();
                    txtUserCode2.Focus();
                    this.ActiveControl = txtUserCode2;
                    break;
                case (int)Keys.Delete:
                    break;
                default:
                    txtUserCode4.Select();
                    txtUserCode4.Focus();
                    this.ActiveControl = txtUserCode4;
                    break;
            }
        }

        private void txtUserCode4_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case (int)Keys.Back:
                    txtUserCode4.Text = "";
                    txtUserCode3.SelectAll();
                    txtUserCode3.Select();
                    txtUserCode3.Focus();
                    this.ActiveControl = txtUserCode3;
                    break;
                case (int)Keys.Delete:
                    break;
                default:
                    txtUserCode5.Select();
                    txtUserCode5.Focus();
                    this.ActiveControl = txtUserCode5;
                    break;
            }
        }

        private void txtUserCode5_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case (int)Keys.Back:
                    txtUserCode5.Text = "";
                    txtUserCode4.SelectAll();
                    txtUserCode4.Select();
                    txtUserCode4.Focus();
                    this.ActiveControl = txtUserCode4;
                    break;
                case (int)Keys.Delete:
                    break;
                default:
                    txtUserCode6.Select();
                    txtUserCode6.Focus();
                    this.ActiveControl = txtUserCode6;
                    break;
            }
        }

        /// <summary>
        /// The last box has no forward move; only Backspace is handled, clearing it and returning
        /// to box 5.
        /// </summary>
        private void txtUserCode6_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case (int)Keys.Back:
                    txtUserCode6.Text = "";
                    txtUserCode5.SelectAll();
                    txtUserCode5.Select();
                    txtUserCode5.Focus();
                    this.ActiveControl = txtUserCode5;
                    break;
            }
        }
        /// <summary>
        /// Opens the document with its associated application. A missing file or a missing handler
        /// lands in the catch, which shows the HQ phone message.
        /// </summary>
        private void lnkHelpDoc1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Process.Start(strHelpDoc1 + "\\Images\\MFAHelp_1.docx");
            }
            catch (Exception ex)
            {
                MessageBox.Show("There is no any documentation exist for help, please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Same as the first help link, but it opens the second document.
        /// </summary>
        private void lnkHelpDoc2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Process.Start(strHelpDoc1 + "\\Images\\MFAHelp_2.docx");
            }
            catch (Exception ex)
            {
                MessageBox.Show("There is no any documentation exist for help, please contact HQ at " + strHQPhoneNumber, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.Cursor = Cursors.Arrow;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the form also disposes the child controls through the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The four group boxes on the login tab sit at nearly the same spot
        /// and are switched with Show and Hide. Each of the six code boxes accepts one character,
        /// the combo items are in getLanguage's index order, rbtIEBrowser starts checked, and the
        /// three background-worker events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabInfo = new System.Windows.Forms.TabControl();
            this.tabLogin = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.groupMFAAuthenticateCode = new System.Windows.Forms.GroupBox();
            this.lblAuthenticateAddress = new System.Windows.Forms.Label();
            this.lblAuthenticateCompany = new System.Windows.Forms.Label();
            this.btnCloseAuthenticate = new System.Windows.Forms.Button();
            this.btnBackProceed = new System.Windows.Forms.Button();
            this.txtUserCode6 = new System.Windows.Forms.TextBox();
            this.txtUserCode5 = new System.Windows.Forms.TextBox();
            this.txtUserCode4 = new System.Windows.Forms.TextBox();
            this.txtUserCode3 = new System.Windows.Forms.TextBox();
            this.txtUserCode2 = new System.Windows.Forms.TextBox();
            this.txtUserCode1 = new System.Windows.Forms.TextBox();
            this.BtnLoginByAuthenticateMFA = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.groupMFAProcced = new System.Windows.Forms.GroupBox();
            this.lnkHelpDoc2 = new System.Windows.Forms.LinkLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.lblMFAProceedAddress = new System.Windows.Forms.Label();
            this.lblMFAProceedCompany = new System.Windows.Forms.Label();
            this.btnBackConfigure = new System.Windows.Forms.Button();
            this.BtnProceed = new System.Windows.Forms.Button();
            this.txtQRCode = new System.Windows.Forms.Label();
            this.groupMFAConfigure = new System.Windows.Forms.GroupBox();
            this.lnkHelpDoc1 = new System.Windows.Forms.LinkLabel();
            this.lblMFAConfigAddress = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblMFAConfigCompany = new System.Windows.Forms.Label();
            this.btnbacklogin = new System.Windows.Forms.Button();
            this.BtnMFAConfiguration = new System.Windows.Forms.Button();
            this.lbluserpassword = new System.Windows.Forms.Label();
            this.lblusername = new System.Windows.Forms.Label();
            this.groupBoxLogin = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblSecondLine = new System.Windows.Forms.Label();
            this.btnLoginClose = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblLoginCompanyName = new System.Windows.Forms.Label();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblSettingsSecondLine = new System.Windows.Forms.Label();
            this.rbtFirefoxBrowser = new System.Windows.Forms.RadioButton();
            this.rbtChromeBrowser = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.rbtIEBrowser = new System.Windows.Forms.RadioButton();
            this.btnSettingSave = new System.Windows.Forms.Button();
            this.textBoxURL = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.picturePanel2 = new QualaLia.ComputerInformation.PicturePanel();
            this.picturePanel4 = new QualaLia.ComputerInformation.PicturePanel();
            this.ImgQRCode = new QualaLia.ComputerInformation.PicturePanel();
            this.picturePanel3 = new QualaLia.ComputerInformation.PicturePanel();
            this.picturePanel1 = new QualaLia.ComputerInformation.PicturePanel();
            this.picturePanel5 = new QualaLia.ComputerInformation.PicturePanel();
            this.pictureBox1 = new QualaLia.ComputerInformation.PicturePanel();
            this.tabInfo.SuspendLayout();
            this.tabLogin.SuspendLayout();
            this.groupMFAAuthenticateCode.SuspendLayout();
            this.groupMFAProcced.SuspendLayout();
            this.groupMFAConfigure.SuspendLayout();
            this.groupBoxLogin.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.groupBoxSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.tabLogin);
            this.tabInfo.Controls.Add(this.tabSettings);
            this.tabInfo.Location = new System.Drawing.Point(6, 4);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.SelectedIndex = 0;
            this.tabInfo.Size = new System.Drawing.Size(408, 440);
            this.tabInfo.TabIndex = 28;
            // 
            // tabLogin
            // 
            this.tabLogin.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tabLogin.Controls.Add(this.label1);
            this.tabLogin.Controls.Add(this.groupBoxLogin);
            this.tabLogin.Controls.Add(this.groupMFAAuthenticateCode);
            this.tabLogin.Controls.Add(this.groupMFAProcced);
            this.tabLogin.Controls.Add(this.groupMFAConfigure);
            this.tabLogin.Location = new System.Drawing.Point(4, 22);
            this.tabLogin.Name = "tabLogin";
            this.tabLogin.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogin.Size = new System.Drawing.Size(400, 414);
            this.tabLogin.TabIndex = 0;
            this.tabLogin.Text = "Login";
            this.tabLogin.ToolTipText = "Click here to login";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label1.Location = new System.Drawing.Point(153, 394);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 41;
            this.label1.Text = "Ver : 3.0 - fw4";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupMFAAuthenticateCode
            // 
            this.groupMFAAuthenticateCode.Controls.Add(this.picturePanel4);
            this.groupMFAAuthenticateCode.Controls.Add(this.lblAuthenticateAddress);
            this.groupMFAAuthenticateCode.Controls.Add(this.lblAuthenticateCompany);
            this.groupMFAAuthenticateCode.Controls.Add(this.btnCloseAuthenticate);
            this.groupMFAAuthenticateCode.Controls.Add(this.btnBackProceed);
            this.groupMFAAuthenticateCode.Controls.Add(this.txtUserCode6);
            this.groupMFAAuthenticateCode.Controls.Add(this.txtUserCode5);
            this.groupMFAAuthenticateCode.Controls.Add(this.txtUserCode4);
            this.groupMFAAuthenticateCode.Controls.Add(this.txtUserCode3);
            this.groupMFAAuthenticateCode.Controls.Add(this.txtUserCode2);
            this.groupMFAAuthenticateCode.Controls.Add(this.txtUserCode1);
            this.groupMFAAuthenticateCode.Controls.Add(this.BtnLoginByAuthenticateMFA);
            this.groupMFAAuthenticateCode.Controls.Add(this.label9);
            this.groupMFAAuthenticateCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMFAAuthenticateCode.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupMFAAuthenticateCode.Location = new System.Drawing.Point(10, 5);
            this.groupMFAAuthenticateCode.Name = "groupMFAAuthenticateCode";
            this.groupMFAAuthenticateCode.Size = new System.Drawing.Size(378, 380);
            this.groupMFAAuthenticateCode.TabIndex = 4;
            this.groupMFAAuthenticateCode.TabStop = false;
            this.groupMFAAuthenticateCode.Text = "MFA Configuration";
            // 
            // lblAuthenticateAddress
            // 
            this.lblAuthenticateAddress.AutoSize = true;
            this.lblAuthenticateAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthenticateAddress.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblAuthenticateAddress.Location = new System.Drawing.Point(130, 37);
            this.lblAuthenticateAddress.Name = "lblAuthenticateAddress";
            this.lblAuthenticateAddress.Size = new System.Drawing.Size(123, 17);
            this.lblAuthenticateAddress.TabIndex = 51;
            this.lblAuthenticateAddress.Text = "Company Address";
            this.lblAuthenticateAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAuthenticateCompany
            // 
            this.lblAuthenticateCompany.AutoSize = true;
            this.lblAuthenticateCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthenticateCompany.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblAuthenticateCompany.Location = new System.Drawing.Point(130, 19);
            this.lblAuthenticateCompany.Name = "lblAuthenticateCompany";
            this.lblAuthenticateCompany.Size = new System.Drawing.Size(120, 17);
            this.lblAuthenticateCompany.TabIndex = 49;
            this.lblAuthenticateCompany.Text = "Company Name";
            this.lblAuthenticateCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCloseAuthenticate
            // 
            this.btnCloseAuthenticate.BackColor = System.Drawing.Color.DarkRed;
            this.btnCloseAuthenticate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseAuthenticate.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnCloseAuthenticate.Location = new System.Drawing.Point(107, 304);
            this.btnCloseAuthenticate.Name = "btnCloseAuthenticate";
            this.btnCloseAuthenticate.Size = new System.Drawing.Size(75, 23);
            this.btnCloseAuthenticate.TabIndex = 8;
            this.btnCloseAuthenticate.Text = "Close";
            this.btnCloseAuthenticate.UseVisualStyleBackColor = false;
            this.btnCloseAuthenticate.Click += new System.EventHandler(this.btnCloseAuthenticate_Click);
            // 
            // btnBackProceed
            // 
            this.btnBackProceed.BackColor = System.Drawing.Color.DarkRed;
            this.btnBackProceed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackProceed.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnBackProceed.Location = new System.Drawing.Point(104, 305);
            this.btnBackProceed.Name = "btnBackProceed";
            this.btnBackProceed.Size = new System.Drawing.Size(75, 23);
            this.btnBackProceed.TabIndex = 8;
            this.btnBackProceed.Text = "Back";
            this.btnBackProceed.UseVisualStyleBackColor = false;
            this.btnBackProceed.Click += new System.EventHandler(this.btnBackProceed_Click);
            // 
            // txtUserCode6
            // 
            this.txtUserCode6.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserCode6.Location = new System.Drawing.Point(292, 246);
            this.txtUserCode6.MaxLength = 1;
            this.txtUserCode6.Multiline = true;
            this.txtUserCode6.Name = "txtUserCode6";
            this.txtUserCode6.Size = new System.Drawing.Size(46, 50);
            this.txtUserCode6.TabIndex = 6;
            this.txtUserCode6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUserCode6.GotFocus += new System.EventHandler(this.txtUserCode6_GotFocus);
            this.txtUserCode6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserCode6_KeyDown);
            // 
            // txtUserCode5
            // 
            this.txtUserCode5.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserCode5.Location = new System.Drawing.Point(246, 246);
            this.txtUserCode5.MaxLength = 1;
            this.txtUserCode5.Multiline = true;
            this.txtUserCode5.Name = "txtUserCode5";
            this.txtUserCode5.Size = new System.Drawing.Size(46, 50);
            this.txtUserCode5.TabIndex = 5;
            this.txtUserCode5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUserCode5.GotFocus += new System.EventHandler(this.txtUserCode5_GotFocus);
            this.txtUserCode5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserCode5_KeyDown);
            // 
            // txtUserCode4
            // 
            this.txtUserCode4.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserCode4.Location = new System.Drawing.Point(200, 246);
            this.txtUserCode4.MaxLength = 1;
            this.txtUserCode4.Multiline = true;
            this.txtUserCode4.Name = "txtUserCode4";
            this.txtUserCode4.Size = new System.Drawing.Size(46, 50);
            this.txtUserCode4.TabIndex = 4;
            this.txtUserCode4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUserCode4.GotFocus += new System.EventHandler(this.txtUserCode4_GotFocus);
            this.txtUserCode4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserCode4_KeyDown);
            // 
            // txtUserCode3
            // 
            this.txtUserCode3.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserCode3.Location = new System.Drawing.Point(146, 246);
            this.txtUserCode3.MaxLength = 1;
            this.txtUserCode3.Multiline = true;
            this.txtUserCode3.Name = "txtUserCode3";
            this.txtUserCode3.Size = new System.Drawing.Size(46, 50);
            this.txtUserCode3.TabIndex = 3;
            this.txtUserCode3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUserCode3.GotFocus += new System.EventHandler(this.txtUserCode3_GotFocus);
            this.txtUserCode3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserCode3_KeyDown);
            // 
            // txtUserCode2
            // 
            this.txtUserCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserCode2.Location = new System.Drawing.Point(100, 246);
            this.txtUserCode2.MaxLength = 1;
            this.txtUserCode2.Multiline = true;
            this.txtUserCode2.Name = "txtUserCode2";
            this.txtUserCode2.Size = new System.Drawing.Size(46, 50);
            this.txtUserCode2.TabIndex = 2;
            this.txtUserCode2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUserCode2.GotFocus += new System.EventHandler(this.txtUserCode2_GotFocus);
            this.txtUserCode2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserCode2_KeyDown);
            // 
            // txtUserCode1
            // 
            this.txtUserCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserCode1.Location = new System.Drawing.Point(54, 246);
            this.txtUserCode1.MaxLength = 1;
            this.txtUserCode1.Multiline = true;
            this.txtUserCode1.Name = "txtUserCode1";
            this.txtUserCode1.Size = new System.Drawing.Size(46, 50);
            this.txtUserCode1.TabIndex = 1;
            this.txtUserCode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUserCode1.GotFocus += new System.EventHandler(this.txtUserCode1_GotFocus);
            this.txtUserCode1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserCode1_KeyDown);
            // 
            // BtnLoginByAuthenticateMFA
            // 
            this.BtnLoginByAuthenticateMFA.BackColor = System.Drawing.Color.DarkGreen;
            this.BtnLoginByAuthenticateMFA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnLoginByAuthenticateMFA.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.BtnLoginByAuthenticateMFA.Location = new System.Drawing.Point(211, 304);
            this.BtnLoginByAuthenticateMFA.Name = "BtnLoginByAuthenticateMFA";
            this.BtnLoginByAuthenticateMFA.Size = new System.Drawing.Size(75, 23);
            this.BtnLoginByAuthenticateMFA.TabIndex = 7;
            this.BtnLoginByAuthenticateMFA.Text = "Login";
            this.BtnLoginByAuthenticateMFA.UseVisualStyleBackColor = false;
            this.BtnLoginByAuthenticateMFA.Click += new System.EventHandler(this.BtnLoginByAuthenticateMFA_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(39, 215);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(325, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Enter Your Authentication Code to Continue";
            // 
            // groupMFAProcced
            // 
            this.groupMFAProcced.Controls.Add(this.lnkHelpDoc2);
            this.groupMFAProcced.Controls.Add(this.label17);
            this.groupMFAProcced.Controls.Add(this.lblMFAProceedAddress);
            this.groupMFAProcced.Controls.Add(this.lblMFAProceedCompany);
            this.groupMFAProcced.Controls.Add(this.ImgQRCode);
            this.groupMFAProcced.Controls.Add(this.picturePanel3);
            this.groupMFAProcced.Controls.Add(this.btnBackConfigure);
            this.groupMFAProcced.Controls.Add(this.BtnProceed);
            this.groupMFAProcced.Controls.Add(this.txtQRCode);
            this.groupMFAProcced.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMFAProcced.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupMFAProcced.Location = new System.Drawing.Point(10, 3);
            this.groupMFAProcced.Name = "groupMFAProcced";
            this.groupMFAProcced.Size = new System.Drawing.Size(378, 388);
            this.groupMFAProcced.TabIndex = 5;
            this.groupMFAProcced.TabStop = false;
            this.groupMFAProcced.Text = "MFA Configuration";
            // 
            // lnkHelpDoc2
            // 
            this.lnkHelpDoc2.AutoSize = true;
            this.lnkHelpDoc2.Location = new System.Drawing.Point(129, 175);
            this.lnkHelpDoc2.Name = "lnkHelpDoc2";
            this.lnkHelpDoc2.Size = new System.Drawing.Size(118, 13);
            this.lnkHelpDoc2.TabIndex = 56;
            this.lnkHelpDoc2.TabStop = true;
            this.lnkHelpDoc2.Text = "Click Here For Help";
            this.lnkHelpDoc2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelpDoc2_LinkClicked);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label17.Location = new System.Drawing.Point(6, 116);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(365, 66);
            this.label17.TabIndex = 52;
            this.label17.Text = "After installing Google Authenticator app in your phone. \r\nOpen the app and click on 'Add Account'\r\nScan the QR Code displayed here. Alternatively enter the \r\nQR Code string provided below the code.\r\n";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMFAProceedAddress
            // 
            this.lblMFAProceedAddress.AutoSize = true;
            this.lblMFAProceedAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMFAProceedAddress.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblMFAProceedAddress.Location = new System.Drawing.Point(127, 27);
            this.lblMFAProceedAddress.Name = "lblMFAProceedAddress";
            this.lblMFAProceedAddress.Size = new System.Drawing.Size(123, 17);
            this.lblMFAProceedAddress.TabIndex = 51;
            this.lblMFAProceedAddress.Text = "Company Address";
            this.lblMFAProceedAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMFAProceedCompany
            // 
            this.lblMFAProceedCompany.AutoSize = true;
            this.lblMFAProceedCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMFAProceedCompany.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblMFAProceedCompany.Location = new System.Drawing.Point(128, 13);
            this.lblMFAProceedCompany.Name = "lblMFAProceedCompany";
            this.lblMFAProceedCompany.Size = new System.Drawing.Size(120, 17);
            this.lblMFAProceedCompany.TabIndex = 49;
            this.lblMFAProceedCompany.Text = "Company Name";
            this.lblMFAProceedCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBackConfigure
            // 
            this.btnBackConfigure.BackColor = System.Drawing.Color.DarkRed;
            this.btnBackConfigure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackConfigure.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnBackConfigure.Location = new System.Drawing.Point(102, 358);
            this.btnBackConfigure.Name = "btnBackConfigure";
            this.btnBackConfigure.Size = new System.Drawing.Size(75, 23);
            this.btnBackConfigure.TabIndex = 36;
            this.btnBackConfigure.Text = "Back";
            this.btnBackConfigure.UseVisualStyleBackColor = false;
            this.btnBackConfigure.Click += new System.EventHandler(this.btnBackConfigure_Click);
            // 
            // BtnProceed
            // 
            this.BtnProceed.BackColor = System.Drawing.Color.DarkGreen;
            this.BtnProceed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnProceed.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.BtnProceed.Location = new System.Drawing.Point(194, 358);
            this.BtnProceed.Name = "BtnProceed";
            this.BtnProceed.Size = new System.Drawing.Size(75, 23);
            this.BtnProceed.TabIndex = 3;
            this.BtnProceed.Text = "Proceed";
            this.BtnProceed.UseVisualStyleBackColor = false;
            this.BtnProceed.Click += new System.EventHandler(this.BtnProceed_Click);
            // 
            // txtQRCode
            // 
            this.txtQRCode.AutoSize = true;
            this.txtQRCode.Location = new System.Drawing.Point(117, 341);
            this.txtQRCode.Name = "txtQRCode";
            this.txtQRCode.Size = new System.Drawing.Size(23, 13);
            this.txtQRCode.TabIndex = 2;
            this.txtQRCode.Text = "tttt";
            // 
            // groupMFAConfigure
            // 
            this.groupMFAConfigure.Controls.Add(this.lnkHelpDoc1);
            this.groupMFAConfigure.Controls.Add(this.lblMFAConfigAddress);
            this.groupMFAConfigure.Controls.Add(this.picturePanel1);
            this.groupMFAConfigure.Controls.Add(this.label18);
            this.groupMFAConfigure.Controls.Add(this.label16);
            this.groupMFAConfigure.Controls.Add(this.label10);
            this.groupMFAConfigure.Controls.Add(this.label14);
            this.groupMFAConfigure.Controls.Add(this.label15);
            this.groupMFAConfigure.Controls.Add(this.label13);
            this.groupMFAConfigure.Controls.Add(this.label12);
            this.groupMFAConfigure.Controls.Add(this.label11);
            this.groupMFAConfigure.Controls.Add(this.label6);
            this.groupMFAConfigure.Controls.Add(this.lblMFAConfigCompany);
            this.groupMFAConfigure.Controls.Add(this.btnbacklogin);
            this.groupMFAConfigure.Controls.Add(this.BtnMFAConfiguration);
            this.groupMFAConfigure.Controls.Add(this.lbluserpassword);
            this.groupMFAConfigure.Controls.Add(this.lblusername);
            this.groupMFAConfigure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMFAConfigure.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupMFAConfigure.Location = new System.Drawing.Point(6, 6);
            this.groupMFAConfigure.Name = "groupMFAConfigure";
            this.groupMFAConfigure.Size = new System.Drawing.Size(382, 385);
            this.groupMFAConfigure.TabIndex = 4;
            this.groupMFAConfigure.TabStop = false;
            this.groupMFAConfigure.Text = "MFA Configuration";
            // 
            // lnkHelpDoc1
            // 
            this.lnkHelpDoc1.AutoSize = true;
            this.lnkHelpDoc1.Location = new System.Drawing.Point(131, 299);
            this.lnkHelpDoc1.Name = "lnkHelpDoc1";
            this.lnkHelpDoc1.Size = new System.Drawing.Size(118, 13);
            this.lnkHelpDoc1.TabIndex = 64;
            this.lnkHelpDoc1.TabStop = true;
            this.lnkHelpDoc1.Text = "Click Here For Help";
            this.lnkHelpDoc1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelpDoc1_LinkClicked);
            // 
            // lblMFAConfigAddress
            // 
            this.lblMFAConfigAddress.AutoSize = true;
            this.lblMFAConfigAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMFAConfigAddress.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblMFAConfigAddress.Location = new System.Drawing.Point(128, 33);
            this.lblMFAConfigAddress.Name = "lblMFAConfigAddress";
            this.lblMFAConfigAddress.Size = new System.Drawing.Size(123, 17);
            this.lblMFAConfigAddress.TabIndex = 51;
            this.lblMFAConfigAddress.Text = "Company Address";
            this.lblMFAConfigAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.White;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label18.Location = new System.Drawing.Point(5, 256);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(372, 22);
            this.label18.TabIndex = 62;
            this.label18.Text = "Windows Phones: Download and Install";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label16.Location = new System.Drawing.Point(4, 218);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(374, 19);
            this.label16.TabIndex = 61;
            this.label16.Text = "Apple IPhones : Download and Install ";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label10.Location = new System.Drawing.Point(4, 182);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(375, 18);
            this.label10.TabIndex = 60;
            this.label10.Text = "Adriod Phones: Download and Install ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label14.Location = new System.Drawing.Point(6, 274);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(372, 22);
            this.label14.TabIndex = 59;
            this.label14.Text = "Google Authenticator App from Windows Store.";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label15.Location = new System.Drawing.Point(5, 291);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 17);
            this.label15.TabIndex = 58;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label13.Location = new System.Drawing.Point(4, 237);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(374, 19);
            this.label13.TabIndex = 56;
            this.label13.Text = "Google Authenticator App from Apple Store.";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label12.Location = new System.Drawing.Point(6, 250);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0, 17);
            this.label12.TabIndex = 55;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label11.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label11.Location = new System.Drawing.Point(3, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(375, 18);
            this.label11.TabIndex = 54;
            this.label11.Text = "Google Authenticator App from Google Play Store.";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label6.Location = new System.Drawing.Point(5, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(371, 37);
            this.label6.TabIndex = 52;
            this.label6.Text = "Multi Factor Authentication (MFA) has been enabled for your \r\nuser Account. You must setup MFA in order to login into OBMENO.";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblMFAConfigCompany
            // 
            this.lblMFAConfigCompany.AutoSize = true;
            this.lblMFAConfigCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMFAConfigCompany.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblMFAConfigCompany.Location = new System.Drawing.Point(131, 15);
            this.lblMFAConfigCompany.Name = "lblMFAConfigCompany";
            this.lblMFAConfigCompany.Size = new System.Drawing.Size(120, 17);
            this.lblMFAConfigCompany.TabIndex = 49;
            this.lblMFAConfigCompany.Text = "Company Name";
            this.lblMFAConfigCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnbacklogin
            // 
            this.btnbacklogin.BackColor = System.Drawing.Color.DarkRed;
            this.btnbacklogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbacklogin.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnbacklogin.Location = new System.Drawing.Point(96, 335);
            this.btnbacklogin.Name = "btnbacklogin";
            this.btnbacklogin.Size = new System.Drawing.Size(75, 23);
            this.btnbacklogin.TabIndex = 36;
            this.btnbacklogin.Text = "Back";
            this.btnbacklogin.UseVisualStyleBackColor = false;
            this.btnbacklogin.Click += new System.EventHandler(this.btnbacklogin_Click);
            // 
            // BtnMFAConfiguration
            // 
            this.BtnMFAConfiguration.BackColor = System.Drawing.Color.DarkGreen;
            this.BtnMFAConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMFAConfiguration.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.BtnMFAConfiguration.Location = new System.Drawing.Point(210, 335);
            this.BtnMFAConfiguration.Name = "BtnMFAConfiguration";
            this.BtnMFAConfiguration.Size = new System.Drawing.Size(75, 23);
            this.BtnMFAConfiguration.TabIndex = 3;
            this.BtnMFAConfiguration.Text = "Configure MFA";
            this.BtnMFAConfiguration.UseVisualStyleBackColor = false;
            this.BtnMFAConfiguration.Click += new System.EventHandler(this.BtnMFAConfiguration_Click);
            // 
            // lbluserpassword
            // 
            this.lbluserpassword.AutoSize = true;
            this.lbluserpassword.Location = new System.Drawing.Point(291, 335);
            this.lbluserpassword.Name = "lbluserpassword";
            this.lbluserpassword.Size = new System.Drawing.Size(41, 13);
            this.lbluserpassword.TabIndex = 2;
            this.lbluserpassword.Text = "label9";
            this.lbluserpassword.Visible = false;
            // 
            // lblusername
            // 
            this.lblusername.AutoSize = true;
            this.lblusername.Location = new System.Drawing.Point(38, 335);
            this.lblusername.Name = "lblusername";
            this.lblusername.Size = new System.Drawing.Size(41, 13);
            this.lblusername.TabIndex = 1;
            this.lblusername.Text = "label8";
            this.lblusername.Visible = false;
            // 
            // groupBoxLogin
            // 
            this.groupBoxLogin.Controls.Add(this.picturePanel2);
            this.groupBoxLogin.Controls.Add(this.progressBar1);
            this.groupBoxLogin.Controls.Add(this.lblSecondLine);
            this.groupBoxLogin.Controls.Add(this.btnLoginClose);
            this.groupBoxLogin.Controls.Add(this.btnLogin);
            this.groupBoxLogin.Controls.Add(this.comboBox_Language);
            this.groupBoxLogin.Controls.Add(this.txtPassword);
            this.groupBoxLogin.Controls.Add(this.txtUserName);
            this.groupBoxLogin.Controls.Add(this.label5);
            this.groupBoxLogin.Controls.Add(this.label2);
            this.groupBoxLogin.Controls.Add(this.label7);
            this.groupBoxLogin.Controls.Add(this.lblLoginCompanyName);
            this.groupBoxLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxLogin.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBoxLogin.Location = new System.Drawing.Point(10, 5);
            this.groupBoxLogin.Name = "groupBoxLogin";
            this.groupBoxLogin.Size = new System.Drawing.Size(378, 359);
            this.groupBoxLogin.TabIndex = 27;
            this.groupBoxLogin.TabStop = false;
            this.groupBoxLogin.Text = "Login";
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.progressBar1.Location = new System.Drawing.Point(27, 319);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(345, 27);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 29;
            this.progressBar1.UseWaitCursor = true;
            // 
            // lblSecondLine
            // 
            this.lblSecondLine.AutoSize = true;
            this.lblSecondLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondLine.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblSecondLine.Location = new System.Drawing.Point(126, 37);
            this.lblSecondLine.Name = "lblSecondLine";
            this.lblSecondLine.Size = new System.Drawing.Size(123, 17);
            this.lblSecondLine.TabIndex = 40;
            this.lblSecondLine.Text = "Company Address";
            this.lblSecondLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLoginClose
            // 
            this.btnLoginClose.BackColor = System.Drawing.Color.DarkRed;
            this.btnLoginClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoginClose.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnLoginClose.Location = new System.Drawing.Point(234, 323);
            this.btnLoginClose.Name = "btnLoginClose";
            this.btnLoginClose.Size = new System.Drawing.Size(75, 23);
            this.btnLoginClose.TabIndex = 36;
            this.btnLoginClose.Text = "Close";
            this.btnLoginClose.UseVisualStyleBackColor = false;
            this.btnLoginClose.Click += new System.EventHandler(this.btnLoginClose_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.DarkGreen;
            this.btnLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnLogin.Location = new System.Drawing.Point(142, 323);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.TabIndex = 35;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Language.FormattingEnabled = true;
            this.comboBox_Language.Items.AddRange(new object[] {
            "English US",
            "English UK",
            "Chinese",
            "Spanish",
            "Italy",
            "Arabic",
            "German",
            "Portuguese",
            "French"});
            this.comboBox_Language.Location = new System.Drawing.Point(142, 284);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new System.Drawing.Size(175, 21);
            this.comboBox_Language.TabIndex = 34;
            this.comboBox_Language.GotFocus += new System.EventHandler(this.comboBox_Language_GotFocus);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(142, 252);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(175, 20);
            this.txtPassword.TabIndex = 33;
            this.txtPassword.GotFocus += new System.EventHandler(this.txtPassword_GotFocus);
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(142, 220);
            this.txtUserName.MaxLength = 20;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(175, 20);
            this.txtUserName.TabIndex = 32;
            this.txtUserName.GotFocus += new System.EventHandler(this.txtUserName_GotFocus);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(54, 283);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Language";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(54, 253);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Password";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(54, 223);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "User ID";
            // 
            // lblLoginCompanyName
            // 
            this.lblLoginCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoginCompanyName.AutoSize = true;
            this.lblLoginCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoginCompanyName.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblLoginCompanyName.Location = new System.Drawing.Point(127, 19);
            this.lblLoginCompanyName.Name = "lblLoginCompanyName";
            this.lblLoginCompanyName.Size = new System.Drawing.Size(120, 17);
            this.lblLoginCompanyName.TabIndex = 28;
            this.lblLoginCompanyName.Text = "Company Name";
            this.lblLoginCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tabSettings.Controls.Add(this.groupBoxSettings);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(400, 414);
            this.tabSettings.TabIndex = 1;
            this.tabSettings.Text = "Settings";
            this.tabSettings.ToolTipText = "Click here for settings";
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.label8);
            this.groupBoxSettings.Controls.Add(this.picturePanel5);
            this.groupBoxSettings.Controls.Add(this.lblSettingsSecondLine);
            this.groupBoxSettings.Controls.Add(this.rbtFirefoxBrowser);
            this.groupBoxSettings.Controls.Add(this.rbtChromeBrowser);
            this.groupBoxSettings.Controls.Add(this.btnClose);
            this.groupBoxSettings.Controls.Add(this.rbtIEBrowser);
            this.groupBoxSettings.Controls.Add(this.btnSettingSave);
            this.groupBoxSettings.Controls.Add(this.textBoxURL);
            this.groupBoxSettings.Controls.Add(this.label4);
            this.groupBoxSettings.Controls.Add(this.label3);
            this.groupBoxSettings.Controls.Add(this.lblCompanyName);
            this.groupBoxSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSettings.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBoxSettings.Location = new System.Drawing.Point(10, 5);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(378, 395);
            this.groupBoxSettings.TabIndex = 36;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Settings";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label8.Location = new System.Drawing.Point(138, 365);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = "Ver : 3.0 - fw4";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSettingsSecondLine
            // 
            this.lblSettingsSecondLine.AutoSize = true;
            this.lblSettingsSecondLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettingsSecondLine.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblSettingsSecondLine.Location = new System.Drawing.Point(127, 37);
            this.lblSettingsSecondLine.Name = "lblSettingsSecondLine";
            this.lblSettingsSecondLine.Size = new System.Drawing.Size(123, 17);
            this.lblSettingsSecondLine.TabIndex = 48;
            this.lblSettingsSecondLine.Text = "Company Address";
            this.lblSettingsSecondLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbtFirefoxBrowser
            // 
            this.rbtFirefoxBrowser.AutoSize = true;
            this.rbtFirefoxBrowser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtFirefoxBrowser.Location = new System.Drawing.Point(224, 281);
            this.rbtFirefoxBrowser.Name = "rbtFirefoxBrowser";
            this.rbtFirefoxBrowser.Size = new System.Drawing.Size(63, 17);
            this.rbtFirefoxBrowser.TabIndex = 46;
            this.rbtFirefoxBrowser.Text = "Firefox";
            this.rbtFirefoxBrowser.UseVisualStyleBackColor = true;
            // 
            // rbtChromeBrowser
            // 
            this.rbtChromeBrowser.AutoSize = true;
            this.rbtChromeBrowser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtChromeBrowser.Location = new System.Drawing.Point(151, 281);
            this.rbtChromeBrowser.Name = "rbtChromeBrowser";
            this.rbtChromeBrowser.Size = new System.Drawing.Size(67, 17);
            this.rbtChromeBrowser.TabIndex = 45;
            this.rbtChromeBrowser.Text = "Chrome";
            this.rbtChromeBrowser.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.DarkRed;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnClose.Location = new System.Drawing.Point(193, 325);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 36;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rbtIEBrowser
            // 
            this.rbtIEBrowser.AutoSize = true;
            this.rbtIEBrowser.Checked = true;
            this.rbtIEBrowser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtIEBrowser.Location = new System.Drawing.Point(101, 281);
            this.rbtIEBrowser.Name = "rbtIEBrowser";
            this.rbtIEBrowser.Size = new System.Drawing.Size(37, 17);
            this.rbtIEBrowser.TabIndex = 44;
            this.rbtIEBrowser.TabStop = true;
            this.rbtIEBrowser.Text = "IE";
            this.rbtIEBrowser.UseVisualStyleBackColor = true;
            // 
            // btnSettingSave
            // 
            this.btnSettingSave.BackColor = System.Drawing.Color.DarkGreen;
            this.btnSettingSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingSave.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSettingSave.Location = new System.Drawing.Point(101, 325);
            this.btnSettingSave.Name = "btnSettingSave";
            this.btnSettingSave.Size = new System.Drawing.Size(75, 23);
            this.btnSettingSave.TabIndex = 42;
            this.btnSettingSave.Text = "Save";
            this.btnSettingSave.UseVisualStyleBackColor = false;
            this.btnSettingSave.Click += new System.EventHandler(this.btnSettingSave_Click);
            // 
            // textBoxURL
            // 
            this.textBoxURL.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxURL.Location = new System.Drawing.Point(101, 219);
            this.textBoxURL.MaxLength = 150;
            this.textBoxURL.Multiline = true;
            this.textBoxURL.Name = "textBoxURL";
            this.textBoxURL.Size = new System.Drawing.Size(258, 43);
            this.textBoxURL.TabIndex = 41;
            this.textBoxURL.Text = "https://www.test-portal.example/AppService";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(13, 283);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "Browser";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(13, 222);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 39;
            this.label3.Text = "WS URL";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblCompanyName.Location = new System.Drawing.Point(128, 19);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(120, 17);
            this.lblCompanyName.TabIndex = 38;
            this.lblCompanyName.Text = "Company Name";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // picturePanel2
            // 
            this.picturePanel2.AutoSize = true;
            this.picturePanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picturePanel2.Location = new System.Drawing.Point(16, 62);
            this.picturePanel2.Margin = new System.Windows.Forms.Padding(0);
            this.picturePanel2.Name = "picturePanel2";
            this.picturePanel2.Size = new System.Drawing.Size(343, 118);
            this.picturePanel2.TabIndex = 54;
            // 
            // picturePanel4
            // 
            this.picturePanel4.AutoSize = true;
            this.picturePanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picturePanel4.Location = new System.Drawing.Point(16, 61);
            this.picturePanel4.Margin = new System.Windows.Forms.Padding(0);
            this.picturePanel4.Name = "picturePanel4";
            this.picturePanel4.Size = new System.Drawing.Size(343, 108);
            this.picturePanel4.TabIndex = 52;
            // 
            // ImgQRCode
            // 
            this.ImgQRCode.AutoSize = true;
            this.ImgQRCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ImgQRCode.Location = new System.Drawing.Point(60, 194);
            this.ImgQRCode.Margin = new System.Windows.Forms.Padding(0);
            this.ImgQRCode.Name = "ImgQRCode";
            this.ImgQRCode.Size = new System.Drawing.Size(257, 143);
            this.ImgQRCode.TabIndex = 55;
            // 
            // picturePanel3
            // 
            this.picturePanel3.AutoSize = true;
            this.picturePanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picturePanel3.Location = new System.Drawing.Point(70, 47);
            this.picturePanel3.Margin = new System.Windows.Forms.Padding(0);
            this.picturePanel3.Name = "picturePanel3";
            this.picturePanel3.Size = new System.Drawing.Size(236, 69);
            this.picturePanel3.TabIndex = 54;
            // 
            // picturePanel1
            // 
            this.picturePanel1.AutoSize = true;
            this.picturePanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picturePanel1.Location = new System.Drawing.Point(88, 61);
            this.picturePanel1.Margin = new System.Windows.Forms.Padding(0);
            this.picturePanel1.Name = "picturePanel1";
            this.picturePanel1.Size = new System.Drawing.Size(225, 79);
            this.picturePanel1.TabIndex = 63;
            // 
            // picturePanel5
            // 
            this.picturePanel5.AutoSize = true;
            this.picturePanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picturePanel5.Location = new System.Drawing.Point(17, 62);
            this.picturePanel5.Margin = new System.Windows.Forms.Padding(0);
            this.picturePanel5.Name = "picturePanel5";
            this.picturePanel5.Size = new System.Drawing.Size(343, 118);
            this.picturePanel5.TabIndex = 49;
            // 
            // pictureBox1
            // 
            this.pictureBox1.AutoSize = true;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 100);
            this.pictureBox1.TabIndex = 0;
            // 
            // AuthenticationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(418, 448);
            this.Controls.Add(this.tabInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "AuthenticationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OBMENO Security Application";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AuthenticationForm_FormClosing);
            this.Load += new System.EventHandler(this.AuthenticationForm_Load);
            this.tabInfo.ResumeLayout(false);
            this.tabLogin.ResumeLayout(false);
            this.tabLogin.PerformLayout();
            this.groupMFAAuthenticateCode.ResumeLayout(false);
            this.groupMFAAuthenticateCode.PerformLayout();
            this.groupMFAProcced.ResumeLayout(false);
            this.groupMFAProcced.PerformLayout();
            this.groupMFAConfigure.ResumeLayout(false);
            this.groupMFAConfigure.PerformLayout();
            this.groupBoxLogin.ResumeLayout(false);
            this.groupBoxLogin.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabInfo;
        private System.Windows.Forms.TabPage tabLogin;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.GroupBox groupBoxLogin;
        private System.Windows.Forms.Button btnLoginClose;
        private System.Windows.Forms.Button btnLogin;
        /// <summary>
        /// The index of its item list is what getLanguage maps to a culture tag.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Language;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblLoginCompanyName;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.RadioButton rbtChromeBrowser;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.RadioButton rbtIEBrowser;
        private System.Windows.Forms.Button btnSettingSave;
        /// <summary>
        /// Source of the web-service address for every call. LoadData replaces its designer text at
        /// startup.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxURL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblSecondLine;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupMFAConfigure;
        /// <summary>
        /// Hidden label holding the password for the MFA calls once the login panel is hidden.
        /// </summary>
        private System.Windows.Forms.Label lbluserpassword;
        /// <summary>
        /// Hidden label holding the user name for the MFA calls; btnbacklogin clears it.
        /// </summary>
        private System.Windows.Forms.Label lblusername;
        private System.Windows.Forms.Button BtnMFAConfiguration;
        private System.Windows.Forms.GroupBox groupMFAProcced;
        /// <summary>
        /// Label showing the text part of the MFA configuration reply.
        /// </summary>
        private System.Windows.Forms.Label txtQRCode;
        private System.Windows.Forms.Button BtnProceed;
        private System.Windows.Forms.GroupBox groupMFAAuthenticateCode;
        private System.Windows.Forms.TextBox txtUserCode6;
        private System.Windows.Forms.TextBox txtUserCode5;
        private System.Windows.Forms.TextBox txtUserCode4;
        private System.Windows.Forms.TextBox txtUserCode3;
        private System.Windows.Forms.TextBox txtUserCode2;
        private System.Windows.Forms.TextBox txtUserCode1;
        private System.Windows.Forms.Button BtnLoginByAuthenticateMFA;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnbacklogin;
        private System.Windows.Forms.Button btnBackConfigure;
        private System.Windows.Forms.Button btnBackProceed;
        private System.Windows.Forms.Button btnCloseAuthenticate;
        private System.Windows.Forms.Label lblAuthenticateAddress;
        private System.Windows.Forms.Label lblAuthenticateCompany;
        private System.Windows.Forms.Label lblMFAConfigAddress;
        private System.Windows.Forms.Label lblMFAConfigCompany;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblMFAProceedAddress;
        private System.Windows.Forms.Label lblMFAProceedCompany;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label18;
        private QualaLia.ComputerInformation.PicturePanel picturePanel1;
        /// <summary>
        /// Gets an image only from the XML CompanyLogoURL node in LoadData.
        /// </summary>
        private QualaLia.ComputerInformation.PicturePanel pictureBox1;
        private QualaLia.ComputerInformation.PicturePanel picturePanel2;
        private QualaLia.ComputerInformation.PicturePanel picturePanel3;
        /// <summary>
        /// Receives the image downloaded from the first part of the MFA configuration reply.
        /// </summary>
        private QualaLia.ComputerInformation.PicturePanel ImgQRCode;
        private QualaLia.ComputerInformation.PicturePanel picturePanel4;
        private QualaLia.ComputerInformation.PicturePanel picturePanel5;
        private System.Windows.Forms.Label lblSettingsSecondLine;
        private System.Windows.Forms.RadioButton rbtFirefoxBrowser;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.LinkLabel lnkHelpDoc1;
        private System.Windows.Forms.LinkLabel lnkHelpDoc2;
        private System.Windows.Forms.Label label8;
    }
}
