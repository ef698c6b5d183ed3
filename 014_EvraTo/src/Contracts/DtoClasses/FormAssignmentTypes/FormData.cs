/*
 * One field name and value pair with its ID and an optional RowIndex, which is null when not
 * given.
 */
namespace EvraTo.Contracts.DtoClasses.FormAssignmentTypes
{
    public class FormData
    {
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public string FormDataId { get; set; }
        public int? RowIndex { get; set; }
    }
}
