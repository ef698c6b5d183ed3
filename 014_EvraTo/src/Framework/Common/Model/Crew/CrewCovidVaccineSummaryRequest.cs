/*
 * Requests COVID vaccine summaries for a list of crew ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewCovidVaccineSummaryRequest
    {
        #region Public Properties

        public List<string> CrewIDs { get; set; }

        #endregion
    }
}
