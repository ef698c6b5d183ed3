/*
 * One additional-detail attribute: its EadId, name, description, answer type, active and mandatory
 * flags, and an optional list of EnvironmentLogbookDischargeEvent items from the DTO classes.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer
{
    public class EnvironmentAdditionalDetailsLibraryResponse
    {
        public string EadId { get; set; }
        public string AttributeName { get; set; }
        public string AttributeDescription { get; set; }
        public string EalIdAnswerType { get; set; }
        public string? AnswerTypeName { get; set; }
        public bool EadIsActive { get; set; }
        public bool EamIsMandatory { get; set; }
        public List<EnvironmentLogbookDischargeEvent>? EventList { get; set; }
        public string? EllId { get; set; }
    }
}
