/*
 * Result of a notification update: the notification id and its receivers, each reduced to a user
 * id.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Chat
{
    public class UpdateNotificationResponse
    {
        public int notificationId { get; set; }
        public List<ReceiverResponse> receiver { get; set; }
    }

    public class ReceiverResponse
    {
        public string userId { get; set; }
    }
}
