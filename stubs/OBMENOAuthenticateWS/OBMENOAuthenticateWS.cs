// A stand-in for the OBMENOAuthenticateWS sign-in web service that the login client calls: only the
// web methods the client calls, answered from the data file OBMENOAuthenticateWS.xml in the working
// directory, read on every call, so that HQ's decision is an edit of that file.
using System;
using System.Linq;
using System.Web.Services;
using System.Xml;
using OtpNet;
using QualaLia;

[WebService(Namespace = "http://tempuri.org/")]
public class OBMENOAuthenticateWS
{
    public const string DataFile = "OBMENOAuthenticateWS.xml";

    /// <summary>This server's own address, ending in '/', for the addresses it hands out.</summary>
    public string ServerUrl;

    private readonly XmlDocument data = new XmlDocument();

    public OBMENOAuthenticateWS()
    {
        data.Load(DataFile);
    }

    [WebMethod]
    public string GetCompanyName()
    {
        return data.DocumentElement.GetAttribute("CompanyName");
    }

    [WebMethod]
    public string GetCompanyName2ndLine()
    {
        return data.DocumentElement.GetAttribute("CompanyName2ndLine");
    }

    [WebMethod]
    public string GetHQPhoneNumber()
    {
        return data.DocumentElement.GetAttribute("HQPhoneNumber");
    }

    [WebMethod]
    public string GetLogoImageFileURL()
    {
        return ServerUrl + "Logo.png";
    }

    /// <summary>1 valid, 2 wrong password, 3 unknown user.</summary>
    [WebMethod]
    public int Authenticate(string userName, string password)
    {
        XmlElement user = FindUser(userName);
        if (user == null)
            return 3;
        return user.GetAttribute("Password") == password ? 1 : 2;
    }

    [WebMethod]
    public bool IsUserMachineRegistered(string userName, string motherBoard, string hdd, string cpu, string mac, string systemId)
    {
        return FindMachine(userName, motherBoard, hdd, cpu, mac, systemId) != null;
    }

    /// <summary>0 pending, 1 authorized, 2 denied (or not registered).</summary>
    [WebMethod]
    public int IsAuthorized(string userName, string motherBoard, string hdd, string cpu, string mac, string systemId)
    {
        XmlElement machine = FindMachine(userName, motherBoard, hdd, cpu, mac, systemId);
        return machine == null ? 2 : int.Parse(machine.GetAttribute("Status"));
    }

    [WebMethod]
    public int GetComputerNumber(string userName, string motherBoard, string hdd, string cpu, string mac, string systemId)
    {
        XmlElement machine = FindMachine(userName, motherBoard, hdd, cpu, mac, systemId);
        return machine == null ? 0 : int.Parse(machine.GetAttribute("Number"));
    }

    /// <summary>Registers the machine to the user, pending HQ's authorization, with the number HQ calls back on.</summary>
    [WebMethod]
    public bool SaveCallBackNumber(string userName, string callBackNumber, string motherBoard, string hdd, string cpu, string mac, string systemId)
    {
        XmlElement user = FindUser(userName);
        if (user == null)
            return false;
        XmlElement machine = FindMachine(userName, motherBoard, hdd, cpu, mac, systemId);
        if (machine == null)
        {
            machine = (XmlElement)user.AppendChild(data.CreateElement("Machine"));
            int number = data.SelectNodes("//Machine/@Number").Cast<XmlNode>().Select(n => int.Parse(n.Value)).DefaultIfEmpty(0).Max() + 1;
            machine.SetAttribute("Number", number.ToString());
            string[] ids = { motherBoard, hdd, cpu, mac, systemId };
            for (int i = 0; i < ids.Length; i++)
                machine.SetAttribute(IdNames[i], Decrypt(ids[i]));
        }
        machine.SetAttribute("Status", "0");
        machine.SetAttribute("CallBackNumber", callBackNumber);
        data.Save(DataFile);
        return true;
    }

