/*
 * Requests the vessels for an FrdId, with an optional exclusion filter.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetFRVesselsByFrdIdRequest
    {
        public string FrdId { get; set; }
        /// <summary>
        /// Nullable, so the filter can be left out.
        /// </summary>
        public bool? IsExcluded { get; set; }
        
    }
}
