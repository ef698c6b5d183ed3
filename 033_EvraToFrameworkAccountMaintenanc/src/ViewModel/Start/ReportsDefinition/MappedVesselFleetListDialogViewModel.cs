/*
 * Shows, in a dialog, either the fleets or the vessels mapped to one report definition, depending
 * on a flag passed in when the dialog is refreshed. Refresh reads a dictionary of navigation
 * values and stores the selected report header and the chart header text. It wraps the header's
 * RdhId in a one-item list, then builds and refreshes one of the two child collection view models.
 * InitialiseLookups sets the dialog title from the same flag, so it has to run after Refresh has
 * read that flag. Cleanup releases whichever child list was built and drops the selected item
 * before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition
{
    /// <summary>
    /// Mapped Vessel fleet list dialog view model
    /// </summary>
    public class MappedVesselFleetListDialogViewModel : BaseNavigationViewModel
    {
        #region Constructor
        /// <summary>
        /// All three base arguments are null; the child lists built later take their context from
        /// the inherited NavigationContext.
        /// </summary>
        public MappedVesselFleetListDialogViewModel()
            : base(null, null, null)
        {
        }
        #endregion

        #region Properties

        #region Private Properties
        private string ChhId;

        /// <summary>
        /// A one-item list holding the selected header's RdhId, passed to whichever child list is
        /// built; if no selected item with a non-empty RdhId arrives, the value from an earlier
        /// refresh is kept, or null on the first.
        /// </summary>
        private List<string> _rdhIds;

        #endregion

        #region Public Properties


        private string _chartHeader;

        public string ChartHeader
        {
            get { return _chartHeader; }
            set { Set(() => ChartHeader, ref this._chartHeader, value); }
        }

        private MappedVesselsCollectionViewModel _mappedVesselList;
        public MappedVesselsCollectionViewModel MappedVesselList
        {
            get { return _mappedVesselList; }
            set { Set(() => MappedVesselList, ref this._mappedVesselList, value); }
        }

        private MappedRDFleetCollectionViewModel _mappedFleetList;
        public MappedRDFleetCollectionViewModel MappedFleetList
        {
            get { return _mappedFleetList; }
            set { Set(() => MappedFleetList, ref this._mappedFleetList, value); }
        }

        private VesselCostReportHeaderResponseMainViewModel _reportsListSelectedItem;
        public VesselCostReportHeaderResponseMainViewModel ReportsListSelectedItem
        {
            get { return _reportsListSelectedItem; }
            set { Set(() => ReportsListSelectedItem, ref this._reportsListSelectedItem, value); }
        }

        private bool _isMappedVesselsVisible;
        public bool IsMappedVesselsVisible
        {
            get { return _isMappedVesselsVisible; }
            set { Set(() => IsMappedVesselsVisible, ref this._isMappedVesselsVisible, value); }
        }

        private bool _isMappedFleetsVisible;
        public bool IsMappedFleetsVisible
        {
            get { return _isMappedFleetsVisible; }
            set { Set(() => IsMappedFleetsVisible, ref this._isMappedFleetsVisible, value); }
        }

        #endregion

        #endregion

        #region Methods

        #region  Protected Methods

        /// <summary>
        /// Refresh method for the dialog
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // A parameter that is not a Dictionary<string, object> skips all setup and goes
            // straight to the base refresh.
            if (parameter != null)
            {
                var values = parameter as Dictionary<string, object>;

                if (values != null)
                {

                    // Every key is optional, and a missing key leaves its property unchanged; a
                    // first refresh without "IsMappedFleetsVisible" keeps the flag false and so
                    // shows vessels.
                    if (values.Keys.Contains("IsMappedFleetsVisible"))
                    {
                        IsMappedFleetsVisible = Convert.ToBoolean(values["IsMappedFleetsVisible"]);
                    }
                    if (values.Keys.Contains("request"))
                    {
                        ChhId = Convert.ToString(values["request"]);
                    }

                    if (values.Keys.Contains("Selected"))
                    {
                        ReportsListSelectedItem = values["Selected"] as VesselCostReportHeaderResponseMainViewModel;
                    }
                    if (values.Keys.Contains("ChartHeaderName"))
                    {
                        ChartHeader = Convert.ToString(values["ChartHeaderName"]);
                    }

                    // Example: a selected header with RdhId "R1" gives _rdhIds = ["R1"].
                    if (ReportsListSelectedItem != null && !string.IsNullOrEmpty(ReportsListSelectedItem.RdhId))
                    {
                        _rdhIds = new List<string> { ReportsListSelectedItem.RdhId };
                    }
                    // Reads the backing field, which the property setter above has already
                    // updated.
                    if (_isMappedFleetsVisible)
                    {
                        // A new collection is built on each refresh; SetRdhId must come before
                        // Refresh so the load uses the current report id list.
                        MappedFleetList = new MappedRDFleetCollectionViewModel(NavigationContext);

                        MappedFleetList.SetRdhId(_rdhIds);
                        MappedFleetList.Refresh();
                    }
                    else
                    {
                        // The request takes its chart id and chart type from the selected header
                        // and asks for active fleets only, so this branch needs "Selected" to have
                        // supplied an item.
                        MappedVesselList = new MappedVesselsCollectionViewModel(NavigationContext, new RDCoyRequest { ChhId = ReportsListSelectedItem.RdhChartId, RdhIds = _rdhIds, FleetActive = true, ChrType = ReportsListSelectedItem.ChartType });
                        MappedVesselList.Refresh();
                    }
                    // Initialise Lookup data of individual tabs

                    InitialiseLookups();
                }
            }

            base.Refresh(parameter);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The title depends on IsMappedFleetsVisible, so this runs after Refresh has set the flag;
        /// it then calls the base Initialise.
        /// </summary>
        public void InitialiseLookups()
        {
            if (IsMappedFleetsVisible)
            {
                Title = "Mapped Fleets";
            }
            else
            {
                Title = "Mapped Vessels";
            }

            base.Initialise();

        }
        #endregion

        #region Clean Up
        /// <summary>
        /// Only child lists that were actually built are cleaned up and nulled; the selected item
        /// is released without a cleanup call of its own.
        /// </summary>
        public override void Cleanup()
        {
            if (_mappedFleetList != null)
            {
                _mappedFleetList.Cleanup();
                _mappedFleetList = null;
            }
            if (_mappedVesselList != null)
            {
                _mappedVesselList.Cleanup();
                _mappedVesselList = null;
            }
            if (_reportsListSelectedItem != null)
            {
                _reportsListSelectedItem = null;
            }
            base.Cleanup();
        }
        #endregion


        #endregion
    }
}
