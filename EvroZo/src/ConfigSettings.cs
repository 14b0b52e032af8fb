/*
 * Carries the client's settings across a reinstall: Program fills it from the old exe config and
 * settings XML, then writes it back afterwards.
 */
namespace EvroZo
{
    public class ConfigSettings
    {
        public ConfigSettings()
        {
            // This default stays when the old XML is never read as far as Browser, and
            // LoadOldSettings then writes it out.
            Browser = "IExplore";
        }

        public string CompanyName { set; get; }
        public string CompanyName2ndLine { set; get; }
        public string CompanyLogo { set; get; }
        public string WSMTSSecurityURL { set; get; }
        public string EK { set; get; }
        public string HQ_PhoneNumber { set; get; }
        public string RunMode { set; get; }
        public string ShowMachineInfo { set; get; }
        public string CompanyLogoURL { set; get; }
        public string Browser { set; get; }
        public bool IsLoaded;
    }
}
