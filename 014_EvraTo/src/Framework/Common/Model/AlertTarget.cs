/*
 * Shows logged events as dialogs. NLog calls Write for each event routed to the target registered
 * as "Alert", and the text is rendered through the configured layout. Fatal events outside the
 * vessel application get a generic error dialog that can offer to send the text as an error
 * report; every other event shows the rendered text itself. Dialog close handlers queue
 * ResetAlertCount on the UI dispatcher, and CurrentError.txt in the error log folder is then
 * deleted.
 */
using Microsoft.Practices.ServiceLocation;
using NLog;
using NLog.Targets;
using System;
using System.Configuration;
using System.IO;
using System.Windows;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model
{
    [Target("Alert")]
    public class AlertTarget : TargetWithLayout
    {
        /// <summary>
        /// Optional callback set by the owner; each close handler checks it for null and then
        /// queues it on Application.Current's dispatcher rather than calling it directly.
        /// </summary>
        public Action ResetAlertCount;

        protected override void Write(LogEventInfo logEvent)
        {
            bool showSendButton = true;
            var logMessage = this.Layout.Render(logEvent);
            DialogService _dialogService = new DialogService();
            // A missing IsVesselApplication setting yields false, because Convert.ToBoolean treats
            // a null string as false; text other than true or false throws FormatException.
            bool isVesselApplication = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("IsVesselApplication"));
            IViewModelService viewModelService = ServiceLocator.Current.GetInstance<IViewModelService>();
            // Without a resolved view-model service or module service, showSendButton keeps its
            // default of true, so the Send option is offered.
            if (viewModelService != null && viewModelService.ModuleService != null)
            {
                showSendButton = viewModelService.ModuleService.ShowSendDontSendAlert;             
            }
            if (logEvent.Level == LogLevel.Fatal && !isVesselApplication)
            {
                if (showSendButton)
                {
                    DialogParameters DailogParameters = new DialogParameters
                    {
                        Content = "An unexpected error occurred.\r\nClick on 'Send' to report error to administrator.",
                        OkButtonContent = "Send",
                        CancelButtonContent = "Don't Send",
                        IconContent = "ExclamationGeometry",
                        Header = "Error",
                        Closed = new Action<bool?>((value) =>
                        {
                            // Only a true result (the Send button) sends the report and resets the
                            // count; Don't Send or a null result leaves the count unchanged.
                            if (Equals(value, true))
                            {
                                var sendErrorReport = new SendErrorReport();
                                sendErrorReport.Send(logMessage);
                                if (ResetAlertCount != null)
                                {
                                    Application.Current.Dispatcher.BeginInvoke(new Action(() => ResetAlertCount()));
                                }
                            }
                        })
                    };
                    _dialogService.Confirm(DailogParameters);
                }
                else
                {
                    DialogParameters DailogParameters = new DialogParameters
                    {
                        Content = "An unexpected error occurred.\r\nPlease contact administrator.",
                        IconContent = "ExclamationGeometry",
                        Header = "Error",
                        Closed = new Action<bool?>((value) =>
                        {
                            if (ResetAlertCount != null)
                            {
                                Application.Current.Dispatcher.BeginInvoke(new Action(() => ResetAlertCount()));
                            }
                        })
                    };
                    _dialogService.Alert(DailogParameters);
                }

            }
            else
            {
                // Non-fatal levels, and every level in the vessel application, show the rendered
                // message with no header or icon.
                DialogParameters DailogParameters = new DialogParameters
                {
                    Content = logMessage,
                    Closed = new Action<bool?>((value) =>
                    {
                        if (ResetAlertCount != null)
                        {
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => ResetAlertCount()));
                        }
                    })
                };
                _dialogService.Alert(DailogParameters);
            }

            // The delete runs whichever dialog was chosen; any exception from it is swallowed, so
            // it does not surface from Write.
            string currentErrorPath = Path.Combine(SharedFunctions.GetApplicationErrorLogPath(), "CurrentError.txt");
            try
            {
                if (File.Exists(currentErrorPath))
                {
                    File.Delete(currentErrorPath);
                }
            }
            catch (Exception)
            {
            }

        }
    }

}
