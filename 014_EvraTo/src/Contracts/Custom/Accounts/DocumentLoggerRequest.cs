/*
 * Carries a list of file names, a deletion flag and one invoice identifier, with no logic.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Collections.Generic;

    public class DocumentLoggerRequest
    {
        public List<string> FileName { get; set; }

        public bool IsDeleted { get; set; }

        public string InvoiceId { get; set; }
    }
}
