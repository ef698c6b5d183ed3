/*
 * Describes one configured column: its name and data type, an optional reference table and column,
 * an integer Sequence and a Validate flag.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class BulkAdjustmentConfig
    {
        public string BacId { get; set; }
        public string ColumnName { get; set; }
        public string ReferenceTable { get; set; }
        public string ReferenceColumn { get; set; }
        public string DataType { get; set; }
        public int Sequence { get; set; }
        public bool Validate { get; set; }
    }
}
