/*
 * Backs the About page. On construction it reads the logger's info entries, the update flag, the
 * service endpoints, the global settings and the signed-in user and site. It then loads update
 * history from either the vessel or the office updater API, chosen by the IsVesselApplication
 * setting. Commands send the loaded logs to a save dialog or the clipboard, open the log folder in
 * Explorer, and launch the external updater before shutting the application down. User, site and
 * TPA status arrive after the constructor returns, so bindings rely on the change notifications
 * raised by the setters and by UpdateIsUserTPA.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using NLog;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Windows;
using EvraTo.Contracts.Custom.ShipsureUpdater;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class AboutDetailViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Taken from the logger service once in the constructor; the Logs binding, export and copy
        /// all read this same sequence.
        /// </summary>
        private readonly IEnumerable<LogViewModel> _logs;
        private User _user;
        /// <summary>
        /// Written only by UpdateIsUserTPA, which raises the notification itself because IsUserTPA
        /// has no setter.
        /// </summary>
        private bool _isUserTPA;
        private SiteInfo _siteDetail;
        private string _sharedEndpoint;
        private string _documentEndpoint;
        private string _shipSureVersion;
        private string _assistanceDetail;
        private bool _isUpdateAvailable;
        private List<UpdateDetailsViewModel> _updateHistory;
        private RelayCommand _openLogFolderCommand;
        private RelayCommand _exportLogsCommand;
        private RelayCommand _copyLogsCommand;
        private RelayCommand _openUpdaterCommand;

        public IEnumerable<LogViewModel> Logs => _logs;

        public User User
        {
            get { return _user; }
            private set
            {
                Set(() => User, ref _user, value);
            }
        }

        public bool IsUserTPA => _isUserTPA;

        public string Environment
        {
            // Read on every get and upper-cased, so a setting of "dev" displays as "DEV".
            get { return ConfigurationManager.AppSettings.Get("Environment").ToUpper(); }
        }

        public SiteInfo SiteDetail
        {
            get { return _siteDetail; }
            private set
            {
                Set(() => SiteDetail, ref _siteDetail, value);
            }
        }

        public string SharedEndpoint
        {
            get { return _sharedEndpoint; }
            set
            {
                Set(() => SharedEndpoint, ref _sharedEndpoint, value);
            }
        }

        public string DocumentEndpoint
        {
            get { return _documentEndpoint; }
            set
            {
                Set(() => DocumentEndpoint, ref _documentEndpoint, value);
            }
        }

        public string ShipSureVersion
        {
            get { return _shipSureVersion; }
            set
            {
                Set(() => ShipSureVersion, ref _shipSureVersion, value);
            }
        }

        public string AssistanceDetail
        {
            get { return _assistanceDetail; }
            set
            {
                Set(() => AssistanceDetail, ref _assistanceDetail, value);
            }
        }

        /// <summary>
        /// Resolved through the service locator on each read rather than cached.
        /// </summary>
        public string Version { get => ServiceLocator.Current.GetInstance<IModuleService>().DesktopVersion; }

        public bool IsUpdateAvailable
        {
            get { return _isUpdateAvailable; }
            set
            {
                Set(() => IsUpdateAvailable, ref _isUpdateAvailable, value);
            }
        }

        public List<UpdateDetailsViewModel> UpdateHistory
        {
            get { return _updateHistory; }
            set { Set(() => UpdateHistory, ref _updateHistory, value); }
        }

        public RelayCommand OpenLogFolderCommand
        {
            // Commands are created on first access and cached; Cleanup nulls the fields so a later
            // access builds fresh ones.
            get { return _openLogFolderCommand ?? (_openLogFolderCommand = new RelayCommand(OpenLogFolder)); }
        }

        public RelayCommand ExportLogsCommand
        {
            get { return _exportLogsCommand ?? (_exportLogsCommand = new RelayCommand(ExportLogs, CanExportLogs)); }
        }

        public RelayCommand CopyLogsCommand
        {
            get { return _copyLogsCommand ?? (_copyLogsCommand = new RelayCommand(CopyLogs, CanCopyLogs)); }
        }

        public RelayCommand OpenUpdaterCommand
        {
            // RelayCommand takes a void-returning action, so nothing awaits this task and
            // OpenUpdater must catch its own errors.
            get { return _openUpdaterCommand ?? (_openUpdaterCommand = new RelayCommand(async () => await OpenUpdater())); }
        }

        public AboutDetailViewModel() : base("About", "About")
        {
            _logs = ServiceLocator.Current.GetInstance<ILoggerService>().InfoLogs;
            // A null flag from the module service is shown as no update available.
            this.IsUpdateAvailable = VMService.ModuleService.IsUpdateAvailable ?? false;
            GetEndpoints();
            GetCurrentUser();
            GetGlobalSetting();
            // Runs after GetCurrentUser, which releases and recreates the current cancellation
            // token synchronously before its first await, so the history load picks up that same
            // token.
            GetUpdateHistory();

            if (IsInDesignMode)
            {
                _logs.ToList().Add(new LogViewModel()
                {
                    Date = DateTime.Now,
                    Description = "Common Module Loaded",
                    Level = LogLevel.Info
                });

                _logs.ToList().Add(new LogViewModel()
                {
                    Date = DateTime.Now,
                    Description = "Shell Module Loaded",
                    Level = LogLevel.Info
                });
            }
        }

        private void GetGlobalSetting()
        {
            // update shipSure version
            if (VMService.ModuleService.GlobalSettings != null)
            {
                ShipSureVersion = Convert.ToString(VMService.ModuleService.GlobalSettings.ReleaseVersion);

                // update common details
                if (!string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.AssistanceDetails))
                {
                    // The text is HTML-decoded before display, so "&amp;" becomes "&"; blank or
                    // whitespace-only details leave AssistanceDetail unchanged.
                    AssistanceDetail = HttpUtility.HtmlDecode(VMService.ModuleService.GlobalSettings.AssistanceDetails);
                }
            }
        }

        private void GetEndpoints()
        {
            // With JWT tokens the URLs come from the named app settings; otherwise they are looked
            // up by endpoint name.
            if (UsesJwtToken)
            {
                SharedEndpoint = EndPoints.GetAppSetting("SharedServiceEndpoint");
                DocumentEndpoint = EndPoints.GetAppSetting("DocumentServiceEndpoint");
            }
            else
            {
                SharedEndpoint = EndPoints.GetEndPointByName("Shared");
                DocumentEndpoint = EndPoints.GetEndPointByName("Document");
            }
        }

        private async void GetCurrentUser()
        {
            ReleaseCurrentCancelationToken();
            CreateCurrentCancelationToken();
            // Both awaits complete after the constructor has returned; the setters raise change
            // notification so bound controls update when the values arrive.
            User = await VMService.UserSessionData.GetCurrentUser();
            SiteDetail = await VMService.UserSessionData.GetCurrentSiteInfo();
            // Must follow the User assignment, because the TPA check reads _user.
            UpdateIsUserTPA();
        }

        private void UpdateIsUserTPA()
        {
            // True only for a non-null user whose SiteType equals the key value of
            // SiteInfoTypes.TPA; a null or blank SiteType gives false.
            _isUserTPA = _user != null && !string.IsNullOrWhiteSpace(_user.SiteType) &&
                    _user.SiteType == EnumsHelper.GetKeyValue(SiteInfoTypes.TPA);

            RaisePropertyChanged(() => IsUserTPA);
        }

        #region Export Logs
        private bool CanExportLogs()
        {
            return true;
        }

        private void ExportLogs()
        {
            if (CanExportLogs())
            {
                var dlg = new Microsoft.Win32.SaveFileDialog
                {
                    Filter = $"{"Text"} files (*.{"txt"})|*.{"txt"}|All files (*.*)|*.*"
                };

                var result = dlg.ShowDialog();

                // ShowDialog returns a nullable bool; cancelling or closing the dialog gives
                // false, and nothing is written.
                if (result == true)
                {
                    try
                    {
                        File.WriteAllText(dlg.FileName, GetLogs());
                    }
                    catch (Exception ex)
                    {
                        // Write failures are logged through the logger service instead of
                        // propagating out of the command.
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error("A problem occurred exporting the log.", ex.Message, ex);
                    }
                }
            }
        }

        private bool CanCopyLogs()
        {
            return true;
        }

        private void CopyLogs()
        {
            if (CanCopyLogs())
            {
                Clipboard.SetText(GetLogs());
            }
        }

        private string GetLogs()
        {
            var builder = new StringBuilder();
            foreach (var logViewModel in this.Logs)
            {
                // Each entry's ToString forms one line, so three entries produce three lines, each
                // ending in a newline.
                builder.AppendLine(logViewModel.ToString());
            }

            return builder.ToString();
        }

        private void OpenLogFolder()
        {
            // Starts Explorer with the error log path as its argument, which shows that folder.
            Process.Start(new ProcessStartInfo()
            {
                Arguments = SharedFunctions.GetApplicationErrorLogPath(),

                FileName = "explorer.exe"
            });
        }

        private async Task OpenUpdater()
        {
            // The vessel updater receives only the token, while the office updater receives a
            // critical-fix flag, the user id and the token.
            var isVesselApplication = Convert.ToBoolean(ConfigurationManager.AppSettings["IsVesselApplication"]);
            var updaterPath = Constant.UpdaterPath;
            var officeUpdaterPath = Constant.OfficeUpdaterPath;
            AccessToken accessToken = null;

            try
            {
                if (isVesselApplication)
                {
                    var psi = new ProcessStartInfo();
                    psi.UseShellExecute = false;
                    psi.FileName = updaterPath;

                    var arguments = new List<string>();

                    // Token failures are swallowed so that the updater still starts, just without
                    // the token argument.
                    try
                    {
                        ServiceLocator.Current.GetInstance<ISecurityService>().ReIssueWebApiToken();
                        accessToken = ServiceLocator.Current.GetInstance<ISecurityService>().GetCurrentJWTToken();
                    }
                    catch { }

                    if (accessToken != null)
                    {
                        // The token is serialized to JSON and passed as a single argument.
                        string accessTokenString = Newtonsoft.Json.JsonConvert.SerializeObject(accessToken);
                        arguments.Add(accessTokenString);
                    }

                    // With no token the argument string is empty.
                    psi.Arguments = string.Join(" ", arguments.ToArray());
                    Process.Start(psi);
                }
                else
                {
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = officeUpdaterPath;
                    List<string> arguments = new List<string>();
                    var chkCriticalFixHelper = new CriticalFixHelper(VMService.ModuleService.DesktopVersion);

                    try
                    {
                        ServiceLocator.Current.GetInstance<ISecurityService>().ReIssueWebApiToken();
                        accessToken = ServiceLocator.Current.GetInstance<ISecurityService>().GetCurrentJWTToken();
                    }
                    catch { }

                    // Checked against the running desktop version that was passed to
                    // CriticalFixHelper.
                    var isCriticalFixAvailable = await chkCriticalFixHelper.IsCriticalFixAvailable();
                    if (User != null)
                    {
                        // Arguments are the flag, then the user id, then the token; for example,
                        // an available fix for user u1 with a token gives "True u1 {token JSON}".
                        arguments.Add(isCriticalFixAvailable.ToString());
                        arguments.Add(User.UserId);

                        if (accessToken != null)
                        {

                            string accessTokenString = Newtonsoft.Json.JsonConvert.SerializeObject(accessToken);
                            arguments.Add(accessTokenString);
                        }
                    }
                    else
                    {
                        // Without a user the flag is followed by two empty strings, and joining
                        // them gives "True  " or "False  " with trailing spaces.
                        arguments.Add(isCriticalFixAvailable.ToString());
                        arguments.Add("");
                        arguments.Add("");
                    }
                    psi.Arguments = string.Join(" ", arguments.ToArray());
                    Process.Start(psi);
                }
                // Reached only when Process.Start did not throw, so the application closes after
                // handing over to the updater; a failure skips the shutdown and is logged below.
                Application.Current.Shutdown();
            }
            catch (Exception ex)
            {
                VMService.LoggerService.Error("Shipsure update cancelled. \nPlease contact administrator.", ex.Message, ex);
            }
        }

        private async void GetUpdateHistory()
        {

            var currentToken = GetCurrentCancellationToken();
            var isVesselApplication = Convert.ToBoolean(ConfigurationManager.AppSettings["IsVesselApplication"]);
            List<UpdateDetails> updateItems = new List<UpdateDetails>();

            try
            {
                // Vessel and office installs read history from different updater APIs, using the
                // same cancellation token.
                if (isVesselApplication)
                {
                    updateItems = await VMService.DataService.vesselUpdaterCoreAPI.GetUpdateHistory(currentToken);
                }
                else
                {
                    updateItems = await VMService.DataService.OfficeUpdaterCoreAPI.GetUpdateHistory(currentToken);
                }
            }
            catch (OperationCanceledException)
            {
                // A cancelled load returns without logging and leaves UpdateHistory as it was.
                return;
            }
            catch (Exception ex)
            {
                VMService.LoggerService.Error("A problem occurred loading the update history.", ex.Message, ex);
                return;
            }

            // Filled before it is assigned, so the setter raises change notification with the
            // loaded entries.
            var history = new List<UpdateDetailsViewModel>();
            if (updateItems != null && updateItems.Any())
            {
                // Newest release first, with each item wrapped together with this page's
                // NavigationContext.
                history.AddRange(updateItems.OrderByDescending(x => x.UpdateReleaseDate).Select(x => new UpdateDetailsViewModel(x, NavigationContext)));
            }
            // A null or empty result still assigns an empty list, not null.
            UpdateHistory = history;
        }
        #endregion

        /// <summary>
        /// Each history item is cleaned up before the list is cleared and the property is set to
        /// null, which raises change notification; the remaining fields are nulled directly,
        /// without notification.
        /// </summary>
        public override void Cleanup()
        {
            if (_user != null)
            {
                _user = null;
            }

            if (UpdateHistory != null)
            {
                foreach (var update in UpdateHistory)
                {
                    update.Cleanup();
                }

                UpdateHistory.Clear();
                UpdateHistory = null;
            }

            _siteDetail = null;
            _exportLogsCommand = null;
            _openLogFolderCommand = null;
            _openUpdaterCommand = null;
            _copyLogsCommand = null;
            base.Cleanup();
        }
    }
}
