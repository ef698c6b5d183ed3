/*
 * Search filter for payroll client vessels by free text, client and a date window.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    [DataContract]
    public class PayrollClientVesselSearchFilter
    {
        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public bool CheckTimesheetApplicable { get; set; }

        /// <summary>
        /// FromDate and ToDate are non-nullable, so when unset they carry DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime ToDate { get; set; }
    }
}
