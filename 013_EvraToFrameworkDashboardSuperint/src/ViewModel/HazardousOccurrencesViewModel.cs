/*
 * Loads and holds the hazardous-occurrences tile data for the superintendent dashboard. Refresh
 * checks the incoming parameters against the filter and type of the last load and, when a reload
 * is due, calls GetHazOcs. GetHazOcs reads an IncidentDashboardSummary from the parameters, sums
 * the open counts into Total, builds one chart row per category and derives ChartInterval from the
 * largest category total. Loading is wrapped in AddIsBusy/RemoveIsBusy, and Cleanup empties the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Contracts.Custom;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel
{ 
    public class HazardousOccurrencesViewModel : TileViewModel
    {
        #region Declaration
        /// <summary>
        /// Filter id of the last load, which Refresh compares against the incoming
        /// SelectedFilterId.
        /// </summary>
        string _selectedId;
        /// <summary>
        /// Forces the first qualifying Refresh to load, even when the filter and type match the
        /// stored values.
        /// </summary>
        private bool _isInitialised;
        int _total;
        List<HazOcsCategoryDetail> _hazOcsVesselData;
        int _chartInterval;
        #endregion

        #region Properties
        public int Total
        {
            get { return _total; }
            set { Set(ref _total, value); }
        }

        /// <summary>
        /// Gets or sets the hazardous occurrences data per category.
        /// </summary>
        /// <value>
        /// The hazardous occurrences data per category.
        /// </value>
        public List<HazOcsCategoryDetail> HazOcsVesselData
        {
            get { return _hazOcsVesselData; }
            set
            {
                Set(() => HazOcsVesselData, ref _hazOcsVesselData, value);
            }
        }

        /// <summary>
        /// Gets or sets the chart interval.
        /// </summary>
        /// <value>
        /// The chart interval.
        /// </value>
        public int ChartInterval
        {
            get { return _chartInterval; }
            set
            {
                Set(() => ChartInterval, ref _chartInterval, value);
            }
        }

        #endregion

        #region Constructor
        public HazardousOccurrencesViewModel(Microsoft.Practices.Prism.PubSubEvents.IEventAggregator eventAggregator)
           : base(eventAggregator, "HazardousOccurencesView", true)
        {
        }
        #endregion

        #region Method

        /// <summary>
        /// Gets the haz ocs.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private async Task GetHazOcs(DashboardContentParameters parameter)
        {
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            int typeId = 0;
            if (parameter != null)
            {
                isEnteringMgmt = parameter.IsEnteringMgmt;
                isLeftMgmt = parameter.IsLeftMgmt;
                isLeavingMgmt = parameter.IsLeavingMgmt;
                // Stores the type both locally and on the base TypeId, which Refresh later
                // compares against.
                typeId = TypeId = parameter.TypeId;
                _selectedId = SelectedId = parameter.SelectedFilterId;
            }
            AddIsBusy();
            try
            {
                // Cleared first, so the chart stays empty if the parameters carry no
                // IncidentDashboardSummary.
                HazOcsVesselData = null;
                var result = parameter.HazOccsData as IncidentDashboardSummary;
                if (result != null)
                {
                    // Only open counts are summed, with nulls taken as zero; for example 2
                    // observations, 1 near miss, 0 accidents and 3 incidents give 6.
                    Total = (result.ObservationOpen ?? 0) + (result.NearMissOpen ?? 0) + (result.AccidentOpen ?? 0) + (result.IncidentOpen ?? 0);

                    #region Map the incident data to list of vessel data
                    List<HazOcsCategoryDetail> summaries = new List<HazOcsCategoryDetail>();
                    // Each row fills only its own category's pair, and a null count becomes 0
                    // through Convert.ToInt32.
                    summaries.Add(new HazOcsCategoryDetail() { Label = "Incident", IncidentClosed = Convert.ToInt32(result.IncidentClosed), IncidentOpen = Convert.ToInt32(result.IncidentOpen) });
                    summaries.Add(new HazOcsCategoryDetail() { Label = "Accident", AccidentClosed = Convert.ToInt32(result.AccidentClosed), AccidentOpen = Convert.ToInt32(result.AccidentOpen) });
                    summaries.Add(new HazOcsCategoryDetail() { Label = "Near Miss", NearMissClosed = Convert.ToInt32(result.NearMissClosed), NearMissOpen = Convert.ToInt32(result.NearMissOpen) });
                    // The Unsafe Act row is filled from the Observation counts.
                    summaries.Add(new HazOcsCategoryDetail() { Label = "Unsafe Act", UnsafeActClosed = Convert.ToInt32(result.ObservationClosed), UnsafeActOpen = Convert.ToInt32(result.ObservationOpen) });
                    #endregion

                    var highest = GetLargestNo(result);
                    // The interval is a tenth of the largest category total, rounded away from
                    // zero: 25 gives 2.5 and then 3, while 4 gives 0.4 and then 0, which the next
                    // step raises to 1.
                    ChartInterval = Convert.ToInt32(Math.Round(highest / 10.0, MidpointRounding.AwayFromZero));
                    if (ChartInterval < 1)
                        ChartInterval = 1;
                    // Assigned after ChartInterval, so the chart gets the rows once the interval
                    // is already set.
                    HazOcsVesselData = summaries;
                }
            }
            catch (Exception)
            { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Sums open plus closed per category and returns the largest; a null in either count makes
        /// that sum null, Max skips nulls, and if all four are null the result converts to 0.
        /// </summary>
        private int GetLargestNo(IncidentDashboardSummary result)
        {
            int?[] totalmax = new int?[4];
            totalmax[0] = result.AccidentOpen + result.AccidentClosed;
            totalmax[1] = result.IncidentClosed + result.IncidentOpen;
            totalmax[2] = result.NearMissClosed + result.NearMissOpen;
            totalmax[3] = result.ObservationClosed + result.ObservationOpen;

            return Convert.ToInt32(totalmax.Max());
        }
        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(DashboardContentParameters parameter)
        {
            // Loads only when always-refresh is set, the vessel map is hidden and the view key is
            // empty or names this view.
            if (parameter != null && parameter.IsAlwaysRefresh && !parameter.IsVesselMapVisible
                 && (string.IsNullOrWhiteSpace(parameter.ViewKey) ||
                     (!string.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals("HazardousOccurencesView"))))
            {
                // Reloads when a non-zero type comes with a changed filter, when the type changes,
                // on auto-refresh, or on the first call.
                if ((parameter.SelectedFilterId != _selectedId && parameter.TypeId != 0)
                    || parameter.TypeId != TypeId || parameter.IsAutoRefresh || !_isInitialised)
                {
                    _isInitialised = true;
                    GetHazOcs(parameter);
                }
            }

            // The base refresh runs whether or not data was reloaded.
            base.Refresh(parameter);
        }
        /// <summary>
        /// Clears the loaded data and cleans up the view model.
        /// </summary>
        public override void Cleanup()
        {
            // The list is emptied and then released before the base cleanup runs.
            if (HazOcsVesselData != null)
            {
                HazOcsVesselData.Clear();
                HazOcsVesselData = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
