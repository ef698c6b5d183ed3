/*
 * Carries a WarehouseId and WarehouseCoyId for fetching vessel orders tied to that warehouse. Both
 * strings are null until the caller assigns them.
 */
using System.ComponentModel.DataAnnotations;
using System.IO.Compression;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WarehouseVesselOrdersRequest
    {
        #region Properties

        public string WarehouseId { get; set; }

        public string WarehouseCoyId { get; set; }
        
        #endregion
    }

}
