/*
 * Gives settings that are read again from the app config on every access, and a
 * widget-to-Expert-Advisor file name map that is built once. The map comes from a JSON value in
 * the current user's registry, or from a built-in default table when that value is absent.
 * GetExpertAdvisorName looks a widget up by its member name in that map.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using MT5ExpertAdvisor.Code.Model;
using MT5ExpertAdvisor.Resources;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace MT5ExpertAdvisor
{
    public static class Config
    {
        private static Dictionary<string, string> _nameMap;

        public static string AppVersionUrl => ConfigurationManager.AppSettings["AppVersionUrl"];

        public static string BrokerServerUrl => ConfigurationManager.AppSettings["BrokerServerUrl"];

        /// <summary>
        /// Installer download URL: {0} the API key, {1} "true" or "false" for the full installer.
        /// </summary>
        public static string Blob => ConfigurationManager.AppSettings["Blob"];

        /// <summary>
        /// Enum.Parse here is case-sensitive. It throws if the setting is missing or names no
        /// BuildParam member.
        /// </summary>
        public static BuildParam Installer => (BuildParam)Enum.Parse(typeof(BuildParam), ConfigurationManager.AppSettings["Installer"]);

        public static string BrandName => _Resource.DefaultBrand;

        /// <summary>
        /// A missing setting counts as false. Any value other than "true" or "false" (in any case)
        /// makes bool.Parse throw a FormatException.
        /// </summary>
        public static bool LoggingEnabled => bool.Parse(ConfigurationManager.AppSettings["LoggingEnabled"] ?? "false");

        /// <summary>
        /// Widget name to its Expert Advisor's file name, as Broker last stored it, else the default names.
        /// </summary>
        public static Dictionary<string, string> NameMap
        {
            get
            {
                // The registry is read only while the cache is empty. Later reads return the
                // cached map or whatever the setter stored, so registry changes made after the
                // first access go unseen.
                if (_nameMap == null)
                {
                    // A missing key or value yields null, and "as string" turns a value of another
                    // registry type into null, so both cases fall back to the defaults.
                    var json = Registry.GetValue(@"HKEY_CURRENT_USER\Software\JalrotraExpertAdvisor\MT5", "NameMap", null) as string;
                    // A stored map is used as it is, so it may lack widgets that the default table
                    // has.
                    _nameMap = json != null ? JsonConvert.DeserializeObject<Dictionary<string, string>>(json) : new Dictionary<string, string>
                    {
                        { Widget.None.ToString(), _Resource.AcuityTradingWidgets },
                        { Widget.CalendarPage.ToString(), _Resource.AcuityCalendar },
                        { Widget.DowJonesNews.ToString(), _Resource.AcuityDowJonesNews },
                        { Widget.LinearGauge.ToString(), _Resource.AcuityLinearGauge },
                        { Widget.MarketAlerts.ToString(), _Resource.AcuityMarketAlerts },
                        { Widget.ResearchTerminal.ToString(), _Resource.AcuityResearchTerminal },
                        { Widget.SignalCenter.ToString(), _Resource.SignalCentreTradeIdeas },
                        { Widget.EventsPage.ToString(), _Resource.AcuityEvents },
                        { Widget.AnalysisIQ.ToString(), _Resource.AnalysisIQ },
                        { Widget.AssetIQ.ToString(), _Resource.AssetIQ },
                        { Widget.JalrotraResearchTerminal.ToString(), _Resource.ResearchTerminalWidget },
                        { Widget.AssetsOverview.ToString(), _Resource.AssetsOverview }
                    };
                }
                return _nameMap;
            }
            // Only the in-memory cache is replaced; nothing is written back to the registry.
            // Setting null makes the next get read the registry again.
            set
            {
                _nameMap = value;
            }
        }

        public static string GetExpertAdvisorName(Widget widget)
        {
            // ToString gives the member name, for example Widget.AssetIQ gives "AssetIQ". An
            // undefined value such as 99 gives "99", and any key that is absent from the map
            // throws KeyNotFoundException.
            return NameMap[widget.ToString()];
        }
    }
}
