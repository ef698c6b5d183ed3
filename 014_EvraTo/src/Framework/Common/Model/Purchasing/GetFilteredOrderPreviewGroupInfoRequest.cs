/*
 * Pairs a PurchasingFilter with one GroupInfo item, for fetching the preview of orders in that
 * group under the filter.
 */
using System.ComponentModel.DataAnnotations;
using System.IO.Compression;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetFilteredOrderPreviewGroupInfoRequest
    {
        #region Properties

        public PurchasingFilter Filter { get; set; }
        
        /// <summary>
        /// Null unless set, as is Filter above.
        /// </summary>
        public GroupInfo Item { get; set; }

        #endregion
    }
  
}
