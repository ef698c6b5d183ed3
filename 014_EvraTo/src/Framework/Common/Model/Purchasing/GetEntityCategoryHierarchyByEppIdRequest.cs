/*
 * Plain holder with a single string property, EppId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityCategoryHierarchyByEppIdRequest
    {
        public string EppId { get; set; }
    }
}
