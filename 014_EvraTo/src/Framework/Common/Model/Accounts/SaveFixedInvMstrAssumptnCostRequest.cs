/*
 * Pairs a MasterAssumptionRequest with fixed invoice data passed as a plain string.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using EvraTo.Contracts.Custom.Budget;

    public class SaveFixedInvMstrAssumptnCostRequest
    {
        public MasterAssumptionRequest AssumptionRequest { get; set; }
        public string FixedInvoiceXml { get; set; }
    }
}
