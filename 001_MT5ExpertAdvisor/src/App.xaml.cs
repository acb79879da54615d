/*
 * Reads up to three positional command-line arguments into static fields that the rest of the app
 * reads: the widget, the server and the MetaTrader user id. It then calls IEVersion.Get,
 * IEVersion.Check and AppVersion.Check in that order, and shuts the application down unless
 * Broker.CheckAccess succeeds for Broker.ApiKey.
 */
using System;
using System.Windows;
using MT5ExpertAdvisor.Code;
using MT5ExpertAdvisor.Code.Model;

namespace MT5ExpertAdvisor
{
    /// <summary>
    /// Started by the MetaTrader 5 Expert Advisor: MT5ExpertAdvisor.exe &lt;widget&gt; &lt;server&gt; &lt;accountId&gt;
    /// </summary>
    public partial class App : Application
    {
        public static Widget ParamWidget;
        public static string ParamServer;
        public static string MetatraderUserId;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            if (e.Args.Length > 0)
            {
                // Matching ignores case, and numeric text is accepted too, so "3" gives
                // LinearGauge and "99" succeeds with an undefined value. Text that does not parse
                // leaves ParamWidget at None.
                Enum.TryParse(e.Args[0], true, out ParamWidget);
            }
            if (e.Args.Length > 1)
            {
                ParamServer = e.Args[1];
            }
            if (e.Args.Length > 2)
            {
                MetatraderUserId = e.Args[2];
            }

            IEVersion.Get();
            IEVersion.Check();
            AppVersion.Check();
            if (Broker.CheckAccess(Broker.ApiKey) != CheckAccessResult.Success)
            {
                Shutdown();
            }
        }
    }
}
