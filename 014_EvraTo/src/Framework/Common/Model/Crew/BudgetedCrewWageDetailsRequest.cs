/*
 * Groups the inputs for a budgeted wage lookup: an optional contract start date plus vessel, rank
 * and nationality ids, any of which may be left null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class BudgetedCrewWageDetailsRequest
    {
        #region Public Properties

        public DateTime? ContractStartDate { get; set; }
        public string VesselId { get; set; }
        public string RankId { get; set; }
        public string NationalityId { get; set; }

        #endregion
    }
}
