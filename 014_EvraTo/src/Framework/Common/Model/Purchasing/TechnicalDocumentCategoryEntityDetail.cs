/*
 * Technical document category with a description and audit fields; the created and updated times
 * are strings here, not DateTime values.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class TechnicalDocumentCategoryEntityDetail
    {
        public string TdcCategoryDesc { get; set; }
        public string TdcCreatedBy { get; set; }
        public string TdcCreatedOn { get; set; }
        public string TdcId { get; set; }
        public string TdcUpdatedBy { get; set; }
        public string TdcUpdatedOn { get; set; }
    }
}
