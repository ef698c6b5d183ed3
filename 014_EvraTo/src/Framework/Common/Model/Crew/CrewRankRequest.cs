using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Class representing attributes to pass for fetching crew rank details
    /// </summary>
	public class CrewRankRequest
    {
        /// <summary>
        /// List of rank ids to include in search result
        /// </summary>
        public List<string> IncludeRankIds { get; set; }

        /// <summary>
        /// Switch to include only active crew ranks
        /// </summary>
		public bool? IsActive { get; set; }
    }
}
