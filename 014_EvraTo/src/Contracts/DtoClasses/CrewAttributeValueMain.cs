/*
 * Holds one attribute value in parallel slots of different types: a text string, a nullable
 * decimal, a nullable bool and a nullable date. Slots that are not filled stay null.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewAttributeValueMain
    {
        public decimal? AtbValueNumeric { get; set; }
        
        public string AttributeId { get; set; }
        
        public string AttributeTypeId { get; set; }
        
        public string AttributeValue { get; set; }
        
        public bool? AttributeValueBoolean { get; set; }
        
        public System.DateTime? AttributeValueDate { get; set; }
        
        public string AttributeValueId { get; set; }
        
        public string CrewId { get; set; }
        
        public bool IsMultiple { get; set; }
        
        public string ServiceId { get; set; }
    }
}
