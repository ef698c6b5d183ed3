/*
 * Validation result: a pass flag and the category name and id it concerns.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class ValidateCreateRequisitionResponse
    {
        public bool IsValid { get; set; }
        public string CategoryName { get; set; }
        public string CategoryId { get; set; }
    }
}
