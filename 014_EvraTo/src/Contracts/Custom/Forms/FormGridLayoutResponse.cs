/*
 * Column definition for a form grid: index, names, type, field binding, id and a double Width.
 */
namespace EvraTo.Contracts.Custom.Forms
{
    public class FormGridLayoutResponse
    {
        public int ColumnIndex { get; set; }

        public string ColumnName { get; set; }

        public string ColumnType { get; set; }

        public string FieldName { get; set; }

        public string FormGridLayoutId { get; set; }

        public double Width { get; set; }
    }
}
