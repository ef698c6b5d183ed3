/*
 * Returns a budgeted wage result: a list of CrewWagePayscaleItemDetailsResponse pay scale items,
 * nationality, seniority, currency and budget status strings, and a budget year that stays null
 * when none is set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
	public class BudgetedCrewWageDetailsResponse
	{
        #region Public Properties

        public List<CrewWagePayscaleItemDetailsResponse> PayScaleItems { get; set; }
        public string NationalityId { get; set; }
        public string Seniority { get; set; }
        public string CurrencyId { get; set; }
        public string BudgetStatus { get; set; }
        public int? BudgetYear { get; set; }

        #endregion
    }
}
