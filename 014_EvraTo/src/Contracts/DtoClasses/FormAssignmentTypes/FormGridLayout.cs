/*
 * One grid column: its index, name, type text, bound field name and a width held as a double.
 */
namespace EvraTo.Contracts.DtoClasses.FormAssignmentTypes
{
    public class FormGridLayout
    {
        public int ColumnIndex { get; set; }
        public string ColumnName { get; set; }
        public string ColumnType { get; set; }
        public string FieldName { get; set; }
        public string FormGridLayoutId { get; set; }
        public double Width { get; set; }
    }
}
