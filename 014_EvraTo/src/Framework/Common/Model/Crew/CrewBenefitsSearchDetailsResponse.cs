using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// One row per crew member and benefit pair. The crew columns repeat on each benefit row for
    /// the same crew member.
    /// </summary>
    public class CrewBenefitsSearchDetailsResponse
    {
        public string CrewId { get; set; }
        public string CrewPcn { get; set; }
        public string CrewForeName { get; set; }
        public string CrewLastName { get; set; }
        public string Nationality { get; set; }
        public string RankDescription { get; set; }
        public string MobilisationOffice { get; set; }
        public string TechnicalOffice { get; set; }
        public string CMPCellDescription { get; set; }
        public string MobilsiationCellDesc { get; set; }
        public string CrewStatus { get; set; }
        public string CurrentVesselName { get; set; }
        /// <summary>
        /// Gets or sets the crew service start date.
        /// </summary>
        /// <value>Crew service start date.</value>
        public DateTime? ServiceStartDate { get; set; }
        /// <summary>
        /// Gets or sets the crew service end date.
        /// </summary>
        /// <value>Crew service end date.</value>
        public DateTime? ServiceEndDate { get; set; }
        /// <summary>
        /// Gets or sets the Crew DOB.
        /// </summary>
        /// <value>Crew Date of birth.</value>
        public DateTime? CrewDob { get; set; }
        /// <summary>
        /// BenefitId to BenefitNumber describe the benefit on this row. The dates are nullable
        /// here, unlike in CrewBenefitsDetails.
        /// </summary>
        public string BenefitId { get; set; }
        public string BenefitType { get; set; }
        public string RankCategoryDescription { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// An int here, where CrewBenefitsDetails holds the count as a string. Conversions between
        /// the two must parse the value.
        /// </summary>
        public int AttachmentCount { get; set; }
        public DateTime? BenefitStartDate { get; set; }
        public DateTime? BenefitEndDate { get; set; }
        public bool IsBenefitActive { get; set; }
        public string BenefitNumber { get; set; }
    }
}
