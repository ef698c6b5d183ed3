/*
 * Request updating a notification's state and acknowledgement; property names are lower camel case
 * as written, unlike the Pascal-case models elsewhere.
 */
using System;

namespace EvraTo.Framework.Common.Model.Chat
{
    public class NotificationRequest
    {
        public int notificationId { get; set; }
        public string sender { get; set; }
        public string state { get; set; }
        public string acknowledgmentType { get; set; }
        public string acknowledgedBy { get; set; }
        public DateTime? acknowledgedDateTime { get; set; }

    }
}
