/*
 * Sends a batch of notification updates to the service addressed by the VNotificationAPI app
 * setting and returns the list of responses, or null if anything throws.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Chat;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VNotificationAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVNotificationAPI
    {
        public VNotificationAPI(
            ILoggerService loggerService,
            ISecurityService securityService) :
            base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VNotificationAPI"], true)
        {
        }
        public VNotificationAPI()
        {

        }

        public async Task<List<UpdateNotificationResponse>> UpdateNotification(List<NotificationRequest> notificationRequest, CancellationToken token)
        {
            try
            {                
                var uri = "v1/update-notification";
                // This call uses PUT through PutAsJSon with no extra flags. The whole list goes as
                // one JSON body, so from this side the batch succeeds or fails as a single call.
                return await PutAsJSon<List<UpdateNotificationResponse>, List<NotificationRequest>>(uri, notificationRequest, token);
            }
            catch (Exception)
            {
                return null;
            }

        }

    }
}
