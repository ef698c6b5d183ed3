/*
 * Requests order line history for one vessel part, scoped by VesselPartId, VesselId and CoyId. All
 * three are strings and remain null if not supplied.
 */
using System.ComponentModel.DataAnnotations;
using System.IO.Compression;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetOrderLineHistoryRequest
    {
        #region Properties
       
        public string VesselPartId { get; set; }

        public string VesselId { get; set; }

        public string CoyId { get; set; }

        #endregion
    }
}
