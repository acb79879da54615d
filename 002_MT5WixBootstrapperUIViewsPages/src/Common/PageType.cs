/*
 * Every page the installer wizard can show, including the cancel, repair and uninstall outcomes.
 */
namespace MT5WixBootstrapper.UI.Common
{
    public enum PageType
    {
        SelectLanguage,
        Welcome,
        Configuration,
        Maintenance,
        Progress,
        Cancel,
        CancelFinish,
        Finish,
        Error,
        RepairFinish,
        RepairError,
        UninstallFinish,
        UninstallError
    }
}
