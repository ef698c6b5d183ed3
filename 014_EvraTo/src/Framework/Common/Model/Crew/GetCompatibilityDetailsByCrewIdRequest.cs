/*
 * Request carrying a crew id, a list of compatibility ids and a single compatibility id. The class
 * does not say which applies when both are set.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCompatibilityDetailsByCrewIdRequest
    {
        #region Properties

        public string CrewId { get; set; }

        public List<string> CompatibilityList { get; set; }

        public string CompatibilityId { get; set; }

        #endregion Properties
    }
}
