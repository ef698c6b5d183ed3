/*
 * Simple lookup row for a document type group; Sequence is non-nullable and defaults to zero.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewDocumentTypeGroup
    {
        public string CrewDocumentTypeGroupId { get; set; }
        
        public string Description { get; set; }
        
        public bool IsCriticalQualification { get; set; }
        
        public int Sequence { get; set; }
    }
}
