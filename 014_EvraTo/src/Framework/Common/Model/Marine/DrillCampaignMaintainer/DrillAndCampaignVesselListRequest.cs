using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer
{
    /// <summary>
    /// Request model class for Drill And Campaign Vessel List
    /// </summary>
    public class DrillAndCampaignVesselListRequest : BasePagedRequest
    {
        /// <summary>
        /// Get/Set the Drill Campaign PKId
        /// </summary>
        public string DcdId { get; set; }

        /// <summary>
        /// Constructor to initialize PagedRequest object
        /// </summary>
        /// <param name="pagedRequest">Request to intialize BasePagedRequest</param>
        public DrillAndCampaignVesselListRequest(PagedRequest pagedRequest)
        {
            // A null argument is accepted without throwing. The paging values then stay as
            // BasePagedRequest initialises them, and DcdId stays null.
            if (pagedRequest != null)
            {
                // Only these three values are copied from the argument.
                PageNumber = pagedRequest.PageNumber;
                PageSize = pagedRequest.PageSize;
                TotalRecords = pagedRequest.TotalRecords;
            }
        }
    }
}
