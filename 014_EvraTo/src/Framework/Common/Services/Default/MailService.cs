/*
 * Sends a Message through Exchange Web Services as the signed-in Windows user, finding the server
 * by autodiscover from that user's directory email address. Recipients, copies, blind copies and
 * file attachments are copied onto an EmailMessage, which is sent and saved to Sent Items. Any
 * exception along the way is logged through the service locator's logger and reported as false.
 */
using System;
using System.DirectoryServices.AccountManagement;
using Microsoft.Exchange.WebServices.Autodiscover;
using Microsoft.Exchange.WebServices.Data;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Services.Default
{
    public class MailService : IMailService
    {
        public bool Send(Message message)
        {
            try
            {
                // Reads the current user from the domain directory. This address serves as the
                // autodiscover identity and therefore decides the sending mailbox.
                var accountName = UserPrincipal.Current.EmailAddress;

                var exchangeService = new ExchangeService(ExchangeVersion.Exchange2010_SP2);
                exchangeService.AutodiscoverUrl(accountName, RedirectionUrlValidationCallback);

                var emailMessage = new EmailMessage(exchangeService)
                {
                    Subject = message.Subject,
                    Body = new MessageBody(GetmessageBodyType(message.BodyType), message.Body)
                };

                foreach (var address in message.ToRecipients)
                {
                    emailMessage.ToRecipients.Add(address);
                }

                foreach (var address in message.CCRecipients)
                {
                    emailMessage.CcRecipients.Add(address);
                }

                foreach (var address in message.BCCRecipients)
                {
                    emailMessage.BccRecipients.Add(address);
                }

                // Each entry is passed as a file name and read when attached. A null recipient or
                // attachment collection throws in its loop and ends up in the catch.
                foreach (var file in message.Attachements)
                {
                    emailMessage.Attachments.AddFileAttachment(file);
                }

                emailMessage.SendAndSaveCopy();

                return true;
            }
            catch (Exception ex)
            {
                // Logged as a plain Error with no url, so it is throttled only when the exception
                // type is one the logger tracks.
                ServiceLocator.Current.GetInstance<ILoggerService>().Error("An error occurred sending an E-Mail", ex.Message, ex);
            }

            return false;
        }

        private static BodyType GetmessageBodyType(MessageBodyTypes messageBodyType)
        {
            // Any value other than HTML is sent as plain text.
            return messageBodyType == MessageBodyTypes.HTML ? BodyType.HTML : BodyType.Text;
        }

        /// <summary>
        /// Autodiscover calls this for each redirect, and only https targets are followed. Uri
        /// normalizes the scheme to lower case, so "HTTPS" in the URL still matches.
        /// </summary>
        private static bool RedirectionUrlValidationCallback(string redirectionUrl)
        {
            var result = false;
            var redirectionUri = new Uri(redirectionUrl);

            if (redirectionUri.Scheme == "https")
            {
                result = true;
            }

            return result;
        }
    }
}
