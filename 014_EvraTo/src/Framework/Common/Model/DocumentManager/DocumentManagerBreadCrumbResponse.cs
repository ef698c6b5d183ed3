/*
 * Describes one breadcrumb step, where OrderNo is an int that starts at zero;
 * OfficeDocManDirectoryResponse and SearchedDocumentDetailResponse list these steps.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentManagerBreadCrumbResponse
    {
        public string DmId { get; set; }
        public string FolderName { get; set; }
        public int OrderNo { get; set; }
        public string ParendDmId { get; set; }

        
    }
}
