using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// SeafarerRecoveryDuplicatesRequest.
    /// </summary>
    public class SeafarerRecoveryDuplicatesRequest
    {
        /// <summary>
        /// Gets or sets the SeafarerRecoveryId value.
        /// </summary>
        public string SeafarerRecoveryId { get; set; }

        /// <summary>
        /// Gets or sets the Paged Request value.
        /// </summary>
        public PagedRequest PagedRequest { get; set; }
    }
}
