using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Model to look up common crew pool details request
    /// </summary>
    public class CellMaintainerTypesRequestV3
    {
        /// <summary>
        /// Gets or sets the requested pool type details.
        /// </summary>
        /// <value>The requested pool type details.</value>
        public List<CrewPoolType> RequestedPoolTypes { get; set; }
        /// <summary>
        /// Gets or sets the in active crew pool ids.
        /// </summary>
        /// <value>The in active crew pool ids.</value>
        public List<string> InActiveCrewPoolIds { get; set; }
    }
}
