/*
 * Two nullable flags plus a company type string; each flag can be true, false or null.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class BankStatementUploadDetailRequest
    {
        public bool? AbgStatus { get; set; }
        public string AccountingCompanyType { get; set; }
        public bool? IsImportFinaliseFileUpload { get; set; }
    }
}
