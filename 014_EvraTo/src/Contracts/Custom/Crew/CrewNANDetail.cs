/*
 * One NAN entry: the crew member's name and nationality, availability and preferred onboard dates,
 * an expiry date, and the linked service with rank, vessel, start date and contract length.
 */
using System;







namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewNANDetail

    {

        public string CrewFirstName { get; set; }

        public string CrewMiddleName { get; set; }

        public string CrewLastName { get; set; }

        public string NationalityCode { get; set; }

        public DateTime? AvailableFrom { get; set; }

        public DateTime? PreferedOnBoard { get; set; }

        public string AcuId { get; set; }

        public DateTime? CrewNanExpiryDate { get; set; }

        public string RankDescription { get; set; }

        public string VesselName { get; set; }

        public DateTime? ServiceStartDate { get; set; }

        /// <summary>
        /// Unlike the nullable lengths elsewhere, this is a plain int, so a missing length reads as
        /// 0. It only has meaning together with ContractLengthUnit.
        /// </summary>
        public int ContractLength { get; set; }

        public string ContractLengthUnit { get; set; }
    }

}
