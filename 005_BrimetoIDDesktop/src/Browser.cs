using System;
using System.Diagnostics;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace Brimeto.ID.Desktop
{
    /// <summary>
    /// Class to interact with the desktop browser
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class Browser : IBrowser
    {
        /// <summary>
        /// Each platform launcher's exception is replaced by this one generic Exception. On an OS
        /// that is none of Windows, macOS or Linux, nothing is launched and no error is raised.
        /// </summary>
        public void Launch(Uri url, BrowserPreferences preferences)
        {
            try
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    LaunchOnWindows(url, preferences);

                else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                    LaunchOnMac(url);

                else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                    LaunchOnLinux(url);
            }
            catch
            {
                throw new Exception("Unable to launch the native browser");
            }
        }

        /// <summary>
        /// Gets the path (without arguments) to the default browser registered with Windows
        /// </summary>
        private string DefaultWindowsBrowserPath
        {
            // The user's https handler ProgId is looked up in HKCU first. If that key is missing,
            // "https" itself is used as the ProgId under HKCR.
            get
            {
                // Find the default browser for the current user
                string defaultBrowser = "https"; // fallback browser ID is https
                string urlAssociationsRegistryPathKey = @"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\https\UserChoice";
                using (var key = Registry.CurrentUser.OpenSubKey(urlAssociationsRegistryPathKey))
                {
                    if (key != null)
                        defaultBrowser = key.GetValue("ProgId") as string;
                }

                // Find the application associated with the current default browser
                using (var key = Registry.ClassesRoot.OpenSubKey(defaultBrowser + @"\shell\open\command"))
                {
                    if (key != null)
                    {
                        var value = key.GetValue(String.Empty) as string;

                        if (!String.IsNullOrEmpty(value))
                        {
                            // A quoted command such as "C:\b\x.exe" --flag "%1" yields C:\b\x.exe
                            // from the second quote-split part. An unquoted C:\b\x.exe %1 yields
                            // its first space-separated token.
                            return value.First() == '"' // check for variations on how the value is formatted by the registry
                                ? value.Split('"')[1] // If the first char is a quote, take the second quoted element
                                : value.Split(' ')[0]; // Otherwise, take the first space-separated element
                        }
                    }
                }

                // Null means no command could be resolved. LaunchOnWindows treats null or empty as
                // failure.
                return null;
            }
        }

        private void LaunchOnWindows(Uri url, BrowserPreferences preferences)
        {
            //unescaped & in the url messes up the command line fork and exec for Process.Start.
            try
            {
                string browserPath = DefaultWindowsBrowserPath;

                // This throw lands in the catch below, which falls back to shell execution of the
                // URL.
                if (String.IsNullOrEmpty(browserPath))
                    throw new Exception("Browser not found");

                StringBuilder args = new StringBuilder();

                // Allow users to request to open the browser in a new window
                // (not supported by any browser but supported on chrome, firefox, msedge, iexplorer
                if ((browserPath.Contains("chrome")
                    || browserPath.Contains("firefox")
                    || browserPath.Contains("msedge")
                    || browserPath.Contains("iexplorer"))
                    && preferences != null
                    && preferences.NewWindow)
                    args.Append("--new-window ");

                // The quotes keep the whole URL, including any '&' in the query, as one argument.
                args.Append("\"" + url.AbsoluteUri + "\"");

                Process.Start(browserPath, args.ToString());
            }
            catch
            {
                // UseShellExecute must be true so that a URL as FileName opens with its registered
                // handler instead of being run as an executable.
                Process.Start(new ProcessStartInfo
                {
                    FileName = url.AbsoluteUri,
                    UseShellExecute = true
                });
            }
        }
        /// On macOS, launch the browser
        private void LaunchOnMac(Uri url)
        {
            // Quoted so the URL reaches open as a single argument.
            Process.Start("open", "\"" + url.AbsoluteUri + "\"");
        }

        /// On Linux, launch the default browser
        private void LaunchOnLinux(Uri url)
        {
            // Quoted so the URL reaches xdg-open as a single argument.
            Process.Start("xdg-open", "\"" + url.AbsoluteUri + "\"");
        }
    }
}
