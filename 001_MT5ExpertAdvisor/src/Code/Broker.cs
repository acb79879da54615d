/*
 * Keeps the broker API key, cached in memory and stored under the per-user MT5 registry key, and
 * asks a server which widgets the current account may use. CheckAccess posts the server name and
 * account id and turns the returned permissions into AllowedWidgets through PermissionWidgetMap.
 * On success it calls UpdatePermission for each widget to make the experts folder match that list,
 * copying allowed files from the bundled folder and deleting disallowed ones. It then applies any
 * file names the server has changed and decides whether to keep running, ask for a reopen or shut
 * the application down.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows;
using MT5ExpertAdvisor.Code.Model;
using MT5ExpertAdvisor.Resources;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace MT5ExpertAdvisor.Code
{
    public static class Broker
    {
        private static string _apiKey;

        /// <summary>
        /// The getter rereads the registry while the cached key is null or empty, so an empty
        /// stored value is read again on every access. A missing value yields null.
        /// </summary>
        public static string ApiKey
        {
            get
            {
                if (!string.IsNullOrEmpty(_apiKey))
                {
                    return _apiKey;
                }

                _apiKey = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\JalrotraExpertAdvisor\MT5", "APIKey", null);
                return _apiKey;
            }
            set
            {
                // The cache is set before any registry work, so the new key is used in this
                // session even if saving fails. Each level below is created or opened in turn, and
                // the parent handle is closed once the child is open. Any exception is swallowed.
                _apiKey = value;
                string regKeySoftware = "Software";
                string regKeyJalrotraEA = "JalrotraExpertAdvisor";
                string regKeyMT5Values = "MT5";
                string regAPIKeyName = "APIKey";
                try
                {
                    var regKeyCurrentUserHandler = Registry.CurrentUser;
                    var regKeySoftwareHandler = regKeyCurrentUserHandler.CreateSubKey(regKeySoftware, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    regKeyCurrentUserHandler.Close();

                    var regKeyJalrotraEAHandler = regKeySoftwareHandler.CreateSubKey(regKeyJalrotraEA, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    regKeySoftwareHandler.Close();

                    var regKeyMT5ValuesHandler = regKeyJalrotraEAHandler.CreateSubKey(regKeyMT5Values, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    regKeyJalrotraEAHandler.Close();

                    regKeyMT5ValuesHandler.SetValue(regAPIKeyName, _apiKey, RegistryValueKind.String);
                    regKeyMT5ValuesHandler.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Null until CheckAccess runs, and null after it when the reply has no widget list.
        /// UpdatePermission and the checks that follow read this field, so a null value sends them
        /// into their catch blocks.
        /// </summary>
        public static IEnumerable<Widget> AllowedWidgets;

        public static CheckAccessResult CheckAccess(string apiKey)
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    string url = string.Format("{0}?apikey={1}", Config.BrokerServerUrl, apiKey);
                    // The form body carries the server name and account id; the API key goes in
                    // the query string.
                    string request = "servername=" + App.ParamServer + "&accountId=" + App.MetatraderUserId;
                    string headerResponse = client.UploadString(url, request);
                    
                    MetatraderAccessModel metatraderModel = JsonConvert.DeserializeObject<MetatraderAccessModel>(headerResponse);

                    // Permissions missing from PermissionWidgetMap are dropped. This runs before
                    // the status is checked, so even a failed reply replaces the previous list.
                    AllowedWidgets = metatraderModel.Widgets?.Where(w => PermissionWidgetMap.ContainsKey(w)).Select(w => PermissionWidgetMap[w]).ToList();
                    // Error, WrongKey, NoAccess, NoServerAccess and unknown statuses show a
                    // message and fall through to ShowLogin; only NoAccountAccess returns Failure.
                    switch (metatraderModel.Status)
                    {
                        case MetatraderAccessStatus.Error:
                            MessageBox.Show(_Resource.GeneralError);
                            break;

                        case MetatraderAccessStatus.WrongKey:
                            MessageBox.Show(_Resource.IncorrectAPIKey);
                            break;
                                
                        case MetatraderAccessStatus.NoAccess:
                            MessageBox.Show(_Resource.AccessDenied);
                            break;

                        case MetatraderAccessStatus.NoServerAccess:
                            MessageBox.Show(_Resource.ServerAccessDenied);
                            break;

                        case MetatraderAccessStatus.NoAccountAccess:
                            MessageBox.Show(_Resource.NoAccountAccess);
                            return CheckAccessResult.Failure;

                        case MetatraderAccessStatus.Success:
                            // Syncs each of the eleven widget files. Each call is made before the
                            // OR, so no widget is skipped once permissionUpdated is true.
                            // permissionCount ends as the number of widget files present after the
                            // sync.
                            bool permissionUpdated = false;
                            {
                                int permissionCount = 0;
                                bool updated = false;

                                updated = UpdatePermission(Widget.CalendarPage, ref permissionCount);
                                permissionUpdated = permissionUpdated || updated;
                                updated = UpdatePermission(Widget.DowJonesNews, ref permissionCount);
                                permissionUpdated = permissionUpdated || updated;
                                updated = UpdatePermission(Widget.LinearGauge, ref permissionCount);
                                permissionUpdated = permissionUpdated || updated;
                                updated = UpdatePermission(Widget.MarketAlerts, ref permissionCount);
                                permissionUpdated = permissionUpdated || updated;
                                updated = UpdatePermission(Widget.ResearchTerminal, ref permissionCount);
                                permissionUpdated = permissionUpdated || updated;
                                updated = UpdatePermission(Widget.SignalCenter, ref permissionCount);
                                permissionUpdated = permissionUpdated || updated;
                                updated = UpdatePermission(Widget.EventsPage, ref permissionCount);
                                permissionUpdated = permissionUpdated || updated;
                                updated = UpdatePermission(Widget.AnalysisIQ, ref permissionCount);
                                permissionUpdated = permissionUpdated || updated;
                                updated = UpdatePermission(Widget.AssetIQ, ref permissionCount);
                                permissionUpdated = permissionUpdated || updated;
                                updated = UpdatePermission(Widget.JalrotraResearchTerminal, ref permissionCount);
                                permissionUpdated = permissionUpdated || updated;
                                updated = UpdatePermission(Widget.AssetsOverview, ref permissionCount);
                                permissionUpdated = permissionUpdated || updated;
                                // Renaming is needed when any local name map entry is missing from
                                // the server's map or maps to a different name. Extra server keys
                                // alone do not trigger it, and a null server map skips it.
                                if (metatraderModel.NameMap != null && Config.NameMap.Any(n => (!metatraderModel.NameMap.ContainsKey(n.Key) || metatraderModel.NameMap[n.Key] != n.Value)))
                                {
                                    // For each local entry, the file with the old name is moved to
                                    // the server's name, both in the experts folder two levels
                                    // above the executable and in the bundled source folder beside
                                    // it. Names that differ only in case are left alone. An
                                    // existing target is deleted first because File.Move fails
                                    // when the destination exists. Example: local A=Old and server
                                    // A=New moves experts\Old.ex5 to experts\New.ex5. A key absent
                                    // from the server map throws; that error is shown and logged
                                    // for its entry and the loop continues.
                                    Config.NameMap.ToList().ForEach(c =>
                                    {
                                        try
                                        {
                                            var oldPath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), @"..\..\experts\" + c.Value + ".ex5");
                                            if (File.Exists(oldPath))
                                            {
                                                var newPath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), @"..\..\experts\" + metatraderModel.NameMap[c.Key] + ".ex5");
                                                if (c.Value.ToLowerInvariant() != metatraderModel.NameMap[c.Key].ToLowerInvariant())
                                                {
                                                    if (File.Exists(newPath))
                                                    {
                                                        File.Delete(newPath);
                                                    }
                                                    File.Move(oldPath, newPath);
                                                }
                                            }
                                            var oldSourcePath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), @"JalrotraEA\" + c.Value + ".ex5");
                                            if (File.Exists(oldSourcePath))
                                            {
                                                var newPath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), @"JalrotraEA\" + metatraderModel.NameMap[c.Key] + ".ex5");
                                                if (c.Value.ToLowerInvariant() != metatraderModel.NameMap[c.Key].ToLowerInvariant())
                                                {
                                                    if (File.Exists(newPath))
                                                    {
                                                        File.Delete(newPath);
                                                    }
                                                    File.Move(oldSourcePath, newPath);
                                                }
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            MessageBox.Show(e.Message);
                                            Logger.Log(e.Message+"\r\n"+e.StackTrace);
                                        }
                                    });
                                    // The server map is stored as JSON and becomes Config.NameMap
                                    // even if some moves failed, and the change counts as a
                                    // permission update.
                                    Registry.SetValue(@"HKEY_CURRENT_USER\Software\JalrotraExpertAdvisor\MT5", "NameMap", JsonConvert.SerializeObject(metatraderModel.NameMap));
                                    Config.NameMap = metatraderModel.NameMap;
                                    permissionUpdated = true;
                                }
                                // No widget file is left, so AllowedWidgets is set to just None.
                                // This lets UpdatePermission copy the None file in if its source
                                // exists, and then the application shuts down.
                                if (permissionCount == 0)
                                {
                                    MessageBox.Show(_Resource.NoWidgetAvailable);
                                    AllowedWidgets = new Widget[] { Widget.None };
                                    UpdatePermission(Widget.None, ref permissionCount);
                                    System.Windows.Application.Current.Shutdown();
                                }
                                else
                                {
                                    // PermissionWidgetMap never yields None, so here None is not
                                    // allowed and its experts file is deleted if present. The
                                    // count is not used afterwards.
                                    UpdatePermission(Widget.None, ref permissionCount);
                                    // If files changed and the current widget is still allowed,
                                    // the user is asked to reopen and the application keeps
                                    // running. If files changed and the current widget is gone, or
                                    // the set is unchanged but lacks it, a message is shown and
                                    // the application shuts down. The method returns Success in
                                    // each of these cases.
                                    if (permissionUpdated)
                                    {
                                        if (AllowedWidgets.Contains(App.ParamWidget))
                                        {
                                            MessageBox.Show(_Resource.PermissionsUpdatedReopenEA);
                                            if (App.ParamWidget == Widget.None)
                                            {
                                                System.Windows.Application.Current.Shutdown();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(_Resource.PermissionsUpdatedReopenEACurrentNotAvailable);
                                            System.Windows.Application.Current.Shutdown();
                                        }
                                    }
                                    else if (!AllowedWidgets.Contains(App.ParamWidget))
                                    {
                                        MessageBox.Show(_Resource.WidgetNotAvailable);
                                        System.Windows.Application.Current.Shutdown();
                                    }
                                }
                                return CheckAccessResult.Success;
                            }

                        default:
                            MessageBox.Show(_Resource.UnknownError);
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Network, parsing and file errors end here with the exception text, and the
                // caller gets ShowLogin.
                MessageBox.Show(e.Message+_Resource.PermissionsCheckError);
            }
            return CheckAccessResult.ShowLogin;
        }

        /// <summary>
        /// Makes one widget's experts file match AllowedWidgets and counts the widget when its file
        /// ends up present. A present but disallowed file is deleted and the method returns true
        /// without counting it. An absent allowed file is copied from the bundled folder when that
        /// exists, counted, and the method returns true. A present allowed file is only counted and
        /// the method returns false. Anything else changes nothing and returns false. Example:
        /// MarketAlerts allowed and already installed moves finalCount from 0 to 1 and returns
        /// false. Any exception shows a failure message and returns false.
        /// </summary>
        private static bool UpdatePermission(Widget widget, ref int finalCount)
        {
            try
            {
                var widgetAllowed = AllowedWidgets.Contains(widget);
                var filePath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), @"..\..\experts\" + Config.GetExpertAdvisorName(widget) + ".ex5");
                if (File.Exists(filePath) && !widgetAllowed)
                {
                    File.Delete(filePath);
                    return true;
                }
                var sourceFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), @"JalrotraEA\" + Config.GetExpertAdvisorName(widget) + ".ex5");
                if (!File.Exists(filePath))
                {
                    if (File.Exists(sourceFilePath) && widgetAllowed)
                    {
                        File.Copy(sourceFilePath, filePath);
                        finalCount += 1;
                        return true;
                    }
                }
                else
                    finalCount += 1;
            }
            catch (Exception)
            {
                MessageBox.Show(_Resource.FailedToApplyPermissions);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Maps each server permission to one widget; the eleven values are distinct and none is
        /// Widget.None.
        /// </summary>
        public static Dictionary<PermissionName, Widget> PermissionWidgetMap = new Dictionary<PermissionName, Widget>()
        {
            { PermissionName.CanViewLinearSecond, Widget.LinearGauge },
            { PermissionName.CanViewMarketAlertsWidget, Widget.MarketAlerts },
            { PermissionName.CanViewMeldadexCalendarPage, Widget.CalendarPage },
            { PermissionName.CanViewMeldadexDowJonesNewsWidget, Widget.DowJonesNews },
            { PermissionName.CanViewResearchTerminalWidget, Widget.ResearchTerminal },
            { PermissionName.CanViewSignalCentreWidget, Widget.SignalCenter },
            { PermissionName.CanViewJalrotraCalendar, Widget.EventsPage },
            { PermissionName.CanViewAnalysisIQ, Widget.AnalysisIQ },
            { PermissionName.CanViewAssetIQ, Widget.AssetIQ },
            { PermissionName.CanViewJalrotraResearchTerminal, Widget.JalrotraResearchTerminal },
            { PermissionName.CanViewAssetsOverview, Widget.AssetsOverview }
        };
    }
}
