/*
 * Holds one notification entry tied to an office HazOcc record by ImrId. It carries company,
 * comments, advised and closed dates, a deletion flag, and the notifier's id and names.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccNotification
    {
        public string InnId { get; set; }
        public string ImrId { get; set; }
        public string Comments { get; set; }
        public string Company { get; set; }
        public DateTime? DateAdv { get; set; }
        public DateTime? DateClosed { get; set; }
        /// <summary>
        /// This flag is nullable, so null must be treated apart from false.
        /// </summary>
        public bool? Deleted { get; set; }
        public string NotificationBy { get; set; }
        public string NotificationByForename { get; set; }
        public string NotificationBySurname { get; set; }
    }
}
