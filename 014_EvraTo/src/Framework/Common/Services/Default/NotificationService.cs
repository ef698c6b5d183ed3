/*
 * Keeps one SignalR hub connection to the notification server for the signed-in user and turns
 * what the server pushes into local events, messenger broadcasts, dialogs, report downloads and
 * navigation. Connect drops any existing connection and then builds a new one with a token
 * provider and a reconnect schedule, registers the server-method handlers and starts it.
 * Disconnect raises a flag that keeps the Closed handler from reconnecting. Report requests that
 * arrive over the messenger wait in ReportRequestList until a task or report result with the same
 * id removes them; their settings then decide on download, alerts and opening the file.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Chat;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows;
using System.Windows.Threading;

namespace EvraTo.Framework.Common.Services.Default
{
    public class NotificationService : INotificationService
    {
        #region Fields

        private readonly ILoggerService _logger;
        private readonly IDialogService _dialogService;
        private HubConnection _connection;
        /// <summary>
        /// Pending custom queue requests, matched by comparing RequestId with
        /// response.Identifier.ToString(). CustomReportGeneration adds entries without duplicates,
        /// and OnTaskResponse or OnReportResponse removes an entry when its result arrives.
        /// </summary>
        public List<CustomQueueRequest> ReportRequestList { get; set; }
        #endregion

        #region Constructors

        public NotificationService(ILoggerService logger, IDialogService dialogService)
        {
            // Both registrations last for the life of this instance: AppShutdownMessage
            // disconnects the hub, and EntityChangedMessage<CustomQueueRequest> feeds
            // ReportRequestList.
            Messenger.Default.Register<AppShutdownMessage>(this, AppShutdown);
            Messenger.Default.Register<EntityChangedMessage<CustomQueueRequest>>(this, CustomReportGeneration);
            ReportRequestList = new List<CustomQueueRequest>();

            _logger = logger;
            _dialogService = dialogService;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Disconnect sets this flag to true and InternalConnect sets it to false. The Closed
        /// handler checks it before and after its one-minute wait, so a deliberate disconnect
        /// cancels the delayed reconnect.
        /// </summary>
        bool _isDisconnect = false;
        private string _userId = "";
        private string _loginLogId = "";
        private string _connectionId = "";
        /// <summary>
        /// Set to true after StartAsync and on Reconnected; set to false on Reconnecting, on a
        /// Closed event from the current connection, and in Disconnect. IsConnected returns it.
        /// </summary>
        private bool _isConnected = false;
        /// <summary>
        /// The events start with empty delegates, so raising them with no subscribers does not
        /// throw a null reference.
        /// </summary>
        public event EventHandler<EventArgs<List<string>>> ControlUpdated = delegate { };
        public event EventHandler<CustomQueueResponse> OnQueueResponseReceived = delegate { };

        public event EventHandler<EventArgs<List<string>>> ConnectionListReceived = delegate { };

        public async Task Connect()
        {
            // Disconnect runs first so that only one connection is alive. It nulls _connection, so
            // the old connection's Closed handler sees a different reference and neither reports
            // status nor reconnects.
            Disconnect();
            await InternalConnect();
        }

        /// <summary>
        /// Async void, so callers cannot await it. It runs a full disconnect-and-connect cycle.
        /// </summary>
        public async void ForceConnect()
        {
            Disconnect();
            await Connect();
        }

        private async Task InternalConnect()
        {
            try
            {
                // Cleared before anything that can fail. On failure, every catch below calls
                // Disconnect, which sets the flag again.
                this._isDisconnect = false;
                var serverUri = EndPoints.GetAppSetting("SignalRCore");
                var user = await ServiceLocator.Current.GetInstance<IUserSession>().GetCurrentUser();
                // Both user checks throw into the general catch below, which logs the error and
                // disconnects. Connect therefore leaves the service disconnected instead of
                // throwing to its caller.
                if (user == null)
                    throw new Exception("The current user cannot be identified.");
                if (user.Roles == null || !user.Roles.Any())
                    throw new Exception("The current user does not have a role.");
                this._userId = user.UserId;
                this._loginLogId = user.UserLoginLogId;

                // serverUri is joined to "hubs/notifications" with no separator, so the setting
                // has to end with a slash. The client id from GetClientId goes in the query
                // string.
                var hubUrl = $"{serverUri}hubs/notifications?clientId={GetClientId()}";
                // Automatic reconnect tries six times, after waits of 0 s, 5 s, 15 s, 30 s, 1 min
                // and 1 min, which is 170 s in total. If every attempt fails, the connection
                // closes and the Closed handler below takes over.
                _connection = new HubConnectionBuilder()
                    .WithUrl(hubUrl, options =>
                    {
                        // The client calls this provider when it needs a token to open the
                        // connection. Rethrowing makes that start or reconnect attempt fail rather
                        // than go ahead without a token. The log line records only whether a token
                        // was obtained.
                        options.AccessTokenProvider = async () =>
                        {
                            try
                            {
                                var jwt = await ServiceLocator.Current.GetInstance<ISecurityService>()
                                    .GetOMNIAccessTokenAsync();
                                _logger.Info($"[SignalR] AccessTokenProvider invoked; token {(string.IsNullOrEmpty(jwt) ? "MISSING" : "obtained")}.");
                                return jwt;
                            }
                            catch (Exception tokenEx)
                            {
                                _logger.ErrorWithoutAlert("[SignalR] AccessTokenProvider failed to obtain/refresh OMNI token.", tokenEx);
                                throw;
                            }
                        };
                        // SkipNegotiation is only valid when WebSockets is the sole transport. The
                        // client then opens the WebSocket directly, without a negotiate request.
                        options.Transports = HttpTransportType.WebSockets;
                        options.SkipNegotiation = true;
                    })
                    .WithAutomaticReconnect(new[]
                    {
                        TimeSpan.Zero,
                        TimeSpan.FromSeconds(5),
                        TimeSpan.FromSeconds(15),
                        TimeSpan.FromSeconds(30),
                        TimeSpan.FromMinutes(1),
                        TimeSpan.FromMinutes(1),
                    })
                    .Build();
                // Captured so that the Closed handler can tell whether its connection is still the
                // active one or has been replaced or nulled.
                var current = _connection;

                // Handlers are attached before StartAsync, so messages sent right after the
                // connection opens are not lost.
                RegisterHandlers();

                // Reports the connection as down while the client retries. _connectionId keeps its
                // old value until Reconnected supplies a new one.
                _connection.Reconnecting += error =>
                {
                    _isConnected = false;
                    Messenger.Default.Send(new NotificationServiceStatus { IsConnected = false });
                    _logger.ErrorWithoutAlert("Notification service reconnecting.",error);
                    return Task.CompletedTask;
                };

                // A reconnect can bring a new connection id, so the stored id is refreshed here
                // along with the status.
                _connection.Reconnected += connectionId =>
                {
                    _isConnected = true;
                    _connectionId = connectionId;
                    Messenger.Default.Send(new NotificationServiceStatus { IsConnected = true });
                    _logger.Info("Notification service reconnected.");
                    return Task.CompletedTask;
                };

                // Fires when automatic reconnect gives up, when the server closes the connection,
                // or after a stop. The manual retry waits one more minute and then calls Connect,
                // which builds a completely fresh connection. For example, after 170 s of failed
                // automatic retries, the next attempt starts about 60 s later.
                _connection.Closed += async error =>
                {
                    // A connection already replaced by a newer one no longer reports the status.
                    if (ReferenceEquals(_connection, current))
                    {
                        _isConnected = false;
                        Messenger.Default.Send(new NotificationServiceStatus { IsConnected = false });
                    }
                    _logger.ErrorWithoutAlert("Notification service connection closed.",error);
                    if (!this._isDisconnect && ReferenceEquals(_connection, current))
                    {
                        await Task.Delay(TimeSpan.FromMinutes(1));
                        // Checked again after the delay because Disconnect or another Connect may
                        // have run during that minute.
                        if (!this._isDisconnect && ReferenceEquals(_connection, current))
                            await Connect();
                    }
                };


                // If start fails, control jumps to the catches below, and their Disconnect call
                // stops and drops this connection along with its handlers.
                await _connection.StartAsync();
                _isConnected = true;
                // ConnectionId is only set once the start completes, so it is read after
                // StartAsync.
                _connectionId = _connection.ConnectionId;
                Messenger.Default.Send(new NotificationServiceStatus { IsConnected = _isConnected });
                _logger.Info("Notification service started.");
            }
            catch (HttpRequestException httpEx)
            {
                // All three catches log without alerting the user and then disconnect. A failed
                // start is not retried automatically, so Connect or ForceConnect has to be called
                // again.
                _logger.ErrorWithoutAlert("[SignalR] Unable to connect to the notification server (negotiate/handshake failed).", httpEx);
                Disconnect();
            }
            catch (OperationCanceledException e)
            {
                _logger.ErrorWithoutAlert("The notification service connection was cancelled.", e);
                Disconnect();
            }
            catch (Exception e)
            {
                _logger.ErrorWithoutAlert("An unknown error occurred connecting to the notification service.", e);
                Disconnect();
            }
        }

        public void Disconnect()
        {
            // Both flags are set before stopping, so any Closed event raised by the stop does not
            // reconnect.
            _isDisconnect = true;
            _isConnected = false;
            if (_connection != null)
            {
                try
                {
                    // Neither call is awaited, so Disconnect returns without waiting for the
                    // connection to close.
                    _connection.StopAsync();
                    _connection.DisposeAsync();
                }
                catch { }

                // After this, the ReferenceEquals checks in this connection's handlers no longer
                // match.
                _connection = null;
            }

            // Sent even when there was no connection, so listeners always end up showing
            // disconnected.
            Messenger.Default.Send(new NotificationServiceStatus { IsConnected = false });
            _logger.Info("The notification service has been disconnected.");
        }

        private string GetClientId()
        {
            // Reads the "ClientId" app setting and returns it after passing it through
            // SecurityDecryptor.DecryptSecurityKey. InternalConnect puts the result in the hub
            // URL.
            return SecurityDecryptor.DecryptSecurityKey(ConfigurationManager.AppSettings["ClientId"]);
        }

        private void AppShutdown(AppShutdownMessage message)
        {
            Disconnect();
        }

        #endregion

        #region Message Responses

        /// <summary>
        /// Binds server method names to handlers. The first string argument that most hub methods
        /// carry is ignored by every handler here. Callbacks arrive off the UI thread, which is why
        /// UI-bound work below goes through the dispatcher.
        /// </summary>
        private void RegisterHandlers()
        {
            _connection.On<string,List<Guid>>("BroadcastControlUpdate", OnControlUpdate);
            _connection.On<string, BusinessTaskResponse>("BroadcastTaskResult", OnTaskResponse);
            _connection.On<string, BusinessTaskResponse>("BroadcastReportResult", OnReportResponse);
            _connection.On<string, NotificationNavigationDetails>("broadcastNavigationOrder", (sender, data) => SendNavigationOrderNotification(data));
            _connection.On<string, Notification>("broadcastNotificationResult", OnBroadcastNotificationResult);
            _connection.On<string, NotificationResponse>("broadcastNotificaton", OnBroadcastNotification);
            _connection.On<string, Channel>("broadcastCreateChannelResult", OnBroadcastCreateChannelResult);
            _connection.On<string, Channel>("broadcastRefreshUnreadCountResult", OnBroadcastRefreshUnreadCountResult);
            _connection.On<string, bool >("DisconnectUser", DisconnectUser);

            _connection.On<string, ClientUpdateData>("broadcastClientDataUpdate", OnClientDataUpdate);

            // The reply to GetAllOtherConnectionId arrives here as a bare list of ids.
            _connection.On<List<string>>("SendConnectionIds", OnConnectionIdResponse);

            _connection.On("Logout", Logout);


        }

        /// <summary>
        /// For getting all other connection ids
        /// </summary>
        /// <returns>Success or not</returns>
        public async Task<bool> GetAllOtherConnectionId()
        {
            try
            {
                // Returns true only when the connection is open and the invocation completes. The
                // ids themselves come back separately through SendConnectionIds and
                // ConnectionListReceived.
                if (_connection != null && _connection.State == HubConnectionState.Connected)
                {
                    await _connection.InvokeAsync("GetUserAllConnectionIds");
                    return true;

                }
            }
            catch (Exception ex)
            {
                _logger.ErrorWithoutAlert("Error in GetUserAllConnectionIds", ex);
            }

            return false;
        }

        /// <summary>
        /// For logout other instance
        /// </summary>
        /// <returns>Success or not</returns>
        public async Task<bool> LogoutAllOtherInstance()
        {
            try
            {
                // Same pattern as GetAllOtherConnectionId: true means the server accepted the
                // request, not that other clients have already logged out.
                if (_connection != null && _connection.State == HubConnectionState.Connected)
                {
                    await _connection.InvokeAsync("LogoutAllOtherClients");
                    return true;

                }
            }
            catch (Exception ex)
            {
                _logger.ErrorWithoutAlert("Error in LogoutAllOtherClients", ex);
            }

            return false;
        }


        private void OnConnectionIdResponse(List<string> connectionIds)
        {
            // A null or empty list is not forwarded, so subscribers only see non-empty lists.
            if (connectionIds != null && connectionIds.Any() && ConnectionListReceived != null)
            {
                ConnectionListReceived(this, new EventArgs<List<string>>(connectionIds));
            }
        }

        private void Logout()
        {
            var dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
            var content=  new DialogParameters
            {
                Content = "Application will be exit.",
                OkButtonContent = "Ok",
                Header = "Logout",
                Closed = (value) =>
                {
                    // The application shuts down when the dialog closes with no result or with
                    // true. Only an explicit false keeps it running.
                    if (!value.HasValue || Equals(value, true))
                    {
                        Application.Current.Shutdown();

                    }
                }
            };
            dialogService.Alert(content);
            
        }

        /// <summary>
        /// Matches the result to a pending request and removes that request. If the report name
        /// passes the download extension check, the file is downloaded; otherwise an alert is shown
        /// unless the request hides it. The queue event is then raised on the UI thread, and the
        /// response is always sent over the messenger, even when it is null.
        /// </summary>
        private async void OnTaskResponse(string s, BusinessTaskResponse response)
        {
            if (response != null)
            {
                string filePath = null;
                // The name falls back to MessageContent when GeneratedFileName is blank. For
                // example, GeneratedFileName "" and MessageContent "a.xlsx" give "a.xlsx" for the
                // extension check.
                var reportName = !string.IsNullOrWhiteSpace(response.GeneratedFileName) ? response.GeneratedFileName : response.MessageContent;
                var customReportRequest = ReportRequestList.FirstOrDefault(x => x.RequestId == response.Identifier.ToString());
                if (customReportRequest != null)
                {
                    // Removed before any await, so a second result with the same id does not find
                    // the request again.
                    ReportRequestList.Remove(customReportRequest);
                }
                if (await GenericDataHelper.ValidateExtensionForReportDownload(reportName))
                {
                    filePath = await GetFilePathOfDownloadedReport(response, customReportRequest);
                }
                else
                {
                    // An alert is shown when no request matched, or when the matched request does
                    // not set HideAlertOnUIMessage.
                    if (customReportRequest == null || (customReportRequest != null && !customReportRequest.HideAlertOnUIMessage))
                    {
                        if (response?.AlertActionDetails != null)
                        {
                            //Below method will finalize what to show based on setting
                            ToastCutomActions.ShowAlertOnUI(response.AlertActionDetails.ActionType, response.AlertActionDetails.ActionText, response.AlertActionDetails.ActionParameters, response.Success, response.MessageContent);
                        }
                        else
                        {
                            _dialogService.AlertOnUI(response.Success ? MessageType.Success : MessageType.Failure, response.MessageContent);
                        }
                    }
                    
                }

                // BeginInvoke queues the event on the UI dispatcher without waiting.
                // RefreshRequired and AdditionalInformation default to false and null when no
                // request matched.
                Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
                {
                    OnQueueResponseReceived(this, new CustomQueueResponse()
                    {
                        ResponseId = response.Identifier.ToString(),
                        FilePath = filePath,
                        IsSuccess = response.Success,
                        RefreshRequired = customReportRequest != null ? customReportRequest.RefreshRequired : false,
                        AdditionalInformation = customReportRequest != null ? customReportRequest.AdditionalInformation : null,
                        MessageContent = response.MessageContent
                    });
                }));
            }

            Messenger.Default.Send(response);
        }
        private void OnControlUpdate(string s, List<Guid> controlIds)
        {
            // Guid.ToString() gives lowercase hex with hyphens; the ids are upper-cased, so
            // subscribers receive strings like "0A1B...".
            ControlUpdated(this, new EventArgs<List<string>>(controlIds.Select(x => x.ToString().ToUpper()).ToList()));
        }

        private async void OnClientDataUpdate(string s, ClientUpdateData data)
        {
            // Nothing happens unless CduApiCall is set. A new VesselRoutingService is built for
            // each message from the BaseUri and CduTokenRequired it carries.
            if (data == null || string.IsNullOrEmpty(data.CduApiCall))
                return;

            var security = ServiceLocator.Current.GetInstance<ISecurityService>();
            var service = new VesselRoutingService(_logger, security, data.BaseUri, data.CduTokenRequired);

            // "RouteForecastAlert" is the only parameter value acted on; any other value is
            // ignored.
            if (data.CduParameters == "RouteForecastAlert")
            {
                await GetForecastAlerts(service);
            }
        }

        private async Task GetForecastAlerts(VesselRoutingService service)
        {
            // Shows alerts only for vessels the user is responsible for. It returns early when
            // there are no alerts or no vessels, before any grouping.
            var forecastAlerts = await service.GetAlertData();
            if (forecastAlerts == null || !forecastAlerts.Any())
            {
                return;
            }

            var commonDashboardService = ServiceLocator.Current.GetInstance<IDataService>().VesselServiceCoreAPI;
            var userResponsibleVesselImos = await commonDashboardService.GetUserResponsibleVesselsImoForNotificationService();
            if (userResponsibleVesselImos == null || !userResponsibleVesselImos.Any()) return;


            // Alerts for the same vessel name, IMO and end port merge into one entry. For example,
            // two warnings for one vessel and port produce one WindWarning with two "\n- Wind:
            // [F7, 270°] location: [...] at 14:00 3 May" lines.
            var rolledUpForecastAlerts = forecastAlerts.GroupBy(g => new { g.VesselName, g.Imo, g.EndPortName })
                .Select(s => new RolledUpForecastAlert
                {
                    VesselName = s.Key.VesselName,
                    Imo = s.Key.Imo,
                    EndPortName = s.Key.EndPortName,
                    WindWarning = string.Concat(s.Select(t => $"\n- Wind: [F{t.WeatherWarning.SpeedBeaufort}, {t.WeatherWarning.Direction}°] location: [{t.WeatherWarning.LocationStr}] at {t.WeatherWarning.WeatherDate:HH:mm} {t.WeatherWarning.WeatherDate:d MMMM}"))
                }).ToList();


            foreach (var forecastAlert in rolledUpForecastAlerts)
            {
                // Vessels whose IMO is not in the user's list get no alert.
                if (userResponsibleVesselImos.Contains(forecastAlert.Imo))
                {
                    _dialogService.AlertOnUI(MessageType.VesselAlert, $"Vessel {forecastAlert.VesselName} (IMO {forecastAlert.Imo}) is predicted to encounter inclement weather on route to {forecastAlert.EndPortName}:{forecastAlert.WindWarning}");
                }
            }
        }

        private async void DisconnectUser(string s, bool b)
        {

        }

        public async void SendNavigationOrderNotification(NotificationNavigationDetails data)
        {
            // Both actions are queued at the same priority, so they run in order: the window comes
            // to the front before navigation starts.
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => BringWpfApplicationToFront()));
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => NavigteOrder(data)));
        }

        private void BringWpfApplicationToFront()
        {
            AppWindowHelper.BringToFront();
        }

        private void NavigteOrder(NotificationNavigationDetails data)
        {
            var overrideToCurrentTab = false;
            var openInNewTab = false;
            string moduleName = "";
            string viewName = "";
            string dict = "";
            // A URL the helper recognises supplies the module, view and query directly. Any other
            // URL is parsed as an absolute Uri, and the module and view are taken from its path.
            if (SS2UrlHelper.TryParse(data.URL, out moduleName, out viewName, out var queryString))
            {
                if (!string.IsNullOrEmpty(queryString))
                {
                    // A repeated key has its values joined with commas, so "a=1&a=2" gives
                    // "a":"1,2". Parameters without '=' come back under a null key and are
                    // dropped.
                    NameValueCollection queryDictionary = HttpUtility.ParseQueryString(queryString);
                    dict = JsonConvert.SerializeObject(queryDictionary.AllKeys.Where(x => x != null).ToDictionary(key => key, key => queryDictionary[key]));
                }
            }
            else
            {
                Uri uri = new Uri(data.URL);
                if (uri != null && !string.IsNullOrWhiteSpace(uri.AbsolutePath))
                {
                    var queryParams = HttpUtility.ParseQueryString(uri.Query);
                    dict = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(queryParams.AllKeys.Where(x => x != null).ToDictionary(k => k, k => queryParams[k]));
                    // The first non-empty path segment is the module and the last is the view.
                    // "/orders/list/detail" gives "orders" and "detail"; "/orders" gives "orders"
                    // for both.
                    var paths = uri.AbsolutePath.Split('/').Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
                    moduleName = paths.FirstOrDefault();
                    viewName = paths.LastOrDefault();
                }
            }
            var viewModelService = ServiceLocator.Current.GetInstance<IViewModelService>();
            // In the Uri branch an empty query still serializes to "{}", so the overload with
            // parameters is used. In the helper branch, an empty query string leaves dict as ""
            // and the plain overload runs.
            if (!string.IsNullOrWhiteSpace(dict))
            {
                viewModelService.ModuleNavigationService.Common.NavigateToSelectedView(null, moduleName, viewName, overrideToCurrentTab, openInNewTab, dict);
            }
            else {

                viewModelService.ModuleNavigationService.Common.NavigateToSelectedView(null, moduleName, viewName, overrideToCurrentTab, openInNewTab);
            }
        }

        /// <summary>
        /// Unlike OnTaskResponse, this handler downloads only on success, shows only the request's
        /// own success or failure message, can open the downloaded file, and sends to the messenger
        /// only when the response is not null.
        /// </summary>
        private async void OnReportResponse(string s, BusinessTaskResponse response)
        {
            if (response != null)
            {
                var customReportRequest = response != null ? ReportRequestList.FirstOrDefault(x => x.RequestId == response.Identifier.ToString()) : null;
                if (customReportRequest != null)
                {
                    ReportRequestList.Remove(customReportRequest);
                }

                string filePath = null;
                var reportName = !string.IsNullOrWhiteSpace(response.GeneratedFileName) ? response.GeneratedFileName : response.MessageContent;
                if (response.Success)
                {
                    if (await GenericDataHelper.ValidateExtensionForReportDownload(reportName))
                    {
                        filePath = await GetFilePathOfDownloadedReport(response, customReportRequest);
                    }
                }

                if (customReportRequest != null)
                {
                    if (customReportRequest.ShowFileDownloadedMessage)
                    {
                        var message = response.Success ? customReportRequest.SuccessMessage : customReportRequest.FailureMessage;
                        _dialogService.AlertOnUI(response.Success ? MessageType.Success : MessageType.Failure, message);
                    }

                    if (response.Success && !string.IsNullOrWhiteSpace(filePath) && customReportRequest.OpenDownloadedFile)
                    {
                        try
                        {
                            // Opens the file with its associated application. A failure here is
                            // swallowed, so the queue event and the messenger send still happen.
                            Process.Start(filePath);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }

                Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
                {
                    OnQueueResponseReceived(this, new CustomQueueResponse()
                    {
                        ResponseId = response.Identifier.ToString(),
                        FilePath = filePath,
                        IsSuccess = response.Success,
                        AdditionalInformation = customReportRequest != null ? customReportRequest.AdditionalInformation : null
                    });
                }));

                Messenger.Default.Send(response);
            }
        }

        private  void OnBroadcastNotificationResult(string s, Notification response)
        {
            if (response != null)
            {
                Messenger.Default.Send(response);
            }
        }

        private  void OnBroadcastNotification(string s, NotificationResponse response)
        {
            if (response != null)
            {
                // The download starts only when the body contains the exact text
                // autodownload='true' (single quotes, lowercase). The notification is forwarded
                // either way.
                if (!string.IsNullOrWhiteSpace(response.body) && response.body.Contains("autodownload='true'"))
                {
                    ServiceLocator.Current.GetInstance<IDataService>().SolmeLixDocumentServiceAPI.DownloadFileWithPresignUrl(response.redirectURL);
                }
                Messenger.Default.Send(response);
            }
        }

        private void OnBroadcastCreateChannelResult(string s, Channel response)
        {
            if (response != null)
            {
                Messenger.Default.Send(response);
            }
        }
        
        private void OnBroadcastRefreshUnreadCountResult(string s, Channel response)
        {
            if (response != null)
            {
                // The "UnreadMessageCount" token keeps this Channel message apart from the
                // untokened Channel sent by OnBroadcastCreateChannelResult; only recipients
                // registered with that token receive it.
                Messenger.Default.Send(response, "UnreadMessageCount");
            }
        }

        /// <summary>
        /// Logs who requested which file, with "User not fetched" when no user is found. It then
        /// asks DocumentService to download the file by name and task id, passing a new
        /// ProgressIndicator, no cancellation, the matched request and the friendly name, and
        /// returns the path it gives back.
        /// </summary>
        private async Task<string> GetFilePathOfDownloadedReport(BusinessTaskResponse response, CustomQueueRequest customReportRequest)
        {
            //Download file from server and get the downloaded path
            var user = await ServiceLocator.Current.GetInstance<IUserSession>().GetCurrentUser();
            var reportName = !string.IsNullOrWhiteSpace(response.GeneratedFileName) ? response.GeneratedFileName : response.MessageContent;
            // FriendlyFileName falls back to the report name, which in turn falls back to
            // MessageContent.
            var friendlyReportName = !string.IsNullOrWhiteSpace(response.FriendlyFileName) ? response.FriendlyFileName : reportName;
            var userId = user != null ? user.UserId : "User not fetched";


            var logData = "Requested By- " + userId + " - File Name - " + reportName;
            ServiceLocator.Current.GetInstance<ILoggerService>().DocumentLog(logData);

            ReportDownloadHistoryRequest request = new ReportDownloadHistoryRequest
            {
                FileName = reportName,
                TaskMessageId = response.Identifier
            };

            var filePath = await ServiceLocator.Current.GetInstance<IDataService>().DocumentService.DownloadReport(request, new ProgressIndicator(), CancellationToken.None, customReportRequest, friendlyReportName);
            return filePath;
        }

        private void CustomReportGeneration(EntityChangedMessage<CustomQueueRequest> reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.Entity != null)
            {
                // The first request with a given RequestId wins; later duplicates are ignored, as
                // are null messages and null entities.
                if (!this.ReportRequestList.Any(x => x.RequestId == reportGenerationMessage.Entity.RequestId))
                {
                    this.ReportRequestList.Add(reportGenerationMessage.Entity);
                }
            }
        }

        #endregion

        public bool IsConnected()
        {
            return this._isConnected;
        }

        /// <summary>
        /// Returns "" before the first successful start. Disconnect does not clear it, so the last
        /// id stays readable after disconnecting.
        /// </summary>
        public string GetConnectionId()
        {
            return _connectionId;
        }
    }
}
