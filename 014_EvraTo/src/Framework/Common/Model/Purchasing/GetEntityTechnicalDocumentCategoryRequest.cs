/*
 * Carries one StageId for fetching entity technical document categories.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityTechnicalDocumentCategoryRequest
    {  
        public string StageId { get; set; }
    }
}
