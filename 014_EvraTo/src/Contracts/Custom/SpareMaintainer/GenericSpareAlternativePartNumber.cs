/*
 * One alternative part number for a spare, with an MlaId and MlaName pair and its own IsDeleted
 * flag.
 */
namespace EvraTo.Contracts.Custom.SpareMaintainer
{
    public class GenericSpareAlternativePartNumber
    {
        public string ApnId { get; set; }
        public string MlaId { get; set; }
        public string VivId { get; set; }
        public string ApnValue { get; set; }
        public bool IsDeleted { get; set; }
        public string MlaName { get; set; }
    }
}
