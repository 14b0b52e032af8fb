using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace QualaLia.ComputerInformation
{
    /// <summary>
    /// Reads this machine's hardware identifiers from what the operating system offers under Mono
    /// (the kernel's /sys and /proc files and the network interfaces). A source that can't be read
    /// gives "" rather than an exception, since the ids are read on a thread of their own.
    /// </summary>
    public class ComputerInformation
    {
        /// <summary>The motherboard's serial number, else its name or the device tree's model.</summary>
        public string baseId()
        {
            return ReadFirst("/sys/class/dmi/id/board_serial", "/sys/class/dmi/id/board_name", "/proc/device-tree/serial-number", "/proc/device-tree/compatible");
        }

        /// <summary>The identifying fields of the first processor in /proc/cpuinfo, joined with '-'.</summary>
        public string cpuId()
        {
            string[] keys = { "vendor_id", "cpu family", "model", "stepping", "CPU implementer", "CPU variant", "CPU part", "CPU revision", "Serial" };
            string firstProcessor = ReadFirst("/proc/cpuinfo").Split(new[] { "\n\n" }, StringSplitOptions.None)[0];
            return string.Join("-", firstProcessor.Split('\n').Select(line => line.Split(':')).Where(pair => pair.Length == 2 && keys.Contains(pair[0].Trim())).Select(pair => pair[1].Trim()));
        }

        /// <summary>The serial number of the first disk that is not a loop, RAM or zram device.</summary>
        public string diskId()
        {
            try
            {
                string disk = Directory.GetDirectories("/sys/block").Select(Path.GetFileName).OrderBy(name => name).FirstOrDefault(name => !name.StartsWith("loop") && !name.StartsWith("ram") && !name.StartsWith("zram"));
                return disk == null ? "" : ReadFirst("/sys/block/" + disk + "/serial", "/sys/block/" + disk + "/device/serial", "/sys/block/" + disk + "/device/wwid");
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>The MAC address of the first network card that is up.</summary>
        public string macId()
        {
            try
            {
                NetworkInterface card = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(nic => nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && nic.OperationalStatus == OperationalStatus.Up && nic.GetPhysicalAddress().GetAddressBytes().Length > 0);
                return card == null ? "" : string.Join(":", card.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>The id of the whole computer system: its product UUID, else the installation's machine id.</summary>
        public string Value()
        {
            return ReadFirst("/sys/class/dmi/id/product_uuid", "/etc/machine-id");
        }

        /// <summary>The trimmed text of the first of these files that can be read and isn't blank.</summary>
        private static string ReadFirst(params string[] paths)
        {
            foreach (string path in paths)
            {
                try
                {
                    string text = File.ReadAllText(path).Replace('\0', ' ').Trim();
                    if (text != "")
                        return text;
                }
                catch (Exception)
                {
                }
            }
            return "";
        }
    }
}
