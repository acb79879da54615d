/*
 * Checks two settings kept under the current user's Software\JalrotraExpertAdvisor\MT5 registry
 * key: setting Broker.ApiKey writes its APIKey value and reads it back, and Config.NameMap comes
 * from the stored NameMap JSON when that value exists and from built-in defaults otherwise.
 */
using System.Collections.Generic;
using MT5ExpertAdvisor.Code;
using MT5ExpertAdvisor.Code.Model;
using Microsoft.Win32;
using Newtonsoft.Json;
using Xunit;

namespace MT5ExpertAdvisor.Tests
{
    public class RegistryTests
    {
        private const string ProductKey = @"HKEY_CURRENT_USER\Software\JalrotraExpertAdvisor\MT5";

        [Fact]
        public void ApiKeySetterStoresTheKeyInTheRegistry()
        {
            Broker.ApiKey = "KEY-1";

            Assert.Equal("KEY-1", Registry.GetValue(ProductKey, "APIKey", null));
            Assert.Equal("KEY-1", Broker.ApiKey);
        }

        [Fact]
        public void NameMapLoadsWhatBrokerStoredElseTheDefaults()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\JalrotraExpertAdvisor\MT5"))
            {
                // false makes DeleteValue pass quietly when NameMap is absent, and a null
                // Config.NameMap makes the next lookup load the map again.
                key.DeleteValue("NameMap", false);
                Config.NameMap = null;
                Assert.Equal("AcuityTradingWidgets", Config.GetExpertAdvisorName(Widget.None));
                Assert.Equal("SignalCentreTradeIdeas", Config.GetExpertAdvisorName(Widget.SignalCenter));
                // Loading the defaults fills Config.NameMap with twelve entries.
                Assert.Equal(12, Config.NameMap.Count);

                var stored = new Dictionary<string, string> { { "SignalCenter", "TradeIdeas" } };
                Registry.SetValue(ProductKey, "NameMap", JsonConvert.SerializeObject(stored));
                Config.NameMap = null;
                Assert.Equal("TradeIdeas", Config.GetExpertAdvisorName(Widget.SignalCenter));

                // Removes both the stored and the loaded map so that later runs start from the
                // defaults.
                key.DeleteValue("NameMap", false);
                Config.NameMap = null;
            }
        }
    }
}
