/*
 * Holds three string links, AccId, BadId and CoyId, and no other data.
 */
namespace EvraTo.Contracts.DtoClasses.BankDetailMainTypes
{
    public class AccountingBank
    {
        public string AccId { get; set; }
        public string BadId { get; set; }
        public string CoyId { get; set; }        
    }
}
