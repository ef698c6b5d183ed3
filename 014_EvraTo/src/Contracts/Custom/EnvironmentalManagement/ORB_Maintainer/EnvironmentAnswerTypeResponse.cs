/*
 * One answer type with its name, description and a count of additional details mapped to it.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer
{
    public class EnvironmentAnswerTypeResponse
    {
        public string EalIdAnswerType { get; set; }
        public string? AnswerTypeName { get; set; }
        public string? Description { get; set; }
        public int MappedAdditionalDetailsCount { get; set; }
    }
}
