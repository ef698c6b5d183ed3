using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Overview.SubViewModels.CargoOperations;
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    /// <summary>
    /// The cargo details tab view model.
    /// </summary>
    public class CargoDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region Private Fields

        private string _vgtId;

        private CargoEventDetail _cargoDetails;

        private string _positionListId;

        /// <summary>
        /// The compartment list for cargo.
        /// </summary>
        private List<VesselTankCargoDetail> _compartmentList;

        private string _vesselId;

        private string _tradeType;

        private string _siteType;

        /// <summary>
        /// The IsTanker/PlaTrdType for tabs.
        /// </summary>
        private bool _isTanker;

        /// <summary>
        /// The is office site type.
        /// </summary>
        private bool _isOfficeSiteType;

        /// <summary>
        /// The can show project cargo details.
        /// </summary>
        private bool _canShowProjectCargoDetails;

        /// <summary>
        /// The voyage activity.
        /// </summary>
        private VoyageActivityReport _voyageActivity;

        /// <summary>
        /// The pos id.
        /// </summary>
        private string _posId;

        /// <summary>
        /// The header dates.
        /// </summary>
        private PortCallHeaderDetail _headerDates;

        /// <summary>
        /// The cargo detail list.
        /// </summary>
        private List<CargoDetail> _cargoDetailList;

        #endregion

        #region Public/Protected Properties

        /// <summary>
        /// Progress Indicator
        /// </summary>
        private ProgressIndicator _progress;

        /// <summary>
        /// The is event alert.
        /// </summary>
        private bool? _isEventAlert;

        /// <summary>
        /// The cargo object.
        /// </summary>
        private CargoEventDetailViewModel _cargoObject;

        /// <summary>
        /// The cargo list.
        /// </summary>
        private CargoDetailsCollection _cargoList;

        /// <summary>
        /// The vessel details.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        /// <summary>
        /// The is weight volume visible.
        /// </summary>
        private bool _isWeightVolumeVisible;

        /// <summary>
        /// The is capacity visible.
        /// </summary>
        private bool _isCapacityVisible;

        /// <summary>
        /// The is no of container visible.
        /// </summary>
        private bool _isNoOfContainerVisible;

        /// <summary>
        /// The berth location.
        /// </summary>
        private string _berthLocation;

        /// <summary>
        /// Whether can copy berth loaction in all tanks.
        /// </summary>
        private bool _canCopyBerthLocationInAllTanks;

        /// <summary>
        /// Whether is vehicle carrier.
        /// </summary>
        private bool _isVehicleCarrier;

        /// <summary>
        /// CargoType of Pos.
        /// </summary>
        private List<Lookup> _cargoTypeList;

        /// <summary>
        /// The attachments.
        /// </summary>
        private DocumentDetailCollectionViewModel _attachments;

        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        public ProgressIndicator Progress
        {
            get => _progress;

            set => Set(() => Progress, ref _progress, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether is event alert.
        /// </summary>
        public bool? IsEventAlert
        {
            get => _isEventAlert;

            set => Set(() => IsEventAlert, ref _isEventAlert, value);
        }

        /// <summary>
        /// Gets or sets the cargo object.
        /// </summary>
        public CargoEventDetailViewModel CargoObject
        {
            get => _cargoObject;

            set => Set(() => CargoObject, ref _cargoObject, value);
        }

        /// <summary>
        /// Gets or sets the cargo list.
        /// </summary>
        public CargoDetailsCollection CargoList
        {
            get => _cargoList;

            set => Set(() => CargoList, ref _cargoList, value);
        }

        /// <summary>
        /// Gets or sets the vessel header detail.
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;

            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether is weight volume visible.
        /// </summary>
        public bool IsWeightVolumeVisible
        {
            get => _isWeightVolumeVisible;

            set => Set(() => IsWeightVolumeVisible, ref _isWeightVolumeVisible, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether is capacity visible.
        /// </summary>
        public bool IsCapacityVisible
        {
            get => _isCapacityVisible;

            set => Set(() => IsCapacityVisible, ref _isCapacityVisible, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether is no of container visible.
        /// </summary>
        public bool IsNoOfContainerVisible
        {
            get => _isNoOfContainerVisible;

            set => Set(() => IsNoOfContainerVisible, ref _isNoOfContainerVisible, value);
        }

        /// <summary>
        /// Gets or sets the berth location.
        /// </summary>
        public string BerthLocation
        {
            get => _berthLocation;

            set => Set(() => BerthLocation, ref _berthLocation, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether can copy berth location in all tanks.
        /// </summary>
        public bool CanCopyBerthLocationInAllTanks
        {
            get => _canCopyBerthLocationInAllTanks;

            set
            {
                if (Set(() => CanCopyBerthLocationInAllTanks, ref _canCopyBerthLocationInAllTanks, value))
                {
                    if (value)
                    {
                        // The copy runs only on a change to true. Unticking leaves the copied
                        // berths in place, and ticking again copies once more.
                        OnCanCopyBerthLocationInAllTanksChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is vehicle carrier.
        /// </summary>
        public bool IsVehicleCarrier
        {
            get => _isVehicleCarrier;

            set => Set(() => IsVehicleCarrier, ref _isVehicleCarrier, value);
        }

        /// <summary>
        /// Gets or sets the cargo type list.
        /// </summary>
        public List<Lookup> CargoTypeList
        {
            get => _cargoTypeList;

            set
            {
                if (Set(() => CargoTypeList, ref _cargoTypeList, value))
                {
                }
            }
        }

        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments
        {
            get => _attachments;

            set => Set(() => Attachments, ref _attachments, value);
        }

        #endregion

        #region Public Commands

        /// <summary>
        /// The print command.
        /// </summary>
        private RelayCommand _printCommand;

        /// <summary>
        /// Gets the print command.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        /// <summary>
        /// The save command.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// The add cargo type command.
        /// </summary>
        private RelayCommand _addCargoTypeCommand;

        /// <summary>
        /// Gets the add cargo type command.
        /// </summary>
        public RelayCommand AddCargoTypeCommand
        {
            get
            {
                return _addCargoTypeCommand ?? (_addCargoTypeCommand = new RelayCommand(AddCargoType));
            }
        }

        /// <summary>
        /// The cancel command.
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(CancelOrRefreshCargoDetails, CanCancelCargoDetails));
            }
        }

        /// <summary>
        /// The add load discharge command.
        /// </summary>
        private RelayCommand _addLoadDischargeCommand;

        /// <summary>
        /// Gets the add load discharge command.
        /// </summary>
        public RelayCommand AddLoadDischaregeCommand
        {
            get
            {
                return _addLoadDischargeCommand ?? (_addLoadDischargeCommand = new RelayCommand(AddLoadDischarge));
            }
        }

        /// <summary>
        /// The add attachment command.
        /// </summary>
        private RelayCommand _addAttachmentCommand;

        /// <summary>
        /// Gets the add Attachment Command.
        /// </summary>
        public RelayCommand AddAttachmentCommand
        {
            get
            {
                return _addAttachmentCommand ?? (_addAttachmentCommand = new RelayCommand(AddAttachment));
            }
        }

        /// <summary>
        /// The open attachment command.
        /// </summary>
        private RelayCommand _openAttachmentCommand;

        /// <summary>
        /// Gets the open Attachment Command.
        /// </summary>
        public RelayCommand OpenAttachmentCommand
        {
            get
            {
                return _openAttachmentCommand ?? (_openAttachmentCommand = new RelayCommand(OpenAttachment, CanOpenAttachment));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The is first time initial loading.
        /// </summary>
        private bool _isInitialLoad = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="CargoDetailsTabViewModel"/> class.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <param name="isEventAlert">
        /// The is event alert.
        /// </param>
        /// <param name="headerDates">The header Dates.</param>
        /// <param name="isVehicleCarrier">Whether is project cargo vehicle carrier type.</param>
        public CargoDetailsTabViewModel(INavigationContext context, bool? isEventAlert, PortCallHeaderDetail headerDates, bool isVehicleCarrier)
            : base(context, "CARGO DETAILS", false, false)
        {
            IsEventAlert = isEventAlert;
            _headerDates = headerDates;
            // Both registrations must be undone in Cleanup, or the messenger keeps delivering
            // messages to a disposed tab.
            Messenger.Default.Register<PortCallEventEntityResult>(this, "PortCallEventCreatedOrUpdated", OnPortCallEventCreatedOrUpdated);
            // The registration token is this tab's ID, so load/discharge results reach only the
            // tab that opened the dialog.
            Messenger.Default.Register<List<CargoDetail>>(this, this.ID, this.LoadDischargeDetailsUpdated);
            IsVehicleCarrier = isVehicleCarrier;
        }
        #endregion

        #region Parameter Retrieval and Update

        /// <summary>
        /// Create a new instance of the design class for the view model
        /// </summary>
        public CargoDetailsTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "CARGO DETAILS", false, false)
        {
            var firstVal = 223;
            if (IsInDesignMode)
            {
                IsEventAlert = true;
                CargoList = new CargoDetailsCollection(NavigationContext, null, null, this.CargoTypeList, null, null, null, false);

                CargoList.Add(new CargoEventDetailViewModel(new CargoEventDetail(), NavigationContext) { CompartmentName = "Tank 1", Weight = 456.464f, ArrivalDetail = new CargoDetailViewModel(new CargoDetail(), NavigationContext) { ShipFigure = 1000000, ShipBolFigure = 99999.99f, Quantity = 9999999.99m }, LoadDetail = new CargoDetailViewModel { ShipFigure = 4567.453f, ShipBolFigure = 4563.4644f, ShoreFigure = 780945.2f, IsCargoTypeAndUnitReadOnly = true, Quantity = 9999999.99m } });
                CargoList.Add(new CargoEventDetailViewModel(new CargoEventDetail(), NavigationContext) { CompartmentName = "Project Cargo", SelectedArrCargoType = new Lookup { Description = "Ethanol" }, SelectedLoadCargoType = new Lookup { Description = "Yellow Grease" }, Volume = 1000000, ArrUnit = "m3", LoadUnit = "Tonne", ArrivalDetail = new CargoDetailViewModel { ShipFigure = 456.453f, ShipBolFigure = 4563.4644f, Quantity = Convert.ToDecimal(4567.465), CargoId = "1", RemainingQty = firstVal, IsCargoTypeAndUnitReadOnly = true }, LoadDetail = new CargoDetailViewModel { ShipFigure = 4567.453f, ShipBolFigure = 4563.4644f, ShoreFigure = 78945.164f, IsCargoTypeAndUnitReadOnly = true, CargoTypeLookupControl = new CargoTypeLookupControlViewModel(this.NavigationContext) { SelectedItem = new BaseScrollItem<Lookup>(new Lookup { Identifier = "1", Description = "Test cargo type." }, this.NavigationContext) } } });
            }
        }

        /// <summary>
        /// Refresh the data.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        public override void Refresh(VoyageListParameter parameter)
        {
            // Without an activity and a position id, nothing is loaded, but the attachments are
            // still rebuilt with the current ids.
            if (parameter != null && parameter.VoyageActivity != null && parameter.PosId != null)
            {
                VesselHeaderDetail = (VesselHeaderDetailViewModel)parameter.VesselHeaderDetail;

                _vgtId = VesselHeaderDetail?.VesselDetail?.VgtId;

                BerthLocation = parameter.HeaderDates?.Berth;
                _posId = parameter.PosId;
                _voyageActivity = parameter.VoyageActivity;
                // This is not awaited, so Refresh returns before any data arrives, and exceptions
                // other than cancellation go unobserved.
                var task = RefreshAsync(parameter.VoyageActivity);
            }

            // The attachments are rebuilt on every refresh, and their event handlers are attached
            // again each time.
            InitailiseAttachemnts();
        }

        /// <summary>
        /// The on port call event created or updated.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        private void OnPortCallEventCreatedOrUpdated(PortCallEventEntityResult message)
        {
            // Only messages flagged for the cargo tab trigger a reload, and they reuse the last
            // parameter.
            if (message != null && message.CanRefreshCargoTab)
            {
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// Raise the command changes
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Commands are created lazily, so ones not yet bound are skipped.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            if (_cargoList != null)
            {
                // The row-level commands are refreshed as well, so row buttons follow the same
                // dirty state.
                _cargoList.RaiseCommandChanges();
            }
        }

        #endregion

        #region Print

        /// <summary>
        /// Calls the actual print method.
        /// </summary>
        private void Print()
        {
            var task = this.PrintAsync();
        }

        /// <summary>
        /// Prints the data.
        /// </summary>
        /// <returns>
        /// Nothing
        /// </returns>
        private async Task PrintAsync()
        {
            this.AddIsBusy();
            // Any running refresh or print is cancelled first, because they share the current
            // token.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            try
            {
                var reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Voyage_Cargo_Details.GetKeyValue(), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Pdf;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Matching uses Contains, so any parameter name that includes the marker
                        // receives the value.
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<dynamic> { this._vesselId };
                        }

                        if (reportParameter.ParameterName.Contains("@sPOS_ID"))
                        {
                            reportParameter.ValueToSet = new List<dynamic> { this._positionListId };
                        }
                    }

                    // The progress indicator is created only for an export. It is removed in
                    // finally, or earlier by ProgressComplete.
                    this.CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, this.Progress, token);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Info, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
                // Do Nothing
            }
            finally
            {
                this.RemoveIsBusy();
                this.CleanupProgess();
            }
        }

        /// <summary>
        /// The create progess.
        /// </summary>
        private void CreateProgess()
        {
            if (this.Progress == null)
            {
                this.Progress = new ProgressIndicator();
                this.Progress.ProgressComplete += this.ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Event of progress complete.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The event Args.</param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            this.CleanupProgess();
        }

        #endregion

        #region Get Details

        /// <summary>
        /// The refresh.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        private async Task RefreshAsync(VoyageActivityReport parameter)
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.VesselId))
            {
                this._vesselId = parameter.VesselId;
                this._positionListId = parameter.ActivityId;
                this._tradeType = parameter.TradeType;
                // All five loads run concurrently and share one cancellation token; each swallows
                // its own cancellation, so the fields they fill may stay stale or null when the
                // code after this line runs.
                await Task.WhenAll(this.SetUserSiteTypeAsync(token), this.SetCompartmentListForCargoAsync(this._vesselId, this._tradeType, this._positionListId, token), this.SetCargoEventDetailAsync(this._positionListId, this._vesselId, token), this.SetCanShowProjectCargoAsync(this._vesselId, token), GetCargoType(token));
                // The event-error check is skipped on the first load, so it only runs on later
                // refreshes, such as those after a save or a port-call event message.
                if (this.IsEventAlert == true && !string.IsNullOrWhiteSpace(this._positionListId) && !_isInitialLoad)
                {
                    await this.GetEventErrorAsync(this._positionListId);
                }

            }

            // Any non-empty site type other than "VESSEL" (compared upper-cased) counts as an
            // office site. An office site disables saving through CanSave, and a null or blank
            // site type is treated as a vessel.
            this._isOfficeSiteType = !string.IsNullOrWhiteSpace(this._siteType) && this._siteType.ToUpper() != "VESSEL";
            if (_isOfficeSiteType)
            {
                this.SetupVisibility(this._compartmentList, this._tradeType, out _isTanker);
            }
            else
            {
                this.SetupVisibility(_tradeType, out _isTanker);
            }

            // With no vessel id the existing CargoList is kept as it is, so a refresh with an
            // invalid parameter leaves the previous rows on screen.
            if (!string.IsNullOrWhiteSpace(this._vesselId))
            {
                // A tanker is passed as the BC trade type, whatever the real trade type is, so the
                // collection lays out tanker rows even when the trade type was blank. The
                // collection is rebuilt on every refresh, and only GridItemChanged is unhooked in
                // Cleanup.
                this.CargoList = new CargoDetailsCollection(this.NavigationContext, this._compartmentList, this._cargoDetails, this._cargoTypeList, parameter.PlaId, this._isTanker ? TradeType.BC.GetKeyValue() : this._tradeType, this._vesselId, this._canShowProjectCargoDetails);
                CargoList.GridItemChanged += this.RaiseCommandChanges;
                CargoList.GetFromDate += this.OnGetFromDate;
                CargoList.GetToDate += this.OnGetToDate;
            }

            // This is cleared only after the first refresh completes, so it holds until then even
            // if Refresh is called again.
            _isInitialLoad = false;
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Get the from date.
        /// </summary>
        /// <returns>From Date.</returns>
        private DateTime? OnGetFromDate()
        {
            return this.CargoObject?.FromDate;
        }

        /// <summary>
        /// Get the to date.
        /// </summary>
        /// <returns>To Date.</returns>
        private DateTime? OnGetToDate()
        {
            return this.CargoObject?.ToDate;
        }

        /// <summary>
        /// Gets the event errors.
        /// </summary>
        /// <param name="posId">
        /// The pos id.
        /// </param>
        /// <returns>
        /// The list of string. 
        /// </returns>
        private async Task GetEventErrorAsync(string posId)
        {
            // A new token replaces the refresh token, which cancels any loads still using the old
            // one.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            var request = new CheckForCargoAndBunkerEvent { CheckCargoDetailRequired = true, PositionListId = posId };
            CheckForCargoAndBunkerEvent result = null;
            this.AddIsBusy();

            try
            {
                result = await this.VMService.DataService.VesselServiceCoreAPI.CheckForCargoAndBunkerExist(request, token);
            }
            catch (OperationCanceledException)
            {
                // Do Nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // The alert flag changes only when the service answered. On cancellation, the previous
            // value stays.
            if (result != null)
            {
                this.IsEventAlert = result.CheckCargoDetailRequired;
            }
        }

        #endregion

        #region Add Cargo Type

        /// <summary>
        /// Add a new Cargo Type.
        /// </summary>
        private void AddCargoType()
        {
            this.VMService.ModuleNavigationService.VoyageReporting.NavigateAddCargoType(this.NavigationContext, _vgtId);
        }
        #endregion

        #region Set Cargo Details

        /// <summary>
        /// Sets the cargo event details async.
        /// </summary>
        /// <param name="posId">
        /// The pos Id.
        /// </param>
        /// <param name="vesselId">
        /// The vessel id.
        /// </param>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <returns>
        /// The task to wait on.
        /// </returns>
        private async Task SetCargoEventDetailAsync(string posId, string vesselId, CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                this._cargoDetails = await this.VMService.DataService.VesselServiceCoreAPI.GetCargoEventDetail(new GetCargoEventDetailRequest { PosId = posId, VesselId = vesselId }, token);
            }
            catch (OperationCanceledException)
            {
                // Do Nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (this._cargoDetails != null)
            {
                this.CargoObject = new CargoEventDetailViewModel(this._cargoDetails, this.NavigationContext);
                this.CargoObject.PropertyChanged += this.CargoObject_PropertyChanged;
            }
        }

        /// <summary>
        /// The cargo object_ property changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="eventOccurred">
        /// The event occurred.
        /// </param>
        private void CargoObject_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            this.RaiseCommandChanges();
        }

        #endregion

        #region Save Cargo Details

        /// <summary>
        /// Can save.
        /// </summary>
        /// <returns>
        /// The can save.
        /// </returns>
        private bool CanSave()
        {
            // Office users can never save. Otherwise, a change at any level makes the tab savable:
            // the header, the collection, a row, or a row's arrival or load detail.
            return !this._isOfficeSiteType && this.CargoObject != null
                   && (this.CargoObject.IsDirty
                       || (this.CargoList != null && (this.CargoList.IsDirty || this.CargoList.Any(x => x.IsDirty || (x.ArrivalDetail != null && x.ArrivalDetail.IsDirty) || (x.LoadDetail != null && x.LoadDetail.IsDirty)))));
        }

        /// <summary>
        /// Saves the data.
        /// </summary>
        private void Save()
        {
            // Saving goes ahead in either of two cases. The first is when the header, the
            // collection and every load detail that has a load unit all validate. The second is
            // when there are no cargo rows at all, and then no validation runs.
            if ((this.CargoObject != null && this.CargoObject.Validate() && this.CargoList != null && this.CargoList.Validate() && !this.CargoList.Any(x => x.LoadDetail != null && !string.IsNullOrWhiteSpace(x.LoadUnit) && !x.LoadDetail.Validate()))
                      || (this.CargoList == null || (this.CargoList != null && !this.CargoList.Any())))
            {
                var task = this.SaveAsync();
            }
        }

        /// <summary>
        /// Saves the data.
        /// </summary>
        /// <returns>
        /// The task await.
        /// </returns>
        private async Task SaveAsync()
        {
            // The arrival and departure lists are rebuilt from the grid on every save, so the
            // saved entity always matches the current rows. This runs before the null check below,
            // so CargoObject must already be set.
            this.CargoObject.Entity.ArrivalCargoDetail = new List<CargoDetail>();
            this.CargoObject.Entity.DepartureCargoDetail = new List<CargoDetail>();
            this.CargoObject.Entity.VesselId = this._vesselId;
            this.CargoObject.Entity.PositionListId = this._positionListId;
            // A handler is added on every save without a matching removal except in Cleanup. After
            // several saves, one completed save runs the refresh that many times.
            this.CargoObject.SaveExecuted += this.CargoObjectSaveExecuted;
            if (this.CargoObject != null && this.CargoObject.Entity != null)
            {
                foreach (var cargo in this.CargoList)
                {
                    if (cargo != null)
                    {
                        if (cargo.ArrivalDetail != null)
                        {
                            string unit = null;
                            // The unit shown as a description (Tonne, BBL, Gallon, m3) is mapped
                            // to its key value for storage. Any other or blank unit is saved as
                            // null.
                            if (!string.IsNullOrWhiteSpace(cargo.ArrUnit) && cargo.ArrUnit.Equals(MeasurementUnit.Tonne.GetDescription()))
                            {
                                unit = MeasurementUnit.Tonne.GetKeyValue();
                            }
                            else if (!string.IsNullOrWhiteSpace(cargo.ArrUnit) && cargo.ArrUnit.Equals(MeasurementUnit.BBL.GetDescription()))
                            {
                                unit = MeasurementUnit.BBL.GetKeyValue();
                            }
                            else if (!string.IsNullOrWhiteSpace(cargo.ArrUnit) && cargo.ArrUnit.Equals(MeasurementUnit.Gallon.GetDescription()))
                            {
                                unit = MeasurementUnit.Gallon.GetKeyValue();
                            }
                            else if (!string.IsNullOrWhiteSpace(cargo.ArrUnit) && cargo.ArrUnit.Equals(MeasurementUnit.Meters3.GetDescription()))
                            {
                                unit = MeasurementUnit.Meters3.GetKeyValue();
                            }

                            this.CargoObject.Entity.ArrivalCargoDetail.Add(new CargoDetail
                            {
                                Cargodeleted = cargo.ArrivalDetail.Cargodeleted,
                                CargoId = cargo.ArrivalDetail.CargoId,
                                CargoTypeId = cargo.ArrivalDetail.CargoTypeId,
                                ChartererId = cargo.ArrivalDetail.ChartererId,
                                ChartererName = cargo.ArrivalDetail.ChartererName,
                                CompartmentId = cargo.ArrivalDetail.CompartmentId,
                                CompartmentName = cargo.ArrivalDetail.CompartmentName,
                                Consign = cargo.ArrivalDetail.Consign,
                                CrgArrDep = cargo.ArrivalDetail.CrgArrDep,
                                IsDefaultTank = cargo.ArrivalDetail.IsDefaultTank,
                                LetterOfProtest = cargo.ArrivalDetail.LetterOfProtest,
                                OldListTank = cargo.ArrivalDetail.OldListTank,
                                PortCountryCode = cargo.ArrivalDetail.PortCountryCode,
                                PortId = cargo.ArrivalDetail.PortId,
                                PortName = cargo.ArrivalDetail.PortName,
                                PosId = this._positionListId,
                                Quantity = cargo.ArrivalDetail.Quantity,
                                ShipBolFigure = cargo.ArrivalDetail.ShipBolFigure,
                                ShipFigure = cargo.ArrivalDetail.ShipFigure,
                                Shipper = cargo.ArrivalDetail.Shipper,
                                ShipperReceiver = cargo.ArrivalDetail.ShipperReceiver,
                                ShoreFigure = cargo.ArrivalDetail.ShoreFigure,
                                Unit = unit,
                                CrgBerth = cargo.ArrivalDetail.CrgBerth,
                                CrgBlCode = cargo.ArrivalDetail.CrgBlCode,
                                CrgDate = cargo.ArrivalDetail.CrgDate,
                                VesId = this._vesselId
                            });

                            unit = null;
                        }

                        if (cargo.LoadDetail != null)
                        {
                            string unit = null;
                            // This mirrors the arrival mapping, but uses the load unit.
                            if (!string.IsNullOrWhiteSpace(cargo.LoadUnit) && cargo.LoadUnit.Equals(MeasurementUnit.Tonne.GetDescription()))
                            {
                                unit = MeasurementUnit.Tonne.GetKeyValue();
                            }
                            else if (!string.IsNullOrWhiteSpace(cargo.LoadUnit) && cargo.LoadUnit.Equals(MeasurementUnit.BBL.GetDescription()))
                            {
                                unit = MeasurementUnit.BBL.GetKeyValue();
                            }
                            else if (!string.IsNullOrWhiteSpace(cargo.LoadUnit) && cargo.LoadUnit.Equals(MeasurementUnit.Gallon.GetDescription()))
                            {
                                unit = MeasurementUnit.Gallon.GetKeyValue();
                            }
                            else if (!string.IsNullOrWhiteSpace(cargo.LoadUnit) && cargo.LoadUnit.Equals(MeasurementUnit.Meters3.GetDescription()))
                            {
                                unit = MeasurementUnit.Meters3.GetKeyValue();
                            }

                            this.CargoObject.Entity.DepartureCargoDetail.Add(new CargoDetail
                            {
                                Cargodeleted = cargo.LoadDetail.Cargodeleted,
                                CargoId = cargo.LoadDetail.CargoId,
                                CargoTypeId = cargo.LoadDetail.CargoTypeId,
                                ChartererId = cargo.LoadDetail.ChartererId,
                                ChartererName = cargo.LoadDetail.ChartererName,
                                CompartmentId = cargo.LoadDetail.CompartmentId,
                                CompartmentName = cargo.LoadDetail.CompartmentName,
                                Consign = cargo.LoadDetail.Consign,
                                CrgArrDep = cargo.LoadDetail.CrgArrDep,
                                IsDefaultTank = cargo.LoadDetail.IsDefaultTank,
                                LetterOfProtest = cargo.LoadDetail.LetterOfProtest,
                                OldListTank = cargo.LoadDetail.OldListTank,
                                PortCountryCode = cargo.LoadDetail.PortCountryCode,
                                PortId = cargo.LoadDetail.PortId,
                                PortName = cargo.LoadDetail.PortName,
                                PosId = this._positionListId,
                                Quantity = cargo.LoadDetail.Quantity,
                                ShipBolFigure = cargo.LoadDetail.ShipBolFigure,
                                ShipFigure = cargo.LoadDetail.ShipFigure,
                                Shipper = cargo.LoadDetail.Shipper,
                                ShipperReceiver = cargo.LoadDetail.ShipperReceiver,
                                ShoreFigure = cargo.LoadDetail.ShoreFigure,
                                Unit = unit,
                                CrgBerth = cargo.LoadDetail.CrgBerth,
                                CrgBlCode = cargo.LoadDetail.CrgBlCode,
                                CrgDate = cargo.LoadDetail.CrgDate,
                                VesId = this._vesselId
                            });

                            unit = null;
                        }
                    }
                }

                this.AddIsBusy();
                // Busy is not released if Save throws, because there is no try/finally here.
                await this.CargoObject.Save();
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// The cargo object save executed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="eventOcurred">
        /// The event ocurred.
        /// </param>
        private void CargoObjectSaveExecuted(object sender, EventArgs<bool> eventOcurred)
        {
            // The tab refreshes, and the port screen is notified, only when the save reports
            // success. A failed save keeps the user's edits.
            if (eventOcurred != null && eventOcurred.Data)
            {
                // Dirty flags are cleared before the reload, so the rebuilt grid starts clean and
                // Save and Cancel become disabled.
                this.CancelOrRefreshCargoDetails();
                Messenger.Default.Send<string>("cargo event.", "PortCargoOrBunkerEvent");
            }
        }

        #endregion

        #region Cancel Cargo Details

        /// <summary>
        /// Can cancel cargo details.
        /// </summary>
        /// <returns>
        /// The can cancel cargo details.
        /// </returns>
        private bool CanCancelCargoDetails()
        {
            // Cancel is enabled by the navigation context's dirty flag. The grid's own flags are
            // what enable Save.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        /// <summary>
        /// The cancel or refresh cargo details.
        /// </summary>
        private void CancelOrRefreshCargoDetails()
        {
            this.ClearAllIsDirty();
            this.RaiseCommandChanges();
            this.Refresh(this.Parameter);
        }

        /// <summary>
        /// The clear all is dirty.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (this.CargoList != null)
            {
                // ClearIsDirty is called on each row and on its arrival and load details. CanSave
                // checks all three levels.
                this.CargoList.ToList().ForEach(obj =>
                {
                    obj.ClearIsDirty();
                    if (obj.ArrivalDetail != null)
                    {
                        obj.ArrivalDetail.ClearIsDirty();
                    }

                    if (obj.LoadDetail != null)
                    {
                        obj.LoadDetail.ClearIsDirty();
                    }
                });
                this.CargoList.ClearIsDirty();
            }

            this.ClearIsDirty();
        }
        #endregion

        #region Compartment

        /// <summary>
        /// Gets compartment list for cargo Async.
        /// </summary>
        /// <param name="vesId">
        /// The vessel identifier.
        /// </param>
        /// <param name="tradeType">
        /// The trade type.
        /// </param>
        /// <param name="posId">
        /// The position list identifier.
        /// </param>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <returns>
        /// return the task.
        /// </returns>
        private async Task SetCompartmentListForCargoAsync(string vesId, string tradeType, string posId, CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                this._compartmentList = await this.VMService.DataService.VesselServiceCoreAPI.GetCompartmentListForCargo(new GetCompartmentListForCargoRequest { VesId = vesId, TradeType = tradeType, PosId = posId }, token);
            }
            catch (OperationCanceledException)
            {
                // Do Nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets user site type.
        /// </summary>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <returns>
        /// The task awaiting.
        /// </returns>
        private async Task SetUserSiteTypeAsync(CancellationToken token)
        {
            // The value is reset first, so a cancelled request leaves a null site type, which is
            // treated as vessel mode.
            _siteType = null;
            this.AddIsBusy();
            try
            {
                this._siteType = await this.VMService.DataService.VesselServiceCoreAPI.GetUserSiteType(token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// The is this tanker vessel.
        /// </summary>
        /// <param name="tradeType">
        /// The trade type.
        /// </param>
        /// <param name="isTanker">
        /// Whether the vessel type is tanker.
        /// </param>
        private void SetupVisibility(string tradeType, out bool isTanker)
        {
            // A blank trade type counts as a tanker as well as BC. For example, a null trade type
            // shows weight and volume, and hides capacity and container count.
            isTanker = string.IsNullOrWhiteSpace(tradeType) || tradeType == TradeType.BC.GetKeyValue();

            this.IsWeightVolumeVisible = isTanker;
            this.IsCapacityVisible = tradeType == TradeType.DC.GetKeyValue()
                                     || tradeType == TradeType.RoRo.GetKeyValue();
            this.IsNoOfContainerVisible = tradeType == TradeType.Container.GetKeyValue();
        }

        /// <summary>
        /// The setup visibility.
        /// </summary>
        /// <param name="compartmentList">
        /// The compartment list.
        /// </param>
        /// <param name="tradeType">
        /// The trade type.
        /// </param>
        /// <param name="isTanker">
        /// The is tanker.
        /// </param>
        private void SetupVisibility(List<VesselTankCargoDetail> compartmentList, string tradeType, out bool isTanker)
        {
            isTanker = false;
            if (compartmentList != null && compartmentList.Any())
            {
                // This flag is true when at least one compartment has a VchId, despite what its
                // name says. In that case the decision falls back to the trade type, and the
                // VtaId-based result on the next line is overwritten.
                bool isTankDoesNotContainsVchName = compartmentList.Any(obj => !string.IsNullOrWhiteSpace(obj.VchId));
                // When no compartment has a VchId, the rows are always treated as tanker tanks. If
                // the list is null or empty, isTanker stays false and the visibility flags keep
                // their earlier values.
                isTanker = isTankDoesNotContainsVchName ? compartmentList.Any(obj => !string.IsNullOrWhiteSpace(obj.VtaId)) : true;

                if (isTankDoesNotContainsVchName)
                {
                    this.SetupVisibility(tradeType, out isTanker);
                }
                else if (isTanker)
                {
                    // This branch runs only when no compartment has a VchId, and then it always
                    // shows weight and volume and hides capacity and container count.
                    this.IsWeightVolumeVisible = true;
                    this.IsCapacityVisible = false;
                    this.IsNoOfContainerVisible = false;
                }
            }
        }
        #endregion

        #region Berth Location

        /// <summary>
        /// on berth location in all tanks changed.
        /// </summary>
        private void OnCanCopyBerthLocationInAllTanksChanged()
        {
            // A blank berth is never copied, so tanks keep their own berth values.
            if (!string.IsNullOrWhiteSpace(this.BerthLocation))
            {
                this.CopyBerthLocationInAllTanks();
            }
        }

        /// <summary>
        /// Copy berth location in all tanks.
        /// </summary>
        private void CopyBerthLocationInAllTanks()
        {
            if (this.CargoList != null && this.CargoList.Any())
            {
                this.CargoList.ToList().ForEach((obj) =>
                    {
                        if (obj.LoadDetail != null)
                        {
                            // Only the departure (load) detail takes the berth. Arrival berths are
                            // left unchanged.
                            obj.LoadDetail.CrgBerth = this.BerthLocation;
                        }
                    });
            }
        }
        #endregion

        #region Project Cargo

        /// <summary>
        /// Gets project cargo async.
        /// </summary>
        /// <param name="vesselId">
        /// The vessel id.
        /// </param>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <returns>
        /// return the awaited task.
        /// </returns>
        private async Task SetCanShowProjectCargoAsync(string vesselId, CancellationToken token)
        {
            bool? isProjectCargoRequired = null;
            this.AddIsBusy();

            try
            {
                isProjectCargoRequired = await this.VMService.DataService.VesselServiceCoreAPI.IsProjectCargoRequired(vesselId, token);
            }
            catch (OperationCanceledException)
            {
                // Do Nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null answer, including one caused by cancellation, hides the project cargo
            // details.
            this._canShowProjectCargoDetails = isProjectCargoRequired == null ? false : isProjectCargoRequired.Value;

        }

        /// <summary>
        /// The add load discharge.
        /// </summary>
        private void AddLoadDischarge()
        {
            if (this._cargoList != null && this._cargoList.Any())
            {
                // The list is rebuilt only when there are rows. If there are none, the list from
                // the last call, or null, is passed to the dialog.
                this._cargoDetailList = new List<CargoDetail>();
                this._cargoList.ToList().ForEach((e) =>
                {
                    // This assumes every row has an ArrivalDetail. A row without one throws a
                    // NullReferenceException here.
                    if (e.ArrivalDetail.Entity.ChildCargoDetail != null && e.ArrivalDetail.Entity.ChildCargoDetail.Any())
                    {
                        this._cargoDetailList.AddRange(e.ArrivalDetail.Entity.ChildCargoDetail.ToList());
                    }
                });
            }

            // ParentId is this tab's ID. The dialog replies on that token, which the constructor
            // registered for LoadDischargeDetailsUpdated.
            var parameter = new VoyageListParameter { VesselId = this._vesselId, PosId = this._posId, HeaderDates = this._headerDates, VoyageActivity = this._voyageActivity, CargoDetailList = this._cargoDetailList, ParentId = this.ID };
            this.VMService.ModuleNavigationService.VoyageReporting.OpenLoadDischargeCargoDialog(this.NavigationContext, parameter);
        }

        #endregion

        #region Cargo Type

        /// <summary>
        /// The set cargo type async.
        /// </summary>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <returns>
        /// return the task.
        /// </returns>
        private async Task GetCargoType(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                this.CargoTypeList = await this.VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                                             new List<PosAttributeLookupCode>()
                                                 {
                                                     PosAttributeLookupCode
                                                         .ProjectCargoType
                                                 }, token);
            }
            catch (OperationCanceledException)
            {
                // Do Nothing
            }
            finally
            {
                // Busy is removed here to match the one added at the start of this method.
                this.RemoveIsBusy();
            }
        }
        #endregion

        #region Load Discharge Cargo

        /// <summary>
        /// The load discharge details updated.
        /// </summary>
        /// <param name="childDetails">
        /// The child details.
        /// </param>
        private void LoadDischargeDetailsUpdated(List<CargoDetail> childDetails)
        {
            if (childDetails != null && childDetails.Any() && this.CargoList != null)
            {
                this.CargoList.ToList().ForEach((x) =>
                {
                    // Child details are matched to rows by VchId equal to CompartmentId. For each
                    // match, the arrival and departure weights are summed. For example, two
                    // children with arrival weights 10 and 15 give a ship figure of 25.
                    if (childDetails.Any(c => c.VchId == x.CompartmentId))
                    {
                        if (x.ArrivalDetail != null)
                        {
                            // The sum is cast to float for ShipFigure, while Quantity keeps the
                            // summed type as it is.
                            x.ArrivalDetail.ShipFigure = (float?)childDetails.Where(c => c.VchId == x.CompartmentId)
                                .Sum(y => y.CDLArrWeight);
                            x.ArrivalDetail.Quantity = childDetails.Where(c => c.VchId == x.CompartmentId).Sum(y => y.CDLDisWeight);
                        }

                        if (x.LoadDetail != null)
                        {
                            x.LoadDetail.ShipFigure = (float?)childDetails.Where(c => c.VchId == x.CompartmentId)
                                .Sum(y => y.CDLLoadWeight);
                            x.LoadDetail.Quantity = childDetails.Where(c => c.VchId == x.CompartmentId).Sum(y => y.CDLDepWeight);
                        }
                    }
                });
            }
        }
        #endregion

        #region Refresh Attachments

        /// <summary>
        /// Refreshes the attachments.
        /// </summary>
        private void InitailiseAttachemnts()
        {
            // Get Attachment Parameters and Reload
            this.Attachments = new DocumentDetailCollectionViewModel(this.NavigationContext, this.GetAttachmentParameters());
            // These handlers forward attachment changes to ExternalChanges, so the host can react
            // to them.
            this.Attachments.OnDocumentCollectionChanged += this.OnDocumentCollectionChanged;
            this.Attachments.OnPropertyValuesChanged += this.OnPropertyValuesChanged;
            this.Attachments.Refresh();
        }

        /// <summary>
        /// Gets the Attachment Parameters.
        /// </summary>
        /// <returns>
        /// The AttachmentParameters.
        /// </returns>
        private AttachmentParameters GetAttachmentParameters()
        {
            return new AttachmentParameters
            {
                Category = DocumentCategory.Port_Call_Cargo_Details_Attachment,
                DocumentSubModule = SubModule.Ports,
                SourceId = _posId,
                VesselId = _vesselId,
                DctId = DocumentCategoryType.Port_Call.GetKeyValue(),
                IsFinalSave = true,
                EtxId = "GLAS00000183"
            };
        }

        #endregion

        #region External Changes Delegate

        /// <summary>
        /// Property Values Changed Events
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Raises the external changes.
        /// </summary>
        protected void RaiseExternalChanges()
        {
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        /// <summary>
        /// Called when [property values changed].
        /// </summary>
        private void OnPropertyValuesChanged()
        {
            this.RaiseExternalChanges();
        }

        /// <summary>
        /// Called when [Document Collection Changed].
        /// </summary>
        private void OnDocumentCollectionChanged()
        {
            this.RaiseExternalChanges();
        }

        #endregion

        #region Add  /Open Attachment

        /// <summary>
        /// Add the Attachment.
        /// </summary>
        private void AddAttachment()
        {
        }

        /// <summary>
        /// Opens the attachment.
        /// </summary>
        private bool CanOpenAttachment()
        {
            return true;
        }

        /// <summary>
        /// Opens the attachment.
        /// </summary>
        private void OpenAttachment()
        {
            var parameter = new ViewDocumentsParameters(this.NavigationContext)
            {
                AttachmentsParameters = this.GetAttachmentParametersView(),
                HasPreloadedAttachments = false,
                ParentId = this.ID,
                SourceId = this._posId,
                HasDeleteButton = true
            };

            this.VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(this.NavigationContext, parameter);
        }

        /// <summary>
        /// Gets the Attachment Parameters.
        /// </summary>
        /// <returns>
        /// The Attachment Parameters.
        /// </returns>
        private AttachmentParameters GetAttachmentParametersView()
        {
            return new AttachmentParameters
            {
                IsFinalSave = true,
                DocumentSubModule = SubModule.Ports,
                Category = DocumentCategory.Port_Call_Cargo_Details_Attachment,
                SourceId = this._posId,
                IsLinkButtonVisible = false,
                CanAddFunc = CanUpdateAttachment,
                CanEditFunc = CanUpdateAttachment,
                CanDeleteFunc = CanUpdateAttachment,
                EtxId = "GLAS00000183"
            };
        }

        /// <summary>
        /// Whether the attachment can be updated.
        /// </summary>
        /// <param name="arg">Arguments.</param>
        /// <returns>
        /// true.
        /// </returns>
        private bool CanUpdateAttachment(object arg)
        {
            return true;
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Clean up when exit
        /// </summary>
        private void CleanupProgess()
        {
            // The handler is detached before the indicator is cleared, so a late completion cannot
            // run this cleanup again on a discarded indicator.
            if (this.Progress != null)
            {
                this.Progress.ProgressComplete -= this.ProgressIndicatorOnProgressComplete;
                this.Progress = null;
            }
        }

        /// <summary>
        /// Clear up all allocated memory
        /// </summary>
        public override void Cleanup()
        {
            // The arguments match the constructor registrations exactly, so only this tab's
            // handlers are removed.
            Messenger.Default.Unregister<PortCallEventEntityResult>(this, "PortCallEventCreatedOrUpdated", OnPortCallEventCreatedOrUpdated);
            Messenger.Default.Unregister<List<CargoDetail>>(this, this.ID, this.LoadDischargeDetailsUpdated);
            _saveCommand = null;
            _addCargoTypeCommand = null;
            _cancelCommand = null;
            _printCommand = null;
            this._cargoDetails = null;
            if (this.CargoList != null)
            {
                // The date callbacks stay hooked, but the collection is cleaned up and released
                // right after.
                this.CargoList.GridItemChanged -= this.RaiseCommandChanges;
                CargoList.Cleanup();
                CargoList = null;
            }

            if (this.VesselHeaderDetail != null)
            {
                this.VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (this._compartmentList != null)
            {
                _compartmentList.Clear();
                this._compartmentList = null;
            }

            if (this.CargoObject != null)
            {
                this.CargoObject.SaveExecuted -= this.CargoObjectSaveExecuted;
                this.CargoObject.Cleanup();
                CargoObject = null;
            }

            CleanupProgess();
            base.Cleanup();
        }

        #endregion

    }
}
