using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Ves database maintainer list detail paged request model.
    /// </summary>
    public class VesDatabaseMaintainerListDetailPagedRequest
    {
        /// <summary>
        /// Gets or sets the request.
        /// </summary>
        /// <value>The request.</value>
        public VesDatabaseMaintainerListDetailRequest Request { get; set; }

        /// <summary>
        /// Gets or sets the paged request.
        /// </summary>
        /// <value>The paged request.</value>
        public PagedRequest PagedRequest { get; set; }
    }
}
