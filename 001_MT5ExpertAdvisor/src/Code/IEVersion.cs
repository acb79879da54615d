/*
 * Reads the Internet Explorer version from the local machine registry into a static field, and
 * warns when it is absent or outside the accepted prefixes. Get must run before Check; otherwise
 * the field is null and the warning always appears.
 */
using System;
using System.Windows;
using MT5ExpertAdvisor.Resources;
using Microsoft.Win32;

namespace MT5ExpertAdvisor.Code
{
    internal class IEVersion
    {
        private static string _ieVersion;

        /// <summary>
        /// Get Internet explorer version installed.
        /// </summary>
        public static void Get()
        {
            try
            {
                var regKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer");
                if (regKey != null)
                {
                    // A missing Version value makes ToString throw; the exception is ignored and
                    // the field keeps its previous value.
                    _ieVersion = regKey.GetValue("Version").ToString();
                }
            }
            catch
            {
                // ignored
            }
            finally
            {
                if (_ieVersion == string.Empty)
                {
                    _ieVersion = null;
                }
            }
        }

        /// <summary>
        /// Check that a correct version of IE browser is installed.
        /// </summary>
        public static void Check()
        {
            // Example: 10.0.1 passes, while 8.0 or null shows the message with the brand name.
            if (_ieVersion == null || (!_ieVersion.StartsWith("9.11") && !_ieVersion.StartsWith("10.")))
            {
                MessageBox.Show(string.Format(_Resource.IE11Required, Config.BrandName));
            }
        }
    }
}
