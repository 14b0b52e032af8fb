/*
 * Updates or freshly installs the client from an MSI next to this executable. If the client's
 * executable already exists in installationPath, the running copies are killed and
 * PreserveSettings captures values from its exe config and settings XML. InstallSetup then runs
 * the MSI, and only on success does LoadOldSettings write the captured values into the new files.
 * Otherwise the MSI is simply installed. finishInstallation picks the ending: a five-second
 * auto-close, or a wait for a key so that error output stays on screen.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Configuration;
using System.Xml;
using System.Threading;
using Microsoft.Deployment.WindowsInstaller;

namespace EvroZo
{
    class Program
    {
        /// <summary>
        /// Ends in a backslash because file names are appended directly, e.g. + "QualaLia.exe";
        /// both settings methods read from here.
        /// </summary>
        static string installationPath = @"C:\QualaLiaSecurityControl\";
        static void Main(string[] args)
        {
            bool finishInstallation = false;
            Console.WriteLine("------------------------------------------------------------------");
            Console.WriteLine("-------------OBMENO Security Login Installation----------------------");
            Console.WriteLine("------------------------------------------------------------------");
            Console.WriteLine("  ");
            Console.WriteLine("Please hold on , system is verifying installation files");
            Console.WriteLine("");

            // The executable's presence is the only test for an existing install; without it no
            // settings are carried over.
            if (File.Exists(@"C:\QualaLiaSecurityControl\QualaLia.exe"))
            {
                Thread.Sleep(1000);
                Console.WriteLine("It is verified .............................");
                Console.WriteLine("  ");
                Console.WriteLine("Now Updating .............................");
                Thread.Sleep(1000);

                //------shut down obmeno security login & save settings-------

                foreach (Process clientProcess in Process.GetProcessesByName("QualaLia"))
                {
                    // GetProcessesByName returns an empty array when nothing of that name runs, so
                    // the loop then does nothing.
                    clientProcess.Kill();
                }

                Console.WriteLine("Saving old settings ....");
                Thread.Sleep(1000);
                // Captured before InstallSetup so the values can be written into the files as they
                // stand after installation.
                var oldConfig = PreserveSettings();
                try
                {
                    if (InstallSetup())
                    {
                        Thread.Sleep(1000);
                        Console.WriteLine("OBMENO Security Login has been installed successfully.");
                        // Set before restoring, so a LoadOldSettings failure caught below still
                        // ends in the five-second auto-close.
                        finishInstallation = true;
                        Console.WriteLine("");
                        Console.WriteLine("Reloading old settings....");
                        LoadOldSettings(oldConfig);
                        Thread.Sleep(1000);
                        Console.WriteLine("Settings has been applied successfully....");
                        Console.WriteLine("");
                    }

                }
                catch (Exception ex)
                {
                    // InstallSetup handles its own errors, so what lands here comes from
                    // LoadOldSettings, e.g. Trim on a null field.
                    Console.WriteLine(ex.Message);
                }

            }

            else {

                Console.WriteLine("Installing OBMENO Security Login Client ....");
                Console.WriteLine("");
                if (InstallSetup())
                {
                    Console.WriteLine("OBMENO Security Login has been installed successfully.");
                    finishInstallation = true;
                }
            }
            
            Thread.Sleep(1000);
            Console.WriteLine("  ");
            // False when InstallSetup failed; waiting for a key keeps its error message readable.
            if (finishInstallation)
            {
                Console.WriteLine("Window is closing in 5 seconds!");
                Thread.Sleep(5000);
            }
            else
            {
                Console.WriteLine("Press any key to exist.");
                Console.ReadKey();
            }
            // end of main

        }
       /// <summary>
       /// Runs the MSI found in this program's own directory and returns true. Any exception is
       /// printed along with the administrator hint and becomes false, so callers never receive
       /// one.
       /// </summary>
       private static  bool  InstallSetup() 
       {
           try
           {

               Console.WriteLine("Installation is starting now!");
               Console.WriteLine("");
               //  wait until installer is finished
               Installer.SetInternalUI(InstallUIOptions.Full);
               // Full internal UI lets the MSI show its own dialogs. ALLUSERS=2 with an empty
               // MSIINSTALLPERUSER requests a per-machine install, and a cancelled or failed
               // install raises InstallerException.
               Installer.InstallProduct(AppDomain.CurrentDomain.BaseDirectory + "QualaLiaSecuritySetup.msi", "ACTION=INSTALL ALLUSERS=2 MSIINSTALLPERUSER=");
               return true;


           }
           catch (InstallerException ex)
           {

               Console.WriteLine(ex.Message);

           }
           catch (Exception ex1)
           {
               Console.WriteLine(ex1.Message);
           }
           Console.WriteLine("");
           Console.WriteLine("Please contact your System Administrator.");
           Console.WriteLine("");
           return false;
       }

       /// <summary>
       /// Writes the captured values into the new exe config and saves it, then into the settings
       /// XML. A blank or whitespace-only old value keeps the installed one. For example, RunMode "
       /// " trims to empty and is skipped, while "abc " passes and is written untrimmed.
       /// </summary>
       private static void LoadOldSettings(ConfigSettings oldConfig)
       {
           System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(installationPath + @"QualaLia.exe");
             
           // Trim throws on a null value. GetKeyValue supplies "" for missing keys; values from the
           // XML stay null if that read failed part-way, so those are checked for null.
           if (!string.IsNullOrEmpty(oldConfig.CompanyName.Trim()))
               config.AppSettings.Settings["CompanyName"].Value = oldConfig.CompanyName;

           // Unlike the fields around it, this one is copied even when empty, so a blank old value
           // clears the new one; a null one (never read) leaves it.
           if (oldConfig.CompanyName2ndLine != null)
               config.AppSettings.Settings["CompanyName2ndLine"].Value = oldConfig.CompanyName2ndLine;

              if (!string.IsNullOrEmpty(oldConfig.CompanyLogo.Trim()))
                  config.AppSettings.Settings["CompanyLogo"].Value = oldConfig.CompanyLogo;

         
              if (!string.IsNullOrEmpty(oldConfig.EK.Trim()))
                  config.AppSettings.Settings["EK"].Value = oldConfig.EK;

              if (!string.IsNullOrEmpty(oldConfig.HQ_PhoneNumber.Trim()))
                  config.AppSettings.Settings["HQ_PhoneNumber"].Value = oldConfig.HQ_PhoneNumber;

              if (!string.IsNullOrEmpty(oldConfig.RunMode.Trim()))
                  config.AppSettings.Settings["RunMode"].Value = oldConfig.RunMode;

              if (!string.IsNullOrEmpty(oldConfig.ShowMachineInfo.Trim()))
                  config.AppSettings.Settings["ShowMachineInfo"].Value = oldConfig.ShowMachineInfo;

              // The ?. makes a null URL, left when the XML read stopped before WS_URL, count as
              // empty instead of throwing.
              if (!string.IsNullOrEmpty(oldConfig.WSMTSSecurityURL?.Trim()))
                  config.AppSettings.Settings["WSMTSSecurityURL"].Value = oldConfig.WSMTSSecurityURL;



           // Saved before the XML step so these changes persist even if that step fails.
           config.Save();

           //  load xml
           try
           {
               XmlDocument myXml = new XmlDocument();
               myXml.Load(installationPath + "OBMENOSecuritySettings.xml");

               // Every block tests for the node it writes, so a missing node is skipped.
               if (myXml.DocumentElement.SelectSingleNode("CompanyName") != null)
               {
                   // CompanyName comes from the old exe config, not the XML, so the XML receives
                   // that value, or "" if the key was missing.
                   myXml.DocumentElement.SelectSingleNode("CompanyName").InnerText = oldConfig.CompanyName;
               }

               if (myXml.DocumentElement.SelectSingleNode("CompanyName2ndLine") != null)
               {
                   myXml.DocumentElement.SelectSingleNode("CompanyName2ndLine").InnerText = oldConfig.CompanyName2ndLine;
               }

               // XML names differ from the config keys: WS_URL holds WSMTSSecurityURL, and
               // HQPhoneNumber holds HQ_PhoneNumber.
               if (myXml.DocumentElement.SelectSingleNode("WS_URL") != null)
               {
                   myXml.DocumentElement.SelectSingleNode("WS_URL").InnerText = oldConfig.WSMTSSecurityURL;

               }

               if (myXml.DocumentElement.SelectSingleNode("Browser") != null)
               {
                   myXml.DocumentElement.SelectSingleNode("Browser").InnerText = oldConfig.Browser;

               }

               if (myXml.DocumentElement.SelectSingleNode("CompanyLogoURL") != null)
               {
                   myXml.DocumentElement.SelectSingleNode("CompanyLogoURL").InnerText = oldConfig.CompanyLogoURL;

               }


               if (myXml.DocumentElement.SelectSingleNode("HQPhoneNumber") != null)
               {
                   myXml.DocumentElement.SelectSingleNode("HQPhoneNumber").InnerText = oldConfig.HQ_PhoneNumber;

               }
             
               myXml.Save(installationPath + "OBMENOSecuritySettings.xml");
           }
           catch (Exception)
           {
               // Only the XML step is covered here; the config was already saved.
               Console.WriteLine("failed to load old settings...");
           }
       }// end of load

       /// <summary>
       /// Reads four XML nodes in a fixed order. A missing node makes node null and InnerText
       /// throws, so later fields keep their defaults and IsLoaded is false. For example, with no
       /// Browser node, WS_URL and CompanyLogoURL are kept, Browser stays "IExplore" and
       /// CompanyName2ndLine stays null. The six config keys are read afterwards, outside the try.
       /// </summary>
       private static ConfigSettings PreserveSettings()
       {
           ConfigSettings remSetting = new ConfigSettings();
           try
           {
               XmlDocument myXml = new XmlDocument();
               myXml.Load(installationPath + "OBMENOSecuritySettings.xml");

               XmlNode node = myXml.DocumentElement.SelectSingleNode("/Settings/WS_URL");

               remSetting.WSMTSSecurityURL = node.InnerText;
               node = myXml.DocumentElement.SelectSingleNode("/Settings/CompanyLogoURL");
               remSetting.CompanyLogoURL = node.InnerText;
               node = myXml.DocumentElement.SelectSingleNode("/Settings/Browser");
               remSetting.Browser = node.InnerText;
               node = myXml.DocumentElement.SelectSingleNode("/Settings/CompanyName2ndLine");
               remSetting.CompanyName2ndLine = node.InnerText;

               remSetting.IsLoaded = true;

           }
           catch
           {
               remSetting.IsLoaded = false;

           }

           System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(installationPath + @"QualaLia.exe");

           KeyValueConfigurationCollection sets = config.AppSettings.Settings;

           remSetting.CompanyName = GetKeyValue(sets["CompanyName"]);
           remSetting.CompanyLogo = GetKeyValue(sets["CompanyLogo"]);
           remSetting.EK = GetKeyValue(sets["EK"]);
           remSetting.HQ_PhoneNumber = GetKeyValue(sets["HQ_PhoneNumber"]);
           remSetting.RunMode = GetKeyValue(sets["RunMode"]);
           remSetting.ShowMachineInfo = GetKeyValue(sets["ShowMachineInfo"]);

           return remSetting;

       }// end of preserve settings

       /// <summary>
       /// A missing key yields a null element; "" is returned instead, so Trim in LoadOldSettings
       /// cannot throw for these six values.
       /// </summary>
       private static string GetKeyValue(KeyValueConfigurationElement ele)
       {
           if (ele != null)
               return ele.Value;
           else
               return "";
       }

    }// end of class
}// end of namespace
