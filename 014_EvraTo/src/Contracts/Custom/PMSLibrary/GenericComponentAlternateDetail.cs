/*
 * Holds one alternate name and description for a generic component, linked by PtrId, with a
 * deleted flag.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericComponentAlternateDetail
    {
        public string CadId { get; set; }
        public string PtrId { get; set; }
        public string MlaIdAlternativeNumber { get; set; }
        public string AlternativeName { get; set; }
        public string AlternateDescription { get; set; }
        public bool IsDeleted { get; set; }
    }
}
