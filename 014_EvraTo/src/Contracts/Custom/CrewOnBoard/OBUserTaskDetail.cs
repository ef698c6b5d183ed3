/*
 * Task row naming a crew member with nationality, rank, priority, due and availability dates, and
 * a contract length split into a number and a unit.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBUserTaskDetail
    {
        public string TskId { get; set; }
        public string CrewAvailibityNotificationId { get; set; }
        public string UtrId { get; set; }
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string NationalityCode { get; set; }
        public string Priority { get; set; }
        public DateTime? DueBy { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public DateTime? PrefferedOnboard { get; set; }
        /// <summary>
        /// Both fields are needed to read the contract length: LenghtOfContract holds the count and
        /// LenghtOfContractUnit gives its unit, and each can be null.
        /// </summary>
        public int? LenghtOfContract { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ContractLengthUnit? LenghtOfContractUnit { get; set; }
        public string RankId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
    }
}
