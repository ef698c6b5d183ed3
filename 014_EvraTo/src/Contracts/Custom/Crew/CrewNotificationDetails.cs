/*
 * One notification sent to a crew member: send time, category, title, body, delivery mode, status,
 * first-read time and sender. FirstReadOn is nullable, so an unread notification can carry no
 * value.
 */
using System;







namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewNotificationDetails

    {

        public string CrewNotificationId { get; set; }

        public DateTime? NotificationSentOn { get; set; }

        public string Category { get; set; }

        public string Title { get; set; }

        public string Body { get; set; }

        public string DeliveryMode { get; set; }

        public string Status { get; set; }

        public DateTime? FirstReadOn { get; set; }

        public string SentBy { get; set; }

    }

}
