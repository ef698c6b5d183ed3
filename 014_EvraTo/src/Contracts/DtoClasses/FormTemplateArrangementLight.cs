/*
 * Flattened arrangement row that joins form fields and template fields, including the template's
 * XAML, into one object with no logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class FormTemplateArrangementLight
    {
        public string FormId { get; set; }
        public bool FormIsActive { get; set; }
        public string FormName { get; set; }
        public bool IsTemplateDeleted { get; set; }
        public string TemplateArrangementId { get; set; }
        public string TemplateId { get; set; }
        public string TemplateName { get; set; }
        /// <summary>
        /// A byte, so order values run from 0 to 255; casting 256 to byte in unchecked code wraps
        /// it to 0.
        /// </summary>
        public byte TemplateOrder { get; set; }
        public string TemplateTemplateXaml { get; set; }
    }
}
