using System;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// View Model for fetching Off Signer details.
    /// </summary>
    public class OffSignerCrewDetailResponse
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the client identifier.
        /// </summary>
        /// <value>
        /// The client identifier.
        /// </value>
        public string? ClientId { get; set; }

        /// <summary>
        /// Gets or sets the set identifier.
        /// </summary>
        /// <value>
        /// The set identifier.
        /// </value>
        public string? SetId { get; set; }

        /// <summary>
        /// Gets or sets the pay identifier.
        /// </summary>
        /// <value>
        /// The pay identifier.
        /// </value>
        public string? PayId { get; set; }

        /// <summary>
        /// Gets or sets the crew identifier.
        /// </summary>
        /// <value>
        /// The crew identifier.
        /// </value>
        public string? CrewId { get; set; }

        /// <summary>
        /// Gets or sets the period transaction header identifier.
        /// </summary>
        /// <value>
        /// The period transaction header identifier.
        /// </value>
        public string? PeriodTransactionHeaderId { get; set; }

        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        /// <value>
        /// The name of the vessel.
        /// </value>
        public string? VesselName { get; set; }

        /// <summary>
        /// Gets or sets the name of the client.
        /// </summary>
        /// <value>
        /// The name of the client.
        /// </value>
        public string ClientName { get; set; }

        /// <summary>
        /// Gets or sets the name of the crew surname.
        /// </summary>
        /// <value>
        /// The name of the crew surname.
        /// </value>
        public string CrewSurname { get; set; }

        /// <summary>
        /// Gets or sets the name of the crew forename.
        /// </summary>
        /// <value>
        /// The name of the crew forename.
        /// </value>
        public string CrewForeName { get; set; }

        /// <summary>
        /// Gets or sets the name of the crew middle.
        /// </summary>
        /// <value>
        /// The name of the crew middle.
        /// </value>
        public string CrewMiddleName { get; set; }

        /// <summary>
        /// Gets or sets the crew service active status identifier.
        /// </summary>
        /// <value>
        /// The crew service active status identifier.
        /// </value>
        public int? CrewServiceActiveStatusId { get; set; }

        /// <summary>
        /// Gets or sets the crew service start date.
        /// </summary>
        /// <value>
        /// The crew service start date.
        /// </value>
        public DateTime? CrewServiceStartDate { get; set; }

        /// <summary>
        /// Gets or sets the crew service end date.
        /// </summary>
        /// <value>
        /// The crew service end date.
        /// </value>
        public DateTime? CrewServiceEndDate { get; set; }

        /// <summary>
        /// Gets or sets the contractual earning.
        /// </summary>
        /// <value>
        /// The contractual earning.
        /// </value>
        public decimal? ContractualEarning { get; set; }

        /// <summary>
        /// Gets or sets the additional earning.
        /// </summary>
        /// <value>
        /// The additional earning.
        /// </value>
        public decimal? AdditionalEarning { get; set; }

        /// <summary>
        /// Gets or sets the total deductions.
        /// </summary>
        /// <value>
        /// The total deductions.
        /// </value>
        public decimal? TotalDeductions { get; set; }

        /// <summary>
        /// Gets or sets the expenses.
        /// </summary>
        /// <value>
        /// The expenses.
        /// </value>
        public decimal? Expenses { get; set; }

        /// <summary>
        /// Gets or sets the contributions.
        /// </summary>
        /// <value>
        /// The contributions.
        /// </value>
        public decimal? Contributions { get; set; }
        /// <summary>
        /// Gets or sets the total page count.
        /// </summary>
        /// <value>
        /// The total page count.
        /// </value>
        public int TotalPageCount { get; set; }

        /// <summary>
        /// Gets or sets the pet identifier.
        /// </summary>
        /// <value>
        /// The pet identifier.
        /// </value>
        public string? PetId { get; set; }

        /// <summary>
        /// Gets or sets the ves identifier.
        /// </summary>
        /// <value>
        /// The ves identifier.
        /// </value>
        public string? VesId { get; set; }

        /// <summary>
        /// Gets or sets the contract identifier.
        /// </summary>
        /// <value>
        /// The contract identifier.
        /// </value>
        public string? ContractId { get; set; }

        /// <summary>
        /// Gets or sets the crew ett identifier.
        /// </summary>
        /// <value>
        /// The crew ett identifier.
        /// </value>
        public string? CrewEttId { get; set; }

        /// <summary>
        /// Gets or sets the currency identifier.
        /// </summary>
        /// <value>
        /// The currency identifier.
        /// </value>
        public string? CurrencyId { get; set; }

        /// <summary>
        /// Gets or sets the name of the rank.
        /// </summary>
        /// <value>
        /// The name of the rank.
        /// </value>
        public string? RankDescription { get; set; }
        /// <summary>
        /// Gets or sets the rank short code.
        /// </summary>
        /// <value>
        /// The rank short code.
        /// </value>
        public string? RankShortCode { get; set; }

        /// <summary>
        /// Gets or sets the department.
        /// </summary>
        /// <value>
        /// The department.
        /// </value>
        public string Department { get; set; }

        /// <summary>
        /// Gets or sets the crew status.
        /// </summary>
        /// <value>
        /// The crew status.
        /// </value>
        public string CrewStatus { get; set; }

        /// <summary>
        /// Gets or sets the nat identifier.
        /// </summary>
        /// <value>
        /// The nat identifier.
        /// </value>
        public string NatId { get; set; }

        /// <summary>
        /// Gets or sets the accumulative balance.
        /// </summary>
        /// <value>
        /// The accumulative balance.
        /// </value>
        public decimal? AccumulativeBalance { get; set; }

        /// <summary>
        /// Gets or sets the estimated balance.
        /// </summary>
        /// <value>
        /// The estimated balance.
        /// </value>
        public decimal? EstimatedBalance { get; set; }

        /// <summary>
        /// Gets or sets the rollover balance.
        /// </summary>
        /// <value>
        /// The rollover balance.
        /// </value>
        public decimal? RolloverBalance { get; set; }
        /// <summary>
        /// Gets or sets the balance.
        /// </summary>
        /// <value>
        /// The balance.
        /// </value>
        public decimal? Balance { get; set; }

        /// <summary>
        /// Gets or sets the final balance.
        /// </summary>
        /// <value>
        /// The final balance.
        /// </value>
        public decimal? FinalBalance { get; set; }

        /// <summary>
        /// Gets or sets the total earning.
        /// </summary>
        /// <value>
        /// The total earning.
        /// </value>
        public decimal? TotalEarning { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [is vessel onboard].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is vessel onboard]; otherwise, <c>false</c>.
        /// </value>
        public bool? IsVesselOnboard { get; set; }

        /// <summary>
        /// Gets or sets the crew PCN.
        /// </summary>
        /// <value>
        /// The crew PCN.
        /// </value>
        public string? CrewPCN { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [has no or multiple contract].
        /// </summary>
        /// <value>
        /// <c>true</c> if [has no or multiple contract]; otherwise, <c>false</c>.
        /// </value>
        public bool? HasNoOrMultipleContract { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [is overdue contract restricted].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is overdue contract restricted]; otherwise, <c>false</c>.
        /// </value>
        public bool IsOverdueContractRestricted { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [is contract expired].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is contract expired]; otherwise, <c>false</c>.
        /// </value>
        public bool IsContractExpired { get; set; }

        /// <summary>
        /// Gets or sets the pay days.
        /// </summary>
        /// <value>
        /// The pay days.
        /// </value>
        public decimal? PayDays { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is extra crew.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is extra crew; otherwise, <c>false</c>.
        /// </value>
        public bool? IsExtraCrew { get; set; }
        #endregion
    }
}
