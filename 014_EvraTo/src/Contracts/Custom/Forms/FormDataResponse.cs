/*
 * One stored field name and value with an id and nullable RowIndex.
 */
namespace EvraTo.Contracts.Custom.Forms
{
    public class FormDataResponse
    {
        public string FieldName { get; set; }

        public string FieldValue { get; set; }

        public string FormDataId { get; set; }

        public int? RowIndex { get; set; }
    }
}
