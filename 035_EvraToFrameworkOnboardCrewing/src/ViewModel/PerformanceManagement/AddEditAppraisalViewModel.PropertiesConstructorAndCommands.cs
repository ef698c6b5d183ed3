/*
 * Holds the bindable state, validation rules, message subscriptions and commands of the appraisal
 * add/edit form, and loads that form from whichever kind of parameter navigation passes in.
 * RefreshAsync picks a path by parameter type: an appraisal list item or a task-flow subtask loads
 * existing details through RefreshDetails, while a crew detail or add parameters start a new
 * appraisal. Several setters share the _isInitialLoad flag, and while it is false their changes
 * neither mark the form dirty nor refresh commands. RaiseCommandChanges recomputes derived flags
 * and re-queries the four print, draft, save and reopen commands, and it is called from setters,
 * collection callbacks and messenger handlers.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        #region Property
        List<PerformanceAppraisalLogDetailResponse> logDetails = null;
        bool _isPrint = false;
        private int _trainingNeedSeqNo = 1;

        /// <summary>
        /// Document attachments for the appraisal. UploadAttachmentsAsync and ClearDirtyItems both
        /// skip their work when this is null.
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// Defaults to true, so the promotion check box is shown until something sets this to
        /// false.
        /// </summary>
        private bool _isPromotionCheckBoxVisible = true;
        public bool IsPromotionCheckBoxVisible
        {
            get { return _isPromotionCheckBoxVisible; }
            set { Set(() => IsPromotionCheckBoxVisible, ref _isPromotionCheckBoxVisible, value); }
        }

        public bool IsPromotionExpanderVisible
        {
            get { return _isPromotionExpanderVisible; }
            set { Set(() => IsPromotionExpanderVisible, ref _isPromotionExpanderVisible, value); }
        }

        public List<MarineLookup> AppraisalTypeList
        {
            get { return _appraisalTypeList; }
            set { Set(() => AppraisalTypeList, ref _appraisalTypeList, value); }
        }

        /// <summary>
        /// Only a real change, made after loading has finished (_isInitialLoad true) and to a
        /// non-null type, marks the form dirty and refreshes commands. Clearing the selection to
        /// null therefore never dirties the form.
        /// </summary>
        public MarineLookup SelectedAppraisalType
        {
            get { return _selectedAppraisalType; }
            set
            {
                if (Set(() => SelectedAppraisalType, ref _selectedAppraisalType, value))
                {
                    if (_isInitialLoad && value != null)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            set { Set(() => CrewLookup, ref _crewLookup, value); }
        }

        /// <summary>
        /// Uses the same change-then-dirty rule as SelectedAppraisalType, except that a null crew
        /// id still counts as an edit once loading has finished.
        /// </summary>
        public string SelectedCrewId
        {
            get { return _selectedCrewId; }
            set
            {
                if (Set(() => SelectedCrewId, ref _selectedCrewId, value))
                {
                    if (_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same dirty rule as SelectedCrewId, so setting either one after loading marks
        /// the form dirty.
        /// </summary>
        public string SelectedCrewIdTemp
        {
            get { return _selectedCrewIdTemp; }
            set
            {
                if (Set(() => SelectedCrewIdTemp, ref _selectedCrewIdTemp, value))
                {
                    if (_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }
        /// <summary>
        /// The constructor validates this property: a blank or whitespace rank id gives the
        /// "Appraised by cannot be blank" error.
        /// </summary>
        public string SelectedRankId
        {
            get { return _selectedRankId; }
            set
            {
                if (Set(() => SelectedRankId, ref _selectedRankId, value))
                {
                    if (_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }
        /// <summary>
        /// After loading, an edit calls AddIsDirty only when there is no navigation context or the
        /// context is not dirty yet, so it is skipped once the form is already dirty. It then
        /// refreshes commands, which recomputes ShowMasterComentReq, and refreshes the
        /// all-comments-added state.
        /// </summary>
        public string MasterComment
        {
            get => _masterComment;
            set
            {
                if (Set(() => MasterComment, ref _masterComment, value))
                {
                    if (_isInitialLoad)
                    {
                        if (NavigationContext == null || !NavigationContext.IsDirty)
                        {
                            AddIsDirty();
                        }
                        RaiseCommandChanges();
                        RaiseIsAllCommentAdded();
                    }
                }
            }
        }
        public bool IsMasterCommentVisible
        {
            get { return _isMasterCommentVisible; }
            set
            {
                Set(() => IsMasterCommentVisible, ref _isMasterCommentVisible, value);
            }
        }
        /// <summary>
        /// Feeds both the MasterComment validation and ShowMasterComentReq. When this is false, a
        /// master comment is never required.
        /// </summary>
        public bool IsMasterCommentEditable
        {
            get => _isMasterCommentEditable;
            set
            {
                Set(() => IsMasterCommentEditable, ref _isMasterCommentEditable, value);
            }
        }
        /// <summary>
        /// On a change, the new visibility is pushed only to the first entry of CommentsCollection.
        /// Later entries keep their own flag, and a null or empty collection is left alone.
        /// </summary>
        public bool IsMasterCommentTextBoxVisible
        {
            get => _isMasterCommentTextBoxVisible;
            set
            {
                if (Set(() => IsMasterCommentTextBoxVisible, ref _isMasterCommentTextBoxVisible, value))
                {
                    if (CommentsCollection != null && CommentsCollection.Any())
                    {
                        CommentsCollection.FirstOrDefault().HasMasterCommentTextBox = IsMasterCommentTextBoxVisible;
                    }
                }
            }
        }

        public string AppraisalSubmittedBy
        {
            get { return _appraisalSubmittedBy; }
            set { Set(() => AppraisalSubmittedBy, ref _appraisalSubmittedBy, value); }
        }

        public string AppraisedByName
        {
            get { return _appraisedByName; }
            set { Set(() => AppraisedByName, ref _appraisedByName, value); }
        }

        public string AppraisedByRank
        {
            get { return _appraisedByRank; }
            set { Set(() => AppraisedByRank, ref _appraisedByRank, value); }
        }

        public string AppraisedRnkDesc
        {
            get { return _appraisedRnkDesc; }
            set { Set(() => AppraisedRnkDesc, ref _appraisedRnkDesc, value); }
        }


        public bool IsCrewTeamStructureApplicable
        {
            get { return _isCrewTeamsStructureApplicable; }
            set { Set(() => IsCrewTeamStructureApplicable, ref _isCrewTeamsStructureApplicable, value); }
        }

        /// <summary>
        /// Always marks the form dirty on change, without the _isInitialLoad check that the
        /// selection setters use. Setting it to true clears IsConsiderForPromotion, so this setter
        /// never leaves both promotion flags true. Setting it to false leaves
        /// IsConsiderForPromotion as it was.
        /// </summary>
        public bool NotRecommendedForPromotion
        {
            get { return _notRecommendedForPromotion; }
            set
            {
                if (Set(() => NotRecommendedForPromotion, ref _notRecommendedForPromotion, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                    if (NotRecommendedForPromotion)
                    {
                        if (IsConsiderForPromotion)
                        {
                            IsConsiderForPromotion = false;
                        }
                    }
                }
            }
        }

        public bool IsQuestionsExpanded
        {
            get => _isQuestionsExpanded;
            set { Set(() => IsQuestionsExpanded, ref _isQuestionsExpanded, value); }
        }

        public AppraisalQuestionsEditableCollection AppraisalQuestionsList
        {
            get { return _appraisalQuestionsList; }
            set { Set(() => AppraisalQuestionsList, ref _appraisalQuestionsList, value); }
        }

        /// <summary>
        /// Recomputed in RaiseCommandChanges. It is true only when the master comment is editable,
        /// the user is logged in as master and the comment is blank.
        /// </summary>
        public bool ShowMasterComentReq
        {
            get { return _showMasterComentReq; }
            set { Set(() => ShowMasterComentReq, ref _showMasterComentReq, value); }
        }

        public SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel> AppraisalItemDetailsList
        {
            get => _appraisalItemDetailsList;
            set
            {
                Set(() => AppraisalItemDetailsList, ref _appraisalItemDetailsList, value);
            }
        }

        public SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel> RatingsList
        {
            get => _ratingsList;
            set { Set(() => RatingsList, ref _ratingsList, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// In the designer, dummy data is loaded first. Then each validation is registered and
        /// returns either an error text or an empty string when its field is valid, and the
        /// messenger subscriptions are set up last.
        /// </summary>
        public AddEditAppraisalViewModel() : base("Add Appraisal", "Add Appraisal", new ResourceIcon("PerformanceGeometry"))
        {
            if (IsInDesignMode)
            {
                LoadDummyData();
            }

            AddPropertyValidation(() => ReportDate, () =>
                            !ReportDate.HasValue ? $"Report Date cannot be blank." : string.Empty);

            // The start date is required. When an end date exists, only the date parts are
            // compared: 10 Mar 18:00 against an end of 10 Mar 09:00 passes, but 11 Mar against 10
            // Mar fails.
            AddPropertyValidation(() => ReviewStart, () =>
                !ReviewStart.HasValue
                    ? $"Review Start Date cannot be blank."
                    : !ReviewEnd.HasValue
                        ? string.Empty
                        : ReviewStart.Value.Date > ReviewEnd.Value.Date
                            ? $"Review Start Date cannot be greater than End date."
                            : string.Empty);

            // The end date may be blank only when saving as a draft. The range check runs only
            // when both dates are present and mirrors the ReviewStart rule, so an inverted range
            // reports an error on both fields.
            AddPropertyValidation(() => ReviewEnd, () =>
            !(IsSaveAsDraft || ReviewEnd.HasValue)
                ? $"Review End Date cannot be blank."
                : !ReviewStart.HasValue || !ReviewEnd.HasValue
                    ? string.Empty
                    : ReviewStart.Value.Date > ReviewEnd.Value.Date
                        ? $"Review End Date cannot be less than Start date."
                        : string.Empty);


            // An error appears whenever the outer condition fails and the comments are blank. For
            // example, a master login that is not sending to the appraisee and not saving a draft
            // gives false inside, so blank comments are rejected. A self appraisal always requires
            // comments, whatever the other flags.
            AddPropertyValidation(() => AppraiseeComments, () =>
            !(((SendToAppraisee || IsSaveAsDraft || !IsLoginByMaster) && !IsSelfAppraisal)
                    || !string.IsNullOrWhiteSpace(AppraiseeComments))
                ? $"Appraisee comments cannot be blank."
                : string.Empty);

            AddPropertyValidation(() => SelectedRankId, () =>
            string.IsNullOrWhiteSpace(SelectedRankId) ? $"Appraised by cannot be blank."
                    : string.Empty);

            // This rule reads the _isMasterLogin field rather than IsLoginByMaster. The comment is
            // required only when it is editable and the user is the master.
            AddPropertyValidation(() => MasterComment, () =>
            (!IsMasterCommentEditable || !_isMasterLogin || !string.IsNullOrWhiteSpace(MasterComment)) ? string.Empty : $"Master comment cannot be blank.");

            // Null is accepted for drafts, and also for non-self appraisals when the user is not
            // logged in as master or appraisee comments are disabled. A non-draft self appraisal,
            // or a master with appraisee comments enabled, must choose a value.
            AddPropertyValidation(() => IsAgreedWithSeafarer, () =>
            (IsAgreedWithSeafarer != null || ((!IsLoginByMaster || !AppraiseeCommentsEnable) && !IsSelfAppraisal) || IsSaveAsDraft)
                ? string.Empty
                : $"Agreed by seefarer flag cannot be blank");


            // Each subscription is keyed by a token string with this instance as recipient.
            // Training needs, objective reviews, attachment changes, print requests and reopen
            // notices are each routed to their own handler.
            Messenger.Default.Register<AppraisalTrainingNeedsViewModel>(this, "TrainingNeedRecord", AddTrainingNeed);
            Messenger.Default.Register<CrewObjectiveReviewViewModel>(this, "AddEditAppraisalSaveReviewObjective", AddObjective);
            Messenger.Default.Register<object>(this, "AttachmentAppraisalChanged", OnAttachmentAppraisalChanged);
            Messenger.Default.Register<PrintAppraisalRequest>(this, "PrintRequest", PrintAprpaisalReport);
            Messenger.Default.Register<bool>(this, "ReopenAppraisalToken", CloseAfterReopen);
        }
        /// <summary>
        /// Creates empty lists and child view models, handing the current NavigationContext to
        /// those that take one. The training list is wired twice, through CollectionChanged and the
        /// OnTrainingNeedsCollectionChanged callback, and the objective collection receives
        /// RaiseCommandChanges so its edits re-evaluate commands.
        /// </summary>
        protected override void Initialise()
        {
            ColumnsList = new List<ScaleGenericColumn>();
            SectionsQuestionsList = new SpecialisedObservableCollection<AppraisalItemSectionsResponseViewModel>();
            ReasonList = new List<Lookup>();
            AppraisalFormTypeList = new SpecialisedObservableCollection<AppraisalFormTypeViewModel>();
            ObjectiveReviewList = new CrewObjectiveReviewCollection(NavigationContext, RaiseCommandChanges);
            RecommendedTrainingList = new RecommendedTrainingCollections(NavigationContext);
            RecommendedTrainingList.CollectionChanged += OnCollectionChanged;
            RecommendedTrainingList.OnTrainingNeedsCollectionChanged = OnTrainingNeedsCollectionChanged;
            ReviewBysList = new List<MarineLookup>();
            StatusList = new List<MarineLookup>();
            AppraisalConfirmationTypeList = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
            // CrewInfoChanged is passed to the crew lookup as its callback.
            CrewLookup = new OnBoardCrewLookupControlViewModel(NavigationContext, CrewInfoChanged, true);
            AppraisalQuestionsList = new AppraisalQuestionsEditableCollection(NavigationContext, null, null);
        }
        public async override Task RefreshAsync(object parameter)
        {
            // An existing appraisal opened from a list. Without a header id, nothing is loaded and
            // Break is called instead.
            if (parameter is PerformanceAppraisalListItem)
            {
                var param = ((PerformanceAppraisalListItem)parameter);
                _parameters = param;
                ParentId = param.VslAppraisersEvaluationHeaderId;

                if (param.VslAppraisersEvaluationHeaderId != null)
                {
                    // Starting dirty tracking is switched off before the base refresh, so values
                    // set while loading are not recorded as edits.
                    IsStartMarkDirty = false;
                    _isInitialLoad = false;

                    await base.RefreshAsync(parameter);

                    RetryAllowed = true;

                    // Passing false skips UpdateWithDetailsResponse, but the lookups, questions
                    // and attachments are still loaded.
                    await RefreshDetails(false);
                }
                else
                {
                    _isInitialLoad = false;
                    Break();
                }
            }
            else if (parameter is TaskFlowSubTaskListItemViewModel)
            {
                await base.RefreshAsync(parameter);

                _isInitialLoad = false;

                var taskSubTask = ((TaskFlowSubTaskListItemViewModel)parameter);

                _parameters = taskSubTask;

                await InitialiseItemsAsync(taskSubTask.KeyValue);

                await RefreshDetails(false);

                await LoadAttachments(taskSubTask.KeyValue);
            }
            else if (parameter is OnboardCrewDetailResponse)
            {
                // Wraps the crew's CahId in new AddEditAppraisalParameters and starts a new
                // appraisal. No details are fetched on this path.
                var crewDetail = ((OnboardCrewDetailResponse)parameter);
                _cahId = crewDetail.CahId;

                _isInitialLoad = false;
                AddNew(new AddEditAppraisalParameters(_cahId, false));
            }
            else if (parameter is AddEditAppraisalParameters)
            {
                var requiredParameter = (AddEditAppraisalParameters)parameter;
                // Only an exact true takes the crew-summary path. Any other value goes to AddNew,
                // which receives the original parameter object.
                if (requiredParameter.FromSummary == true)
                {
                    _cahId = requiredParameter.CahId;
                    _parameters = requiredParameter;
                    _navigatedFromCrewSummary = true;

                    _isInitialLoad = false;
                    AddNewFromCrewSummary();
                }
                else
                {
                    _isInitialLoad = false;

                    AddNew(parameter);
                }
            }
            else
            {
                _isInitialLoad = false;

                await base.RefreshAsync(parameter);
            }

            // Each branch clears _isInitialLoad before loading, so property setters that fire
            // during loading do not mark the form dirty. RefreshDetails sets it back to true
            // only after a details response has loaded.

        }

        /// <summary>
        /// Selects the entry whose Identifier matches AppraisalConfirmationType, or the fixed
        /// default identifier when none is stored. Entries are editable only for a master login on
        /// an appraisal that is not the last one, except for one identifier whose access follows
        /// SendToAppraiseeEnable. Dirty state is cleared and restarted per item, so these
        /// programmatic changes do not count as edits.
        /// </summary>
        private void SetAppraisalConfirmationTypesEnability()
        {
            if (AppraisalConfirmationTypeList != null && AppraisalConfirmationTypeList.Any())
            {
                AppraisalConfirmationTypeList.ForEach(x =>
                {
                    x.IsSelected = !string.IsNullOrWhiteSpace(AppraisalConfirmationType) ? x.Identifier == AppraisalConfirmationType : x.Identifier == "GLAS00000052";
                    x.IsAccessible = !IsLastAppraisal && IsLoginByMaster;
                    if (x.Identifier == "GLAS00000056") { x.IsAccessible = SendToAppraiseeEnable; }
                    x.ClearIsDirty();
                    x.SetStartMarkDirty();
                });
            }
        }

        /// <summary>
        /// Builds the list ordered by SortOrder, and every item reports to OnSelectionChanged. A
        /// cancelled request leaves types empty and a null result gives an empty collection, so the
        /// property is always assigned a new collection. Other exceptions propagate to the caller.
        /// </summary>
        private async Task GetAppraisalConfirmationTypes()
        {
            var types = new List<Lookup>();
            try
            {
                types = await VMService.DataService.VesselOnboardCrewService.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.AppraisalType, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }

            AppraisalConfirmationTypeList = types != null ? new SpecialisedObservableCollection<LookupViewModel>(NavigationContext,
                                                types.OrderBy(a => a.SortOrder).Select(t => new LookupViewModel(t, NavigationContext, OnSelectionChanged)))
                                                : new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
        }
        /// <summary>
        /// Keeps the selection exclusive: a newly selected item becomes AppraisalConfirmationType
        /// and every other item is deselected. Deselecting an item does nothing, so
        /// AppraisalConfirmationType keeps its last value.
        /// </summary>
        private void OnSelectionChanged(LookupViewModel detail)
        {
            if (detail.IsSelected)
            {
                AppraisalConfirmationType = detail.Identifier;
                if (AppraisalConfirmationTypeList != null && AppraisalConfirmationTypeList.Any(x => x.Identifier != detail.Identifier))
                {
                    AppraisalConfirmationTypeList.Where(x => x.Identifier != detail.Identifier).ForEach(y => y.IsSelected = false);
                }
            }
        }
        /// <summary>
        /// IsCompleted needs all four conditions: a self appraisal, non-blank appraisee comments,
        /// the appraiser agreeing and a non-null seafarer agreement. Each command then re-queries
        /// its CanExecute before the base class runs its own refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            IsCompleted = IsSelfAppraisal && !string.IsNullOrWhiteSpace(AppraiseeComments) && IsAppraiserAgreed && IsAgreedWithSeafarer != null;

            ShowMasterComentReq = IsMasterCommentEditable && _isMasterLogin && string.IsNullOrWhiteSpace(MasterComment);


            if (PrintCommand != null)
            {
                PrintCommand.RaiseCanExecuteChanged();
            }
            if (SaveAsDraftCommand != null)
            {
                SaveAsDraftCommand.RaiseCanExecuteChanged();
            }
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (ReopenCommand != null)
            {
                ReopenCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// With unsaved changes, the form asks for confirmation. Only an explicit yes (a non-null
        /// true) clears the form and closes it, and a no or dismissal keeps it open. _isInitialLoad
        /// is cleared first, so resetting fields in ClearAppraisalForm does not dirty the form
        /// again.
        /// </summary>
        public override void Close()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm($"All the changes will be lost. Do you want to continue?", (obj) =>
                {
                    if (obj != null && obj.HasValue && obj.Value)
                    {
                        _isInitialLoad = false;
                        ClearAppraisalForm();
                        base.Close();
                    }
                }
                );
            }
            else
            {
                base.Close();
            }
        }

        /// <summary>
        /// The message payload is ignored, and any attachment change simply re-runs
        /// RaiseCommandChanges.
        /// </summary>
        private void OnAttachmentAppraisalChanged(object obj)
        {
            RaiseCommandChanges();
        }

        #endregion
        #region Commands
        /// <summary>
        /// Each command is created on first access and reused afterwards. Its CanExecute is
        /// re-queried through RaiseCommandChanges.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ??
                    (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }
        public RelayCommand ReopenCommand
        {
            get
            {
                return _reopenCommand ??
                    (_reopenCommand = new RelayCommand(Reopen, CanReopen));
            }
        }
        public RelayCommand SaveAsDraftCommand
        {
            get
            {
                return _saveAsDraftCommand ??
                    (_saveAsDraftCommand = new RelayCommand(SaveAsDraft, CanAsDraft));
            }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                  (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        /// <summary>
        /// No CanExecute predicate is given, so this navigation command is always enabled, like the
        /// objective and attachment commands below.
        /// </summary>
        public RelayCommand NavigateActiveTrainingCommand
        {
            get
            {
                return _navigateActiveTrainingCommand ??
                  (_navigateActiveTrainingCommand = new RelayCommand(GetActiveTraining));
            }
        }
        public RelayCommand NavigateActiveObjectiveCommand
        {
            get
            {
                return _navigateActiveObjectiveCommand ??
                  (_navigateActiveObjectiveCommand = new RelayCommand(GetActiveObjective));
            }
        }
        public RelayCommand ShowAttachmentsCommand
        {
            get
            {
                return _showAttachmentsCommand ??
                  (_showAttachmentsCommand = new RelayCommand(ShowAttachments));
            }
        }
        #endregion
        #region InitialiseData
        /// <summary>
        /// A default token is replaced with the view model's current token, so callers may omit it.
        /// IsTakenAtSignoff runs only for a non-null cahId, after the crew detail refresh has
        /// completed.
        /// </summary>
        private async Task InitialiseItemsAsync(string cahId, string vesselId = "", CancellationToken token = default(CancellationToken))
        {
            if (token == default(CancellationToken))
            {
                token = GetCurrentCancellationToken();
            }

            await RefreshCrewDetail(cahId, token);

            if (cahId != null) { IsTakenAtSignoff(cahId, false); }
        }
        /// <summary>
        /// Uploads only when both ids are non-blank and attachments exist, setting the source id to
        /// cahId first and filing under the crew profile category. The busy count is balanced in
        /// finally, and a cancellation is swallowed while other failures propagate after
        /// RemoveIsBusy.
        /// </summary>
        private async Task UploadAttachmentsAsync(string cahId, string vesselId)
        {
            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(cahId) && !string.IsNullOrWhiteSpace(vesselId) && Attachments != null)
                {
                    Attachments.Parameters.SourceId = cahId;
                    await Attachments.UploadAttachments(vesselId, cahId, DocumentCategory.CrewProfile, null);
                }
            }
            catch (OperationCanceledException)
            {
                // nothing to do here
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// ToList takes a snapshot before the dirty flag is cleared on each attachment.
        /// </summary>
        private void ClearDirtyItems()
        {
            if (Attachments != null && Attachments.Any())
            {
                Attachments.ToList().ForEach(item => item.ClearIsDirty());
            }
        }
        /// <summary>
        /// Does nothing without a NavigationContext. Details are fetched for
        /// VslAppraisQnnaireHeaderId, and only a non-null response runs the steps in order:
        /// GetIntialParameters, lookups for VesselType, section questions, attachments and section
        /// setup. A cancelled or null response leaves both _isInitialLoad and IsDirty as they were.
        /// </summary>
        private async Task RefreshDetails(bool fromRefresh)
        {
            if (NavigationContext != null)
            {
                AppraisalDetailsQueryResponse response = null;

                base.AddIsBusy();

                try
                {
                    response = await VMService.DataService.AppraisalService.GetAppraisalDetailsQueryAsync(VslAppraisQnnaireHeaderId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // nothing to do here
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!Equals(response, null))
                {
                    GetIntialParameters(response);

                    await LoadLookupsAsync(VesselType.ToString());

                    await LoadAppraisalSectionQuestion();

                    await LoadAttachments(VslAppraisQnnaireHeaderId, DocumentCategory.CrewProfile);

                    InitializeSectionsQuestions();

                    // Only a caller passing true also applies the response through
                    // UpdateWithDetailsResponse. Both RefreshAsync paths pass false.
                    if (fromRefresh)
                        UpdateWithDetailsResponse(response);

                    LoadSyncNumber();

                    // Set only after every loader has finished, and IsDirty is then reset to clear
                    // anything the loaders marked.
                    _isInitialLoad = true;
                    IsDirty = false;
                }
            }
        }

        #endregion
    }
}
