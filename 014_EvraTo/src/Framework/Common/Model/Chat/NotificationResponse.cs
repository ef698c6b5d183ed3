/*
 * Notification returned to a client, with task and notification ids, message content,
 * acknowledgement settings, priority and the list of receivers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Framework.Common.Model.Chat
{
    public class NotificationResponse
    {
        /// <summary>
        /// Every property of NotificationResponse is marked [DataMember], while Receiver below
        /// carries none.
        /// </summary>
        [DataMember]
        public int taskId { get; set; }
        [DataMember]
        public int notificationId { get; set; }
        [DataMember]
        public string sender { get; set; }
        [DataMember]
        public string state { get; set; }
        [DataMember]
        public string subject { get; set; }
        [DataMember]
        public string body { get; set; }
        [DataMember]
        public string icon { get; set; }
        [DataMember]
        public string acknowledgementType { get; set; }
        [DataMember]
        public string redirectURL { get; set; }
        [DataMember]
        public string sourceApplicationId { get; set; }
        [DataMember]
        public bool acknowledgementRequired { get; set; }
        [DataMember]
        public string priority { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime createdDateTime { get; set; }
        [DataMember]
        public List<Receiver> receiver { get; set; }

    }

    /// <summary>
    /// One recipient of a notification, identified by user id and e-mail.
    /// </summary>
    public class Receiver
    {
        public string userId { get; set; }
        public string userEmail { get; set; }
    }

}
