/*
 * Compares the entry assembly's version with a version string fetched from a server. When the
 * server's version is newer and the per-user MT5 registry key exists, it downloads an installer
 * into a fresh temp folder without blocking. Check fills the static fields with the saved API key
 * and directories. Install runs when the download completes and reads those fields to uninstall
 * and reinstall silently, then deletes the folder and shuts the application down. Any exception in
 * Check is swallowed, so a machine without a connection simply gets no update.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows;
using MT5ExpertAdvisor.Code.Model;
using MT5ExpertAdvisor.Resources;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace MT5ExpertAdvisor.Code
{
    public static class AppVersion
    {
        private static string filePath, tempDirectory;
        private static object apiKey, installDir, mt5Dir;

        /// <summary>
        /// Uses internet connection to check latest version.
        /// </summary>
        public static void Check()
        {
            var localVersion = Assembly.GetEntryAssembly().GetName().Version;
            string lastVersion = null;
            try
            {
                using (var client = new WebClient())
                {
                    // Sets TLS 1.2 for the whole process through ServicePointManager, so later
                    // WebClient calls elsewhere use it too.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    lastVersion = JsonConvert.DeserializeObject<string>(client.DownloadString(Config.AppVersionUrl + "?apikey=" + Broker.ApiKey));
                }
                
                if (Version.TryParse(lastVersion, out Version latestVersion) && latestVersion > localVersion)
                {

                    var regKey = Registry.CurrentUser.OpenSubKey(@"Software\JalrotraExpertAdvisor\MT5");
                    if (regKey != null)
                    {
                        apiKey = regKey.GetValue("APIKey");
                        installDir = regKey.GetValue("InstallDir");
                        mt5Dir = regKey.GetValue("MT5Dir");
                        tempDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                        Directory.CreateDirectory(tempDirectory);
                        string installer = Config.Installer == BuildParam.Full ? "true" : "false";
                        string downloadUrl = string.Format(Config.Blob, apiKey, installer);
                        filePath = Path.Combine(tempDirectory, "MetatraderInstaller.exe");
                        
                        WebClient client = new WebClient();
                        Uri uri = new Uri(downloadUrl);
                        // The download runs in the background and Check returns at once; Install
                        // does the rest from the completion event.
                        client.DownloadFileAsync(uri, filePath);
                        client.DownloadFileCompleted += Install;
                    }
                    
                }
            }
            catch (Exception ) {}
        }

        /// <summary>
        /// Runs the uninstall and install passes one after the other and waits for each, so the two
        /// never overlap. On a failed download it only reports the error and leaves the temp folder
        /// in place.
        /// </summary>
        private static void Install(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                var uninstaller = System.Diagnostics.Process.Start(filePath, "-silent -uninstall");
                uninstaller.WaitForExit();
                var installer = System.Diagnostics.Process.Start(filePath, 
                    string.Format("-silent -install APIKEY={0}" +
                        " INSTALLEDMT5DIR=\"{1}\" TERMINALDIR=\"{2}\"", SafeArgument(apiKey, false), SafeArgument(mt5Dir, true), SafeArgument(installDir, true)));
                installer.WaitForExit();
                try { Directory.Delete(tempDirectory, true); } catch {}
                MessageBox.Show(string.Format(_Resource.UpdatedMessage.Replace("{EA name}", Config.GetExpertAdvisorName(App.ParamWidget)), Config.BrandName),
                    "Successfully Updated");
                System.Windows.Application.Current.Shutdown();
            }
            else
            {
                MessageBox.Show(_Resource.UnableDownloadInstaller, _Resource.DownloadFailed);
            }
        }

        /// <summary>
        /// Removes double quotes, and also whitespace when allowSpaces is false; a null value gives
        /// an empty string. Example: ab "c d" becomes abcd without spaces allowed and ab c d with
        /// them. The unquoted API key uses false, since a space would split it into two arguments,
        /// while the quoted directories keep their spaces.
        /// </summary>
        private static string SafeArgument(object value, bool allowSpaces)
        {
            var text = Convert.ToString(value) ?? string.Empty;
            return new string(text.Where(ch => ch != '"' && (allowSpaces || !char.IsWhiteSpace(ch))).ToArray());
        }
    }
}
