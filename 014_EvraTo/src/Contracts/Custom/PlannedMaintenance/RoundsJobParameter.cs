/*
 * One parameter of a rounds job: name, value, data type, order and flags.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RoundsJobParameter
    {
        public string RstId { get; set; }
        public string RjpId { get; set; }
        public string PjbId { get; set; }
        public string PstId { get; set; }
        public string ParameterName { get; set; }
        /// <summary>
        /// Always a string, whatever DataType holds, so typed values need parsing.
        /// </summary>
        public string ParameterValue { get; set; }
        public bool IsReadOnly { get; set; }
        public string MlaIdDataType { get; set; }
        public string DataType { get; set; }
        /// <summary>
        /// Plain int, defaulting to zero when not set.
        /// </summary>
        public int SequenceNumber { get; set; }
        public bool IsDeleted { get; set; }
        public string PtrId { get; set; }
    }
}
