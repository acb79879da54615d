/*
 * Loads and saves a Settings object as JSON in the user's temp folder, one file per
 * App.ParamWidget value. Loading returns default settings when the file is missing or reading or
 * parsing fails; saving ignores write errors.
 */
using System.IO;

using MT5ExpertAdvisor.Code.Model;


using Newtonsoft.Json;


namespace MT5ExpertAdvisor.Code
{
    public class SettingsManager
    {

        /// <summary>
        /// A value that prints as X gives the file name X_WidgetSettings.json.
        /// </summary>
        private static string FileName => App.ParamWidget.ToString() + "_WidgetSettings.json";

        public static Settings GetSettings()
        {
            try
            {
                var path = Path.Combine(Path.GetTempPath(), FileName);
                if (File.Exists(path))
                {
                    return JsonConvert.DeserializeObject<Settings>(File.ReadAllText(path));
                }
            }
            catch { }
            return new Settings();
        }

        public static void SaveSettings(Settings settings)
        {
            try
            {
                File.WriteAllText(Path.Combine(Path.GetTempPath(), FileName), JsonConvert.SerializeObject(settings));
            }
            catch { }
        }
    }
}
