/*
 * Drives the engine step of a vessel digital-verification wizard: at construction it turns the
 * engine entries of the shared verification details into row view models, and when the step is
 * selected it loads engine synopsis notes and fuel consumption rows together. Users add, edit and
 * flag-delete synopsis notes through navigation dialogs whose callbacks write back into this step,
 * and range choices on the attribute rows recompute whether a synopsis is required. Validate,
 * CanGoNext and AddStepValidations gate leaving the step, and SetSave then copies visible
 * attributes and selected synopsis notes into either the confirmation request or the reopen
 * acknowledgement held in the shared data.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
    /// <summary>
    /// Class VesselDigitalVerificationEngineWizardStepViewModel.
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.Wizard.WizardStepViewModel{T}" />
    public class VesselDigitalVerificationEngineWizardStepViewModel : WizardStepViewModel<VerificationWizardSharedData>
    {
        /// <summary>
        /// The digital verification detail list
        /// </summary>
        private SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> _digitalVerificationDetailList;

        /// <summary>
        /// The engine sysnopsis list
        /// </summary>
        private SpecialisedObservableCollection<NoonReportCommentDetailViewModel> _engineSysnopsisList;

        /// <summary>
        /// The engine synopsis count
        /// </summary>
        private int _engineSynopsisCount;

        /// <summary>
        /// The total fuel consumption list
        /// </summary>
        private SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;

        /// <summary>
        /// The is acknowledge checked
        /// </summary>
        private bool _isAcknowledgeChecked;

        /// <summary>
        /// The is synopsis required
        /// </summary>
        private bool _isSynopsisRequired;

        /// <summary>
        /// The attribute count
        /// </summary>
        private int _attributeCount;

        /// <summary>
        /// The vessel ack remarks
        /// </summary>
        private string _vesselAckRemarks;

        /// <summary>
        /// The add comment command
        /// </summary>
        private RelayCommand _addCommentCommand;

        /// <summary>
        /// The view previous history command
        /// </summary>
        private RelayCommand _viewPreviousHistoryCommand;

        /// <summary>
        /// The navigate add synopsis dialog command
        /// </summary>
        private RelayCommand _navigateAddSynopsisDialogCommand;

        /// <summary>
        /// Created on first read of EditCommand; enabled only while a synopsis row is selected, and
        /// refreshed by RaiseNavigationCommandChanges.
        /// </summary>
        private RelayCommand _editCommand;

        /// <summary>
        /// Created on first read of DeleteCommand, with the same selection rule as the edit
        /// command.
        /// </summary>
        private RelayCommand _deleteCommand;

        /// <summary>
        /// Gets or sets the digital verification detail list.
        /// </summary>
        /// <value>The digital verification detail list.</value>
        public SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> DigitalVerificationDetailList { get { return _digitalVerificationDetailList; } set { Set(() => DigitalVerificationDetailList, ref _digitalVerificationDetailList, value); } }

        /// <summary>
        /// Gets or sets the engine sysnopsis list.
        /// </summary>
        /// <value>The engine sysnopsis list.</value>
        public SpecialisedObservableCollection<NoonReportCommentDetailViewModel> EngineSysnopsisList { get { return _engineSysnopsisList; } set { Set(() => EngineSysnopsisList, ref _engineSysnopsisList, value); } }

        /// <summary>
        /// Gets or sets the engine synopsis count.
        /// </summary>
        /// <value>The engine synopsis count.</value>
        public int EngineSynopsisCount { get { return _engineSynopsisCount; } set { Set(() => EngineSynopsisCount, ref _engineSynopsisCount, value); } }

        /// <summary>
        /// Fuel consumption rows shown for acknowledgement; GetConsumptionDetailAsync keeps only
        /// rows whose PpeValue is non-zero, and sets an empty collection when the call returns
        /// nothing or is cancelled.
        /// </summary>
        public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList { get { return _totalFuelConsumptionList; } set { Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value); } }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is acknowledge checked.
        /// </summary>
        /// <value><c>true</c> if this instance is acknowledge checked; otherwise, <c>false</c>.</value>
        public bool IsAcknowledgeChecked
        { get { return this._isAcknowledgeChecked; } set { if (Set(() => IsAcknowledgeChecked, ref _isAcknowledgeChecked, value)) { AddIsDirty(); RaiseCommandChanges(); } } }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is synopsis required.
        /// </summary>
        /// <value><c>true</c> if this instance is synopsis required; otherwise, <c>false</c>.</value>
        public bool IsSynopsisRequired
        { get { return this._isSynopsisRequired; } set { Set(() => IsSynopsisRequired, ref _isSynopsisRequired, value); } }

        /// <summary>
        /// Gets or sets the attribute count.
        /// </summary>
        /// <value>The attribute count.</value>
        public int AttributeCount
        { get { return this._attributeCount; } set { Set(() => AttributeCount, ref _attributeCount, value); } }

        /// <summary>
        /// Gets or sets the vessel ack remarks.
        /// </summary>
        /// <value>The vessel ack remarks.</value>
        public string VesselAckRemarks
        { get { return _vesselAckRemarks; } set { if (Set(() => VesselAckRemarks, ref _vesselAckRemarks, value)) { AddIsDirty(); } } }

        /// <summary>
        /// Gets the add comment command.
        /// </summary>
        /// <value>The add comment command.</value>
        public RelayCommand AddCommentCommand
        {
            get
            {
                // Created once on first read, so the bound view keeps the same command instance
                // until Cleanup drops it.
                return _addCommentCommand
                    ?? (_addCommentCommand = new RelayCommand(NavigateAddCommentDialog));
            }
        }

        /// <summary>
        /// Gets the view previous history command.
        /// </summary>
        /// <value>The view previous history command.</value>
        public RelayCommand ViewPreviousHistoryCommand
        {
            get
            {
                // The history dialog is handed UpdateComment, so a comment chosen there replaces
                // VesselAckRemarks.
                return _viewPreviousHistoryCommand
                    ?? (_viewPreviousHistoryCommand = new RelayCommand(NavigateToViewHistoryDialog));
            }
        }

        /// <summary>
        /// Gets the add synopsis dialog command.
        /// </summary>
        /// <value>The add synopsis dialog command.</value>
        public RelayCommand NavigateAddSynopsisDialogCommand
        {
            get
            {
                // Has no can-execute check; the dialog's callback is AddEngineSynopsis, which
                // drops entries if the synopsis list has not been loaded yet.
                return _navigateAddSynopsisDialogCommand
                    ?? (_navigateAddSynopsisDialogCommand = new RelayCommand(NavigateAddSynopsisDialog));
            }
        }

        public RelayCommand EditCommand
        {
            get
            {
                // CanEdit is re-queried when RaiseNavigationCommandChanges runs, which happens on
                // synopsis selection changes.
                return _editCommand
                    ?? (_editCommand = new RelayCommand(Edit, CanEdit));
            }
        }

        public RelayCommand DeleteCommand
        {
            get
            {
                // Delete does not remove the row; after confirmation it only flags the note
                // deleted.
                return _deleteCommand
                    ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselDigitalVerificationEngineWizardStepViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="raiseCommandChanges">The raise command changes.</param>
        /// <param name="sharedData">The shared data.</param>
        public VesselDigitalVerificationEngineWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, VerificationWizardSharedData sharedData)
            : base(navigationContext, "Engine", raiseCommandChanges, sharedData, 1)
        {
            // Builds the attribute rows at once, so they exist before the step is selected and
            // before any data load.
            InitailizeVerificationAttributeList(sharedData.DigitalVerifications);
        }

        /// <summary>
        /// Initializes the verification attribute list.
        /// </summary>
        private void InitailizeVerificationAttributeList(List<DigitalVerificationDetailResponse> digitalVerifications)
        {
            // Null or empty input leaves the list null, which the other methods treat as having no
            // attributes and skip.
            if (digitalVerifications != null && digitalVerifications.Any())
            {
                // Counter for a distinct radio group name per row, so each row's range buttons are
                // grouped apart: the first engine row gets Group1, the second Group2.
                var index = 1;
                // Only entries with IsEngine are kept, and the counter advances only for them;
                // each row calls OnRangeChanged when its range choice changes.
                this.DigitalVerificationDetailList = new SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel>(this.NavigationContext, digitalVerifications.Where(x => x.IsEngine).Select(x => new DigitalVerificationDetailResponseViewModel(x, this.NavigationContext) { RadioButtonGroupName = "Group" + index++, OnRangeSelected = OnRangeChanged }));

                // Counts rows whose attribute is visible; hidden rows stay in the list but are
                // left out here and in SetSave.
                AttributeCount = DigitalVerificationDetailList.Count(x => x.IsAttributeVisible);
            }
            else
            {
                this.DigitalVerificationDetailList = null;
            }
        }

        private void OnRangeChanged()
        {
            // Recomputes IsSynopsisRequired whenever a row's range choice changes.
            this.SetIsSynopsisRequired();
        }

        /// <summary>
        /// Navigates the add comment dialog.
        /// </summary>
        private void NavigateAddCommentDialog()
        {
            // Passes the current remarks so the dialog opens prefilled; the dialog saves back
            // through UpdateComment.
            VoyageListParameter parameter = new VoyageListParameter { VesselId = SharedData.VesselId, Comment = VesselAckRemarks, SaveCommentAction = UpdateComment };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddCommentView(NavigationContext, parameter);
        }

        /// <summary>
        /// Updates the comment.
        /// </summary>
        /// <param name="answerComment">The answer comment.</param>
        private void UpdateComment(string answerComment)
        {
            // Goes through the property setter, so a changed value marks the step dirty while an
            // identical value does not.
            VesselAckRemarks = answerComment;
        }

        /// <summary>
        /// Navigates the add synopsis dialog.
        /// </summary>
        private void NavigateAddSynopsisDialog()
        {
            // Passes vessel and sea-passage headers for the dialog to show; the dialog returns the
            // new entry through AddEngineSynopsis.
            VoyageListParameter parameters = new VoyageListParameter { AddEditAction = AddEngineSynopsis, VesselHeaderDetail = SharedData.VesselHeaderDetail, SeaPassageEventHeaderDetail = SharedData.SeaPassageEventHeaderDetail, VesselId = SharedData.VesselId };
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditEngineSynopsisDialogView(NavigationContext, parameters);
        }

        /// <summary>
        /// Adds the engine synopsis.
        /// </summary>
        /// <param name="entity">The entity.</param>
        private void AddEngineSynopsis(object entity)
        {
            // Entries arriving before GetEngineSynopsisDetailAsync has created the list are
            // dropped.
            if (this.EngineSysnopsisList != null)
            {
                // Exact type check: a subclass of NoonReportCommentDetail, or any other object, is
                // ignored.
                if (entity != null && entity.GetType() == typeof(NoonReportCommentDetail))
                {
                    NoonReportCommentDetail noonReportComment = entity as NoonReportCommentDetail;

                    // A fresh entity is built so the note carries this step's SpaId, PosId and
                    // vessel id from shared data; the other fields are copied from the dialog's
                    // entity.
                    this.EngineSysnopsisList.Add(new NoonReportCommentDetailViewModel(new NoonReportCommentDetail
                    {
                        SpaId = SharedData.SpaId,
                        PosId = SharedData.PosId,
                        Comment = noonReportComment.Comment,
                        VesId = SharedData.VesselId,
                        PncId = noonReportComment.PncId,
                        PlkIdCommentCategory = noonReportComment.PlkIdCommentCategory,
                        IsDeleted = noonReportComment.IsDeleted,
                        NcrId = noonReportComment.NcrId,
                        Reason = noonReportComment.Reason,
                        CommentCategory = noonReportComment.CommentCategory
                    }, NavigationContext));

                    // The count leaves out flag-deleted notes; for example three notes with one
                    // deleted gives 2.
                    EngineSynopsisCount = EngineSysnopsisList.Where(x => !x.IsDeleted).Count();
                    // Marks the step dirty, which CanGoNext needs on a wizard that is not
                    // reopened.
                    this.AddIsDirty();
                }
            }
        }

        private bool CanDelete()
        {
            // False while the list is not loaded or nothing is selected.
            return this.EngineSysnopsisList != null && this.EngineSysnopsisList.SelectedItem != null;
        }

        private void Delete()
        {
            var message = "Are you sure you want to delete the selected item ?";
            // The selected note is flagged deleted only when the user confirms.
            this.VMService.DialogService.Confirm(message, res =>
            {
                // Anything other than an explicit true, false or null alike, leaves the note
                // untouched.
                if (res != true)
                {
                    return;
                }

                var successMessage = string.Format("{0} deleted successfully", "Engine Synopsis");
                this.VMService.DialogService.AlertOnUI(MessageType.Success, successMessage);
                // Soft delete: the row stays in the list so SetSave can still send a saved note,
                // one with a PncId, carrying its deleted flag.
                EngineSysnopsisList.SelectedItem.IsDeleted = true;
                EngineSynopsisCount = EngineSysnopsisList.Where(x => !x.IsDeleted).Count();
                this.AddIsDirty();
            });
        }

        private bool CanEdit()
        {
            return this.EngineSysnopsisList != null && this.EngineSysnopsisList.SelectedItem != null;
        }

        private void Edit()
        {
            // Passes the selected note's entity and that row's own UpdateEngineSynopsis as the
            // callback, so the dialog's result goes to the selected row instead of
            // AddEngineSynopsis.
            VoyageListParameter parameters = new VoyageListParameter { SharedObject = EngineSysnopsisList.SelectedItem.Entity, AddEditAction = EngineSysnopsisList.SelectedItem.UpdateEngineSynopsis, VesselId = SharedData.VesselId, SeaPassageEventHeaderDetail = SharedData.SeaPassageEventHeaderDetail };
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditEngineSynopsisDialogView(NavigationContext, parameters);
        }

        /// <summary>
        /// Refreshes the enabled state of edit and delete; commands not yet created are skipped,
        /// since reading the properties would create them.
        /// </summary>
        private void RaiseNavigationCommandChanges()
        {
            if (this._deleteCommand != null)
            {
                this._deleteCommand.RaiseCanExecuteChanged();
            }

            if (this._editCommand != null)
            {
                this._editCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets the data asynchronous.
        /// </summary>
        /// <returns>Task.</returns>
        public async Task GetDataAsync()
        {
            // Loads only once: after the synopsis list exists, selecting the step again does not
            // reload or overwrite the user's edits.
            if (this.EngineSysnopsisList == null)
            {
                // Releases any earlier token before creating a new one that both requests share.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                // Both requests run at the same time; the task ends when both have finished.
                await Task.WhenAll(this.GetEngineSynopsisDetailAsync(token), this.GetConsumptionDetailAsync(token));
            }
        }

        private async Task GetEngineSynopsisDetailAsync(CancellationToken token)
        {
            List<NoonReportCommentDetail> synopsisList = null;
            // The busy indicator covers the synopsis request only; finally removes it even when
            // the call throws.
            this.AddIsBusy();
            try
            {
                // Notes are fetched by SharedData.PosId and SpaId.
                synopsisList = await this.VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageNoonReportCommentDetails(this.SharedData.PosId, this.SharedData.SpaId, token);
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }

            // A cancelled call leaves synopsisList null, so an empty list is set below and the
            // step still ends with a non-null list.
            if (synopsisList != null)
            {
                this.EngineSysnopsisList = new SpecialisedObservableCollection<NoonReportCommentDetailViewModel>(synopsisList.Select(x => new NoonReportCommentDetailViewModel(x, NavigationContext)));
            }
            else
            {
                this.EngineSysnopsisList = new SpecialisedObservableCollection<NoonReportCommentDetailViewModel>(this.NavigationContext);
            }

            EngineSynopsisCount = EngineSysnopsisList.Where(x => !x.IsDeleted).Count();
            // Selection changes re-evaluate whether edit and delete can run.
            this.EngineSysnopsisList.OnSelectedItemChanged = (entity) => this.RaiseNavigationCommandChanges();

            // Recomputes the requirement now that the notes are present.
            SetIsSynopsisRequired();
        }

        private async Task GetConsumptionDetailAsync(CancellationToken token)
        {
            // Unlike the synopsis request, this one does not raise the busy indicator.
            List<FuelConsumptionDetailResponse> consumptionList = null;
            var request = new FuelConsumptionDetailRequest { VesselId = SharedData.VesselId, SpaId = SharedData.SpaId };
            try
            {
                // Cancellation is swallowed; any other exception propagates to GetDataAsync.
                consumptionList = await this.VMService.DataService.SSMarineVoyageReportingAPI.GetFuelConsumptionDetailForAcknowledge(request, token);
            }
            catch (OperationCanceledException) { }

            if (consumptionList != null && consumptionList.Any())
            {
                // Rows with a zero PpeValue are omitted; for example values 0, 1.5 and 3 keep the
                // last two.
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(consumptionList.Where(x => x.PpeValue != 0));
            }
            else
            {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
            }
        }

        private void SetIsSynopsisRequired()
        {
            // Does nothing in view mode or without attribute rows, leaving IsSynopsisRequired at
            // its last value.
            if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any() && !SharedData.IsViewMode)
            {
                // True when at least one row needs both a comment and a synopsis.
                IsSynopsisRequired = DigitalVerificationDetailList.Any(x => x.IsCommentRequired && x.IsSynopsisRequired);
            }
        }

        private void NavigateToViewHistoryDialog()
        {
            if (SharedData != null)
            {
                // History is filtered to the digital verification audit event type, and IsViewMode
                // is passed on to the dialog.
                VoyageListParameter parameters = new VoyageListParameter { VesselId = SharedData.VesselId, DvrId = SharedData.DvrId, AuditLogEventType = new List<string> { EnumsHelper.GetKeyValue(POSAuditLogEventType.DigitalVerification) }, SaveCommentAction = UpdateComment, IsViewMode = SharedData.IsViewMode };
                this.VMService.ModuleNavigationService.VoyageReporting.NavigateToViewPreviousHistoryDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Sets the save.
        /// </summary>
        public void SetSave()
        {
            if (SharedData != null)
            {
                // The confirmation request is filled when the wizard is not reopened and that
                // request exists; otherwise the reopen acknowledgement is filled if it exists, and
                // if neither applies nothing is written.
                if (!SharedData.IsReopen && SharedData.VesselConfirmationRequest != null)
                {
                    if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any())
                    {
                        if (SharedData.VesselConfirmationRequest.DigitalVerificationAttributes == null)
                        {
                            SharedData.VesselConfirmationRequest.DigitalVerificationAttributes = new List<DigitalVerificationDetailResponse>();
                        }

                        // Only visible attributes are sent, as their underlying entities, appended
                        // to whatever the list already holds.
                        SharedData.VesselConfirmationRequest.DigitalVerificationAttributes.AddRange(DigitalVerificationDetailList.Where(x => x.IsAttributeVisible).Select(x => x.Entity));
                    }

                    if (this.EngineSysnopsisList != null && this.EngineSysnopsisList.Any())
                    {
                        if (SharedData.VesselConfirmationRequest.NoonReportCommentDetails == null)
                        {
                            SharedData.VesselConfirmationRequest.NoonReportCommentDetails = new List<NoonReportCommentDetail>();
                        }

                        // The note list is cleared first, so it holds only the current synopsis
                        // rows that pass the filter.
                        SharedData.VesselConfirmationRequest.NoonReportCommentDetails.Clear();
                        // Saved notes (non-empty PncId) are sent, deleted or not, only when the
                        // step is dirty; new notes (empty PncId) are sent unless flag-deleted. For
                        // example a saved note, a new note and a new deleted note on a dirty step
                        // yield the first two.
                        SharedData.VesselConfirmationRequest.NoonReportCommentDetails.AddRange(EngineSysnopsisList.Select(x => x.Entity).Where(y => (!string.IsNullOrEmpty(y.PncId) && IsDirty) || (string.IsNullOrEmpty(y.PncId) && !y.IsDeleted)).ToList());
                    }
                    else
                    {
                        // With no loaded or no synopsis rows, the target's notes are set to null
                        // rather than an empty list.
                        SharedData.VesselConfirmationRequest.NoonReportCommentDetails = null;
                    }
                }
                else if (SharedData.DigitalVerificationAcknowledgeReopen != null)
                {
                    // Only the reopen path carries the vessel remarks; AddStepValidations requires
                    // them to be non-blank there.
                    SharedData.DigitalVerificationAcknowledgeReopen.VesselAdditionalRemarks = VesselAckRemarks;

                    if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any())
                    {
                        if (SharedData.DigitalVerificationAcknowledgeReopen.DigitalVerificationAttributeDetail == null)
                        {
                            SharedData.DigitalVerificationAcknowledgeReopen.DigitalVerificationAttributeDetail = new List<DigitalVerificationDetailResponse>();
                        }

                        // Same visible-attribute rule as the confirmation path.
                        SharedData.DigitalVerificationAcknowledgeReopen.DigitalVerificationAttributeDetail.AddRange(DigitalVerificationDetailList.Where(x => x.IsAttributeVisible).Select(x => x.Entity));
                    }

                    if (EngineSysnopsisList != null && EngineSysnopsisList.Any())
                    {
                        if (SharedData.DigitalVerificationAcknowledgeReopen.NoonReportCommentDetails == null)
                        {
                            SharedData.DigitalVerificationAcknowledgeReopen.NoonReportCommentDetails = new List<NoonReportCommentDetail>();
                        }

                        SharedData.DigitalVerificationAcknowledgeReopen.NoonReportCommentDetails.Clear();
                        // Same note filter as the confirmation path.
                        SharedData.DigitalVerificationAcknowledgeReopen.NoonReportCommentDetails.AddRange(EngineSysnopsisList.Select(x => x.Entity).Where(y => (!string.IsNullOrEmpty(y.PncId) && IsDirty) || (string.IsNullOrEmpty(y.PncId) && !y.IsDeleted)).ToList());
                    }
                    else
                    {
                        SharedData.DigitalVerificationAcknowledgeReopen.NoonReportCommentDetails = null;
                    }
                }
            }
        }

        protected override void OnSelected()
        {
            // Starts the load without awaiting it; GetDataAsync returns at once when the synopsis
            // list already exists.
            this.GetDataAsync();
        }

        /// <summary>
        /// Determines whether this instance [can go next].
        /// </summary>
        /// <returns><c>true</c> if this instance [can go next]; otherwise, <c>false</c>.</returns>
        public override bool CanGoNext()
        {
            bool result = true;

            if (SharedData != null && !SharedData.IsReopen)
            {
                // For a wizard that is not reopened, moving on needs unsaved changes in the
                // navigation context and, when acknowledgement is enabled, the acknowledge box
                // ticked; ticking it raises command changes so this is queried again.
                result = result && this.NavigationContext != null && this.NavigationContext.IsDirty && (this.SharedData.IsAcknowledgmentEnabled ? this.IsAcknowledgeChecked : true);
            }

            // View mode blocks moving on in every case.
            return result && !SharedData.IsViewMode;
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns><c>true</c> if validation was successful; otherwise, <c>false</c>.</returns>
        public override bool Validate()
        {
            // isValid gathers the row, pending and required-synopsis results; valid holds the
            // duplicate-reason check.
            bool isValid = true, valid = true;

            if (this.DigitalVerificationDetailList != null && this.DigitalVerificationDetailList.Any() && !SharedData.IsViewMode)
            {
                // Every row's Validate runs even after one fails, because the call comes before
                // the && isValid and is not short-circuited.
                this.DigitalVerificationDetailList.ToList().ForEach(x => isValid = x.Validate() && isValid);

                // Rows whose status is not calculated and which have neither range option chosen
                // are still awaiting the user's decision.
                if (DigitalVerificationDetailList.Any(x => !x.IsAttributeStatusCalculated && !x.IsOutsideRange && !x.IsWithinRange))
                {
                    List<string> attributes = new List<string>(DigitalVerificationDetailList.Where(x => !x.IsAttributeStatusCalculated && !x.IsOutsideRange && !x.IsWithinRange).Select(x => x.Header));
                    if (attributes != null && attributes.Any())
                    {
                        isValid = false;
                        // Each pending header goes on its own bulleted line, so two pending
                        // headers give the heading line followed by two lines starting with the
                        // bullet.
                        string bullet = "\n● ";

                        string message = "Verification is pending for the following details :\n" + bullet +
                            string.Join(bullet, attributes);
                        this.VMService.DialogService.Alert(message);
                    }
                }
                else if (EngineSysnopsisList != null && EngineSysnopsisList.Any(obj => !obj.IsDeleted))
                {
                    // Checked only when no attribute is pending; each live note needs a non-blank
                    // NcrId that no other live note shares.
                    foreach (var synops in EngineSysnopsisList.Where(obj => !obj.IsDeleted))
                    {
                        valid = !string.IsNullOrWhiteSpace(synops.NcrId) && !EngineSysnopsisList.Any(x => !x.IsDeleted && x != synops && x.NcrId == synops.NcrId);
                        if (!valid)
                        {
                            // Stops at the first note that fails; for example two live notes with
                            // the same NcrId fail on the first one.
                            break;
                        }
                    }
                    if (!valid)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Failure, "Reason cannot be duplicate in engine synopsis");
                    }
                }
                else if (this.IsSynopsisRequired && (this.EngineSysnopsisList == null || !this.EngineSysnopsisList.Any(x => !x.IsDeleted)))
                {
                    // Reached only when no attribute is pending and no live notes remain, so a
                    // required synopsis with none left fails here.
                    isValid = false;
                    this.VMService.DialogService.Alert(string.Format("Atleast one {0} synopsis is required", "Engine"));
                }
            }

            // Combines the base step validation with the row, pending, duplicate and
            // required-synopsis checks.
            var result = base.Validate() && isValid && valid;
            return result;
        }

        /// <summary>
        /// Adds the step validations.
        /// </summary>
        public override void AddStepValidations()
        {
            // Remarks become mandatory only for a reopened wizard that is not in view mode.
            if (SharedData != null && SharedData.IsReopen && !SharedData.IsViewMode)
            {
                if (this.ValidationRules != null)
                {
                    // Existing rules are cleared first, so repeated calls do not stack duplicate
                    // remarks rules.
                    this.ValidationRules.Clear();
                }

                AddPropertyValidation(() => VesselAckRemarks, () =>
                {
                    // Returns an error message for blank or whitespace-only remarks, and null
                    // otherwise.
                    return string.IsNullOrWhiteSpace(VesselAckRemarks) ? "Remarks cannot be blank." : null;
                });
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up the row collections and drops them along with the cached commands, then
            // lets the base class clean up.
            if (this._digitalVerificationDetailList != null)
            {
                this._digitalVerificationDetailList.Cleanup();
                this._digitalVerificationDetailList = null;
            }

            if (this._engineSysnopsisList != null)
            {
                this._engineSysnopsisList.Cleanup();
                this._engineSysnopsisList = null;
            }

            // Cleared commands are created again on the next read of their properties.
            this._navigateAddSynopsisDialogCommand = null;
            this._editCommand = null;
            this._deleteCommand = null;
            this._addCommentCommand = null;
            this._viewPreviousHistoryCommand = null;

            base.Cleanup();
        }
    }
}
