/*
 * Records one crew contact history entry with its date, type, remarks, availability window, SMS
 * send details and audit fields, and carries a list of scheduled contacts.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewContactHistoryDetails
    {
        public string AplId { get; set; }
        public string CcmId { get; set; }
        public string CcrId { get; set; }
        public string CctId { get; set; }
        /// <summary>
        /// Availability start and end are both nullable, and nothing here checks that the end
        /// follows the start.
        /// </summary>
        public DateTime? CrcAvailabledate { get; set; }
        public DateTime? CrcAvailEndDate { get; set; }
        public bool CrcCancelled { get; set; }
        /// <summary>
        /// Non-nullable, so an unset contact date reads as DateTime.MinValue, unlike the nullable
        /// availability dates.
        /// </summary>
        public DateTime CrcDate { get; set; }
        public bool? CrcDocChecked { get; set; }
        public string CrcId { get; set; }
        public bool? CrcIsAltMobileNumber { get; set; }
        public bool? CrcIsUnicode { get; set; }
        public bool CrcOfficeInitiated { get; set; }
        public string CrcRemarks { get; set; }
        public string CrcSitIdVisited { get; set; }
        /// <summary>
        /// SMS message, numbers, sent time and status are all optional and filled independently of
        /// one another.
        /// </summary>
        public string CrcSmsmessage { get; set; }
        public string CrcSmsmobileNumber { get; set; }
        public string CrcSmsresponseNumber { get; set; }
        public DateTime? CrcSmssentDateTime { get; set; }
        public bool? CrcSmssentStatus { get; set; }
        public string CrcType { get; set; }
        public string CrcUpdatedBy { get; set; }
        public DateTime CrcUpdatedOn { get; set; }
        public string CruId { get; set; }
        public string CrwId { get; set; }
        public string TskId { get; set; }
        public string UsrId { get; set; }
        /// <summary>
        /// Null unless assigned; elements are scheduled contact responses.
        /// </summary>
        public List<CrewScheduledContactResponse> CrewContactsScheduleds { get; set; }
    }
}
