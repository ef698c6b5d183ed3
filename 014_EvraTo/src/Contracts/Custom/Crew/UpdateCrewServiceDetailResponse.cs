using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Update Crew Service Detail Response
    /// </summary>
    public class UpdateCrewServiceDetailResponse
    {
        /// <summary>
        /// Indicates if transaction was succesful or not
        /// </summary>
        public bool IsSuccessful { get; set; }

        /// <summary>
        /// List of Service Detail Ids to be deleted in DB
        /// </summary>
        public List<string> DeletedSetIds { get; set; }

    }

}
