/*
 * Describes one onboard crew member for the onboard checks: name, rank, PCN, vessel, contract
 * start and end, contract length with its unit, days left and nationality.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewOnBoardChecksDetails
    {
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string RankDescription { get; set; }
        public string CrewPcn { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// StartDate and EndDate are not nullable, so an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public int DaysLeft { get; set; }
        public string Nationality { get; set; }
        public string NationalityId { get; set; }
    }
}
