/*
 * Offers to replace the installed program with a newer build. Clicking the button reads an API key
 * and two directories from the current user's registry, downloads an installer into a fresh temp
 * folder, and runs it silently when the download completes: first to uninstall, then to reinstall
 * with those values. It then shuts the application down. Shared fields carry the values from the
 * click handler to the completion handler.
 */
using Microsoft.Win32;
using MT5ExpertAdvisor.Code;
using MT5ExpertAdvisor.Code.Model;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows;
using Resource = MT5ExpertAdvisor.Resources._Resource;

namespace MT5ExpertAdvisor
{
    public partial class NewerVersionWindow : Window
    {
        private readonly string _lastVersion;
        string filePath, tempDirectory;
        object apiKey, installDir, mt5Dir;


        public NewerVersionWindow(string lastVersion)
        {
            _lastVersion = lastVersion ?? throw new ArgumentNullException();
            InitializeComponent();
            DynamicLogoWindow.SetIcon(this);
        }

        private void DownloadNewerVersion_Click(object sender, RoutedEventArgs e)
        {
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey("Software\\JalrotraExpertAdvisor\\MT5", false);
            // When the registry key is absent, the click does nothing.
            if (regKey != null)
            {
                apiKey = regKey.GetValue("APIKey");
                installDir = regKey.GetValue("InstallDir");
                mt5Dir = regKey.GetValue("MT5Dir");

                // A random folder name gives each click its own directory.
                tempDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(tempDirectory);

                string installerRequested = Config.Installer == BuildParam.Full ? "true" : "false";
                string url = string.Format(Config.Blob, apiKey, installerRequested);

                filePath = Path.Combine(tempDirectory, "MetatraderInstaller.exe");

                WebClient client = new WebClient();
                client.DownloadFileAsync(new Uri(url), filePath);
                client.DownloadFileCompleted += Install;
            }
        }

        private void Install(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // WaitForExit makes the uninstall finish before the install starts.
                Process.Start(filePath, "-silent -uninstall").WaitForExit();
                Process.Start(filePath, string.Format("-silent -install APIKEY={0} INSTALLEDMT5DIR=\"{1}\" TERMINALDIR=\"{2}\"", SafeArgument(apiKey, true), SafeArgument(mt5Dir, false), SafeArgument(installDir, false))).WaitForExit();
                 
                try
                {
                    Directory.Delete(tempDirectory, true);
                }
                catch { }

                Application.Current.Shutdown();
            }
            else
            {
                MessageBox.Show(Resource.UnableDownloadInstaller, Resource.DownloadFailed);
            }
        }

        /// <summary>
        /// Removes double quotes so a value cannot close its quoted argument. With stripWhitespace
        /// it also drops all whitespace, so ab c"d becomes abcd. A null value yields an empty
        /// string.
        /// </summary>
        private static string SafeArgument(object value, bool stripWhitespace)
        {
            string text = Convert.ToString(value) ?? string.Empty;
            text = text.Replace("\"", string.Empty);
            if (stripWhitespace)
            {
                text = string.Concat(text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            }
            return text;
        }

    }
}
