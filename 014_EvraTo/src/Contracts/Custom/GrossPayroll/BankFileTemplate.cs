/*
 * Maps one column in a bank export template: which DBColumnName feeds which output column and
 * number, in ProcessOrder. It also carries the data type, format type, default value, record type
 * and lookup output name.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class BankFileTemplate
    {
        public string AbtIdExportFileTemplate { get; set; }
        public string ApsFileMappingId { get; set; }
        public string DBColumnName { get; set; }
        public int ProcessOrder { get; set; }
        public string OutputColumnName { get; set; }
        /// <summary>
        /// Nullable, so null means no length was given, which is distinct from a length of zero.
        /// </summary>
        public int? MaxLength { get; set; }
        public string ColumnDataTypeId { get; set; }
        public string ColumnDataType { get; set; }
        public string DefaultValue { get; set; }
        public string LookupOutputColumnName { get; set; }
        public string ColumnFormatType { get; set; }
        public string FileMappingRecordType { get; set; }
        public int OutputColumnNo { get; set; }
    }
}
