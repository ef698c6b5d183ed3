namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary> Request payload for inserting or updating a rule master.</summary>
    public class SaveRuleMasterRequest
    {
        /// <summary> Gets or sets the rule identifier.</summary>
        public int Id { get; set; }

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

        /// <summary> Gets or sets the validity type code.</summary>
        public string ValidityTypeCode { get; set; }

        /// <summary> Gets or sets a value indicating whether valid at sign-on.</summary>
        public bool ValidAtSignOn { get; set; }

        /// <summary> Gets or sets a value indicating whether valid through sign-off.</summary>
        public bool ValidThroughSignOff { get; set; }

        /// <summary> Gets or sets the color.</summary>
        public string Color { get; set; }

        /// <summary> Gets or sets the color name.</summary>
        public string ColorName { get; set; }
    }
}
