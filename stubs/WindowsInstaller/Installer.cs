// A stand-in for Windows Installer (msi.dll and its managed API Microsoft.Deployment.WindowsInstaller),
// which these machines lack: only the members that the EvroZo installer calls. Its package is a zip
// archive whose entry INSTALLFOLDER holds the folder to install into; every other entry is a file
// laid into that folder, over what is there, as an update does. The user interface level is kept
// but shows nothing.
using System;
using System.IO;
using System.IO.Compression;

namespace Microsoft.Deployment.WindowsInstaller
{
    public enum InstallUIOptions
    {
        Full = 5
    }

    public class InstallerException : Exception
    {
        public InstallerException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public static class Installer
    {
        private static InstallUIOptions uiOptions;

        public static InstallUIOptions SetInternalUI(InstallUIOptions options)
        {
            InstallUIOptions old = uiOptions;
            uiOptions = options;
            return old;
        }

        /// <summary>
        /// Installs the package's files; the command line's properties (ACTION, ALLUSERS, ...) change
        /// nothing here. Throws InstallerException when the package is missing or can't be read.
        /// </summary>
        public static void InstallProduct(string packagePath, string commandLine)
        {
            try
            {
                using (ZipArchive package = ZipFile.OpenRead(packagePath))
                {
                    ZipArchiveEntry folderEntry = package.GetEntry("INSTALLFOLDER");
                    if (folderEntry == null)
                        throw new InvalidDataException("The package names no install folder.");
                    string folder;
                    using (StreamReader reader = new StreamReader(folderEntry.Open()))
                    {
                        folder = reader.ReadToEnd().Trim();
                    }
                    Directory.CreateDirectory(folder);
                    foreach (ZipArchiveEntry entry in package.Entries)
                    {
                        if (entry.FullName == "INSTALLFOLDER")
                            continue;
                        using (Stream source = entry.Open())
                        using (Stream target = File.Create(folder + entry.FullName))
                        {
                            source.CopyTo(target);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InstallerException("This installation package could not be opened: " + packagePath + ". " + ex.Message, ex);
            }
        }
    }
}
