/*
 * Arrangement row for FormTemplateLight, giving the arranged form's id, name and active flag.
 */
namespace EvraTo.Contracts.DtoClasses.FormTemplateLightTypes
{
    public partial class FormTemplateArrangement
    {
        public string FormId { get; set; }
        public bool FormIsActive { get; set; }
        public string FormName { get; set; }
        public string FormTemplateArrangementId { get; set; }
    }
}
