/*
 * Requests mobilisation checklist headers for a list of service ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMobilisationChecklistHeaderRequest
    {
        #region Public Properties

        public List<string> ServiceIds { get; set; }

        #endregion
    }
}
