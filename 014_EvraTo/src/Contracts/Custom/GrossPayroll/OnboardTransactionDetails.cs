using System;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// View Model for OnboardTransactionDetails
    /// </summary>
    public class OnboardTransactionDetails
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
        /// Gets or sets the crew PCN.
        /// </summary>
        /// <value>
        /// The crew PCN.
        /// </value>
        public string CrewPCN { get; set; }
        /// <summary>
        /// Gets or sets the name of the first.
        /// </summary>
        /// <value>
        /// The name of the first.
        /// </value>
        public string FirstName { get; set; }
        /// <summary>
        /// Gets or sets the name of the middle.
        /// </summary>
        /// <value>
        /// The name of the middle.
        /// </value>
        public string MiddleName { get; set; }
        /// <summary>
        /// Gets or sets the name of the surname.
        /// </summary>
        /// <value>
        /// The name of the surname.
        /// </value>
        public string Surname { get; set; }
        /// <summary>
        /// Gets or sets the RNK identifier.
        /// </summary>
        /// <value>
        /// The RNK identifier.
        /// </value>
        public string RnkId { get; set; }
        /// <summary>
        /// Gets or sets the rank short code.
        /// </summary>
        /// <value>
        /// The rank short code.
        /// </value>
        public string RankShortCode { get; set; }
        /// <summary>
        /// Gets or sets the name of the rank.
        /// </summary>
        /// <value>
        /// The name of the rank.
        /// </value>
        public string RankDescription { get; set; }
        /// <summary>
        /// Gets or sets the rank sequence number.
        /// </summary>
        /// <value>
        /// The rank sequence number.
        /// </value>
        public int RankSequenceNumber { get; set; }
        /// <summary>
        /// Gets or sets the dep identifier.
        /// </summary>
        /// <value>
        /// The dep identifier.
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

        /// <summary>
        /// Gets or sets the admin laundry amount.
        /// </summary>
        /// <value>
        /// The amdin launder amount.
        /// </value>
        public decimal? AdminLaundryAmount { get; set; }

        /// <summary>
        /// Gets or sets the hold cleaning amount.
        /// </summary>
        /// <value>
        /// The hold cleaning amount.
        /// </value>
        public decimal? HoldCleaningAmount { get; set; }

        /// <summary>
        /// Gets or sets the fixed allotment amount.
        /// </summary>
        /// <value>
        /// The fixed allotment amount.
        /// </value>
        public decimal? FixedAllotmentAmount { get; set; }

        /// <summary>
        /// Gets or sets the additional allotment amount.
        /// </summary>
        /// <value>
        /// The additional allotment amount.
        /// </value>
        public decimal? ExtraAllotmentAmount { get; set; }

        /// <summary>
        /// Gets or sets the slop chest amount.
        /// </summary>
        /// <value>
        /// The slop chest amount.
        /// </value>
        public decimal? SlopChestAmount { get; set; }

        /// <summary>
        /// Gets or sets the mail telecom amount.
        /// </summary>
        /// <value>
        /// The mail telecom amount.
        /// </value>
        public decimal? MailTelecomAmount { get; set; }

        /// <summary>
        /// Gets or sets the cash advance amount.
        /// </summary>
        /// <value>
        /// The cash advance amount.
        /// </value>
        public decimal? CashAdvanceAmount { get; set; }
        /// <summary>
        /// Gets or sets the SAS identifier.
        /// </summary>
        /// <value>
        /// The SAS identifier.
        /// </value>
        public int? SasId { get; set; }
        /// <summary>
        /// Gets or sets the set identifier.
        /// </summary>
        /// <value>
        /// The set identifier.
        /// </value>
        public string SetId { get; set; }

        /// <summary>
        /// Gets or sets the sign on date.
        /// </summary>
        /// <value>
        /// The sign on date.
        /// </value>
        public DateTime? SignOnDate { get; set; }

        /// <summary>
        /// Gets or sets the sign off date.
        /// </summary>
        /// <value>
        /// The sign off date.
        /// </value>
        public DateTime? SignOffDate { get; set; }

        /// <summary>
        /// Gets or sets the column detail.
        /// </summary>
        /// <value>
        /// The column detail.
        /// </value>
        public List<EvraTo.Contracts.Custom.CrewOnBoard.OBColumnDetail> ColumnDetail { get; set; }

        /// <summary>
        /// Gets or sets the crew over time per month.
        /// </summary>
        /// <value>
        /// The crew over time per month.
        /// </value>
        public decimal? OverTimeHrs { get; set; }

        /// <summary>
        /// Gets or sets the crew earning deduction.
        /// </summary>
        /// <value>
        /// The crew earning deduction.
        /// </value>
        public List<OnboardTransactionDetails> CrewEarningDeduction { get; set; }

        /// <summary>
        /// Gets or sets the travel days.
        /// </summary>
        /// <value>
        /// The travel days.
        /// </value>
        public decimal? TravelDays { get; set; }

        /// <summary>
        /// Gets or sets the STS identifier.
        /// </summary>
        /// <value>
        /// The STS identifier.
        /// </value>
        public string StsId { get; set; }

        /// <summary>
        /// Gets or sets the onboard days.
        /// </summary>
        /// <value>
        /// The onboard days.
        /// </value>
        public decimal? OnboardDays { get; set; }

        /// <summary>
        /// Gets or sets the PSN identifier.
        /// </summary>
        /// <value>
        /// The PSN identifier.
        /// </value>
        public string PsnId { get; set; }

        /// <summary>
        /// Gets or sets the static value which will return in case company is using static allotment.
        /// </summary>
        /// <value>
        /// The static value.
        /// </value>
        public decimal? StaticValue { get; set; }
        
        /// <summary>
        /// Gets or sets the maximum travel days.
        /// </summary>
        /// <value>
        /// The maximum travel days.
        /// </value>
        public int? MaxTravelDays { get; set; }

        /// <summary>
        /// Gets or sets the PF percentage.
        /// </summary>
        /// <value>
        /// The PF percentage.
        /// </value>
        public decimal? PFPercentage { get; set; }

        /// <summary>
        /// Gets or sets the rollover balance
        /// </summary>
        /// <value>
        /// The rollover balance
        /// </value>
        public decimal? RollOverBalance { get; set; }

        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>
        /// The vessel identifier.
        /// </value>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        /// <value>
        /// The name of the vessel.
        /// </value>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        /// <value>
        /// The currency.
        /// </value>
        public string Currency { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is imported to Payroll from onboard / vessel.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [imported to payroll]; otherwise, <c>false</c>.
        /// </value>
        public bool ImportedToPayroll { get; set; }


        /// <summary>
        /// Gets or sets the pay identifier.
        /// </summary>
        /// <value>
        /// The pay identifier.
        /// </value>
        public string PayId { get; set; }

        /// <summary>
        /// Gets or sets the client identifier.
        /// </summary>
        /// <value>
        /// The client identifier.
        /// </value>
        public string ClientId { get; set; }
        #endregion
    }
}