    [WebMethod]
    public string LoginToOBMENO(string userName, string password, string motherBoard, string hdd, string cpu, string mac, string systemId)
    {
        return Encrypt(LoginResult(userName, password, motherBoard, hdd, cpu, mac, systemId));
    }

    /// <summary>"QR image address,secret" for a user whose login asks for MFA.</summary>
    [WebMethod]
    public string GetMFAConfiguration(string userName, string password, string motherBoard, string hdd, string cpu, string mac, string systemId)
    {
        string result = LoginResult(userName, password, motherBoard, hdd, cpu, mac, systemId);
        if (result.StartsWith("MFA"))
            result = ServerUrl + "QRCode.png?user=" + Uri.EscapeDataString(userName) + "," + FindUser(userName).GetAttribute("MFASecret");
        return Encrypt(result);
    }

    [WebMethod]
    public string LoginToOBMENOByAuthenticateMFACode(string userName, string password, string motherBoard, string hdd, string cpu, string mac, string systemId,
        string code1, string code2, string code3, string code4, string code5, string code6)
    {
        string result = LoginResult(userName, password, motherBoard, hdd, cpu, mac, systemId);
        if (result.StartsWith("MFA"))
        {
            XmlElement user = FindUser(userName);
            long timeStep;
            if (new Totp(Base32Encoding.ToBytes(user.GetAttribute("MFASecret"))).VerifyTotp(code1 + code2 + code3 + code4 + code5 + code6, out timeStep, VerificationWindow.RfcSpecifiedNetworkDelay))
            {
                user.SetAttribute("MFASetUp", "true");
                data.Save(DataFile);
                result = PortalAddress(userName);
            }
            else
            {
                result = "INVALIDCODE";
            }
        }
        return Encrypt(result);
    }

    /// <summary>
    /// "" for a wrong login or a machine that isn't authorized, else the account's status code where
    /// it has one, else MFAConfig or MFAInput where the user has an MFA secret, else the portal address.
    /// </summary>
    private string LoginResult(string userName, string password, string motherBoard, string hdd, string cpu, string mac, string systemId)
    {
        if (Authenticate(userName, password) != 1)
            return "";
        XmlElement user = FindUser(userName);
        if (user.GetAttribute("Status") != "")
            return user.GetAttribute("Status");
        if (IsAuthorized(userName, motherBoard, hdd, cpu, mac, systemId) != 1)
            return "";
        if (user.GetAttribute("MFASecret") == "")
            return PortalAddress(userName);
        return user.GetAttribute("MFASetUp") == "true" ? "MFAInput" : "MFAConfig";
    }

    private static readonly string[] IdNames = { "MotherBoard", "HDD", "CPU", "MAC", "SystemID" };

    private string PortalAddress(string userName)
    {
        return ServerUrl + "Portal.aspx?UserID=" + Uri.EscapeDataString(userName);
    }

    private XmlElement FindUser(string userName)
    {
        return data.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(u => u.GetAttribute("Name") == userName);
    }

    private XmlElement FindMachine(string userName, string motherBoard, string hdd, string cpu, string mac, string systemId)
    {
        XmlElement user = FindUser(userName);
        if (user == null)
            return null;
        string[] ids = { Decrypt(motherBoard), Decrypt(hdd), Decrypt(cpu), Decrypt(mac), Decrypt(systemId) };
        return user.ChildNodes.OfType<XmlElement>().FirstOrDefault(m => Enumerable.Range(0, ids.Length).All(i => m.GetAttribute(IdNames[i]) == ids[i]));
    }

    private string Encrypt(string text)
    {
        return Cryptogrophy.Encrypt(text, data.DocumentElement.GetAttribute("EK"));
    }

    private string Decrypt(string text)
    {
        return Cryptogrophy.Decrypt(text, data.DocumentElement.GetAttribute("EK"));
    }

    public string QRCodeUri(string userName)
    {
        return "otpauth://totp/OBMENO:" + Uri.EscapeDataString(userName) + "?secret=" + FindUser(userName).GetAttribute("MFASecret") + "&issuer=OBMENO";
    }
}
