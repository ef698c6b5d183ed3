/*
 * Lookup keys for bank file JV details: bank file reference, JV reference and accounting company
 * id.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAPSBankFileJVDetailsRequest
    {
        public string BankFileReferance { get; set; }
        public string JVReference { get; set; }
        public string AccountingCompanyId { get; set; }
    }
}
