/*
 * Combines a SalesLedgerInvoiceSearchRequest for the data with a CustomerStatementReportParameter
 * for the report, so both travel in one body.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CustomerStatementReportCombinedRequest
    {
        public SalesLedgerInvoiceSearchRequest DataRequest { get; set; }
        public CustomerStatementReportParameter CustomerStatementReportRequest { get; set; }
    }
}
