namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>Represents template usage count for a rule.</summary>
    public class RuleTemplateUsageResponse
    {
        /// <summary>Gets or sets the rule identifier.</summary>
        public int RuleId { get; set; }

        /// <summary>Gets or sets the template reference count.</summary>
        public int TemplateCount { get; set; }
    }
}
