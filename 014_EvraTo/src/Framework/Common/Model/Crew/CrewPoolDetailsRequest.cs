/*
 * Requests crew pool data for a list of pool ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPoolDetailsRequest
    {
        #region Public Properties

        public List<string> CrewPoolIDs { get; set; }

        #endregion
    }
}
