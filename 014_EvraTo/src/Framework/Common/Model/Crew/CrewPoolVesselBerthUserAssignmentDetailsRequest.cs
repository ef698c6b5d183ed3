/*
 * Request holding a list of crew pool ids.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPoolVesselBerthUserAssignmentDetailsRequest
    {
        #region Properties

        /// <summary>
        /// This is a public field, not a property. System.Text.Json skips fields by default, while
        /// Newtonsoft.Json includes them.
        /// </summary>
        public List<string> CrewPoolIDs;

        #endregion Properties
    }
}
