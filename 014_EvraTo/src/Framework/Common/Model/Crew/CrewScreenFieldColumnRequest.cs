using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Model request to query the screen column details for the specified parameters.
    /// </summary>
    public class CrewScreenFieldColumnRequest
    {
        /// <summary>
        /// Gets or sets the list of source ids.
        /// </summary>
        /// <value>The list of source ids.</value>
        public List<string> SourceIds { get; set; }
        /// <summary>
        /// Gets or sets the list of table names.
        /// </summary>
        /// <value>The list of table names.</value>
        public List<string> TableNames { get; set; }
    }
}
