/*
 * Groups the intercompany and stock account strings for a warehouse stock context together with
 * WHChhId and CoyId; each is null until set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WarehouseStockAccountDetails
    {

        #region Properties

        public string WHInterCompanyAccount { get; set; }
        public string VesInterCompanyAccount { get; set; }
        public string WHStockAccount { get; set; }
        public string WHChhId { get; set; }
        public string CoyId { get; set; }

        #endregion
    }
}
