/*
 * Describes one task by identifier, name, template identifier and free-text description.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CBMTask
    {
        public string CbtId { get; set; }

        public string TaskName { get; set; }

        public string TemplateId { get; set; }

        public string TaskDescription { get; set; }
    }
}
