namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary> Payroll configuration details of a vessel.</summary>
    public class VesselPayrollConfigurationDetails
    {
        /// <summary> Gets or sets the vessel identifier.</summary>
        public string VesselId { get; set; }

        /// <summary> Gets or sets the wage scale required type.</summary>
        public int? WageScaleRequiredType { get; set; }

        /// <summary> Gets or sets a value indicating whether personalised wages are enabled.</summary>
        public bool? IsPersonalisedWagesEnabled { get; set; }

        /// <summary> Gets or sets a value indicating whether TPA crew are excluded from the wage scale.</summary>
        public bool IsExcludeTPACrewFromWagescale { get; set; }

        /// <summary> Gets or sets a value indicating whether a signed contract is mandatory.</summary>
        public bool? IsSignedContractMandatory { get; set; }

        /// <summary> Gets or sets a value indicating whether the CBA is mandatory.</summary>
        public bool? IsCBAMandatory { get; set; }

        /// <summary> Gets or sets a value indicating whether a contract attachment is mandatory.</summary>
        public bool? IsContractAttachmentMandatory { get; set; }

        /// <summary> Gets or sets a value indicating whether showing the CBA is enabled.</summary>
        public bool? IsShowCBAEnabled { get; set; }

        /// <summary> Gets or sets a value indicating whether APS validates the crew.</summary>
        public bool? IsAPSValidateCrew { get; set; }

        /// <summary> Gets or sets a value indicating whether reuse of personalised wage scales is enabled.</summary>
        public bool? IsReusePersonalisedWageScaleEnabled { get; set; }

        /// <summary> Gets or sets the personalised wage scale threshold in months.</summary>
        public int? PersonalisedWageScaleThresholdMonth { get; set; }

        /// <summary> Gets or sets a value indicating whether crew change skips pre-join checks.</summary>
        public bool CrewChangeSkipPreJoinChecks { get; set; }

        /// <summary> Gets or sets a value indicating whether the vessel TORVALIX is required.</summary>
        public bool IsVesselTorvalixRequired { get; set; }
    }
}
