/*
 * Form definition: a name, an active flag and the template arrangements that build it.
 */
using System.Collections.Generic;

using EvraTo.Contracts.DtoClasses.FormAssignmentTypes.FormTypes;


namespace EvraTo.Contracts.DtoClasses.FormAssignmentTypes
{
    public class Form
    {
        public List<FormTemplateArrangement> FormTemplateArrangements { get; set; }
        public bool IsActive { get; set; }
        public string Name { get; set; }
    }
}
