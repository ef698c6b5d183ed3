/*
 * Backs a dialog that adds load or discharge cargo to a port call. RefreshAsync unpacks a
 * VoyageListParameter into fields and builds the cargo collection once. It then loads the vessel
 * header and the port call details in parallel, and either wraps the voyage activity carried in
 * the parameter or fetches it by port call id. Every cargo item's property change re-evaluates
 * SaveCommand, which is enabled only while the navigation context is dirty. Save sends the cargo
 * entities through the MVVM Light messenger with the parent id as token, so only recipients
 * registered with that token receive them, and then closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Overview.SubViewModels.CargoOperations;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public class AddLoadDischargeCargoDialogViewModel : BaseNavigationViewModel
    {
        #region PRIVATE MEMBERS
        /// <summary>
        /// Identifiers copied from the navigation parameter by ExtractParameters and read by the
        /// later refresh steps.
        /// </summary>
        private string _vesselId;
        private string _parentId;
        /// <summary>
        /// Port call id that keys both service lookups; when it is null or whitespace, both lookups
        /// are skipped.
        /// </summary>
        private string _posId;
        /// <summary>
        /// Raw cargo list taken from the parameter; it is only read by InitialiseCargoList to build
        /// CargoList.
        /// </summary>
        List<CargoDetail> _cargoDetail;

        #endregion

        #region PUBLIC PROPERTIES
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// Property for Vessel Master Detail
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// Set at the end of GetVesselHeaderDetail by comparing the vessel's VgtId with the
        /// OFFSHORE key.
        /// </summary>
        private bool _isOffShoreVessel;
        /// <summary>
        /// True if selected vessel is an offshore vessel
        /// </summary>
        public bool IsOffShoreVessel
        {
            get { return _isOffShoreVessel; }
            set { Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value); }
        }

        private PortActivityDetailsViewModel _portDetails;

        /// <summary>
        /// Property for Port Details
        /// </summary>
        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }

        private VoyageActivityReportViewModel _portCallActivity;

        public VoyageActivityReportViewModel PortCallActivity
        {
            get { return _portCallActivity; }
            set { Set(() => PortCallActivity, ref _portCallActivity, value); }
        }

        private VoyageListParameter _param;
        /// <summary>
        /// Property for Parameters
        /// </summary>
        public VoyageListParameter Param
        {
            get { return _param; }
            set { Set(() => Param, ref _param, value); }
        }

        private PortCallHeaderDetail _headerDates;

        /// <summary>
        /// Property for Voyage Details
        /// </summary>
        public PortCallHeaderDetail HeaderDates
        {
            get { return _headerDates; }
            set { Set(() => HeaderDates, ref _headerDates, value); }
        }

        private CargoDetailCollection _cargoList;
        /// <summary>
        /// Property for collection of cargo details
        /// </summary>
        public CargoDetailCollection CargoList
        {
            get { return _cargoList; }
            set { Set(() => CargoList, ref _cargoList, value); }
        }

        private CargoDetailViewModel _selectedCargo;
        /// <summary>
        /// Property for selected cargo
        /// </summary>
        public CargoDetailViewModel SelectedCargo
        {
            get { return _selectedCargo; }
            set { Set(() => SelectedCargo, ref _selectedCargo, value); }
        }
        #endregion

        #region COMMANDS

        private RelayCommand _showAgentDetailsCommand;
        /// <summary>
        /// Navigate to Agents
        /// </summary>
        public RelayCommand ShowAgentDetailsCommand
        {
            get {
                return _showAgentDetailsCommand ?? (_showAgentDetailsCommand = new RelayCommand(ShowAgentDetails));}
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Save cargo details
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save,CanSave));
            }
        }
        #endregion
        #region CONSTRUCTOR
        public AddLoadDischargeCargoDialogViewModel()
            : base("Load/Discharge Cargo", "Add Load Discharge Cargo")
        {
        }
        #endregion

        #region METHODS
        /// <summary>
        /// ExtractParameters must run first, because the cargo list, the header load and both port
        /// lookups read the fields it sets.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            InitialiseCargoList();
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // The header and port details load concurrently, and the activity step below starts
            // only after both have finished.
            await Task.WhenAll(GetVesselHeaderDetail(_vesselId), SetPortDetailsAsync(token));
            // An activity that already has an id is wrapped directly without a service call;
            // otherwise it is fetched, and the fetched result is written back onto the parameter.
            if (Param.VoyageActivity != null && !string.IsNullOrWhiteSpace(Param.VoyageActivity.ActivityId))
            {
                PortCallActivity = new VoyageActivityReportViewModel(Param.VoyageActivity, this.NavigationContext);
            }
            else
            {
                await SetVoyageActivityDetailsAsync();
            }
        }

        /// <summary>
        /// Save stays disabled until something marks the navigation context dirty, and a null
        /// context also disables it.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        /// <summary>
        /// Get Header Details
        /// </summary>
        /// <param name="vesselId"></param>
        /// <returns></returns>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused on later refreshes; only its
            // VesselId is changed before each reload.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();

            // If the refresh leaves VesselDetail null, the checks short-circuit and
            // IsOffShoreVessel becomes false.
            IsOffShoreVessel = VesselHeaderDetail != null &&
                               VesselHeaderDetail.VesselDetail != null &&
                               VesselHeaderDetail.VesselDetail.VgtId ==
                               EnumsHelper.GetKeyValue<VesselGenericType>(VesselGenericType.OFFSHORE);
        }
        /// <summary>
        /// Extract parameters
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves Param and the id fields as they were from the
            // previous refresh.
            if (parameter is VoyageListParameter)
            {
                Param = parameter as VoyageListParameter;
                if (Param != null)
                {
                    _vesselId = Param.VesselId;
                    _parentId = Param.ParentId;
                    _posId = Param.PosId;
                    HeaderDates = Param.HeaderDates;
                    _cargoDetail = Param.CargoDetailList;
                }
            }
        }
        /// <summary>
        /// Set Port Details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetPortDetailsAsync(CancellationToken token)
        {
            PortActivityDetails response = null;
            AddIsBusy();
            try
            {
                // With no port call id no request is made, so response stays null and a blank
                // details model is built below.
                if (!string.IsNullOrWhiteSpace(_posId))
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(_posId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled request is swallowed and treated like an empty result, so PortDetails is
            // always assigned, either filled from the response or empty but bound to the
            // navigation context.
            if (response != null)
            {
                PortDetails = new PortActivityDetailsViewModel(response, this.NavigationContext);
            }
            else
            {
                PortDetails = new PortActivityDetailsViewModel(this.NavigationContext);
            }
        }

        /// <summary>
        /// Set Voyage Activity Details
        /// </summary>
        /// <returns></returns>
        private async Task SetVoyageActivityDetailsAsync()
        {
            VoyageActivityReport response = null;
            AddIsBusy();
            // Replaces the token again with a newly created one, so this lookup does not use the
            // token passed to the port details call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                if (!string.IsNullOrWhiteSpace(_posId))
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageActivityDetails(_posId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The fetched activity is stored back on the parameter, so a later refresh with the
            // same parameter takes the direct path in RefreshAsync. With no result,
            // PortCallActivity keeps its previous value.
            if (response != null && _param != null)
            {
                _param.VoyageActivity = response;
                PortCallActivity = new VoyageActivityReportViewModel(response, this.NavigationContext);
            }
        }

        /// <summary>
        /// Navigate to Agent Details screen
        /// </summary>
        private void ShowAgentDetails()
        {
            // Navigation happens only when the activity has a port agent, and the activity's id is
            // passed to the agents screen as PosId.
            if (PortCallActivity != null && PortCallActivity.HasPortAgent)
            {
                VMService.ModuleNavigationService.Common.NavigateToPortCallAgentsDetails(NavigationContext, new VoyageListParameter
                {
                    PosId = PortCallActivity.Entity.ActivityId,
                    VesselId = _vesselId
                });
            }
        }

        /// <summary>
        /// Initalise cargo list if null
        /// </summary>
        private void InitialiseCargoList()
        {
            // CargoList is built only once: later refreshes keep the existing collection even if
            // the parameter carries another list, and a null list leaves CargoList null.
            if (CargoList == null && _cargoDetail != null)
            {
                CargoList = new CargoDetailCollection(NavigationContext, _cargoDetail);
                if (CargoList.Any())
                {
                    // Each item is hooked so that editing any cargo field re-queries SaveCommand's
                    // CanSave.
                    CargoList.ToList().ForEach(x => x.PropertyChanged += RaisePropertyChanges);
                }
            }
        }
        /// <summary>
        /// Raise Save Commands
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RaisePropertyChanges(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Raise Save Commands
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Refreshes Save's enabled state before the base class raises its own command changes.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void Save()
        {
            // A null or empty collection sends nothing, but the dialog still closes.
            if (CargoList != null && CargoList.Any())
            {
                // The message is a List of cargo entities, and a recipient must register for that
                // type with the same _parentId token to receive it.
                Messenger.Default.Send(CargoList.ToList().Select(x => x.Entity).ToList(), _parentId);
            }
            CloseAfterSave();
        }
        #endregion
        /// <summary>
        /// Owned child view models and the cargo collection are cleaned up before their references
        /// are dropped, then the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_portDetails != null)
            {
                _portDetails.Cleanup();
                _portDetails = null;
            }
            if (_portCallActivity != null)
            {
                _portCallActivity.Cleanup();
                _portCallActivity = null;
            }
            if (_param != null)
            {
                _param = null;
            }
            if (_headerDates != null)
            {
                _headerDates = null;
            }
            if (_cargoList != null)
            {
                _cargoList.Cleanup();
                _cargoList = null;
            }
            _vesselId = null;
            _posId = null;
            base.Cleanup();
        }
    }
}
