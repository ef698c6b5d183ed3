/*
 * AccountingCompanyId plus OrderNumber pick the order that is checked for whether it can roll
 * back.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CheckOrderCanRollbackRequest
    {
        #region Properties

        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        #endregion
    }

}
