/*
 * Identifies one order by AccountingCompanyId and OrderNumber for reading its current delivery
 * detail. Both are strings left null until set.
 */
using System.ComponentModel.DataAnnotations;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCurrentOrderDeliveryDetailRequest
    {

        #region Properties

        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        #endregion
    }
}
