namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// All dates in this response are nullable, so an unset planned, estimated, completion or
    /// closed date arrives as null rather than DateTime.MinValue.
    /// </summary>
    public class COWCopyAdhocJobResponse
    {
        /// <summary>
        /// To bind PPW_ID
        /// </summary>
        public string PpwId { get; set; }

        /// <summary>
        /// To bind VES_ID
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// To bind STATUS
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// To bind STATUS
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// To bind STATUS_COLOR
        /// </summary>
        public string StatusColor { get; set; }

        /// <summary>
        /// To bind JOB_NUMBER
        /// </summary>
        public string JobNumber { get; set; }

        /// <summary>
        /// To bind JOB_NAME
        /// </summary>
        public string JobName { get; set; }

        /// <summary>
        /// To bind PLANNED_DATE
        /// </summary>
        public System.DateTime? PlannedDate { get; set; }

        /// <summary>
        /// To bind ESTIMATED_COMPLETION_DATE
        /// </summary>
        public System.DateTime? EstimatedCompletionDate { get; set; }

        /// <summary>
        /// To bind HSE_MAX_RISK_FACTOR
        /// </summary>
        public string HseMaxRiskFactorRatId { get; set; }
        /// <summary>
        /// Text that goes with HseMaxRiskFactorRatId above. Nothing in this type ties the two
        /// together, so fill both from the same row.
        /// </summary>
        public string HseMaxRiskFactorDesc { get; set; }
        /// <summary>
        /// Nullable, so null means no factor was supplied. Callers must not read null as a factor
        /// of 0.
        /// </summary>
        public int? HseMaxRiskFactor { get; set; }
        /// <summary>
        /// Plain string with no summary binding. It is null when not filled.
        /// </summary>
        public string MlaIdRiskFactor { get; set; }

        /// <summary>
        /// The three CowRiskFactor fields are separate from the Hse fields above. Nothing here
        /// keeps them in step with HseMaxRiskFactor.
        /// </summary>
        public string CowRiskFactor { get; set; }
        public string CowRiskFactorDescription { get; set; }
        public string CowRiskFactorDetails { get; set; }
        /// <summary>
        /// To bind SAFETY_PRECAUTION_COUNT
        /// </summary>
        public int? SafetyPrecautionCount { get; set; }

        /// <summary>
        /// To bind PERFORMING_AUTHORITY_CRW_ID
        /// </summary>
        public string PerformingAuthorityCrwId { get; set; }

        /// <summary>
        /// To bind PERFORMING_AUTHORITY_CRW_ID_TP
        /// </summary>
        public string PerformingAuthorityCrwIdTp { get; set; }

        /// <summary>
        /// To bind PERFORMING_AUTHORITY_FORENAME
        /// </summary>
        public string PerformingAuthorityForename { get; set; }

        /// <summary>
        /// To bind PERFORMING_AUTHORITY_MIDDLENAME
        /// </summary>
        public string PerformingAuthorityMiddlename { get; set; }

        /// <summary>
        /// To bind PERFORMING_AUTHORITY_SURNAME
        /// </summary>
        public string PerformingAuthoritySurname { get; set; }

        /// <summary>
        /// To bind PERFORMING_AUTHORITY_RNK_ID
        /// </summary>
        public string PerformingAuthorityRnkId { get; set; }

        /// <summary>
        /// To bind PERFORMING_AUTHORITY_RNK_SHORT_CODE
        /// </summary>
        public string PerformingAuthorityRnkShortCode { get; set; }

        /// <summary>
        /// To bind PERFORMING_AUTHORITY_RNK_NAME
        /// </summary>
        public string PerformingAuthorityRank { get; set; }

        /// <summary>
        /// To bind ACTUAL_COMPLETION_DATE
        /// </summary>
        public System.DateTime? ActualCompletionDate { get; set; }

        /// <summary>
        /// To bind CLOSED_DATE
        /// </summary>
        public System.DateTime? ClosedDate { get; set; }

        /// <summary>
        /// To bind CLOSED_BY_ID
        /// </summary>
        public string ClosedById { get; set; }

        /// <summary>
        /// To bind CLOSED_BY
        /// </summary>
        public string ClosedBy { get; set; }
    }
}
