using System;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// Holds the account currency, vessel, date, accounting company and selected row that identify
    /// one crew earning or deduction entry.
    /// </summary>
    public class CrewOBEarningDeductionParameter
    {
        /// <summary>
        /// gets/sets accountCurrencyId
        /// </summary>
        public string AccountCurrencyId { get; set; }

        /// <summary>
        /// gets/sets vesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// gets/sets SelectedDate
        /// </summary>
        public DateTime SelectedDate { get; set; }

        /// <summary>
        /// gets/sets SelectedItem
        /// </summary>
        public OBCrewEarningDeductionDetailsResponseViewModel SelectedItem { get; set; }

        /// <summary>
        /// gets/sets AccountingCompanyId
        /// </summary>
        public string AccountingCompanyId { get; set; }
    }
}
