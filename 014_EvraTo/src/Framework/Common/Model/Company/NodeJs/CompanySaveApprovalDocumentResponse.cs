/*
 * Reports a save as an optional acknowledgement flag and the id of the inserted record.
 */
namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanySaveApprovalDocumentResponse
    {
        public bool? acknowledged { get; set; }
        public string insertedId { get; set; }
    }
}
