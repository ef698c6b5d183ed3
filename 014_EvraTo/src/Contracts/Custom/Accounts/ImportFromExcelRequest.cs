/*
 * A request carrying a raw file as a byte array, an accounting company id and a JournalType value
 * for the vouchers.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ImportFromExcelRequest
    {
        public byte[] File { get; set; }
        public string AccountingCompanyId { get; set; }
        public JournalType VoucherJournalType { get; set; }
    }
}
