/*
 * Builds an HTML error report, mails it to a configured recipient, shows the outcome, and then
 * deletes temporary files. Send captures a screenshot and loads the current user into a field.
 * GetMessageInstance reads that user and the currentLogFilePath field, so both must be set before
 * it runs. The body lists environment, error text, user and role details, service endpoints and
 * versions, and any existing log files and the screenshot are attached. Any exception while
 * mailing leaves success false, so the failure alert is shown.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Common;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Common.ViewModel
{
    public class SendErrorReport : BaseViewModel
    {
        private User _user;
        string currentLogFilePath;

        /// <summary>
        /// Because this is async void, callers cannot await it. The screenshot is taken before the
        /// first await, so it shows the screen as it was when Send was called.
        /// </summary>
        public async void Send(string logMessage)
        {
            // This path is kept in a field rather than a local because GetMessageInstance attaches
            // the file when it exists.
            currentLogFilePath = Path.Combine(SharedFunctions.GetApplicationErrorLogPath(), "CurrentError.txt");
            string screenshotFilePath = SharedFunctions.CaptureScreen(SharedFunctions.GetApplicationErrorLogPath(), "ErrorCapture.jpg");

            // This must finish before GetMessageInstance, which reads _user for name, id,
            // department, site and roles.
            await GetCurrentUser();
            bool success = false;
            Message emailMessage = GetMessageInstance(logMessage, screenshotFilePath);

            try
            {
                // Sending runs on a worker task, and its boolean result decides which alert is
                // shown.
                success = await Task.Run(() => VMService.MailService.Send(emailMessage));
            }
            catch (Exception ex)
            {

            }


            if (success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report sent to the administrator");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, "Report not sent to the administrator");
            }

            // The files are removed only after sending has finished, since they were attached to
            // the message. Errors.txt is attached but is not deleted here.
            try
            {
                if (File.Exists(currentLogFilePath))
                {
                    File.Delete(currentLogFilePath);
                }

                if (File.Exists(screenshotFilePath))
                {
                    File.Delete(screenshotFilePath);
                }
            }
            catch (Exception e)
            {

            }
        }

        private Message GetMessageInstance(string logMessage, string screenshotFilePath)
        {
            // The uppercased environment name is used both in the body heading and at the start of
            // the subject.
            string environment = ConfigurationManager.AppSettings.Get("Environment").ToUpper();
            // Uses the user's PrimaryRole if there is one, otherwise the first role flagged
            // IsPrimary. If neither exists the value is null, which appends nothing to the body.
            string primaryRole = _user.PrimaryRole != null ? _user.PrimaryRole.RoleDescription : _user.Roles.Any(x => x.IsPrimary) ? _user.Roles.Where(x => x.IsPrimary).FirstOrDefault().RoleDescription : null;
            string breakline = "<br>";
            string boldOpening = "<b>";
            string boldClosing = "</b>";

            StringBuilder messageBody = new StringBuilder();
            messageBody.Append(boldOpening); messageBody.Append("Environment -"); messageBody.Append(environment); messageBody.Append(boldClosing); messageBody.Append(breakline);
            
            messageBody.Append(boldOpening); messageBody.Append("Error Detail -"); messageBody.Append(boldClosing); messageBody.Append(breakline);
            messageBody.Append("Error Log date :"); messageBody.Append(DateTime.Now); messageBody.Append(breakline);
            messageBody.Append("Error message : "); messageBody.Append(logMessage); messageBody.Append(breakline);

            messageBody.Append(breakline);
            messageBody.Append(boldOpening); messageBody.Append("User Detail - "); messageBody.Append(boldClosing); messageBody.Append(breakline);
            messageBody.Append("Name : "); messageBody.Append(_user.UserDisplayName); messageBody.Append(breakline);
            messageBody.Append("User Id : "); messageBody.Append(_user.UserId); messageBody.Append(breakline);
            messageBody.Append("Department - "); messageBody.Append(_user.DepartmentId); messageBody.Append(breakline);
            messageBody.Append("Site - "); messageBody.Append(_user.SiteId); messageBody.Append(breakline);
            messageBody.Append("Primary Role - "); messageBody.Append(primaryRole); messageBody.Append(breakline);
            messageBody.Append("Roles - ");
            foreach (var item in _user.Roles)
            {
                messageBody.Append(item.RoleDescription);
                messageBody.Append(",");
            }
            // Drops the final character, the comma after the last role, so roles A and B give
            // "A,B". With no roles it removes the space that ends "Roles - " instead.
            messageBody.Length--;

            messageBody.Append(breakline);
            messageBody.Append(breakline);
            messageBody.Append(boldOpening); messageBody.Append("Application Detail - "); messageBody.Append(boldClosing); messageBody.Append(breakline);
            string sharedUrlToConnect = "";
            string documentUrlToConnect = "";
            // UsesJwtToken chooses where the endpoints come from: app settings keys when true,
            // named endpoints otherwise.
            if(UsesJwtToken)
            {
                sharedUrlToConnect = EndPoints.GetAppSetting("SharedServiceEndpoint");
                documentUrlToConnect = EndPoints.GetAppSetting("DocumentServiceEndpoint");
            }
            else
            {
                sharedUrlToConnect = EndPoints.GetEndPointByName("Shared");
                documentUrlToConnect = EndPoints.GetEndPointByName("Document");
            }

            messageBody.Append("Shared Service - "); messageBody.Append(sharedUrlToConnect); messageBody.Append(breakline);
            messageBody.Append("Document Service - "); messageBody.Append(documentUrlToConnect); messageBody.Append(breakline);
            // The desktop version comes from the service locator's module service. The database
            // version comes from VMService's global settings and is empty when those settings are
            // null.
            messageBody.Append("Desktop Version - "); messageBody.Append(ServiceLocator.Current.GetInstance<Services.IModuleService>().DesktopVersion); messageBody.Append(breakline);
            messageBody.Append("Database Version - "); messageBody.Append(VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.ReleaseVersion : "");

            Message message = new Message()
            {
                Body = messageBody.ToString(),
                Subject = string.Concat(environment, " - Shipsure application error reported - ", _user.UserDisplayName, " on ", DateTime.Now.ToString()),
                BodyType = MessageBodyTypes.HTML,
            };

            // Each attachment is added only if its file exists when the message is built, so a
            // missing log or a failed capture is simply left out.
            string errorsLogFilePath = Path.Combine(SharedFunctions.GetApplicationErrorLogPath(), "Errors.txt");
            if (File.Exists(errorsLogFilePath)) { message.Attachements.Add(errorsLogFilePath); }
            if (!string.IsNullOrWhiteSpace(currentLogFilePath) && File.Exists(currentLogFilePath)) { message.Attachements.Add(currentLogFilePath); }
            if (!string.IsNullOrWhiteSpace(screenshotFilePath) && File.Exists(screenshotFilePath)) { message.Attachements.Add(screenshotFilePath); }
            string _SendErrorTo = "";
            // The recipient depends on the IsReleaseConfiguration setting. Convert.ToBoolean
            // treats a missing setting, which is null, as false.
            if (Convert.ToBoolean(ConfigurationManager.AppSettings["IsReleaseConfiguration"]))
            {
                _SendErrorTo = "helpdesk@company.example";
                
            }
            else
            {
                _SendErrorTo = "app.errors@vendor.example";
            }

            message.ToRecipients.Add(_SendErrorTo);
            return message;
        }

        private async Task GetCurrentUser()
        {
            // The base class's cancellation token is replaced before the user is loaded.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            _user = await VMService.UserSessionData.GetCurrentUser();
        }

        public override void Cleanup()
        {
            // Drops the cached user; Send loads it again on every call.
            _user = null;
            base.Cleanup();
        }
    }
}
