/*
 * One template with id, name, XAML text and a byte TemplateOrder, limited to 0–255.
 */
namespace EvraTo.Contracts.Custom.Forms
{
    public class FormTemplateArrangementResponse
    {
        public string TemplateId { get; set; }

        public string TemplateName { get; set; }

        public byte TemplateOrder { get; set; }

        public string TemplateXaml { get; set; }
    }
}
