/*
 * Describes one parameter of a round job, linked by PjbId and PtrId: its name, its value held as a
 * string, its data type, read-only and deleted flags, and a sequence number.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericRoundJobParameter
    {
        public string RstId { get; set; }
        public string RjpId { get; set; }
        public string PjbId { get; set; }
        public string PstId { get; set; }
        public string ParameterName { get; set; }
        public string ParameterValue { get; set; }
        public bool IsReadOnly { get; set; }
        public string MlaIdDataType { get; set; }
        public string DataType { get; set; }
        public int SequenceNumber { get; set; }
        public bool IsDeleted { get; set; }
        public string PtrId { get; set; }
    }
}
