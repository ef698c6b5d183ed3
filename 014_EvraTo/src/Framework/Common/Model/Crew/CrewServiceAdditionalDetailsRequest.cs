/*
 * Requests additional service details for a list of service ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewServiceAdditionalDetailsRequest
    {
        #region Public Properties

        public List<string> ServiceIds { get; set; }

        #endregion
    }
}
