/*
 * Presents the pending digital verification events of one vessel as a list of activity view
 * models, and routes the user to the right verification, acknowledgement or fuel-consumption
 * dialog. Data comes either from a detail response passed to the constructor or from Refresh, and
 * AddRangeVesselEntity turns that flat response into activities with their events and attributes.
 * The three commands read SelectedItem and shared fields such as _firstEventToValidateId and
 * _isViewMode. The digital verification path runs asynchronously: an optional office data fetch,
 * then a comparison-report check, then navigation. Commands are created lazily and dropped in
 * Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class VoyageDigitalVerificationVesselEntityCollection : BaseEntityCollection<VoyageDigitalVerificationResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Callback handed to each activity view model and to every dialog parameter as
        /// OnSaveAction.
        /// </summary>
        private Action _onEventVerified;
        /// <summary>
        /// Lookup list received from the caller; Cleanup clears this same instance, so the caller's
        /// list is emptied as well.
        /// </summary>
        List<Lookup> _attributes;
        private string _vesselId;
        /// <summary>
        /// SpaId (sea passage) or PsfId (port event) of the first event in the last loaded
        /// response; verify and acknowledge refuse any other event while it is set.
        /// </summary>
        private string _firstEventToValidateId;
        /// <summary>
        /// When true, the digital verification path first asks for the latest office data before
        /// checking for a comparison report.
        /// </summary>
        private bool _canFetchLatestVerificationDataFromOffice;
        /// <summary>
        /// Mode chosen by CheckEventType and read later by NavigateToVesselDialog(comparisionData),
        /// because the async chain between them carries no parameters.
        /// </summary>
        private bool _isViewMode;
        private decimal? _serviceSpeed;
        /// <summary>
        /// Total number of events across all loaded activities, recalculated by
        /// AddRangeVesselEntity.
        /// </summary>
        private int _eventDetailsCount;
        private bool _isFetchingVerificationDataFromOffice;

        #endregion Fields

        #region Properties

        public int EventDetailsCount
        {
            get { return _eventDetailsCount; }
            set { Set(() => EventDetailsCount, ref _eventDetailsCount, value); }
        }

        /// <summary>
        /// Read-only to the view; GetDigitalVerificationDataFromOfficeAsync sets the backing field
        /// and raises the change itself.
        /// </summary>
        public bool IsFetchingVerificationDataFromOffice
        {
            get
            {
                return _isFetchingVerificationDataFromOffice;
            }
        }

        #endregion Properties

        #region Commands

        RelayCommand _verifyEventCommand;
        /// <summary>
        /// Created on first access, so RaiseCommandChanges and Cleanup must allow for a null
        /// backing field.
        /// </summary>
        public RelayCommand VerifyEventCommand
        {
            get
            {
                return _verifyEventCommand ?? (_verifyEventCommand = new RelayCommand(VerifyEvent, CanVerifyEvent));
            }
        }

        RelayCommand _viewEventCommand;
        public RelayCommand ViewEventCommand
        {
            get
            {
                return _viewEventCommand ?? (_viewEventCommand = new RelayCommand(ViewEvent, CanViewEvent));
            }
        }
    
        RelayCommand _acknowledgeEventCommand;
        public RelayCommand AcknowledgeEventCommand
        {
            get
            {
                return _acknowledgeEventCommand ?? (_acknowledgeEventCommand = new RelayCommand(AcknowledgeEvent, CanAcknowledgeEvent));
            }
        }

        #endregion Commands

        #region Constructor

        /// <summary>
        /// Stores the context only and loads nothing; items arrive through Refresh or through the
        /// overload that takes a response.
        /// </summary>
        public VoyageDigitalVerificationVesselEntityCollection(INavigationContext navigationContext, string vesselId, List<Lookup> attributes, Action onEventVerified, bool canFetchLatestVerificationDataFromOffice, decimal? serviceSpeed)
            : base(navigationContext)
        {
            _vesselId = vesselId;
            _attributes = attributes;
            _onEventVerified = onEventVerified;
            _canFetchLatestVerificationDataFromOffice = canFetchLatestVerificationDataFromOffice;
            _serviceSpeed = serviceSpeed;
        }


        /// <summary>
        /// Fills the collection at once from an already fetched response instead of waiting for
        /// Refresh.
        /// </summary>
        public VoyageDigitalVerificationVesselEntityCollection(INavigationContext navigationContext, string vesselId, List<Lookup> attributes, Action onEventVerified, bool canFetchLatestVerificationDataFromOffice, VoyageDigitalVerificationDetail response, decimal? serviceSpeed)
            : this(navigationContext, vesselId, attributes, onEventVerified, canFetchLatestVerificationDataFromOffice, serviceSpeed)
        {
              AddRangeVesselEntity(response);
        }

        /// <summary>
        /// Loads the pending confirmations for _vesselId; a blank vessel id or a cancelled call
        /// leaves response null.
        /// </summary>
        protected async override Task Refresh(CancellationToken token)
        {
            VoyageDigitalVerificationDetail response = null;
            try
            {
                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetPendingDigitalVerificationVesselConfirmation(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            { }

            // Called even with a null response so that EventDetailsCount is still reset and
            // recalculated; exceptions other than cancellation propagate.
            AddRangeVesselEntity(response);
        }

        /// <summary>
        /// Re-evaluates CanExecute of every command created so far, so buttons follow SelectedItem
        /// and permissions.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if(_verifyEventCommand != null)
            {
                _verifyEventCommand.RaiseCanExecuteChanged();
            }
            if (_viewEventCommand != null)
            {
                _viewEventCommand.RaiseCanExecuteChanged();
            }
            if (_acknowledgeEventCommand != null)
            {
                _acknowledgeEventCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Groups the flat response lists: events go to the activity with the same PosId and VesId,
        /// and attributes go to the events they match. Activities are added even without events,
        /// but nothing is added when ActivityDetails is null or empty.
        /// </summary>
        void AddRangeVesselEntity(VoyageDigitalVerificationDetail response)
        {
            if(response != null && response.ActivityDetails != null && response.ActivityDetails.Any())
            {
                if(response.EventDetails != null && response.EventDetails.Any())
                {
                    response.ActivityDetails.ForEach(act =>
                    {
                        act.EventDetails = response.EventDetails.Where(ev => ev.PosId == act.PosId && ev.VesId == act.VesId).ToList();

                        if (act.EventDetails != null && act.EventDetails.Any() && response.AttributeDetails != null && response.AttributeDetails.Any())
                        {
                            act.EventDetails.ForEach(ev =>
                            {
                              // A sea-passage event takes attributes matching its SpaId with a
                              // positive PpeValue; if none match, or for a port event, attributes
                              // matching PsfId are tried. An event with neither keeps its
                              // AttributeDetails unchanged.
                              if(ev.IsSeaPassage && response.AttributeDetails.Any(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.SpaId == atr.SpaId))
                                {
                                    ev.AttributeDetails = response.AttributeDetails.Where(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.SpaId == atr.SpaId).ToList();
                                }
                                else if (response.AttributeDetails.Any(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.PsfId == atr.PsfId))
                                {
                                    ev.AttributeDetails = response.AttributeDetails.Where(atr => atr.PpeValue > 0 && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.PsfId == atr.PsfId).ToList();
                                }

                                // Copies chart, voyage and position ids from the parent activity;
                                // this only runs when the response has attribute details, so
                                // otherwise events keep their own values.
                                ev.ChtId = act.ChtId;
                                ev.VoyId = act.VoyId;
                                ev.PosId = act.PosId;
                            });
                        }
                    });

                    // Taken from the whole response, not per activity; with no event details this
                    // block is skipped and the previous _firstEventToValidateId is kept.
                    var firstEventToValidate = response.EventDetails.FirstOrDefault();

                    _firstEventToValidateId = firstEventToValidate != null ? (firstEventToValidate.IsSeaPassage ? firstEventToValidate.SpaId : firstEventToValidate.PsfId) : null;

                }

                this.AddRange(response.ActivityDetails.Select(x => new VoyageDigitalVerificationResponseViewModel(x, this.NavigationContext, false, _onEventVerified)));

            }

            // Sums over all Items, not only the ones just added. Example: activities with 3 and 2
            // events and one with a null EventDetailsCollection give 3 + 2 + 0 = 5.
            EventDetailsCount = 0;

            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    EventDetailsCount = EventDetailsCount + (item.EventDetailsCollection != null ? item.EventDetailsCollection.ItemsCount : 0);
                }
            }

        }

        /// <summary>
        /// True when an item is selected, it has no DigitalVerificationId yet or is in Acknowledged
        /// status, it has the id its kind needs (SpaId for sea passage, PsfId otherwise), and the
        /// module security key grants permission.
        /// </summary>
        bool CanVerifyEvent()
        {
            return SelectedItem != null && (string.IsNullOrWhiteSpace(SelectedItem.DigitalVerificationId) || SelectedItem.PlkIdEventVerificationStatus == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.Acknowledged)) && (SelectedItem.IsSeaPassage ? !string.IsNullOrWhiteSpace(SelectedItem.SpaId) : !string.IsNullOrWhiteSpace(SelectedItem.PsfId)) && VMService.ModuleService.GetSecurityKey("VoyageReporting", "E7AB54EC-3C5B-4685-A40D-91D7B90E4737").Permission;
        }

        bool CanViewEvent()
        {
            return SelectedItem != null && (SelectedItem.IsSeaPassage ? !string.IsNullOrWhiteSpace(SelectedItem.SpaId) : !string.IsNullOrWhiteSpace(SelectedItem.PsfId));
        }

        /// <summary>
        /// Checks the guard again because Execute can be called without CanExecute being consulted.
        /// </summary>
        void VerifyEvent()
        {
            if (CanVerifyEvent())
            {
                string id = SelectedItem.IsSeaPassage ? SelectedItem.SpaId : SelectedItem.PsfId;

                // Enforces order: with first id "A" and a selected id "B" the alert is shown and
                // nothing opens; an empty first id or an empty selected id skips this check.
                if (!String.IsNullOrWhiteSpace(_firstEventToValidateId) && !string.IsNullOrWhiteSpace(id) && !_firstEventToValidateId.Equals(id))
                {
                    VMService.DialogService.Alert("Please complete verification of previous event(s) to proceed.");
                    return;
                }

                if(SelectedItem.IsPortCallEventInComplete)
                {
                    VMService.DialogService.Alert("Selected event is incomplete. Please complete the event to proceed with verification.");
                }
                else if (SelectedItem.PlkIdEventVerificationStatus == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.Acknowledged))
                {
                    // Acknowledged events reopen the existing verification dialog in edit mode
                    // instead of starting a new check.
                    NavigateToVesselDialog(false);
                }
                else
                {                   
                    CheckEventType(false);
                }
            }

        }

        /// <summary>
        /// Needs only a selected item with its id; the status decides which dialog opens read-only.
        /// </summary>
        void ViewEvent()
        {
            if (CanViewEvent())
            {

                // A verified event with a verification id opens in the acknowledgement dialog,
                // read-only.
                if (SelectedItem.PlkIdEventVerificationStatus == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.Verified) && !string.IsNullOrWhiteSpace(SelectedItem.DigitalVerificationId))
                {
                    NavigateToVesselAcknowledgmentDialog(true);
                }
                else if (SelectedItem.PlkIdEventVerificationStatus == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.Acknowledged))
                {
                    NavigateToVesselDialog(true);
                }
                else
                {
                    CheckEventType(true);
                }

            }
        }

        /// <summary>
        /// Decides between the digital verification flow and the fuel-consumption flow; when
        /// neither flag is set, nothing happens.
        /// </summary>
        void CheckEventType(bool isViewMode)
        {
            _isViewMode = isViewMode;

            if(SelectedItem.IsDigitalVerificationApplicable)
            {
                // The task is not awaited, so this method returns while the office fetch, the
                // report check and the navigation continue.
                var tskVerifyComparison = VerifyComparisonReportExistsAsync();
            }
            else if (SelectedItem.IsFuelConsumptionVerificationApplicable)
            {
                var parameter = new VoyageListParameter
                {
                    PosId = SelectedItem.PosId,
                    VesselId = _vesselId,
                    PsfId = SelectedItem.PsfId,
                    SpaId = SelectedItem.SpaId,
                    StatusId = null,
                    IsFuelConsumptionVerificationApplicable = SelectedItem.IsFuelConsumptionVerificationApplicable,
                    OnSaveAction = _onEventVerified,
                    IsViewMode = isViewMode,
                    EventViewName = SelectedItem.EventViewName,
                    PpfId = SelectedItem.PpfId,
                    EventName = SelectedItem.EventName,
                    PortDetails = SelectedItem.PortDetails != null ? SelectedItem.PortDetails.Entity : null,
                    ServiceSpeedDecimal = _serviceSpeed
                };

                // Port events and sea-passage (EOSP) events use different fuel-consumption dialogs
                // but the same parameter.
                if (!SelectedItem.IsSeaPassage)
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToPortFuelConsumptionVerificationDialogView(NavigationContext, SelectedItem.ViewName, parameter);
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToEospFuelConsumptionVerificationDialogView(NavigationContext, SelectedItem.ViewName, parameter);
                }
            }
        }

        /// <summary>
        /// Both branches end in CheckDigitalVerificationEnhancedReportExistsAsync; the office fetch
        /// only adds a step before it.
        /// </summary>
        async Task VerifyComparisonReportExistsAsync()
        {
            if(_canFetchLatestVerificationDataFromOffice)
            {
                await GetDigitalVerificationDataFromOfficeAsync();
            }
            else
            {
                await CheckDigitalVerificationEnhancedReportExistsAsync();
            }
            

        }

        /// <summary>
        /// Fetches the latest office data for the selected sea passage using the current JWT access
        /// token, then always moves on to the comparison-report check.
        /// </summary>
        async Task GetDigitalVerificationDataFromOfficeAsync()
        {
            if (_canFetchLatestVerificationDataFromOffice)
            {
                _isFetchingVerificationDataFromOffice = true;
                // Raised by hand because the property has no setter.
                RaisePropertyChanged(() => IsFetchingVerificationDataFromOffice);

                var savedToken = this.VMService.SecurityService.GetCurrentJWTToken();

                var accessToken = savedToken?.Token;

                DigitalVerificationOfficeDataResponse response = null;
                // Releases the previous request's cancellation token before a new one is taken, so
                // each request has its own token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();

                AddIsBusy();
                try
                {
                    // The request is sent only when the vessel id, SpaId and access token are all
                    // present; otherwise response stays null and the flow continues.
                    if (!String.IsNullOrWhiteSpace(_vesselId) && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.SpaId) && !String.IsNullOrWhiteSpace(accessToken))
                    {
                        DigitalVerificationOfficeDataRequest request = new DigitalVerificationOfficeDataRequest
                        {
                            VesselId = _vesselId,
                            SpaId = SelectedItem.SpaId,
                            AccessToken = accessToken,
                        };
                        response = await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationDataFromOffice(request, token);
                    }

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                    // Reset in finally so the indicator clears even when the call is cancelled or
                    // throws.
                    _isFetchingVerificationDataFromOffice = false;
                    RaisePropertyChanged(() => IsFetchingVerificationDataFromOffice);
                }

                // A failed response with a message shows an alert whose Ok button starts the
                // report check; in every other case, including a null response, the check starts
                // immediately.
                if(response != null && !response.OperationSuccess && !String.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    DialogParametersExtended dialogParams = new DialogParametersExtended("Alert", response.ErrorMessage, "InfoGridGeometry", new ButtonCommand[]{
                    new ButtonCommand("Ok", delegate {  Task Checked = CheckDigitalVerificationEnhancedReportExistsAsync();   })});

                    VMService.DialogService.Custom(dialogParams);
                }
                else
                {
                    Task Checked = CheckDigitalVerificationEnhancedReportExistsAsync();
                }

                
            }
          
        }

        /// <summary>
        /// Asks whether an enhanced report for comparison exists for the selected sea passage, then
        /// opens the verification dialog with the result.
        /// </summary>
        async Task CheckDigitalVerificationEnhancedReportExistsAsync()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            AddIsBusy();
            DigitalNoonVerificationComparisionData comparisionData = null;
            try
            {

                // Without a vessel id, selection or SpaId no request is made and comparisionData
                // stays null.
                if (!string.IsNullOrWhiteSpace(_vesselId) && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.SpaId))
                {
                    CheckDigitalVerificationEnhancedReportExistsRequest request = new CheckDigitalVerificationEnhancedReportExistsRequest
                    {
                        VesselId = _vesselId,
                        SpaId = SelectedItem.SpaId
                    };
                    comparisionData = await VMService.DataService.SSMarineVoyageReportingAPI.CheckDigitalVerificationEnhancedReportExists(request, token);
                }

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after the busy state is removed; a null result from cancellation or missing
            // input leads to the fallback view.
            NavigateToVesselDialog(comparisionData);
        }

        /// <summary>
        /// Builds the dialog parameter from the comparison data, using nulls where data is absent,
        /// and reads _isViewMode set earlier by CheckEventType.
        /// </summary>
        void NavigateToVesselDialog(DigitalNoonVerificationComparisionData comparisionData)
        {
            VoyageListParameter parameter = new VoyageListParameter
            {
                PosId = SelectedItem.PosId,
                VesselId = _vesselId,
                SpaId = SelectedItem.SpaId,
                EnhancedNoonReportId = comparisionData != null ? comparisionData.EnhancedNoonReportId : null,
                ComparisionReportDetails = comparisionData != null ? comparisionData.ComparisionReportDetails : null,
                StatusId = null,
                IsFuelConsumptionVerificationApplicable = SelectedItem.IsFuelConsumptionVerificationApplicable,
                OnSaveAction = _onEventVerified,
                ReportUtcPredictedDateTime = comparisionData != null ? comparisionData.ReportUtcDateTime : null,
                DvrId = SelectedItem.VerificationResponseId,
                PlaId = SelectedItem.PlaId,
                ChtId = SelectedItem.ChtId,
                VoyageId = SelectedItem.VoyId,
                IsVesselLoadedFlag = SelectedItem.IsVesselLoadedFlag,
                EospDate = SelectedItem.ActivityEndDate,
                IsViewMode = _isViewMode
            };

            // With comparison data the item's ViewName is used; without it, FallbackViewName is
            // used and the same parameter is passed.
            if (comparisionData != null)
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.ViewName, parameter);
            }
            else
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.FallbackViewName, parameter);
            }

        }

        /// <summary>
        /// Opens the verification report dialog for an event that already has a verification,
        /// passing its DigitalVerificationId as the report id and its current status.
        /// </summary>
        void NavigateToVesselAcknowledgmentDialog(bool isViewMode)
        {
            VoyageListParameter parameter = new VoyageListParameter
            {
                PosId = SelectedItem.PosId,
                VesselId = _vesselId,
                SpaId = SelectedItem.SpaId,
                EnhancedNoonReportId = SelectedItem.DigitalVerificationId,
                StatusId = SelectedItem.PlkIdEventVerificationStatus,
                IsFuelConsumptionVerificationApplicable = SelectedItem.IsFuelConsumptionVerificationApplicable,
                OnSaveAction = _onEventVerified,
                DvrId = SelectedItem.VerificationResponseId,
                PlaId = SelectedItem.PlaId,
                ChtId = SelectedItem.ChtId,
                VoyageId = SelectedItem.VoyId,
                IsVesselLoadedFlag = SelectedItem.IsVesselLoadedFlag,
                EospDate = SelectedItem.ActivityEndDate,
                IsViewMode = isViewMode
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.ViewName, parameter);
        }

        /// <summary>
        /// True only for a selected event in Verified status with a DigitalVerificationId, the id
        /// its kind needs, and permission from the module security key.
        /// </summary>
        bool CanAcknowledgeEvent()
        {
            return SelectedItem != null && SelectedItem.PlkIdEventVerificationStatus == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.Verified) && !string.IsNullOrWhiteSpace(SelectedItem.DigitalVerificationId) && (SelectedItem.IsSeaPassage ? !string.IsNullOrWhiteSpace(SelectedItem.SpaId) : !string.IsNullOrWhiteSpace(SelectedItem.PsfId)) && VMService.ModuleService.GetSecurityKey("VoyageReporting", "928704F2-43D7-4248-9FF3-E477670210D3").Permission;
        }

        /// <summary>
        /// Applies the same first-event order rule as VerifyEvent before opening the
        /// acknowledgement dialog in edit mode.
        /// </summary>
        void AcknowledgeEvent()
        {
            string id = SelectedItem.IsSeaPassage ? SelectedItem.SpaId : SelectedItem.PsfId;

            if (!String.IsNullOrWhiteSpace(_firstEventToValidateId) && !string.IsNullOrWhiteSpace(id) && !_firstEventToValidateId.Equals(id))
            {
                VMService.DialogService.Alert("Please complete verification of previous event(s) to proceed.");
                return;
            }

            NavigateToVesselAcknowledgmentDialog(false);
        }

        /// <summary>
        /// Reopens an existing verification response; only sea-passage events with digital
        /// verification applicable and a VerificationResponseId navigate, and other events do
        /// nothing.
        /// </summary>
        void NavigateToVesselDialog(bool isViewMode)
        {
            if (SelectedItem.IsSeaPassage && SelectedItem.IsDigitalVerificationApplicable && !string.IsNullOrWhiteSpace(SelectedItem.VerificationResponseId))
            {
                VoyageListParameter parameter = new VoyageListParameter
                {
                    PosId = SelectedItem.PosId,
                    VesselId = _vesselId,
                    SpaId = SelectedItem.SpaId,
                    EnhancedNoonReportId = SelectedItem.DigitalVerificationId,
                    StatusId = SelectedItem.PlkIdEventVerificationStatus,
                    IsFuelConsumptionVerificationApplicable = SelectedItem.IsFuelConsumptionVerificationApplicable,
                    OnSaveAction = _onEventVerified,
                    DvrId = SelectedItem.VerificationResponseId,
                    PlaId = SelectedItem.PlaId,
                    ChtId = SelectedItem.ChtId,
                    VoyageId = SelectedItem.VoyId,
                    IsVesselLoadedFlag = SelectedItem.IsVesselLoadedFlag,
                    EospDate = SelectedItem.ActivityEndDate,
                    IsViewMode = isViewMode
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.ViewName, parameter);
            }
        }

        #endregion Constructor

        #region Cleanup

        /// <summary>
        /// Drops lazily created commands, the callback and the attribute list so the view models
        /// and dialogs they reference can be released, then runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_attributes != null)
            {
                _attributes.Clear();
                _attributes = null;
            }

            if(_verifyEventCommand != null)
            {
                _verifyEventCommand = null;
            }

            _onEventVerified = null;
            _viewEventCommand = null;
            _acknowledgeEventCommand = null;

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
