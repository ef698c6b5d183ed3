using System;
using System.Linq;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using LookupViewModel = EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// The fleet choice of a fleet report: a fleet lookup (<see cref="FleetLookup"/>) and the
    /// vessels of the picked fleet with their company and chart (<see cref="VesselChartList"/>).
    /// A report can run for the fleet only when the fleet has vessels and they all keep their
    /// accounts in one chart (and one client chart, unless <see cref="IgnoreClientChartValidation"/>).
    /// The owner's action gets the picked fleet's id (null when the fleet is cleared) once its
    /// vessels are loaded.
    /// </summary>
    public class FleetVesselsListControlViewModel : BaseViewModel
    {
        private Action<string> _fleetChangedAction;
        private FleetLookupControlViewModel _fleetLookup;
        private VesselChartInfoCollectionViewModel _vesselChartList;
        private string _fleetId;
        private bool _ignoreClientChartValidation;
        private bool _isFundReq;

        public FleetVesselsListControlViewModel()
        {
        }

        /// <param name="fleetChangedAction">called with the fleet id when a fleet is picked (after
        /// its vessels are loaded) or cleared (null).</param>
        /// <param name="request">what kind of fleets the lookup searches.</param>
        /// <param name="isLoadData">the vessels of a picked fleet are loaded; without it the
        /// owner's action is called at once and the vessel list stays empty.</param>
        /// <param name="readOnly">the vessel list is only shown (for the view).</param>
        /// <param name="isIncludeBudgetNotPosted">kept for the owner's report request.</param>
        /// <param name="fetchIsActive">kept for the owner's report request.</param>
        public FleetVesselsListControlViewModel(INavigationContext navigationContext, Action<string> fleetChangedAction, SearchFleetRequest request = null,
            bool isLoadData = true, bool readOnly = true, bool isIncludeBudgetNotPosted = false, bool fetchIsActive = true)
            : base(navigationContext)
        {
            _fleetChangedAction = fleetChangedAction;
            IsLoadData = isLoadData;
            IsReadOnly = readOnly;
            IsIncludeBudgetNotPosted = isIncludeBudgetNotPosted;
            FetchIsActive = fetchIsActive;

            _fleetLookup = new FleetLookupControlViewModel(navigationContext, OnFleetSelected, request);
            _vesselChartList = new VesselChartInfoCollectionViewModel(navigationContext);
            _vesselChartList.OnRefreshComplete = OnVesselChartsLoaded;

            AddPropertyValidation(() => FleetId, GetFleetError);
        }

        #region Properties

        public FleetLookupControlViewModel FleetLookup => _fleetLookup;

        public VesselChartInfoCollectionViewModel VesselChartList => _vesselChartList;

        /// <summary>
        /// The picked fleet; null when none is picked.
        /// </summary>
        public string FleetId
        {
            get => _fleetId;
            private set => Set(() => FleetId, ref _fleetId, value);
        }

        public bool IsLoadData { get; }

        public bool IsReadOnly { get; }

        public bool IsIncludeBudgetNotPosted { get; }

        public bool FetchIsActive { get; }

        /// <summary>
        /// The vessels of the fleet may keep their accounts in different client charts.
        /// </summary>
        public bool IgnoreClientChartValidation
        {
            get => _ignoreClientChartValidation;
            set => Set(() => IgnoreClientChartValidation, ref _ignoreClientChartValidation, value);
        }

        /// <summary>
        /// The control serves a funding request report (kept for the owner).
        /// </summary>
        public bool IsFundReq
        {
            get => _isFundReq;
            set => Set(() => IsFundReq, ref _isFundReq, value);
        }

        /// <summary>
        /// A fleet is picked but a report cannot run for it (no vessels, or vessels in different
        /// charts): the user has to pick another fleet.
        /// </summary>
        public bool IsFleetChangeRequired => !string.IsNullOrWhiteSpace(FleetId) && !string.IsNullOrEmpty(GetFleetError());

        #endregion

        /// <summary>
        /// Tells the user why a report cannot run for the picked fleet (nothing when it can).
        /// </summary>
        public void CheckForFleetValidationOnPrint()
        {
            string error = GetFleetError();
            if (!string.IsNullOrEmpty(error))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, error);
            }
        }

        /// <summary>
        /// Why a report cannot run for the fleet, or an empty string.
        /// </summary>
        private string GetFleetError()
        {
            if (string.IsNullOrWhiteSpace(FleetId))
            {
                return "Fleet is required.";
            }

            if (!IsLoadData)
            {
                return string.Empty;
            }

            if (VesselChartList == null || VesselChartList.IsBusy || !VesselChartList.Any())
            {
                return "The selected fleet has no vessels.";
            }

            if (VesselChartList.Select(x => x.ChartId ?? string.Empty).Distinct().Count() > 1)
            {
                return "The vessels of the selected fleet use different charts. Please select another fleet.";
            }

            if (!IgnoreClientChartValidation
                && VesselChartList.Where(x => !string.IsNullOrWhiteSpace(x.ClientChartId)).Select(x => x.ClientChartId).Distinct().Count() > 1)
            {
                return "The vessels of the selected fleet use different client charts. Please select another fleet.";
            }

            return string.Empty;
        }

        private void OnFleetSelected(LookupViewModel fleet)
        {
            FleetId = fleet?.Identifier;
            VesselChartList.FleetId = FleetId;

            if (string.IsNullOrWhiteSpace(FleetId))
            {
                VesselChartList.Clear();
                RaisePropertyChanged(() => IsFleetChangeRequired);
                _fleetChangedAction?.Invoke(null);
                return;
            }

            if (IsLoadData)
            {
                // The owner hears of the fleet when its vessels are in (OnVesselChartsLoaded).
                VesselChartList.Refresh();
            }
            else
            {
                _fleetChangedAction?.Invoke(FleetId);
            }
        }

        private void OnVesselChartsLoaded()
        {
            RaisePropertyChanged(() => IsFleetChangeRequired);
            _fleetChangedAction?.Invoke(FleetId);
        }

        public override void Cleanup()
        {
            _fleetChangedAction = null;
            if (_fleetLookup != null)
            {
                _fleetLookup.Cleanup();
                _fleetLookup = null;
            }

            if (_vesselChartList != null)
            {
                _vesselChartList.OnRefreshComplete = null;
                _vesselChartList.Cleanup();
                _vesselChartList = null;
            }

            base.Cleanup();
        }
    }
}
