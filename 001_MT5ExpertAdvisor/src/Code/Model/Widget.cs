/*
 * Widgets the app can be opened for. None, value 0, is also what a missing widget argument leaves.
 */
namespace MT5ExpertAdvisor.Code.Model
{
    public enum Widget
    {
        None,
        CalendarPage,
        DowJonesNews,
        LinearGauge,
        MarketAlerts,
        ResearchTerminal,
        SignalCenter,
        EventsPage,
        AnalysisIQ,
        AssetIQ,
        JalrotraResearchTerminal,
        AssetsOverview
    }
}
