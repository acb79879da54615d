/*
 * Lists eleven permission names; as the enum sets no values, each member's integer is its
 * position, 0 to 10, so inserting or reordering members shifts them.
 */
namespace MT5ExpertAdvisor.Code.Model
{
    public enum PermissionName
    {
        CanViewLinearSecond,
        CanViewMarketAlertsWidget,
        CanViewMeldadexCalendarPage,
        CanViewMeldadexDowJonesNewsWidget,
        CanViewResearchTerminalWidget,
        CanViewSignalCentreWidget,
        CanViewJalrotraCalendar,
        CanViewAnalysisIQ,
        CanViewAssetIQ,
        CanViewJalrotraResearchTerminal,
        CanViewAssetsOverview
    }
}
