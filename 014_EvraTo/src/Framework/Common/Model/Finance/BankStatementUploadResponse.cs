/*
 * Describes a bank returned for statement upload: its id, name, SWIFT code and a nullable active
 * flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class BankStatementUploadResponse
    {
        public string AbgID { get; set; }
        public string BankName { get; set; }
        public string BankSwiftCode { get; set; }
        public bool? AbgActive { get; set; }
    }
}
