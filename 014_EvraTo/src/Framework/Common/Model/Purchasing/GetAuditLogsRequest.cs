/*
 * Selects the audit logs of one order by OrderNumber and AccountingCompanyId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetAuditLogsRequest
    {
        #region Properties

        public string OrderNumber { get; set; }
        public string AccountingCompanyId { get; set; }

        #endregion
    }
}
