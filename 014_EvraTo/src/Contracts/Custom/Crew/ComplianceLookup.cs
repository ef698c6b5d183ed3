using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// A general compliance lookup row. Identifier changes meaning depending on the list it comes
    /// from.
    /// </summary>
    public class ComplianceLookup
    {
        public string Identifier { get; set; } // this is the identifier that can be used for Equivalence document id or Compliance type id or Coverage document id based on the use
        public string ShortCode { get; set; }
        public string Description { get; set; }
        public string ComplianceValue { get; set; }
        public bool IsActive { get; set; }
        public int? ValidityPeriod { get; set; }
        public int SortOrder { get; set; }

        /// <summary>
        /// Defaults to false when it is not sent.
        /// </summary>
        public bool CheckExpiry { get; set; }
        public bool ValidityCheckOnIssue { get; set; }
        public bool IsMandatory { get; set; }
        public string Colour { get; set; } //Colour code for displaying in ui

        public int? GracePeriodWeeks { get; set; }
        /// <summary>
        /// Defaults to "W", so a payload that omits the unit still gets weeks.
        /// </summary>
        public string GracePeriodUnit { get; set; } = "W";
        /// <summary>
        /// Read-only text built from the period and the unit. For example, 4 gives "4W". A null
        /// period gives only "W", and a null unit gives "4".
        /// </summary>
        public string GraceValue { get { return $"{GracePeriodWeeks.ToString()}{GracePeriodUnit}"; } }
        public int Weighting { get; set; }
    }

    
}
