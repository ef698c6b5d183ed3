/*
 * Identifies an order by AccountingCompanyId and OrderNumber so its freight orders can be listed.
 * Both strings are null until the caller assigns them.
 */
using System.ComponentModel.DataAnnotations;
using System.IO.Compression;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetFreightOrderListByPORequest
    {
        #region Properties
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        #endregion
    }
}
