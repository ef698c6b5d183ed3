/*
 * Form header with a name, IsActive flag and a list of FormTemplateArrangementResponse entries.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Forms
{
    public class FormResponse
    {
        public List<FormTemplateArrangementResponse> FormTemplateArrangements { get; set; }

        public bool IsActive { get; set; }

        public string Name { get; set; }
    }
}
