#region Using Directives

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

#endregion Using Directives

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.SignOff
{
    /// <summary>
    /// Represents Review And Sign Off View Model.
    /// </summary>
    public class ReviewAndSignOffDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The sea passage statement of facts.
        /// </summary>
        private SeaPassageCharterDetail _seaPassage;

        /// <summary>
        /// Class Society Correction Details Response.
        /// </summary>
        private SeaPassageSummary _seaPassageSummary;

        /// <summary>
        /// The header dates.
        /// </summary>
        private PortCallHeaderDetail _headerDates;

        /// <summary>
        /// The port event confirmation response.
        /// </summary>
        private PortEventConditionResponse _portEventConditionResponse;

        /// <summary>
        /// Indicates whether the Is Overview Selected.
        /// </summary>
        private bool _isOverviewSelected = true;

        /// <summary>
        /// Indicates whether the Is Statement Of Facts Selected.
        /// </summary>
        private bool _isStatementOfFactsSelected;

        /// <summary>
        /// The Activity.
        /// </summary>
        private VerificationAwtSignOffResponseViewModel _selectedActivity;

        /// <summary>
        /// Vessel Header Details.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        /// <summary>
        /// Indicates whether the Is SeaPassage Type.
        /// </summary>
        private bool _isSeaPassageType;

        /// <summary>
        /// Class Society Correction Details Response.
        /// </summary>
        private SpecialisedObservableCollection<PosEventFuelCorrectionDetailViewModel> _activityList;

        /// <summary>
        /// Store Selected sea passage statement of facts.
        /// </summary>
        private SeaPassageActivityViewModel _activity;

        /// <summary>
        /// Reference for Sea Passage Statement of facts.
        /// </summary>
        private SeaPassageActivity _seaPassageReport;

        /// <summary>
        /// Collection of AdditionalColumns CII.
        /// </summary>
        private SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn> _additionalColumnsCII;

        /// <summary>
        /// The port call details of the statement of fact.
        /// </summary>
        private PortActivityDetailsViewModel _portDetails;

        /// <summary>
        /// The Remarks.
        /// </summary>
        private string _remarks;

        /// <summary>
        /// The Event List for port and berth event.
        /// </summary>
        private SpecialisedObservableCollection<PortCallLocationEventDetailViewModel> _eventList;

        /// <summary>
        /// Collection of Additional Columns Port Call Statement Of Facts.
        /// </summary>
        private SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _additionalColumnsPortCallStatementOfFacts;

        /// <summary>
        /// Voyage activity fuel consumption.
        /// </summary>
        private SpecialisedObservableCollection<VoyageActivityOverviewFuelDetailsResponseViewModel> _voyageActivityFuelConsumptionList;

        /// <summary>
        /// Voyage activity fuel consumption.
        /// </summary>
        private SpecialisedObservableCollection<SeaPassageDetailFuelConsumptionViewModel> _fuelConsumptionDetail;

        /// <summary>
        /// Indicates whether the Is BallastType.
        /// </summary>
        private bool _isBallastType;

        /// <summary>
        /// Indicates whether the Is Clarification Received.
        /// </summary>
        private bool _isClarificationReceived;

        /// <summary>
        /// The remarks list.
        /// </summary>
        private SpecialisedObservableCollection<SignOffRemarkListResponseViewModel> _remarksList;

        /// <summary>
        /// The toggle statement of facts command.
        /// </summary>
        private RelayCommand _toggleStatementOfFactsCommand;

        /// <summary>
        /// The toggle overview command.
        /// </summary>
        private RelayCommand _toggleOverviewCommand;

        /// <summary>
        /// The sign off command.
        /// </summary>
        private RelayCommand _signOffCommand;

        /// <summary>
        /// The request for clarification command.
        /// </summary>
        private RelayCommand _requestForClarificationCommand;

        /// <summary>
        /// The view correction command.
        /// </summary>
        private RelayCommand<PosEventFuelCorrectionDetailViewModel> _viewCorrectionCommand;

        /// <summary>
        /// The navigate to documents command.
        /// </summary>
        private RelayCommand<PosEventFuelCorrectionDetailViewModel> _navigateToDocumentsCommand;

        /// <summary>
        /// The port call event view command.
        /// </summary>
        private RelayCommand<PortCallLocationEventDetailViewModel> _portCallStatementOfFactsViewCommand;

        /// <summary>
        /// The sea passage event view command.
        /// </summary>
        private RelayCommand<SeaPassageReportDetailsViewModel> _seaPassageStatementOfFactsViewCommand;

        /// <summary>
        /// The navigate to reason to remove cii command.
        /// </summary>
        private RelayCommand<PosEventFuelCorrectionDetailViewModel> _navigateToReasonToRemoveCIICommand;

        /// <summary>
        /// Indicates whether user as signed off the page.
        /// </summary>
        private bool _isSignOff = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewAndSignOffDialogViewModel" /> class.
        /// </summary>
        public ReviewAndSignOffDialogViewModel()
            : base("Review And Sign Off", "Review And Sign Off", new ResourceIcon("AccountMaintenanceGeometry"))
        {
            // Remarks must contain text other than whitespace. RequestForClarification enforces
            // this through Validate. SignOff does not call Validate, so a sign-off can be sent
            // without remarks.
            AddPropertyValidation(() => Remarks, () => string.IsNullOrWhiteSpace(Remarks) ? "Remarks cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Gets or sets the holds the OnSave action.
        /// </summary>
        public Action OnSaveAction { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the is overview selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is overview selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsOverviewSelected
        {
            get
            {
                return _isOverviewSelected;
            }

            set
            {
                Set(() => IsOverviewSelected, ref _isOverviewSelected, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the is statement of facts selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is statement of facts selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsStatementOfFactsSelected
        {
            get
            {
                return _isStatementOfFactsSelected;
            }

            set
            {
                Set(() => IsStatementOfFactsSelected, ref _isStatementOfFactsSelected, value);
            }
        }

        /// <summary>
        /// Gets or sets the Activity.
        /// </summary>
        /// <value>
        /// The Activity.
        /// </value>
        public VerificationAwtSignOffResponseViewModel SelectedActivity
        {
            get
            {
                return _selectedActivity;
            }

            set
            {
                Set(() => SelectedActivity, ref _selectedActivity, value);
            }
        }

        /// <summary>
        /// Gets or sets the Vessel Header Details.
        /// </summary>
        /// <value>
        /// The Vessel Header Details.
        /// </value>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }

            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Is SeaPassage Type.
        /// </summary>
        /// <value>
        /// Is SeaPassage Type.
        /// </value>
        public bool IsSeaPassageType
        {
            get
            {
                return _isSeaPassageType;
            }

            set
            {
                Set(() => IsSeaPassageType, ref _isSeaPassageType, value);
            }
        }

        /// <summary>
        /// Gets or sets the Sea Passage CII Activities.
        /// </summary>
        /// <value>
        /// The Selected Activity.
        /// </value>
        public SpecialisedObservableCollection<PosEventFuelCorrectionDetailViewModel> ActivityList
        {
            get
            {
                return _activityList;
            }

            set
            {
                Set(() => ActivityList, ref _activityList, value);
            }
        }

        /// <summary>
        /// Gets or sets the Sea Passage Statement Of Facts.
        /// </summary>
        /// <value>
        /// The Selected Activity.
        /// </value>
        public SeaPassageActivityViewModel Activity
        {
            get
            {
                return _activity;
            }

            set
            {
                Set(() => Activity, ref _activity, value);
            }
        }

        /// <summary>
        /// Gets or sets the Sea Passage Statement Of Facts.
        /// </summary>
        /// <value>
        /// The Selected Activity.
        /// </value>
        public SeaPassageActivity SeaPassageReport
        {
            get
            {
                return _seaPassageReport;
            }

            set
            {
                Set(() => SeaPassageReport, ref _seaPassageReport, value);
            }
        }

        /// <summary>
        /// Gets or sets the Sea Passage Statement Of Facts Columns.
        /// </summary>
        /// <value>
        /// The Selected Activity.
        /// </value>
        public SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn> AdditionalColumnsCII
        {
            get
            {
                return _additionalColumnsCII;
            }

            set
            {
                Set(() => AdditionalColumnsCII, ref _additionalColumnsCII, value);
            }
        }

        /// <summary>
        /// Gets or sets the PortDetails.
        /// </summary>
        /// <value>
        /// The PortDetails.
        /// </value>
        public PortActivityDetailsViewModel PortDetails
        {
            get
            {
                return _portDetails;
            }

            set
            {
                Set(() => PortDetails, ref _portDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the remarks.
        /// </summary>
        /// <value>
        /// The remarks.
        /// </value>
        public string Remarks
        {
            get
            {
                return _remarks;
            }

            set
            {
                // Set returns true only when the value actually changes. Typing the same text
                // again does not mark the dialog dirty.
                if (Set(() => Remarks, ref _remarks, value))
                {
                    AddIsDirty();
                    // Raising command changes makes the clarification command query CanExecute
                    // again after each change to Remarks.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Port Call Statement of facts Event List.
        /// </summary>
        /// <value>
        /// The Selected Activity.
        /// </value>
        public SpecialisedObservableCollection<PortCallLocationEventDetailViewModel> EventList
        {
            get
            {
                return _eventList;
            }

            set
            {
                Set(() => EventList, ref _eventList, value);
            }
        }

        /// <summary>
        /// Gets or sets the Port Call Statement of facts Columns.
        /// </summary>
        /// <value>
        /// The Selected Activity.
        /// </value>
        public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> AdditionalColumnsPortCallStatementOfFacts
        {
            get
            {
                return _additionalColumnsPortCallStatementOfFacts;
            }

            set
            {
                Set(() => AdditionalColumnsPortCallStatementOfFacts, ref _additionalColumnsPortCallStatementOfFacts, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is sign off.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is sign off; otherwise, <c>false</c>.
        /// </value>
        public bool IsSignOff
        {
            get { return _isSignOff; }
            set
            {
                Set(() => IsSignOff, ref _isSignOff, value);
            }
        }

        /// <summary>
        /// Gets or sets the Fuel Details.
        /// </summary>
        /// <value>
        /// Display The Fuel Details.
        /// </value>
        public SpecialisedObservableCollection<VoyageActivityOverviewFuelDetailsResponseViewModel> VoyageActivityFuelConsumptionList
        {
            get
            {
                return _voyageActivityFuelConsumptionList;
            }

            set
            {
                Set(() => VoyageActivityFuelConsumptionList, ref _voyageActivityFuelConsumptionList, value);
            }
        }

        /// <summary>
        /// Gets or sets the FuelConsumptionDetail for sea passage.
        /// </summary>
        /// <value>
        /// The FuelConsumptionDetail.
        /// </value>
        public SpecialisedObservableCollection<SeaPassageDetailFuelConsumptionViewModel> FuelConsumptionDetail
        {
            get
            {
                return _fuelConsumptionDetail;
            }

            set
            {
                Set(() => FuelConsumptionDetail, ref _fuelConsumptionDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Is BallastType.
        /// </summary>
        /// <value>
        /// Is BallastType.
        /// </value>
        public bool IsBallastType
        {
            get
            {
                return _isBallastType;
            }

            set
            {
                Set(() => IsBallastType, ref _isBallastType, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the is clarification received.
        /// </summary>
        /// <value>
        /// <c>true</c> if [is clarification received]; otherwise, <c>false</c>.
        /// </value>
        public bool IsClarificationReceived
        {
            get
            {
                return _isClarificationReceived;
            }

            set
            {
                Set(() => IsClarificationReceived, ref _isClarificationReceived, value);
            }
        }

        /// <summary>
        /// Gets or sets the sign off remarks.
        /// </summary>
        /// <value>
        /// The sign off remarks.
        /// </value>
        public SpecialisedObservableCollection<SignOffRemarkListResponseViewModel> RemarksList
        {
            get
            {
                return _remarksList;
            }

            set
            {
                Set(() => RemarksList, ref _remarksList, value);
            }
        }

        /// <summary>
        /// Gets the toggle statement of facts command.
        /// </summary>
        /// <value>
        /// The toggle statement of facts command.
        /// </value>
        public RelayCommand ToggleStatementOfFactsCommand
        {
            get
            {
                return _toggleStatementOfFactsCommand ?? (_toggleStatementOfFactsCommand = new RelayCommand(ToggleStatementOfFacts));
            }
        }

        /// <summary>
        /// Gets the toggle overview command.
        /// </summary>
        /// <value>
        /// The toggle overview command.
        /// </value>
        public RelayCommand ToggleOverviewCommand
        {
            get
            {
                return _toggleOverviewCommand ?? (_toggleOverviewCommand = new RelayCommand(ToggleOverview));
            }
        }

        /// <summary>
        /// Gets the sign off command.
        /// </summary>
        /// <value>
        /// The sign off command.
        /// </value>
        public RelayCommand SignOffCommand
        {
            get
            {
                return _signOffCommand ?? (_signOffCommand = new RelayCommand(SignOff));
            }
        }

        /// <summary>
        /// Gets the request for clarification command.
        /// </summary>
        /// <value>
        /// The request for clarification command.
        /// </value>
        public RelayCommand RequestForClarificationCommand
        {
            get
            {
                return _requestForClarificationCommand ?? (_requestForClarificationCommand = new RelayCommand(RequestForClarification));
            }
        }

        /// <summary>
        /// Gets the view correction command.
        /// </summary>
        /// <value>
        /// The view correction command.
        /// </value>
        public RelayCommand<PosEventFuelCorrectionDetailViewModel> ViewCorrectionCommand
        {
            get
            {
                return _viewCorrectionCommand ?? (_viewCorrectionCommand = new RelayCommand<PosEventFuelCorrectionDetailViewModel>(ViewCorrection));
            }
        }

        /// <summary>
        /// Gets the navigate to documents command.
        /// </summary>
        /// <value>
        /// The navigate to documents command.
        /// </value>
        public RelayCommand<PosEventFuelCorrectionDetailViewModel> NavigateToDocumentsCommand
        {
            get
            {
                return _navigateToDocumentsCommand ?? (_navigateToDocumentsCommand = new RelayCommand<PosEventFuelCorrectionDetailViewModel>(NavigateToDocuments));
            }
        }

        /// <summary>
        /// Gets the port call event view command.
        /// </summary>
        /// <value>
        /// The port call event view command.
        /// </value>
        public RelayCommand<PortCallLocationEventDetailViewModel> PortCallStatementOfFactsViewCommand
        {
            get
            {
                return _portCallStatementOfFactsViewCommand ?? (_portCallStatementOfFactsViewCommand = new RelayCommand<PortCallLocationEventDetailViewModel>(PortCallEventView));
            }
        }

        /// <summary>
        /// Gets the sea passage event view command.
        /// </summary>
        /// <value>
        /// The sea passage event view command.
        /// </value>
        public RelayCommand<SeaPassageReportDetailsViewModel> SeaPassageStatementOfFactsViewCommand
        {
            get
            {
                return _seaPassageStatementOfFactsViewCommand ?? (_seaPassageStatementOfFactsViewCommand = new RelayCommand<SeaPassageReportDetailsViewModel>(SeaPassageEventView));
            }
        }

        /// <summary>
        /// Gets the navigate to reason to remove cii command.
        /// </summary>
        /// <value>
        /// The navigate to reason to remove cii command.
        /// </value>
        public RelayCommand<PosEventFuelCorrectionDetailViewModel> NavigateToReasonToRemoveCIICommand
        {
            get
            {
                return _navigateToReasonToRemoveCIICommand ?? (_navigateToReasonToRemoveCIICommand = new RelayCommand<PosEventFuelCorrectionDetailViewModel>(NavigateToReasonToRemoveCII));
            }
        }

        /// <inheritdoc />
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // This must run before the loads, because it sets SelectedActivity and
                // IsSeaPassageType, which every loader reads.
                ExtractParameter(parameter);
                // The busy marker stays up until every nested loader has removed its own marker
                // too. CanClose refuses to close while any of them is still running.
                AddIsBusy();
                try
                {
                    // Releasing the current token before taking a new one keeps a second refresh
                    // from sharing a token with the first.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = GetCurrentCancellationToken();

                    // All loads run at the same time under one token. Most loaders catch
                    // OperationCanceledException themselves, so a cancelled call leaves its part
                    // empty or unchanged and the others still finish. The outer catch covers
                    // GetVesselHeaderDetail, which has no catch of its own.
                    await Task.WhenAll(
                        GetVesselHeaderDetail(),
                        GetSeaPassageStatementOfFactsDetailsAsync(token),
                        GetCIICorrectionSummary(token),
                        SetPortCallOverviewDetailsAsync(token),
                        GetPortCallStatementOfFactsDetailsAsync(token),
                        GetFuelConsumptionDetaiAsync(token),
                        GetVoyageActivityOverviewDetailsAsync(token),
                        SetCharterDetails(token),
                        GetRemarksDetailsAsync(token));
                }
                catch (OperationCanceledException)
                {
                    // Document got disposed
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Closes after save.
        /// </summary>
        /// <returns>
        /// The Can close.
        /// </returns>
        public override bool CanClose()
        {
            // Closing is blocked while any busy marker is still up. That covers loads, the save,
            // and the lookups made before navigating.
            return !IsBusy;
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The field is checked for null because the command is created lazily. Before the view
            // first binds RequestForClarificationCommand, there is nothing to refresh.
            if (_requestForClarificationCommand != null)
            {
                _requestForClarificationCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Extract parameters.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        private void ExtractParameter(object parameter)
        {
            var item = parameter as VoyageListParameter;
            if (item != null)
            {
                OnSaveAction = item.OnSaveAction;
                SelectedActivity = new VerificationAwtSignOffResponseViewModel(item.VerificationAwtSignOffResponseEntity, NavigationContext, false);
                // This flag decides which loaders fetch data. Sea passage loaders run only when it
                // is true, and port call loaders run only when it is false.
                IsSeaPassageType = SelectedActivity.PlaId == EnumsHelper.GetKeyValue(VoyageActivityType.SeaPassage);
                IsClarificationReceived = item.IsClarificationReceived;
            }
        }

        /// <summary>
        /// Charter Details.
        /// </summary>
        /// <param name="token">the cancellation token.</param>
        /// <returns> The Charter Details. </returns>
        private async Task SetCharterDetails(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _seaPassage = await VMService.DataService.VesselServiceCoreAPI.GetSelectedSeaPassageDetails(SelectedActivity.PosId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The null checks come after the finally block because a cancelled call leaves
            // _seaPassage at its previous value, which is null on the first load.
            if (_seaPassage != null && SelectedActivity != null)
            {
                // The ballast flag is the inverse of the loaded flag: an activity that is not
                // loaded counts as ballast.
                IsBallastType = !SelectedActivity.IsVesselLoadedFlag;
                if (_seaPassage.FuelConsumptionDetails != null && _seaPassage.FuelConsumptionDetails.Any())
                {
                    FuelConsumptionDetail = new SpecialisedObservableCollection<SeaPassageDetailFuelConsumptionViewModel>(NavigationContext);
                    foreach (var item in _seaPassage.FuelConsumptionDetails)
                    {
                        // Only fuels with a positive actual consumption get a row, so fuels with
                        // zero or negative consumption are not shown. If the detail list is
                        // missing or empty, FuelConsumptionDetail is not replaced at all.
                        if (item.ActualValue > 0)
                        {
                            FuelConsumptionDetail.Add(new SeaPassageDetailFuelConsumptionViewModel()
                            {
                                FuelType = item.FuelType,
                                LoadedValue = (float?)item.EstimatedLoadedValue,
                                BallastValue = (float?)item.EstimatedBallastValue,
                                ActualValue = (float?)item.ActualValue,
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get Remarks Details.
        /// </summary>
        /// <param name="token">the cancellation token.</param>
        /// <returns> The remarks. </returns>
        private async Task GetRemarksDetailsAsync(CancellationToken token)
        {
            // Remarks are loaded only outside the vessel view and only once a clarification has
            // been received. Otherwise RemarksList keeps its current value, which is null on the
            // first load.
            if (!IsVesselView && IsClarificationReceived)
            {
                List<SignOffRemarkListResponse> response = null;

                try
                {
                    var request = new VoyageActivityDetailsRequest()
                    {
                        vesId = SelectedActivity.VesId,
                        posId = SelectedActivity.PosId,
                        plaId = SelectedActivity.PlaId,
                    };

                    response = await VMService.DataService.ClassSocietyIntegration.GetSignOffRemarksListQuery(request, token);
                }
                catch (OperationCanceledException)
                {
                    // Vessel selection changed.
                }

                if (response != null && response.Any())
                {
                    // Only remarks dated on or after the latest clarification request are shown,
                    // so older review rounds are hidden. Example: with a request on the 10th,
                    // remarks from the 9th are dropped and remarks from the 10th or 12th are kept.
                    // If either date is a nullable with no value, the lifted comparison is false
                    // and that remark is dropped.
                    RemarksList = new SpecialisedObservableCollection<SignOffRemarkListResponseViewModel>(response.Where(x => x.reviewerDate >= SelectedActivity.ClarificationRequestedDate).Select(y => new SignOffRemarkListResponseViewModel(y, NavigationContext)));
                }
                else
                {
                    // An empty response or a cancelled call gives an empty list rather than null,
                    // so the view has a collection to bind to.
                    RemarksList = new SpecialisedObservableCollection<SignOffRemarkListResponseViewModel>();
                }
            }
        }

        /// <summary>
        /// Toggle To Overview.
        /// </summary>
        private void ToggleOverview()
        {
            IsStatementOfFactsSelected = false;
            IsOverviewSelected = true;
        }

        /// <summary>
        /// Toggle To Statement Of Facts.
        /// </summary>
        private void ToggleStatementOfFacts()
        {
            IsStatementOfFactsSelected = true;
            IsOverviewSelected = false;
        }

        /// <summary>
        /// Gets the sea passage statement of facts details.
        /// </summary>
        /// <param name="token"> the token.</param>
        /// <returns> Returns the sea passage statement of facts details. </returns>
        private async Task GetSeaPassageStatementOfFactsDetailsAsync(CancellationToken token)
        {
            if (IsSeaPassageType)
            {
                // The report and the summary are fetched in parallel. The activity view model
                // needs both: the report supplies the rows and the summary supplies the start and
                // end ports.
                await Task.WhenAll(SetActivityAsync(token), SetSeaPassageSummaryAsync(token));
                if (SeaPassageReport != null && _seaPassageSummary != null)
                {
                    Activity = new SeaPassageActivityViewModel(SeaPassageReport, NavigationContext, false)
                    {
                        StartPortName = _seaPassageSummary.FromPortName,
                        StartPortCountryCode = _seaPassageSummary.FromCountryCode,
                        EndPortName = _seaPassageSummary.ToPortName,
                        EndPortCountryCode = _seaPassageSummary.ToCountryCode,
                        VesselId = SelectedActivity.VesId
                    };

                    Activity.IsVesselLoadedFlag = SelectedActivity.IsVesselLoadedFlag;
                    // This is called after the initializer and IsVesselLoadedFlag have been set,
                    // so those assignments are part of the state it marks.
                    Activity.SetStartMarkDirty();

                    // Footers can only be summed after Activity and its rows exist. That is why
                    // this call sits inside the same null checks.
                    SetSeaPassageStatementOfFactsColumnFooter();
                }
            }
        }

        /// <summary>
        /// Gets the activity.
        /// </summary>
        /// <param name="token">the cancellation token.</param>
        /// <returns> Returns the activity. </returns>
        private async Task SetActivityAsync(CancellationToken token)
        {
            SeaPassageActivity response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageReports(new GetSeaPassageReportsRequest() { VesselId = SelectedActivity.VesId, PositionId = SelectedActivity.PosId }, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or cancelled response keeps the previous SeaPassageReport instead of clearing
            // it.
            if (response != null)
            {
                SeaPassageReport = response;
            }
        }

        /// <summary>
        /// Gets the sea passage summary.
        /// </summary>
        /// <param name="token">the cancellation token.</param>
        /// <returns> Returns the sea passage summary. </returns>
        private async Task SetSeaPassageSummaryAsync(CancellationToken token)
        {
            SeaPassageSummary response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageSummary(SelectedActivity.PosId, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // Unlike SetActivityAsync, this overwrites the summary even with null. In that case
            // the caller skips building Activity.
            _seaPassageSummary = response;
        }

        /// <summary>
        /// Sets the sea passage column footer.
        /// </summary>
        private void SetSeaPassageStatementOfFactsColumnFooter()
        {
            if (Activity != null && Activity.AdditionalColumns != null && Activity.AdditionalColumns.Any() &&
                Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
            {
                foreach (var column in Activity.AdditionalColumns)
                {
                    decimal footerTotal = default(decimal);
                    // Each column footer is the sum of that column's non-null cells across all
                    // rows. Example: cells 1.5, null and 2.25 give "3.75". The text is formatted
                    // with the current culture's decimal separator.
                    Activity.ActivityDetails.ToList().ForEach(x => footerTotal += x.Columns.Where(y => y.Identifier == column.Identifier && y.CellValue != null).Sum(y => (decimal)y.CellValue));
                    column.FooterValue = string.Format("{0:0.00}", footerTotal);
                }
            }
        }

        /// <summary>
        /// Gets the voyage activity fuel consumption details.
        /// </summary>
        /// <param name="token">the cancellation token.</param>
        /// <returns> The fuel consumption details.</returns>
        private async Task GetFuelConsumptionDetaiAsync(CancellationToken token)
        {
            if (!IsVesselView)
            {
                List<VoyageActivityOverviewFuelDetailsResponse> response = null;

                try
                {
                    var request = new VoyageActivityDetailsRequest()
                    {
                        posId = SelectedActivity.PosId,
                        vesId = SelectedActivity.VesId,
                        plaId = SelectedActivity.PlaId,
                    };

                    response = await VMService.DataService.ClassSocietyIntegration.GetVoyageActivityFuelConsumptionDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                    // Vessel selection changed.
                }

                if (response != null && response.Any())
                {
                    VoyageActivityFuelConsumptionList = new SpecialisedObservableCollection<VoyageActivityOverviewFuelDetailsResponseViewModel>(response.Select(x => new VoyageActivityOverviewFuelDetailsResponseViewModel(x, NavigationContext)));
                }
                else
                {
                    VoyageActivityFuelConsumptionList = new SpecialisedObservableCollection<VoyageActivityOverviewFuelDetailsResponseViewModel>();
                }
            }
        }

        /// <summary>
        /// Gets  the voyage activity overview details.
        /// </summary>
        /// <param name="token">the cancellation token.</param>
        /// <returns>the voyage activity overview details.</returns>
        private async Task GetVoyageActivityOverviewDetailsAsync(CancellationToken token)
        {
            if (!IsVesselView)
            {
                VerificationAwtSignOffResponse response = null;

                try
                {
                    var request = new VoyageActivityDetailsRequest()
                    {
                        posId = SelectedActivity.PosId,
                        vesId = SelectedActivity.VesId,
                        plaId = SelectedActivity.PlaId,
                    };

                    response = await VMService.DataService.ClassSocietyIntegration.GetVoyageActivityOverviewDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                    // Vessel selection changed.
                }

                if (response != null)
                {
                    // The overview totals are copied onto the existing SelectedActivity instead of
                    // replacing it, so the bindings to it stay in place.
                    SelectedActivity.TotalDistance = response.totalDistance;
                    SelectedActivity.TotalTimeSailed = response.totalTimeSailed;
                    SelectedActivity.TotalBreakHours = response.totalBreakHours;
                    // The mark is set after all three totals are assigned, so all of them are part
                    // of the state it marks.
                    SelectedActivity.SetStartMarkDirty();
                }
            }
        }

        /// <summary>
        /// Get Vessel Header Detail.
        /// </summary>
        /// <returns>The Work item Details.</returns>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                // The header view model is created only once and reused on later refreshes. Only
                // its vessel id is updated before it reloads.
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = SelectedActivity.VesId;
            await VesselHeaderDetail.RefreshDetail();
        }

        /// <summary>
        /// Gets CII correction summary.
        /// </summary>
        /// <param name="token"> the cancellation token.</param>
        /// <returns> The correction summmary. </returns>
        private async Task GetCIICorrectionSummary(CancellationToken token)
        {
            // The old rows are dropped first, so a reload never shows correction rows from a
            // previous load.
            if (ActivityList != null)
            {
                ActivityList = null;
            }

            List<PosEventFuelCorrectionDetail> response = null;
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetCIICorrectionSummaryByPosId(new GetCIICorrectionSummaryByPosIdRequest()
                {
                    PosId = SelectedActivity.PosId,
                    VesId = SelectedActivity.VesId
                }, token);
            }
            catch (OperationCanceledException)
            {
                // Document got disposed  do nothing leave as it is
            }

            // The columns must be built before the rows, because every row view model is given
            // AdditionalColumnsCII. When the response is null, the previous columns stay as they
            // were.
            SetColumnList(response);

            if (response != null && response.Any())
            {
                ActivityList = new SpecialisedObservableCollection<PosEventFuelCorrectionDetailViewModel>(NavigationContext, response.Select(x => new PosEventFuelCorrectionDetailViewModel(x, NavigationContext, false, AdditionalColumnsCII)));
            }

            // Footers must be set before empty columns are removed, because RemoveEmptyColumns
            // decides from the footer text.
            SetColumnFooterCII();
            // If there are no rows, footers are never summed. Each column keeps the "0" it was
            // created with and is therefore removed.
            RemoveEmptyColumns();
        }

        /// <summary>
        /// Adds the fuel columns to the table.
        /// </summary>
        /// <param name="result">the result instance.</param>
        private void SetColumnList(List<PosEventFuelCorrectionDetail> result)
        {
            if (result == null)
            {
                return;
            }

            List<PosEventFuelCorrectionAttributeDetail> fuels = new List<PosEventFuelCorrectionAttributeDetail>();
            result.ToList().ForEach(x =>
            {
                if (x.FuelConsumptions != null)
                {
                    // Each fuel type becomes one column, and the first record that reports it
                    // wins. Entries with a NumericValue of zero or less are never added. That
                    // means a fuel type gets a column only if some record has a positive value for
                    // it, even when an earlier record listed it as zero.
                    fuels.AddRange(x.FuelConsumptions.Where(a => !fuels.Select(fuel => fuel.PlkIdFuelType).Contains(a.PlkIdFuelType)).Where(y => y.NumericValue > 0));
                }
            });

            // If no fuel has a positive value, AdditionalColumnsCII is not replaced and keeps its
            // previous value.
            if (fuels != null && fuels.Any())
            {
                AdditionalColumnsCII = new SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn>(NavigationContext, fuels.Select(x => new VoyageAdjustmentParameterGenricColumn(NavigationContext)
                {
                    Identifier = x.PlkIdFuelType,
                    Header = !string.IsNullOrWhiteSpace(GetDescriptionFromValue(x.PlkIdFuelType)) ? GetDescriptionFromValue(x.PlkIdFuelType).ToUpper() : null,
                    HeaderToolTip = GetDescriptionFromValue(x.PlkIdFuelType),
                    HeaderStyle = "VoyageAdjusmentParameterCellTemplateHeaderStyle",
                    ContentTemplate = "VoyageAdjusmentCustomParameterCellTemplate",
                    IsMandatory = false,
                    FooterStyle = "GridViewCustomDataColumnFooterDataStyle",
                    FooterValue = "0"
                }));
            }
        }

        /// <summary>
        /// Sets the footer for CII columns.
        /// </summary>
        private void SetColumnFooterCII()
        {
            if (AdditionalColumnsCII != null && AdditionalColumnsCII.Any() && ActivityList != null && ActivityList.Any())
            {
                foreach (var column in AdditionalColumnsCII)
                {
                    decimal footerTotal = default(decimal);
                    ActivityList.ToList().ForEach(x => footerTotal += x.Columns.Where(y => y.Identifier == column.Identifier && y.ParameterValue != null).Sum(y => (decimal)y.ParameterValue));
                    column.FooterValue = string.Format("{0:0.00}", footerTotal);
                }
            }
        }

        /// <summary>
        /// Gets the description from value.
        /// </summary>
        /// <param name="id">The fuel type key value.</param>
        /// <returns>The Description.</returns>
        private string GetDescriptionFromValue(string id)
        {
            string value = "";

            // An unknown or unmatched key leaves the result as an empty string instead of
            // throwing.
            if (Enum.TryParse(EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), id), out FuelType fuelType))
            {
                value = EnumsHelper.GetDescription(fuelType);
            }

            return value;
        }

        /// <summary>
        /// Removes Empty columns.
        /// </summary>
        private void RemoveEmptyColumns()
        {
            if (AdditionalColumnsCII != null && AdditionalColumnsCII.Any())
            {
                // Columns whose footer total is zero or less are removed. The footer text is
                // parsed back with Convert.ToDecimal in the current culture, the same culture
                // string.Format used to write it. Example: "0.00" and "0" are removed, "12.50" is
                // kept. Blank footers are never parsed and stay in place.
                AdditionalColumnsCII.RemoveRange(AdditionalColumnsCII.Where(x => !string.IsNullOrWhiteSpace(x.FooterValue) && Convert.ToDecimal(x.FooterValue) <= decimal.Zero));
            }
        }

        /// <summary>
        /// Gets the port call statement of facts information.
        /// </summary>
        /// <param name="token">the cancellation token.</param>
        /// <returns> Returns the port call statement of facts information. </returns>
        private async Task SetPortCallOverviewDetailsAsync(CancellationToken token)
        {
            // Port call data is loaded only for activities that are not sea passages.
            if (!IsSeaPassageType)
            {
                PortActivityDetails response = null;

                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(SelectedActivity.PosId, token);
                }
                catch (OperationCanceledException)
                {
                    // Document got disposed
                }

                // A null or cancelled response leaves PortDetails unchanged. OnViewAsync passes
                // null onward when it was never set.
                if (response != null)
                {
                    PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
                }
            }
        }

        /// <summary>
        /// Gets the port call statement of facts description.
        /// </summary>
        /// <param name="token">the cancellation token.</param>
        /// <returns>Returns the port call information. </returns>
        private async Task GetPortCallStatementOfFactsDetailsAsync(CancellationToken token)
        {
            if (!IsSeaPassageType)
            {
                List<PortCallLocationEventDetail> result = null;

                try
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetPortCallLocationEventList(SelectedActivity.PosId, token);
                }
                catch (OperationCanceledException)
                {
                    // Document got disposed
                }

                // The old event list is cleaned up before it is replaced. When the new result is
                // empty, EventList stays null instead of becoming an empty list.
                if (EventList != null)
                {
                    EventList.Cleanup();
                    EventList = null;
                }

                if (result != null && result.Any())
                {
                    // The columns are built from these same results before the rows, because each
                    // row view model receives AdditionalColumnsPortCallStatementOfFacts.
                    SetColumnListPortCall(result);
                    result.ToList().ForEach(obj =>
                    {
                        // The elapsed time is stored on each entity before the view models are
                        // created from them. Example: from 08:00 to 14:30 gives 06:30.
                        obj.TimeElapsed = obj.ToDate - obj.FromDate;
                    });

                    EventList = new SpecialisedObservableCollection<PortCallLocationEventDetailViewModel>(NavigationContext, result.Select(x => new PortCallLocationEventDetailViewModel(x, NavigationContext, AdditionalColumnsPortCallStatementOfFacts)));
                    // The footers are summed only after EventList holds the new rows.
                    SetColumnFooterPortCallStatementOfFacts();
                }
            }
        }

        /// <summary>
        /// Sets the column footer.
        /// </summary>
        private void SetColumnFooterPortCallStatementOfFacts()
        {
            if (AdditionalColumnsPortCallStatementOfFacts != null && AdditionalColumnsPortCallStatementOfFacts.Any() &&
                EventList != null && EventList.Any())
            {
                foreach (var column in AdditionalColumnsPortCallStatementOfFacts)
                {
                    decimal footerTotal = default(decimal);
                    // Same footer rule as the other grids: only non-null cells are summed, and the
                    // total is formatted to two decimals.
                    EventList.ToList().ForEach(x => footerTotal += x.Columns.Where(y => y.Identifier == column.Identifier && y.CellValue != null).Sum(y => (decimal)y.CellValue));
                    column.FooterValue = string.Format("{0:0.00}", footerTotal);
                }
            }
        }

        /// <summary>
        /// Adds the fuel columns to the port call table.
        /// </summary>
        /// <param name="result">the result instance.</param>
        private void SetColumnListPortCall(List<PortCallLocationEventDetail> result)
        {
            List<PortEventAttributeData> fuels = new List<PortEventAttributeData>();
            result.ToList().ForEach(x =>
            {
                if (x.FuelConsumptions != null)
                {
                    // Port call columns are deduplicated by RobType, with no filter on the value.
                    // Any fuel reported at all gets a column, even when every value is zero.
                    fuels.AddRange(x.FuelConsumptions.Where(a => !fuels.Select(fuel => fuel.RobType).Contains(a.RobType)));
                }
            });

            // The fuels list is never null here, so the columns are always replaced, possibly with
            // an empty set.
            if (fuels != null)
            {
                AdditionalColumnsPortCallStatementOfFacts = new SpecialisedObservableCollection<BunkeringFuelAdditionalColumn>(NavigationContext, fuels.Select(x => new BunkeringFuelAdditionalColumn(NavigationContext)
                {
                    VesselId = SelectedActivity.VesId,
                    Identifier = x.RobType,
                    PlkId = x.RobType,
                    PlkDescription = x.RobTypeName,
                    PlkName = x.RobTypeName,
                    Header = !string.IsNullOrWhiteSpace(x.RobTypeName) ? x.RobTypeName : string.Empty,
                    ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                    HeaderGroupName = "ConsumptionGroup",
                    HeaderGroupText = "CONSUMPTION (mt)",
                    HeaderStyle = "ConsumptionHeaderStyle",
                    FooterStyle = "GridViewDataColumnFooterDataStyle",
                    FooterValue = "0",
                    IsReadOnly = true,
                    DataMemberBinding = "Columns[{0}].CellValue",
                }));
            }
        }

        /// <summary>
        /// Signs off.
        /// </summary>
        private void SignOff()
        {
            // IsSignOff must be set before SubmitAsync runs, because the request copies it as
            // isSignedOff.
            IsSignOff = true;
            // Fire and forget. Errors and results are reported by SubmitAsync itself through
            // alerts.
            _ = SubmitAsync();
        }

        /// <summary>
        /// Requests for clarification.
        /// </summary>
        private void RequestForClarification()
        {
            // Asking for clarification sends isSignedOff as false. It submits only when Validate
            // passes, which includes the rule that Remarks must not be blank.
            IsSignOff = false;
            if (Validate())
            {
                _ = SubmitAsync();
            }
        }

        /// <summary>
        /// Submits the asynchronous.
        /// </summary>
        /// <returns>returns submit Async.</returns>
        private async Task SubmitAsync()
        {
            // A new token is taken for the save after releasing the current one.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            // The result starts as false, so a cancelled save falls through to the failure alert.
            bool response = false;
            AddIsBusy();
            try
            {
                var request = new ReviewAndSignOffRequest()
                {
                    posId = SelectedActivity.PosId,
                    vesId = SelectedActivity.VesId,
                    isSignedOff = IsSignOff,
                    remarks = Remarks,
                };

                response = await VMService.DataService.ClassSocietyIntegration.SaveReviewAndSignOffDetailsQuery(request, token);
            }
            catch (OperationCanceledException)
            {
                // Document got disposed
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Sign off save successfull.");

                // OnSaveAction comes from the opening parameter and runs only after a successful
                // save.
                if (OnSaveAction != null)
                {
                    OnSaveAction();
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Sign off save failed.");
            }

            // The dialog closes after both success and failure. The alert is the only sign of
            // which one happened.
            CloseAfterSave();
        }

        /// <summary>
        /// Edits the action.
        /// </summary>
        /// <param name="selectedItem">the selected item.</param>
        private void ViewCorrection(PosEventFuelCorrectionDetailViewModel selectedItem)
        {
            _ = ViewCorrectionAsync(selectedItem);
        }

        /// <summary>
        /// Edits the action.
        /// </summary>
        /// <param name="selectedItem">the selected item.</param>
        /// <returns>The Value.</returns>
        private async Task ViewCorrectionAsync(PosEventFuelCorrectionDetailViewModel selectedItem)
        {
            // For a sea passage, the correction opens in the noon report view for the row's SpaId.
            // Otherwise it opens in the correction view for the row's FcdId, bounded by the
            // activity's start and end dates.
            if (IsSeaPassageType)
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter
                {
                    VesselId = SelectedActivity.VesId,
                    PosId = SelectedActivity.PosId,
                    SpaId = selectedItem.SpaId,
                    VesselDetail = await GetVesselPreviewDetail(),
                    VoyageActivity = await GetVoyageActivity(),
                    PlaId = SelectedActivity.PlaId,
                    IsViewMode = true,
                    IsFromCIICorrectionTab = true
                });
            }
            else
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditCorrectionView(NavigationContext, new VoyageListParameter
                {
                    FcdId = (ActivityList != null && selectedItem != null) ? selectedItem.FcdId : null,
                    VesselId = SelectedActivity.VesId,
                    PosId = SelectedActivity.PosId,
                    VoyageActivity = await GetVoyageActivity(),
                    IsViewMode = true,
                    IsEditMode = false,
                    EospDate = SelectedActivity.FromDate,
                    FaopDate = SelectedActivity.ToDate,
                    IsFromCIICorrectionTab = true
                });
            }
        }

        /// <summary>
        /// Gets the vessel requested prebiuilt form.
        /// </summary>
        /// <returns>the VesselForm.</returns>
        private async Task<VesselPreview> GetVesselPreviewDetail()
        {
            if (SelectedActivity != null)
            {
                VesselPreview vesselDetail = null;

                AddIsBusy();
                try
                {
                    // Each lookup releases the current token and takes a new one, so it runs under
                    // a token separate from any earlier load.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = GetCurrentCancellationToken();

                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselPreviewById(SelectedActivity.VesId, token);
                }
                catch (OperationCanceledException)
                {
                    // Selected item changed. Do nothing.
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null or cancelled lookup returns null, and the target view receives that null.
                if (vesselDetail != null)
                {
                    return vesselDetail;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets voyage activity detail.
        /// </summary>
        /// <returns>the voyage detail.</returns>
        private async Task<VoyageActivityReport> GetVoyageActivity()
        {
            VoyageActivityReport response = null;
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();

                response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageActivityDetails(SelectedActivity.PosId, token);
            }
            catch (OperationCanceledException)
            {
                // Selected item changed. Do nothing.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                return response;
            }

            return null;
        }

        /// <summary>
        /// Navigates to documents.
        /// </summary>
        /// <param name="item">The total Correction Sum.</param>
        private void NavigateToDocuments(PosEventFuelCorrectionDetailViewModel item)
        {
            // Rows without a category show the CII documents stored under FcdId. Rows with a
            // category show the attachments from removal from CII, stored under FcaId. Adding
            // documents is hidden in both cases.
            if (item != null && string.IsNullOrWhiteSpace(item.CategoryName))
            {
                ViewDocumentsParameters param = new ViewDocumentsParameters(NavigationContext)
                {
                    AttachmentsParameters = new AttachmentParameters()
                    {
                        IsFinalSave = false,
                        DocumentSubModule = SubModule.CII,
                        Category = DocumentCategory.GenericFile,
                        SourceId = item.FcdId
                    },
                    HasPreloadedAttachments = false,
                    HideAddAttachmentsButton = true,
                    ParentId = ID,
                    SourceId = item.FcdId
                };
                VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(NavigationContext, param);
            }
            else if (item != null && !string.IsNullOrWhiteSpace(item.CategoryName))
            {
                ViewDocumentsParameters param = new ViewDocumentsParameters(NavigationContext)
                {
                    AttachmentsParameters = new AttachmentParameters()
                    {
                        IsFinalSave = false,
                        DocumentSubModule = SubModule.CIICorrectionRemove,
                        Category = DocumentCategory.CIICorrectionRemoveAttachment,
                        SourceId = item.FcaId
                    },
                    HasPreloadedAttachments = false,
                    HideAddAttachmentsButton = true,
                    ParentId = ID,
                    SourceId = item.FcaId
                };
                VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(NavigationContext, param);
            }
        }

        /// <summary>
        /// Invokes when a record is clicked to view its details.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void PortCallEventView(PortCallLocationEventDetailViewModel selectedItem)
        {
            // Rows without a view name do not open anything.
            if (!string.IsNullOrWhiteSpace(selectedItem.ViewName))
            {
                _ = OnViewAsync(selectedItem);
            }
        }

        /// <summary>
        /// Opens the port event view of the selected item.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        /// <returns>Async task.</returns>
        private async Task OnViewAsync(PortCallLocationEventDetailViewModel selectedItem)
        {
            try
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();

                // The event condition and the header dates are loaded together.
                // GetFaopValidationMessage below reads both fields.
                await Task.WhenAll(GetPortEventConditionResponse(token), GetHeaderDetailsAsync(token));
            }
            catch (OperationCanceledException)
            {
                // Document got disposed
            }

            // The vessel preview and the voyage activity are fetched after the parallel loads.
            // Each of those calls releases the token in turn.
            VoyageListParameter parameters = new VoyageListParameter()
            {
                PosId = selectedItem.positionListId,
                VesselId = selectedItem.vesselId,
                PsfId = selectedItem.EventId,
                PpfId = selectedItem.PpfId,
                EventName = selectedItem.EventName,
                PortDetails = PortDetails != null ? PortDetails.Entity : null,
                VesselDetail = await GetVesselPreviewDetail(),
                VoyageActivity = await GetVoyageActivity(),
                HeaderDates = _headerDates,
                FaopValidationMessage = GetFaopValidationMessage(),
                IsInboundOutboundEvent = selectedItem.IsInboundOutbound,
                PortEventConditionResponse = _portEventConditionResponse,
                ChangeOverType = FuelChangeOverType.None,
                IsStartChangeOver = selectedItem.PpfId == "081",
                IsViewMode = true,
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, selectedItem.ViewName, parameters);
        }

        /// <summary>
        /// Get header details.
        /// </summary>
        /// <param name="token">the cancellation token.</param>
        /// <returns> item. </returns>
        private async Task GetHeaderDetailsAsync(CancellationToken token)
        {
            // Header dates are fetched only when the activity has a PosId. Otherwise the values
            // from the previous call remain.
            if (!string.IsNullOrWhiteSpace(SelectedActivity.PosId))
            {
                PortCallHeaderDetail response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(new GetPortCallHeaderDetailRequest() { PosId = SelectedActivity.PosId, PsfId = null }, token);
                }
                catch (OperationCanceledException)
                {
                    // Navigation cancelled
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    _headerDates = response;
                }
            }
        }

        /// <summary>
        /// Get the port event condition response.
        /// </summary>
        /// <param name="token">the cancellation token.</param>
        /// <returns> item. </returns>
        private async Task GetPortEventConditionResponse(CancellationToken token)
        {
            PortEventConditionResponse response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.CanCreatePortCallEvent(new CanCreatePortCallEventRequest() { PositionListId = SelectedActivity.PosId, VesselId = SelectedActivity.VesId }, token);
            }
            catch (OperationCanceledException)
            {
                // Navigation cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or cancelled response keeps the previous condition, so an earlier view can
            // still supply it.
            if (response != null)
            {
                _portEventConditionResponse = response;
            }
        }

        /// <summary>
        /// Get Faop Validation Message.
        /// </summary>
        /// <returns> Faop Validation Message. </returns>
        private string GetFaopValidationMessage()
        {
            // When no FAOP date exists yet, a date is filled in, and the returned key says where
            // it came from.
            if (_headerDates != null && !_headerDates.FaopDate.HasValue && _portEventConditionResponse != null)
            {
                // The default is 23:59:59 today in local time, which is the last second of the
                // day.
                DateTime day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                // Example: if a future activity has already started with date D, the FAOP becomes
                // D. If it started without a date, or has not started, the FAOP becomes today at
                // 23:59:59.
                _headerDates.FaopDate = _portEventConditionResponse.FutureActivityAlreadyStarted.GetValueOrDefault() ? _portEventConditionResponse.ActivityDate.GetValueOrDefault(day) : day;
                // This call writes FaopDate into the cached _headerDates. A later call without a
                // fresh header load therefore takes the "FAOP" branch.
                return _portEventConditionResponse.FutureActivityAlreadyStarted.GetValueOrDefault() ? "Future Activity Event" : "current";
            }
            else if (_headerDates != null && _headerDates.FaopDate.HasValue)
            {
                return "FAOP";
            }

            // Without header dates the key is empty.
            return "";
        }

        /// <summary>
        /// Invokes when a record is clicked to view its details.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void SeaPassageEventView(SeaPassageReportDetailsViewModel selectedItem)
        {
            _ = SeaPassageEventViewAsync(selectedItem);
        }

        /// <summary>
        /// Opens the sea passage event view of the selected item.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        /// <returns>Async task.</returns>
        private async Task SeaPassageEventViewAsync(SeaPassageReportDetailsViewModel selectedItem)
        {
            // The sea passage row type picks the target view. FAOP, noon, arrival and change of
            // destination each open their own view, and any other type does nothing.
            if (selectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.FAOP))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditFAOPReport(NavigationContext, new VoyageListParameter
                {
                    VesselId = SelectedActivity.VesId,
                    PosId = selectedItem.PositionListId,
                    SpaId = selectedItem.SeaPostionActivityId,
                    VoyageActivity = await GetVoyageActivity(),
                    VesselDetail = await GetVesselPreviewDetail(),
                    EventDateForValidation = SelectedActivity.FromDate.HasValue ? SelectedActivity.FromDate.Value : default(DateTime)
                });
            }
            else if (selectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter
                {
                    VesselId = SelectedActivity.VesId,
                    PosId = selectedItem.PositionListId,
                    SpaId = selectedItem.SeaPostionActivityId,
                    VesselDetail = await GetVesselPreviewDetail(),
                    VoyageActivity = await GetVoyageActivity(),
                    PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon),
                    EventDateForValidation = SelectedActivity.FromDate.HasValue ? SelectedActivity.FromDate.Value : default(DateTime),
                    IsViewMode = true,
                });
            }
            else if (selectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Arrival))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter
                {
                    VesselId = SelectedActivity.VesId,
                    PosId = selectedItem.PositionListId,
                    SpaId = selectedItem.SeaPostionActivityId,
                    VesselDetail = await GetVesselPreviewDetail(),
                    VoyageActivity = await GetVoyageActivity(),
                    PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.Arrival),
                    EventDateForValidation = SelectedActivity.FromDate.HasValue ? SelectedActivity.FromDate.Value : default(DateTime),
                    IsViewMode = true,
                });
            }
            else if (selectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.ChangeInDestination))
            {
                // The change of destination view gets no voyage activity and is not opened in view
                // mode. It is linked back through ParentId.
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditChangeInDestination(NavigationContext, new VoyageListParameter
                {
                    VesselId = SelectedActivity.VesId,
                    PosId = selectedItem.PositionListId,
                    SpaId = selectedItem.SeaPostionActivityId,
                    VesselDetail = await GetVesselPreviewDetail(),
                    EventDateForValidation = SelectedActivity.FromDate.HasValue ? SelectedActivity.FromDate.Value : default(DateTime),
                    ParentId = ID
                });
            }
        }

        /// <summary>
        /// Invokes when a record is clicked to view its details.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void NavigateToReasonToRemoveCII(PosEventFuelCorrectionDetailViewModel selectedItem)
        {
            // The reason dialog receives the row itself as SharedObject and opens in view mode.
            if (selectedItem != null)
            {
                var parameters = new VoyageListParameter
                {
                    SharedObject = selectedItem,
                    IsViewMode = true
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToRemoveFromCIIReasonDialogView(NavigationContext, parameters);
            }
        }

        #region V3 Cleanup.

        /// <summary>
        ///     Clean up managed resources.
        /// </summary>
        public override void Cleanup()
        {
            // Child view models and collections are cleaned up before their fields are cleared.
            // The plain response objects are only set to null.
            if (_selectedActivity != null)
            {
                _selectedActivity.Cleanup();
                _selectedActivity = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_activityList != null)
            {
                _activityList.Cleanup();
                _activityList = null;
            }

            if (_activity != null)
            {
                _activity.Cleanup();
                _activity = null;
            }

            if (_seaPassageReport != null)
            {
                _seaPassageReport = null;
            }

            if (_additionalColumnsCII != null)
            {
                _additionalColumnsCII.Cleanup();
                _additionalColumnsCII = null;
            }

            if (_portDetails != null)
            {
                _portDetails.Cleanup();
                _portDetails = null;
            }

            if (_eventList != null)
            {
                _eventList.Cleanup();
                _eventList = null;
            }

            if (_additionalColumnsPortCallStatementOfFacts != null)
            {
                _additionalColumnsPortCallStatementOfFacts.Cleanup();
                _additionalColumnsPortCallStatementOfFacts = null;
            }

            if (_voyageActivityFuelConsumptionList != null)
            {
                _voyageActivityFuelConsumptionList.Cleanup();
                _voyageActivityFuelConsumptionList = null;
            }

            if (_fuelConsumptionDetail != null)
            {
                _fuelConsumptionDetail.Cleanup();
                _fuelConsumptionDetail = null;
            }

            if (_remarksList != null)
            {
                _remarksList.Cleanup();
                _remarksList = null;
            }

            _seaPassage = null;
            _seaPassageSummary = null;
            _headerDates = null;
            _portEventConditionResponse = null;
            _toggleStatementOfFactsCommand = null;
            _toggleOverviewCommand = null;
            _signOffCommand = null;
            _requestForClarificationCommand = null;
            _viewCorrectionCommand = null;
            _navigateToDocumentsCommand = null;
            _portCallStatementOfFactsViewCommand = null;
            _seaPassageStatementOfFactsViewCommand = null;
            // The base cleanup runs last, after all fields owned here have been released.
            base.Cleanup();
        }

        #endregion V3 Cleanup.
    }
}
