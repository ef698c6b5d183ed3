/*
 * Arrangement row for FormTemplate. It has the same four fields as the FormTemplateLightTypes
 * class but is a separate type, so instances cannot be assigned across without mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.FormTemplateTypes
{
    public partial class FormTemplateArrangement
    {
        public string FormId { get; set; }
        public bool FormIsActive { get; set; }
        public string FormName { get; set; }
        public string FormTemplateArrangementId { get; set; }
    }
}
