using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace Tekla.Account.DeviceIdentity
{
    /// <summary>
    /// Identifies this machine and this process to the account services.
    /// </summary>
    public static class ClientDevice
    {
        /// <summary>
        /// A value that stays the same on this machine across runs: the operating system's machine
        /// id, or its SHA-256 hash (hex) when anonymized.
        /// </summary>
        public static string GetHardwareIdentifier(bool anonymizeHardwareIdentifier = true)
        {
            var machineId = ReadMachineId();
            if (!anonymizeHardwareIdentifier)
            {
                return machineId;
            }

            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(machineId));
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }

        /// <summary>
        /// This process on this machine: the hardware identifier and the process id.
        /// </summary>
        public static string GetProcessIdentifier(bool anonymizeHardwareIdentifier = true)
        {
            return GetHardwareIdentifier(anonymizeHardwareIdentifier) + "-" + Process.GetCurrentProcess().Id;
        }

        private static string ReadMachineId()
        {
            foreach (var file in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                if (File.Exists(file))
                {
                    var id = File.ReadAllText(file).Trim();
                    if (id.Length > 0)
                    {
                        return id;
                    }
                }
            }

            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                    .OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                {
                    if (key?.GetValue("MachineGuid") is string guid)
                    {
                        return guid;
                    }
                }
            }

            return Environment.MachineName;
        }
    }
}
