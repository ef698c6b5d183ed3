/*
 * One template placed in a form, with its XAML text. TemplateOrder is a byte, so it ranges from 0
 * to 255.
 */
namespace EvraTo.Contracts.DtoClasses.FormAssignmentTypes.FormTypes
{
    public class FormTemplateArrangement
    {
        public string TemplateId { get; set; }
        public string TemplateName { get; set; }
        public byte TemplateOrder { get; set; }
        public string TemplateXaml { get; set; }
    }
}
