/*
 * Carries a CoyId and VesId for fetching tracked orders. Both are strings left null when the
 * sender omits them.
 */
using System.ComponentModel.DataAnnotations;
using System.IO.Compression;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class TrackedOrderByCoyRequest
    {
        #region Properties

        public string CoyId { get; set; }
        public string VesId { get; set; }
        
        #endregion
    }
  
}
