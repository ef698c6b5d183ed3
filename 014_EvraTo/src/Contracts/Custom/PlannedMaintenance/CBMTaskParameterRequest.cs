/*
 * Carries fuel source, grade, task and task template identifiers as the values of a request.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CBMTaskParameterRequest
    {
        public string FuelSourceId { get; set; }

        public string GradeId { get; set; }

        public string TaskId { get; set; }

        public string TaskTemplateId { get; set; }
    }
}
