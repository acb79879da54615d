namespace MT5ExpertAdvisor.Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс был автоматически создан с помощью StronglyTypedResourceBuilder
    // посредством такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class _Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal _Resource() {
        }
        
        /// <summary>
        ///   Возврат кэшированного экземпляра ResourceManager, использованного этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MT5ExpertAdvisor.Resources._Resource", typeof(_Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AccessDenied {
            get {
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }
        
        public static string AcuityCalendar {
            get {
                return ResourceManager.GetString("AcuityCalendar", resourceCulture);
            }
        }
        
        public static string AcuityDowJonesNews {
            get {
                return ResourceManager.GetString("AcuityDowJonesNews", resourceCulture);
            }
        }
        
        public static string AcuityEvents {
            get {
                return ResourceManager.GetString("AcuityEvents", resourceCulture);
            }
        }
        
        public static string AcuityLinearGauge {
            get {
                return ResourceManager.GetString("AcuityLinearGauge", resourceCulture);
            }
        }
        
        public static string AcuityMarketAlerts {
            get {
                return ResourceManager.GetString("AcuityMarketAlerts", resourceCulture);
            }
        }
        
        public static string AcuityResearchTerminal {
            get {
                return ResourceManager.GetString("AcuityResearchTerminal", resourceCulture);
            }
        }
        
        public static string AcuityTradingWidgets {
            get {
                return ResourceManager.GetString("AcuityTradingWidgets", resourceCulture);
            }
        }
        
        public static string AnalysisIQ {
            get {
                return ResourceManager.GetString("AnalysisIQ", resourceCulture);
            }
        }
        
        public static string APIKeyIncorrectFormat {
            get {
                return ResourceManager.GetString("APIKeyIncorrectFormat", resourceCulture);
            }
        }
        
        public static string AssetIQ {
            get {
                return ResourceManager.GetString("AssetIQ", resourceCulture);
            }
        }
        
        public static string AssetsOverview {
            get {
                return ResourceManager.GetString("AssetsOverview", resourceCulture);
            }
        }
        
        public static string Calendar {
            get {
                return ResourceManager.GetString("Calendar", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CantOpenOrderWindow {
            get {
                return ResourceManager.GetString("CantOpenOrderWindow", resourceCulture);
            }
        }
        
        public static string ChartWindow {
            get {
                return ResourceManager.GetString("ChartWindow", resourceCulture);
            }
        }
        
        public static string DefaultBrand {
            get {
                return ResourceManager.GetString("DefaultBrand", resourceCulture);
            }
        }
        
        public static string DisplayIn {
            get {
                return ResourceManager.GetString("DisplayIn", resourceCulture);
            }
        }
        
        public static string DowJonesNews {
            get {
                return ResourceManager.GetString("DowJonesNews", resourceCulture);
            }
        }
        
        public static string Download {
            get {
                return ResourceManager.GetString("Download", resourceCulture);
            }
        }
        
        public static string DownloadFailed {
            get {
                return ResourceManager.GetString("DownloadFailed", resourceCulture);
            }
        }
        
        public static string DownloadLatestVersion {
            get {
                return ResourceManager.GetString("DownloadLatestVersion", resourceCulture);
            }
        }
        
        public static string FailedToApplyPermissions {
            get {
                return ResourceManager.GetString("FailedToApplyPermissions", resourceCulture);
            }
        }
        
        public static string GeneralError {
            get {
                return ResourceManager.GetString("GeneralError", resourceCulture);
            }
        }
        
        public static string IE11Required {
            get {
                return ResourceManager.GetString("IE11Required", resourceCulture);
            }
        }
        
        public static string IncorrectAPIKey {
            get {
                return ResourceManager.GetString("IncorrectAPIKey", resourceCulture);
            }
        }
        
        public static string InstrumentNotAvailableAssetIQ {
            get {
                return ResourceManager.GetString("InstrumentNotAvailableAssetIQ", resourceCulture);
            }
        }
        
        public static string LinearGaugeWidget {
            get {
                return ResourceManager.GetString("LinearGaugeWidget", resourceCulture);
            }
        }
        
        public static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        public static string LoginMetatraderRequired {
            get {
                return ResourceManager.GetString("LoginMetatraderRequired", resourceCulture);
            }
        }
        
        public static string MarketAlertsWidget {
            get {
                return ResourceManager.GetString("MarketAlertsWidget", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_0 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_0", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_1 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_1", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_128 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_128", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_129 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_129", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_130 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_130", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_131 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_131", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_132 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_132", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_133 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_133", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_134 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_134", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_135 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_135", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_136 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_136", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_137 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_137", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_138 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_138", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_139 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_139", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_140 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_140", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_141 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_141", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_145 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_145", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_146 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_146", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_147 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_147", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_148 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_148", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_149 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_149", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_150 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_150", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_2 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_2", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_3 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_3", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_4 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_4", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_4000 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_4000", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_4067 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_4067", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_4106 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_4106", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_4107 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_4107", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_4108 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_4108", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_4109 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_4109", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_4110 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_4110", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_4111 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_4111", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_4112 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_4112", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_5 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_5", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_6 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_6", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_64 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_64", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_65 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_65", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_7 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_7", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_8 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_8", resourceCulture);
            }
        }
        
        public static string Metatrader4ErrorMessage_9 {
            get {
                return ResourceManager.GetString("Metatrader4ErrorMessage_9", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_0 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_0", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10004 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10004", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10006 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10006", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10007 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10007", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10008 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10008", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10009 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10009", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10010 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10010", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10011 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10011", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10012 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10012", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10013 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10013", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10014 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10014", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10015 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10015", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10016 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10016", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10017 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10017", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10018 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10018", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10019 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10019", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10020 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10020", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10021 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10021", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10022 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10022", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10023 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10023", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10024 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10024", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10025 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10025", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10026 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10026", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10027 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10027", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10028 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10028", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10029 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10029", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10030 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10030", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10031 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10031", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10032 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10032", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10033 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10033", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10034 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10034", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10035 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10035", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10036 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10036", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10038 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10038", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10039 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10039", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10040 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10040", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10041 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10041", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10042 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10042", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10043 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10043", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10044 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10044", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10045 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10045", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_10046 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_10046", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_4001 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_4001", resourceCulture);
            }
        }
        
        public static string Metatrader5ErrorMessage_4801 {
            get {
                return ResourceManager.GetString("Metatrader5ErrorMessage_4801", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_0 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_0", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_1 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_1", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_128 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_128", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_129 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_129", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_130 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_130", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_131 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_131", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_132 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_132", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_133 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_133", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_134 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_134", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_135 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_135", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_136 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_136", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_137 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_137", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_138 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_138", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_139 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_139", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_140 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_140", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_141 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_141", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_145 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_145", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_146 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_146", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_147 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_147", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_148 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_148", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_149 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_149", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_150 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_150", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_2 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_2", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_3 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_3", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_4 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_4", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_4000 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_4000", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_4067 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_4067", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_4106 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_4106", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_4107 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_4107", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_4108 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_4108", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_4109 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_4109", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_4110 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_4110", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_4111 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_4111", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_4112 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_4112", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_5 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_5", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_6 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_6", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_64 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_64", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_65 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_65", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_7 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_7", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_8 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_8", resourceCulture);
            }
        }
        
        public static string MetatraderErrorMessage_9 {
            get {
                return ResourceManager.GetString("MetatraderErrorMessage_9", resourceCulture);
            }
        }
        
        public static string NoAccountAccess {
            get {
                return ResourceManager.GetString("NoAccountAccess", resourceCulture);
            }
        }
        
        public static string NoWidgetAvailable {
            get {
                return ResourceManager.GetString("NoWidgetAvailable", resourceCulture);
            }
        }
        
        public static string PermissionsCheckError {
            get {
                return ResourceManager.GetString("PermissionsCheckError", resourceCulture);
            }
        }
        
        public static string PermissionsUpdatedReopenEA {
            get {
                return ResourceManager.GetString("PermissionsUpdatedReopenEA", resourceCulture);
            }
        }
        
        public static string PermissionsUpdatedReopenEACurrentNotAvailable {
            get {
                return ResourceManager.GetString("PermissionsUpdatedReopenEACurrentNotAvailable", resourceCulture);
            }
        }
        
        public static string PleaseInputAPIKey {
            get {
                return ResourceManager.GetString("PleaseInputAPIKey", resourceCulture);
            }
        }
        
        public static string ResearchTerminalWidget {
            get {
                return ResourceManager.GetString("ResearchTerminalWidget", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string SeparateWindow {
            get {
                return ResourceManager.GetString("SeparateWindow", resourceCulture);
            }
        }
        
        public static string ServerAccessDenied {
            get {
                return ResourceManager.GetString("ServerAccessDenied", resourceCulture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        public static string SettingsSaveWarning {
            get {
                return ResourceManager.GetString("SettingsSaveWarning", resourceCulture);
            }
        }
        
        public static string SignalCentreTradeIdeas {
            get {
                return ResourceManager.GetString("SignalCentreTradeIdeas", resourceCulture);
            }
        }
        
        public static string TechnicalAnalysis {
            get {
                return ResourceManager.GetString("TechnicalAnalysis", resourceCulture);
            }
        }
        
        public static string UnableDownloadInstaller {
            get {
                return ResourceManager.GetString("UnableDownloadInstaller", resourceCulture);
            }
        }
        
        public static string UnknownError {
            get {
                return ResourceManager.GetString("UnknownError", resourceCulture);
            }
        }
        
        public static string UpdatedMessage {
            get {
                return ResourceManager.GetString("UpdatedMessage", resourceCulture);
            }
        }
        
        public static string WidgetNotAvailable {
            get {
                return ResourceManager.GetString("WidgetNotAvailable", resourceCulture);
            }
        }
        
        public static string WouldYouLikeToUseNewVersion {
            get {
                return ResourceManager.GetString("WouldYouLikeToUseNewVersion", resourceCulture);
            }
        }
    }
}
