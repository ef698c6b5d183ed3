/*
 * Maps one contract form field to its database field name, display name and contract field name,
 * and holds its value as text.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class ContractFormField
    {
        public string FormFieldId { get; set; }
        public string FormFieldName { get; set; }
        public string DataBaseFieldName { get; set; }
        public string DisplayName { get; set; }
        public string ContractFieldName { get; set; }
        public string FormFieldValue { get; set; }
    }
}
