/*
 * Drives the engine step of an office digital-verification wizard, where the office reviewer
 * checks engine attributes, adds remarks and picks a status. The constructor takes the engine
 * attributes from the shared approval detail. Selecting the step starts three parallel loads under
 * one cancellation token: noon-report engine comments, fuel consumption rows and the office status
 * lookup. Changes to Remarks or SelectedOfficeStatus mark the navigation context dirty, which is
 * what lets the wizard move on. GoNext validates and then copies both values into the shared
 * office confirmation request, and both comment dialogs write their text back through
 * UpdateComment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
    /// <summary>
    /// Works on the VerificationWizardSharedData that the other wizard steps also receive, so
    /// values written to SharedData in GoNext are what later steps see.
    /// </summary>
    public class OfficeDigitalVerificationEngineWizardStepViewModel : WizardStepViewModel<VerificationWizardSharedData>
    {
        #region Field
        private SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> _digitalVerificationDetailList;
        private SpecialisedObservableCollection<NoonReportCommentDetailViewModel> _engineSysnopsisList;
        private SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;
        private int _attributeCount;
        private string _remarks;
        private List<PosAttributeLookupDetail> _OfficeStatusList;
        private PosAttributeLookupDetail _selectedOfficeStatus;

        private RelayCommand _addCommentCommand;
        private RelayCommand _viewPreviousHistoryCommand;
        #endregion

        #region Property
        public SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> DigitalVerificationDetailList
        {
            get { return _digitalVerificationDetailList; }
            set { Set(() => DigitalVerificationDetailList, ref _digitalVerificationDetailList, value); }
        }
        public SpecialisedObservableCollection<NoonReportCommentDetailViewModel> EngineSysnopsisList
        {
            get { return _engineSysnopsisList; }
            set { Set(() => EngineSysnopsisList, ref _engineSysnopsisList, value); }
        }

        public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList
        {
            get { return _totalFuelConsumptionList; }
            set { Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value); }
        }

        public int AttributeCount
        {
            get { return _attributeCount; }
            set { Set(() => AttributeCount, ref _attributeCount, value); }
        }

        public string Remarks
        {
            get { return _remarks; }
            set
            {
                // Set returns true only when the value actually changed, so assigning the same
                // text does not mark the context dirty or refresh command state.
                if (Set(() => Remarks, ref _remarks, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public List<PosAttributeLookupDetail> OfficeStatusList
        {
            get { return _OfficeStatusList; }
            set { Set(() => OfficeStatusList, ref _OfficeStatusList, value); }
        }

        public PosAttributeLookupDetail SelectedOfficeStatus
        {
            get { return _selectedOfficeStatus; }
            set
            {
                // Same rule as Remarks: only a real change of status marks the step dirty and
                // re-evaluates CanGoNext through RaiseCommandChanges.
                if (Set(() => SelectedOfficeStatus, ref _selectedOfficeStatus, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public RelayCommand AddCommentCommand
        {
            // The command is created on first access and cached; Cleanup clears the field, so a
            // later access builds a new one.
            get { return _addCommentCommand ?? (_addCommentCommand = new RelayCommand(NavigateToAddCommentDialog)); }
        }
        public RelayCommand ViewPreviousHistoryCommand
        {
            get { return _viewPreviousHistoryCommand ?? (_viewPreviousHistoryCommand = new RelayCommand(NavigateToViewHistoryDialog)); }
        }

        #endregion

        #region Constructor
        public OfficeDigitalVerificationEngineWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, VerificationWizardSharedData sharedData) : base(navigationContext, "Engine", raiseCommandChanges, sharedData, 2)
        {
            // When VerificationApprovalDetail is null, null is passed on and
            // DigitalVerificationDetailList stays null.
            InitailizeVerificationAttributeList(sharedData.VerificationApprovalDetail?.Entity.DigitalVerificationAttributeDetail);
        }

        #endregion

        #region Override Methods

        protected override void OnSelected()
        {
            // The task is kept in a local and not awaited, so OnSelected returns at once and the
            // bound lists fill in as each load finishes.
            Task task = GetDataAsync();
        }

        public override bool CanGoNext()
        {
            // Next is enabled only after something on the context has been changed and only
            // outside view mode, so an untouched step cannot advance.
            return (this.NavigationContext != null && this.NavigationContext.IsDirty && !this.SharedData.IsViewMode);
        }
        public override void GoNext()
        {

            // Validate runs first, so blank remarks or a missing status stop the step; the status
            // is stored as its PlkId text, or null when no status is chosen.
            if (Validate() && this.SharedData != null && SharedData.OfficeConfirmationRequest != null)
            {
                SharedData.OfficeConfirmationRequest.ApprovalRemarks = Remarks;
                SharedData.OfficeConfirmationRequest.PlkIdOfficeVerificationResponse = (this.SelectedOfficeStatus != null) ? this.SelectedOfficeStatus.PlkId?.ToString() : null;
                base.GoNext();
            }

        }
        public override void AddStepValidations()
        {
            // In view mode no rules are added and any existing rules are left as they are.
            if (!SharedData.IsViewMode)
            {
                if (ValidationRules != null)
                {
                    // Clearing first keeps repeated calls from stacking duplicate rules for the
                    // same properties.
                    ValidationRules.Clear();
                }
                AddPropertyValidation<string>(() => Remarks, () => string.IsNullOrWhiteSpace(Remarks) ? "Remarks cannot be blank." : string.Empty);
                AddPropertyValidation<PosAttributeLookupDetail>(() => SelectedOfficeStatus, () => SelectedOfficeStatus == null ? "Status cannot be blank" : string.Empty);
            }
        }
        /// <summary>
        /// Fetches a single lookup group (officer status) to fill the status choices.
        /// </summary>
        async Task GetPosAttributeLookupAsync(CancellationToken token)
        {
            List<PosAttributeLookupDetail> result = null;

            this.AddIsBusy();
            var lookupCodes = new List<string>() { EnumsHelper.GetKeyValue(PosAttributeLookupCode.OfficerStatus) };
            try
            {
                result = await this.VMService.DataService.SSMarineAPI.GetPosAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
                // On cancellation OfficeStatusList keeps its previous value; the finally block
                // still removes the busy flag.
                return;
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // A null result also leaves the existing list untouched; otherwise the result is
            // copied into a new list.
            if (result != null)
            {
                OfficeStatusList = new List<PosAttributeLookupDetail>(result);
            }
        }

        private void InitailizeVerificationAttributeList(List<DigitalVerificationDetailResponse> digitalVerifications)
        {
            if (digitalVerifications != null && digitalVerifications.Any())
            {
                int index = 1;
                // Where runs before Select, so only engine rows consume an index: three engine
                // rows get Group1, Group2 and Group3, giving each row its own radio group.
                DigitalVerificationDetailList = new SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel>(this.NavigationContext, digitalVerifications.Where(x => x.IsEngine).Select(x => new DigitalVerificationDetailResponseViewModel(x, this.NavigationContext) { RadioButtonGroupName = "Group" + index++ }));
                // Counts only rows whose attribute is visible, so AttributeCount can be lower than
                // the list size.
                AttributeCount = DigitalVerificationDetailList.Count(x => x.IsAttributeVisible);
            }
            else
            {
                DigitalVerificationDetailList = null;
            }
        }

        #endregion

        #region Async Methods

        #region Private
        public async Task GetDataAsync()
        {
            // Acts as a load-once gate, since the synopsis load sets the list to a non-null
            // collection. If that load is cancelled the list stays null, and the next selection
            // loads all three sources again.
            if (this.EngineSysnopsisList == null)
            {
                // Releases the previous token before creating a new one, so the three loads below
                // share the same fresh token.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                var listOfTasks = new Task[] { GetEngineSynopsisDetailAsync(token), GetConsumptionDetailAsync(token), GetPosAttributeLookupAsync(token) };
                // All three loads run concurrently; an exception other than cancellation from any
                // of them comes out of this await.
                await Task.WhenAll(listOfTasks);
            }
        }

        private async Task GetEngineSynopsisDetailAsync(CancellationToken token)
        {
            List<NoonReportCommentDetail> synopsisList = null;
            this.AddIsBusy();
            try
            {
                synopsisList = await this.VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageNoonReportCommentDetails(SharedData.PosId, SharedData.SpaId, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (synopsisList != null)
            {
                // Each comment detail is wrapped in a view model bound to the same navigation
                // context.
                EngineSysnopsisList = new SpecialisedObservableCollection<NoonReportCommentDetailViewModel>(synopsisList.Select(x => new NoonReportCommentDetailViewModel(x, this.NavigationContext)));
            }
            else
            {
                // A null reply still yields an empty, non-null collection, which closes the gate
                // in GetDataAsync.
                EngineSysnopsisList = new SpecialisedObservableCollection<NoonReportCommentDetailViewModel>(this.NavigationContext);
            }
        }


        private async Task GetConsumptionDetailAsync(CancellationToken token)
        {
            List<FuelConsumptionDetailResponse> consumptionList = null;
            var request = new FuelConsumptionDetailRequest
            {
                VesselId = SharedData.VesselId,
                SpaId = SharedData.SpaId,
            };
            try
            {
                // Unlike the other two loads, this one does not change the busy indicator.
                consumptionList = await this.VMService.DataService.SSMarineVoyageReportingAPI.GetFuelConsumptionDetailForAcknowledge(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            // A cancelled request leaves consumptionList null and falls through to the
            // empty-collection branch.
            if (consumptionList != null && consumptionList.Any())
            {
                // Rows with a PpeValue of zero are dropped: values 0, 12.5 and 0 leave a single
                // row, 12.5.
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(consumptionList.Where(x => x.PpeValue != 0));
            }
            else
            {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
            }
        }
        private void NavigateToAddCommentDialog()
        {
            // Opens the add-comment view with the current Remarks as its starting text.
            var _navigationParameter = new VoyageListParameter()
            {
                VesselId = SharedData.VesselId,
                Comment = Remarks,
                SaveCommentAction = new Action<string>(UpdateComment),
            };
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddCommentView(this.NavigationContext, _navigationParameter);
        }
        /// <summary>
        /// Routing through the Remarks setter means an unchanged comment does not mark the step
        /// dirty.
        /// </summary>
        private void UpdateComment(string answerComment)
        {
            Remarks = answerComment;
        }
        private void NavigateToViewHistoryDialog()
        {
            // The history dialog is opened only when shared data exists; otherwise the command
            // does nothing.
            if (SharedData != null)
            {
                var _navigationParameter = new VoyageListParameter()
                {
                    VesselId = SharedData.VesselId,
                    DvrId = SharedData.DvrId,
                    AuditLogEventType = new List<string>() { EnumsHelper.GetKeyValue(POSAuditLogEventType.PositionListComments) },
                    SaveCommentAction = new Action<string>(UpdateComment),
                    IsViewMode = SharedData.IsViewMode
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateToViewPreviousHistoryDialogView(this.NavigationContext, _navigationParameter);
            }
        }
        #endregion
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Only the verification and synopsis collections get their own Cleanup call here.
        /// </summary>
        public override void Cleanup()
        {
            if (_digitalVerificationDetailList != null)
            {
                _digitalVerificationDetailList.Cleanup();
                _digitalVerificationDetailList = null;
            }

            if (_engineSysnopsisList != null)
            {
                _engineSysnopsisList.Cleanup();
                _engineSysnopsisList = null;
            }
            // Clearing the cached commands means the lazy getters build fresh instances on next
            // access.
            _addCommentCommand = null;
            _viewPreviousHistoryCommand = null;
            // Base cleanup runs last, after this step's own collections are released.
            base.Cleanup();
        }
        #endregion

    }
}
