using System;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Extends BasePagedRequest, which supplies the paging members, with a vessel id and an
    /// optional filter date.
    /// </summary>
    public class PostponeBulkWorkOrderRequest : BasePagedRequest
    {
        public string VesselId { get; set; }
        public DateTime? FilterDate { get; set; }
    }
}
