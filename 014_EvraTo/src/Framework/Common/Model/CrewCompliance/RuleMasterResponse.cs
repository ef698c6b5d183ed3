using System;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary> Represents a rule master entry.</summary>
    public class RuleMasterResponse
    {
        /// <summary> Gets or sets the rule identifier.</summary>
        public int Id { get; set; }

        /// <summary> Gets or sets the rule type.</summary>
        public string RuleType { get; set; }

        /// <summary> Gets or sets the rule short code.</summary>
        public string RuleShortCode { get; set; }

        /// <summary> Gets or sets the rule description.</summary>
        public string RuleDescription { get; set; }

        /// <summary> Gets or sets a value indicating whether the rule is active.</summary>
        public bool Active { get; set; }

        /// <summary> Gets or sets the sort order.</summary>
        public decimal SortOrder { get; set; }

        /// <summary> Gets or sets the grace period value.</summary>
        public int? GracePeriod { get; set; }

        /// <summary> Gets or sets the grace period unit.</summary>
        public string GracePeriodUnit { get; set; }

        /// <summary> Gets or sets the validity value.</summary>
        public int? Validity { get; set; }

        /// <summary> Gets or sets the validity unit.</summary>
        public string ValidityUnit { get; set; }

        /// <summary> Gets or sets the post sign-off validity value.</summary>
        public int? PostSignOffValidity { get; set; }

        /// <summary> Gets or sets the post sign-off validity unit.</summary>
        public string PostSignOffValidityUnit { get; set; }

        /// <summary> Gets or sets a value indicating whether the rule is mandatory.</summary>
        public bool IsMandatory { get; set; }

        /// <summary> Gets or sets the event type code.</summary>
        public string EventTypeCode { get; set; }

        /// <summary> Gets or sets the event type description.</summary>
        public string EventTypeDescription { get; set; }

        /// <summary> Gets or sets the validity type code.</summary>
        public string ValidityTypeCode { get; set; }

        /// <summary> Gets or sets the validity type description.</summary>
        public string ValidityTypeDescription { get; set; }

        /// <summary> Gets or sets a value indicating whether valid at sign-on.</summary>
        public bool ValidAtSignOn { get; set; }

        /// <summary> Gets or sets a value indicating whether valid through sign-off.</summary>
        public bool ValidThroughSignOff { get; set; }

        /// <summary> Gets or sets the color.</summary>
        public string Color { get; set; }

        /// <summary> Gets or sets the color name.</summary>
        public string ColorName { get; set; }

        /// <summary> Gets or sets the customer identifier.</summary>
        public string CustomerId { get; set; }

        /// <summary> Gets or sets the created by.</summary>
        public string CreatedBy { get; set; }

        /// <summary> Gets or sets the created by name (display).</summary>
        public string CreatedByName { get; set; }

        /// <summary> Gets or sets the created on.</summary>
        public DateTime? CreatedOn { get; set; }

        /// <summary> Gets or sets the modified by.</summary>
        public string ModifiedBy { get; set; }

        /// <summary> Gets or sets the modified by name (display).</summary>
        public string ModifiedByName { get; set; }

        /// <summary> Gets or sets the modified on.</summary>
        public DateTime? ModifiedOn { get; set; }

        /// <summary>
        /// Converts this rule master response to a compliance lookup.
        /// </summary>
        public EvraTo.Contracts.Custom.Crew.ComplianceLookup ConvertToComplianceLookup()
        {
            // Id 42 becomes Identifier "42", and the short code fills both ComplianceValue and
            // ShortCode. IsActive is set true whatever Active holds, and ValidityCheckOnIssue is
            // always false, so inactive rules must be filtered out before converting. GracePeriod
            // goes into GracePeriodWeeks unchanged, with GracePeriodUnit copied beside it and no
            // conversion to weeks. Validity likewise goes into ValidityPeriod without
            // ValidityUnit. Post sign-off validity, sort order and audit fields are not carried
            // over.
            return new EvraTo.Contracts.Custom.Crew.ComplianceLookup
            {
                Identifier = this.Id.ToString(),
                ComplianceValue = this.RuleShortCode,
                ShortCode = this.RuleShortCode,
                Description = this.RuleDescription,
                IsActive = true,
                Colour = this.Color,
                IsMandatory = this.IsMandatory,
                CheckExpiry = this.ValidityTypeCode == "",
                GracePeriodUnit = this.GracePeriodUnit,
                GracePeriodWeeks = this.GracePeriod,
                ValidityCheckOnIssue = false,
                ValidityPeriod = this.Validity
            };
        }

        /// <summary>
        /// Converts this rule master response to a crew training matrix compliance details response.
        /// </summary>
        public EvraTo.Framework.Common.Model.CrewCompliance.CrewTrainingMatrixComplianceDetailsResponse ConvertToCrewTrainingMatrixComplianceDetailsResponse()
        {
            // Id 42 becomes TmcId "42". TmcName and TmcShortCode both take the short code, so the
            // name never reflects RuleDescription. Only these four fields are set.
            return new EvraTo.Framework.Common.Model.CrewCompliance.CrewTrainingMatrixComplianceDetailsResponse
            {
                TmcId = this.Id.ToString(),
                TmcName = this.RuleShortCode,
                TmcDescription = this.RuleDescription,
                TmcShortCode = this.RuleShortCode
            };
        }

        /// <summary>
        /// Converts this rule master response to a TrainingMatrixComplianceItem instance.
        /// </summary>
        public TrainingMatrixComplianceItem ConvertToTrainingMatrixComplianceItem()
        {
            // Id converts as in the other converters. TmcValue takes the short code and TmcColour
            // the raw Color value. ColorName is not carried over, and no active or mandatory flag
            // is set.
            return new TrainingMatrixComplianceItem
            {
                TmcId = this.Id.ToString(),
                TmcValue = this.RuleShortCode,
                TmcDescription = this.RuleDescription,
                TmcColour = this.Color
            };
        }
    }
}
