using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace FENRAREN_ACTIVATOR.src.controller
{
    /// <summary>
    /// The activator's local store: values under the current user's registry key, files in the
    /// user data folder (encrypted for the current user where they hold user data) and its log.
    /// </summary>
    public class LicensingLibraryTools
    {
        public string CurrentUserFolderRegKey { get; } = @"Software\FENRAREN\Activator\User";
        public string CurrentLicenseFolderRegKey { get; } = @"Software\FENRAREN\Activator\Licenses";
        public string RegistrationDataKeyValueName { get; } = "RegistrationData";

        private static string UserDataDir =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FENRAREN", "Activator");

        /// <summary>Country names and their international dialling codes.</summary>
        public Dictionary<string, string> CountryCodesMapping { get; } = new Dictionary<string, string>
        {
            { "Albania", "355" }, { "Argentina", "54" }, { "Australia", "61" }, { "Austria", "43" },
            { "Belarus", "375" }, { "Belgium", "32" }, { "Bosnia and Herzegovina", "387" }, { "Brazil", "55" },
            { "Bulgaria", "359" }, { "Canada", "1" }, { "Chile", "56" }, { "China", "86" }, { "Croatia", "385" },
            { "Cyprus", "357" }, { "Czech Republic", "420" }, { "Denmark", "45" }, { "Egypt", "20" },
            { "Estonia", "372" }, { "Finland", "358" }, { "France", "33" }, { "Germany", "49" }, { "Greece", "30" },
            { "Hungary", "36" }, { "Iceland", "354" }, { "India", "91" }, { "Indonesia", "62" }, { "Ireland", "353" },
            { "Israel", "972" }, { "Italy", "39" }, { "Japan", "81" }, { "Kazakhstan", "7" }, { "Latvia", "371" },
            { "Lithuania", "370" }, { "Luxembourg", "352" }, { "Malta", "356" }, { "Mexico", "52" },
            { "Moldova", "373" }, { "Montenegro", "382" }, { "Netherlands", "31" }, { "New Zealand", "64" },
            { "North Macedonia", "389" }, { "Norway", "47" }, { "Poland", "48" }, { "Portugal", "351" },
            { "Romania", "40" }, { "Saudi Arabia", "966" }, { "Serbia", "381" }, { "Singapore", "65" },
            { "Slovakia", "421" }, { "Slovenia", "386" }, { "South Africa", "27" }, { "South Korea", "82" },
            { "Spain", "34" }, { "Sweden", "46" }, { "Switzerland", "41" }, { "Turkey", "90" }, { "Ukraine", "380" },
            { "United Arab Emirates", "971" }, { "United Kingdom", "44" }, { "United States", "1" },
        };

        public bool IsRegistryKeyValueNameExist(string keyName, string valueName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
            {
                return key?.GetValue(valueName) != null;
            }
        }

        public string GetUserRegistrationDataFromRegistry()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(CurrentUserFolderRegKey))
            {
                return key?.GetValue(RegistrationDataKeyValueName) as string ?? string.Empty;
            }
        }

        public void SetRegistryKeyValueByName(string keyName, string valueName, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
            {
                key.SetValue(valueName, value);
            }
        }

        public void DeleteRegistryKeyValueByName(string keyName, string valueName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName, true))
            {
                key?.DeleteValue(valueName, false);
            }
        }

        public bool IsFileExistInUserDataDir(string fileName) => File.Exists(Path.Combine(UserDataDir, fileName));

        /// <summary>Writes the object as JSON, encrypted for the current user, to the user data folder.</summary>
        public void EncryptJsonObjectToFile(object data, string fileName)
        {
            Directory.CreateDirectory(UserDataDir);
            byte[] json = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data));
            File.WriteAllBytes(Path.Combine(UserDataDir, fileName), ProtectedData.Protect(json, null, DataProtectionScope.CurrentUser));
        }

        public void LogToFile(string message, string fileName)
        {
            Directory.CreateDirectory(UserDataDir);
            File.AppendAllText(Path.Combine(UserDataDir, fileName), DateTime.Now.ToString("u") + " " + message + Environment.NewLine);
        }

        /// <summary>Count random passwords of the given length, from a cryptographic generator.</summary>
        public string[] PasswordGenerator(int count, int length)
        {
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789!@#$%&*";
            var bytes = new byte[length];
            var passwords = new string[count];
            using (var random = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < count; i++)
                {
                    random.GetBytes(bytes);
                    passwords[i] = new string(bytes.Select(b => chars[b % chars.Length]).ToArray());
                }
            }
            return passwords;
        }
    }
}
