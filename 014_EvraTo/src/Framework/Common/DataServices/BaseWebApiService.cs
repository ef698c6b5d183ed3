/*
 * Turns failed web API calls into log entries and user alerts. ThrowApiErrors handles an error
 * response body: it parses the body as ApiErrorDetails. When that yields no message, it hands 400
 * and 412 to ThrowValidationError and every other code to SetStatusCodeMessage. IsResponseNotNull
 * covers the case where no response came back at all. Each alerting path resolves
 * IViewModelService from the service locator at call time, and all logging goes through the logger
 * passed to the constructor.
 */
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using EvraTo.DataServices.Shared.Contracts.Exceptions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.Common.DataServices
{
    public class BaseWebApiService
    {
        private readonly ILoggerService _loggerService;

        protected ILoggerService LoggerService
        {
            get
            {
                return _loggerService;
            }
        }

        public BaseWebApiService()
        {
        }

        public BaseWebApiService(ILoggerService loggerService)
        {
            _loggerService = loggerService;
        }

        /// <summary>
        /// Returns false and reports when response is null, otherwise true. The log entry names
        /// targetURL, or url when targetURL is null, while the dialog always shows url.
        /// ErrorWithoutAlert is used so the user sees only the one dialog.
        /// </summary>
        public bool IsResponseNotNull(HttpResponseMessage response, string url, string targetURL)
        {
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            if (response == null)
            {
                var alertMessaage = string.Format("Error calling api {0}{1}.", Environment.NewLine, targetURL ?? url);
                var errorMessaage = string.Format("Error calling api {0}{1}.", Environment.NewLine, url);
                _loggerService.ErrorWithoutAlert(alertMessaage, null);
                VMService.DialogService.AlertOnUI(MessageType.Failure, errorMessaage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces the quoted name after the words database or server (matched case-insensitively)
        /// with empty quotes, then collapses runs of two or more whitespace characters into one
        /// space and trims. For example "Login failed on server 'db01'  now" becomes "Login failed
        /// on server '' now". Null or blank input is returned unchanged.
        /// </summary>
        private string SanitizeErrorMessage(string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return message;
            }
            // Remove database-specific information
            message = Regex.Replace(message, @"database\s+'[^']+'", "database ''", RegexOptions.IgnoreCase);
            message = Regex.Replace(message, @"server\s+'[^']+'", "server ''", RegexOptions.IgnoreCase);
            message = Regex.Replace(message, @"\s{2,}", " ").Trim();
            return message;
        }

        /// <summary>
        /// Picks one of five reporting routes from the parsed body, the status code and
        /// supressError; the URL shown is fullAPIURL, falling back to targetUri.
        /// </summary>
        public void ThrowApiErrors(string errorJson, string targetUri,string fullAPIURL, int statusCode, bool supressError = false, Exception ex = null)
        {
            ApiErrorDetails apiErrorDetails = null;
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            string logMessage = "";
            string displayMessage = "";
            try
            {
                // A body that is not valid JSON for this shape leaves apiErrorDetails null, which
                // sends control to the status-code branches below.
                apiErrorDetails = JsonConvert.DeserializeObject<ApiErrorDetails>(errorJson);
            }
            catch { }

            if (apiErrorDetails != null && (!string.IsNullOrWhiteSpace(apiErrorDetails.ErrorMessage) || !string.IsNullOrWhiteSpace(apiErrorDetails.Message)))
            {
                // ErrorMessage is taken before Message, but only if it is not blank.
                logMessage = SanitizeErrorMessage(!string.IsNullOrWhiteSpace(apiErrorDetails.ErrorMessage) ? apiErrorDetails.ErrorMessage : apiErrorDetails.Message);
                // The raw JSON body goes only to the log, while the sanitized logMessage is what
                // the user can see.
                displayMessage = errorJson;
                // Suppressed errors are logged without a dialog; 400 and 412 go through
                // LoggerService.Error with both texts; any other code logs the body and shows the
                // sanitized message plus URL in a dialog.
                if (supressError)
                {
                    _loggerService.ErrorWithoutAlert(displayMessage, ex);
                }
                else if (statusCode == 412 || statusCode == 400)
                {
                    _loggerService.Error(logMessage, displayMessage, ex, false, fullAPIURL ?? targetUri);
                }
                else
                {
                    var errorMsgToUser = string.Format("{0}{1}{2}.", logMessage, Environment.NewLine, fullAPIURL ?? targetUri);
                    _loggerService.ErrorWithoutAlert(displayMessage, ex);
                    VMService.DialogService.AlertOnUI(MessageType.Failure, errorMsgToUser);
                }
            }
            else if (statusCode == 412 || statusCode == 400)
            {
                // Only fullAPIURL is passed here, with no fallback to targetUri.
                ThrowValidationError(errorJson, fullAPIURL, supressError);
            }
            else
            {
                // A fresh Exception stands in when none was given, so SetStatusCodeMessage always
                // logs with a non-null exception.
                SetStatusCodeMessage(targetUri, fullAPIURL, statusCode, ex ?? new Exception());
            }
        }

        /// <summary>
        /// Finds the most specific message in a validation error body, trying several JSON shapes
        /// in turn, and falls back to the raw body. It then logs it, with or without the logger's
        /// alert.
        /// </summary>
        public void ThrowValidationError(string errorJson, string url, bool supressErrorDialog = false)
        {
            string messageFromErrorJson = null;
            try
            {
                var apiValidationErrorDetails = JsonConvert.DeserializeObject<APIValidationErrorDetails>(errorJson);
                // Only the first Detail entry is checked; if its ErrorMessage is blank, the
                // top-level ErrorMessage and then Message are tried, even when later entries carry
                // text.
                if (apiValidationErrorDetails?.Detail?.Any() == true && !string.IsNullOrWhiteSpace(apiValidationErrorDetails.Detail.FirstOrDefault()?.ErrorMessage))
                {
                    messageFromErrorJson = apiValidationErrorDetails.Detail.FirstOrDefault().ErrorMessage;
                }
                else if (!string.IsNullOrWhiteSpace(apiValidationErrorDetails?.ErrorMessage))
                {
                    messageFromErrorJson = apiValidationErrorDetails.ErrorMessage;
                }
                else if (!string.IsNullOrWhiteSpace(apiValidationErrorDetails?.Message))
                {
                    messageFromErrorJson = apiValidationErrorDetails.Message;
                }
            }
            catch { }
            // The second shape, a body with an errors string array, is parsed only when the first
            // shape gave nothing; each parse has its own catch so one failure does not skip the
            // other.
            try
            {
                if (string.IsNullOrWhiteSpace(messageFromErrorJson))
                {
                    var nodeJsAPIValidationErrorDetails = JsonConvert.DeserializeObject<NodeJsApiValidationErrorDetails>(errorJson);
                    if (nodeJsAPIValidationErrorDetails?.errors?.Any() == true && !string.IsNullOrWhiteSpace(nodeJsAPIValidationErrorDetails.errors.FirstOrDefault()))
                    {
                        messageFromErrorJson = nodeJsAPIValidationErrorDetails.errors.FirstOrDefault();
                    }
                }
            }
            catch { }

            // When no shape produced text, the whole JSON body becomes the message.
            if (string.IsNullOrWhiteSpace(messageFromErrorJson))
            {
                messageFromErrorJson = errorJson;
            }
            if (supressErrorDialog)
            {
                _loggerService.ErrorWithoutAlert(messageFromErrorJson, new BusinessException());
            }
            else
            {
                // The display text is empty here, unlike the 400 and 412 path in ThrowApiErrors,
                // which passes the raw body.
                _loggerService.Error(messageFromErrorJson, "", new BusinessException(), false, url);
            }
        }
        /// <summary>
        /// Maps a status code to a fixed user message. For example, 403 falls to the generic 4xx
        /// text, 502 gives the communication text and 504 the timeout text.
        /// </summary>
        public void SetStatusCodeMessage(string targetUri, string fullAPIURL, int statusCode, Exception ex)
        {
            string statusCodeMessage = null;
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            if (statusCode >= 200 && statusCode < 300)
            {
                // 2xx Successful Responses
                // No specific message for successful responses.
            }
            else if (statusCode >= 300 && statusCode < 400)
            {
                // 3xx Redirection
                statusCodeMessage = "Request resulted in redirection. Additional action may be required.";
            }
            else if (statusCode >= 400 && statusCode < 500)
            {
                // 4xx Client Errors
                switch (statusCode)
                {
                    case 400:
                        statusCodeMessage = "The server could not understand the request.";
                        break;
                    case 401:
                        statusCodeMessage = "Unable to access the services.Please try again.";
                        break;
                    case 404:
                        statusCodeMessage = "The requested resource could not be found on the server.";
                        break;
                    default:
                        statusCodeMessage = "The server could not understand or process your request.";
                        break;
                }
            }
            else if (statusCode >= 500 && statusCode < 600)
            {
                // 5xx Server Errors
                if (statusCode == 504)
                {
                    statusCodeMessage = "A timeout exception occurred.";
                }
                else
                {
                    statusCodeMessage = "A communication exception occurred.";
                }
            }

            // 2xx codes and any code below 200 or at 600 and above leave the message null, so
            // nothing is logged or shown.
            if (!string.IsNullOrWhiteSpace(statusCodeMessage))
            {
                // The logged text adds "resulted in error." after the URL; the dialog shows the
                // message and URL only.
                var logMessage = $"{statusCodeMessage}{Environment.NewLine}{fullAPIURL ?? targetUri} resulted in error.";
                _loggerService.ErrorWithoutAlert(logMessage, ex);
                VMService.DialogService.AlertOnUI(MessageType.Failure, $"{statusCodeMessage}{Environment.NewLine}{fullAPIURL ?? targetUri}");
            }
        }

    }
}
