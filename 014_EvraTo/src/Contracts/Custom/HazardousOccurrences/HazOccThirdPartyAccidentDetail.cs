/*
 * Data contract holding a third party's personal details for an accident: name, nationality,
 * passport number, address, book number and injury detail, keyed by ImrId and IdaId and tied to a
 * parent report.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccThirdPartyAccidentDetail
    {
        [DataMember]
        public string ImrId { get; set; }

        [DataMember]
        public string IdaId { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        /// <summary>
        /// Nullable, so a missing date of birth stays null rather than DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DateOfBirth { get; set; }

        [DataMember]
        public string Nationality { get; set; }

        [DataMember]
        public string PassportNumber { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string BookNumber { get; set; }

        [DataMember]
        public string InjuryDetail { get; set; }

        [DataMember]
        public string ParentReportId { get; set; }
    }
}
