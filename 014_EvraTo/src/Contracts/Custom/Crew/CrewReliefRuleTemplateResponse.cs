/*
 * Describes a relief rule template by id, name, description and an active flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewReliefRuleTemplateResponse
    {
        public string TemplateId { get; set; }
        public string TemplateName { get; set; }
        public string TemplateDesc { get; set; }
        public bool TemplateIsActive { get; set; }
    }
}
