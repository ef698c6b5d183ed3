using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Summary for extra crew adjustment
    /// </summary>
    public class ExtraCrewTransactionSummaryResponse
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the crew identifier.
        /// </summary>
        /// <value>
        /// The crew identifier.
        /// </value>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets or sets the name of the crew fore.
        /// </summary>
        /// <value>
        /// The name of the crew fore.
        /// </value>
        public string CrewFirstName { get; set; }

        /// <summary>
        /// Gets or sets the name of the crew middle.
        /// </summary>
        /// <value>
        /// The name of the crew middle.
        /// </value>
        public string CrewMiddleName { get; set; }

        /// <summary>
        /// Gets or sets the name of the crew last.
        /// </summary>
        /// <value>
        /// The name of the crew last.
        /// </value>
        public string CrewLastName { get; set; }

        /// <summary>
        /// Gets or sets the crew status.
        /// </summary>
        /// <value>
        /// The crew status.
        /// </value>
        public string CrewStatus { get; set; }

        /// <summary>
        /// Gets or sets the PSN identifier.
        /// </summary>
        /// <value>
        /// The PSN identifier.
        /// </value>
        public string PsnId { get; set; }

        /// <summary>
        /// Gets or sets the name of the PSN.
        /// </summary>
        /// <value>
        /// The name of the PSN.
        /// </value>
        public string PsnName { get; set; }

        /// <summary>
        /// Gets or sets the PPO value.
        /// </summary>
        /// <value>
        /// The PPO value.
        /// </value>
        public decimal? PPOValue { get; set; }

        /// <summary>
        /// Gets or sets the PSN attribute.
        /// </summary>
        /// <value>
        /// The PSN attribute.
        /// </value>
        public int PsnAttribute { get; set; }

        /// <summary>
        /// Gets or sets the crew transaction details.
        /// </summary>
        /// <value>
        /// The crew transaction details.
        /// </value>
        public List<ExtraCrewTransactionColumnDetails> CrewTransactionDetails { get; set; }

        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        /// <value>
        /// The total.
        /// </value>
        public decimal? total { get; set; }

        /// <summary>
        /// Gets or sets the earnings.
        /// </summary>
        /// <value>
        /// The earnings.
        /// </value>
        public decimal? Earnings { get; set; }

        /// <summary>
        /// Gets or sets the deduction.
        /// </summary>
        /// <value>
        /// The deduction.
        /// </value>
        public decimal? Deduction { get; set; }

        /// <summary>
        /// Gets or sets the total value.
        /// </summary>
        /// <value>
        /// The total value.
        /// </value>
        public decimal? TotalValue { get; set; }

        /// <summary>
        /// Gets or sets the pec identifier.
        /// </summary>
        /// <value>
        /// The pec identifier.
        /// </value>
        public string PECId { get; set; }

        /// <summary>
        /// Gets or sets the ob days.
        /// </summary>
        /// <value>
        /// The ob days.
        /// </value>
        public decimal? ObDays { get; set; }

        /// <summary>
        /// Gets or sets the travel days.
        /// </summary>
        /// <value>
        /// The travel days.
        /// </value>
        public decimal? TravelDays { get; set; }


        /// <summary>
        /// Gets or sets the ot hours.
        /// </summary>
        /// <value>
        /// The ot hours.
        /// </value>
        public decimal OTHours { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is excluded.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is excluded; otherwise, <c>false</c>.
        /// </value>
        public bool IsExcluded { get; set; }

        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>
        /// The comments.
        /// </value>
        public string Comments { get; set; }

        /// <summary>
        /// Gets or sets the crew PCN.
        /// </summary>
        /// <value>
        /// The crew PCN.
        /// </value>
        public string CrewPCN { get; set; }


        /// <summary>
        /// Gets or sets the crew ett identifier.
        /// </summary>
        /// <value>
        /// The crew ett identifier.
        /// </value>
        public string CrewEttId { get; set; }

        /// <summary>
        /// Gets or sets the pay identifier.
        /// </summary>
        /// <value>
        /// The pay identifier.
        /// </value>
        public string PayId { get; set; }

        /// <summary>
        /// Gets or sets the PPH identifier.
        /// </summary>
        /// <value>
        /// The PPH identifier.
        /// </value>
        public string PPHId { get; set; }


        /// <summary>
        /// Gets or sets the rank identifier.
        /// </summary>
        /// <value>
        /// The rank identifier.
        /// </value>
        public string RankId { get; set; }

        /// <summary>
        /// Gets or sets the rank description.
        /// </summary>
        /// <value>
        /// The rank description.
        /// </value>
        public string RankDescription { get; set; }

        /// <summary>
        /// Gets or sets the rank short code.
        /// </summary>
        /// <value>
        /// The rank short code.
        /// </value>
        public string RankShortCode { get; set; }

        /// <summary>
        /// Gets or sets the rank sequence number.
        /// </summary>
        /// <value>
        /// The rank sequence number.
        /// </value>
        public int? RankSequenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the nat identifier.
        /// </summary>
        /// <value>
        /// The nat identifier.
        /// </value>
        public string NatId { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>
        /// The category.
        /// </value>
        public string RankCategory { get; set; }

        /// <summary>
        /// Gets or sets the department identifier.
        /// </summary>
        /// <value>
        /// The department identifier.
        /// </value>
        public string DepId { get; set; }

        /// <summary>
        /// Gets or sets the name of the department.
        /// </summary>
        /// <value>
        /// The name of the department.
        /// </value>
        public string DepartmentName { get; set; }

        /// <summary>
        /// Gets or sets the department short code.
        /// </summary>
        /// <value>
        /// The department short code.
        /// </value>
        public string DepartmentShortCode { get; set; }

        #endregion
    }
}
