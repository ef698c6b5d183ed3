/*
 * Requests ranks by rank, rank category and department id lists; IncludeInactive defaults to
 * false.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewRanksDetailsRequest
    {
        #region Public Properties

        public List<string> RankIDs { get; set; }
        public List<string> RankCategoryIDs { get; set; }
        public List<string> DepartmentIDs { get; set; }
		public bool IncludeInactive { get; set; }

		#endregion
	}
}
