/*
 * Describes one attribute definition: data type as an int, input mask, optional field size,
 * default value and validation message, plus flags for multiple values and nullability.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewAttributeDetail
    {
        public string AttributeId { get; set; }
        public string AttributeDescription { get; set; }
        public int AttributeDataType { get; set; }
        public string AttributeInputMask { get; set; }
        public int? AttributeInputFieldSize { get; set; }
        public string AttributeDefaultValue { get; set; }
        public string AttributeValidationMessage { get; set; }
        public bool IsMultipleAllowed { get; set; }
        public bool IsNullable { get; set; }
    }
}
