/*
 * Describes one entry in a used-by result. It has five string fields plus COYFinYearStart, a
 * nullable date that stays null when no value is given.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class UsedByResponse
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string VesselName { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public DateTime? COYFinYearStart { get; set; }

        [DataMember]
        public string ManagementType { get; set; }

        [DataMember]
        public string CoyName { get; set; }
    }
}
