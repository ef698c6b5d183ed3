/*
 * Carries invoice counts by status for one company or vessel, along with the vessel's identity
 * strings and a list of pie-chart entries. Randomizer fills these counts either as one overall
 * summary or as one instance per vessel.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.Dashboard.Finance.Data
{
    public class InvoiceSummaryCount: BaseViewModel
    {
        #region Private Fields
        /// <summary>
        /// Starts null, so consumers see no chart data until the property is assigned.
        /// </summary>
        private List<PiechartDetailsViewModel> _vesselInvoicePieChartCountSummary = default;
        #endregion


        public string CoyId { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string PositionId { get; set; }
        public string VesselType { get; set; }
        public string VesselAge { get; set; }

        //no of disputed invoices
        public int DisputedCount { get; set; }
        //no of invoices with status pending
        public int PendingCount { get; set; }
        public int AvailableForPostCount { get; set; }
        public int AvailableForPaymentCount { get; set; }
        public int ConfirmCount { get; set; }
        public int FinalizeCount { get; set; }
        /// <summary>
        /// Only the captain rows in GetInvoiceCountSummaryForVessels set this count, and everywhere
        /// else it stays 0.
        /// </summary>
        public int JournalAwaitingApproval { get; set; }

        public List<PiechartDetailsViewModel> VesselInvoicePieChartCountSummary
        {
            get => _vesselInvoicePieChartCountSummary;
            // Unlike the plain auto-properties in this class, this one routes assignments through
            // the base Set helper, which is given the field by ref together with a property
            // expression.
            set => Set(() => VesselInvoicePieChartCountSummary, ref _vesselInvoicePieChartCountSummary, value);
        }
    }
}
