/*
 * Backs an appraisal screen that works in three modes (add, edit or view, and review from the crew
 * list) with bindable state, lazily built commands and the load sequence. The constructor
 * registers validation rules for the dates and the appraisee comments. Initialise subscribes to
 * messages and creates empty collections. RefreshAsync then resets the form, reads the navigation
 * parameter, sets dates, title and status defaults, loads lookups and the form items, and picks a
 * default source type. Each refresh cancels the previous load's token, and _isInitialLoad stays
 * false until the whole sequence has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Spire.Doc.Documents;
using Spire.Doc.Fields;
using Spire.Doc.Interface;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Performance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {

        #region Public Property

        /// <summary>
        /// Filled from the crew detail response during RefreshAsync, just before
        /// UpdateIsPromotionCheckBoxVisible runs. MvvmLight's Set raises PropertyChanged only when
        /// the value actually changes.
        /// </summary>
        public string RankShortCode
        {
            get
            {
                return _rankShortCode;
            }
            set
            {
                Set(() => RankShortCode, ref _rankShortCode, value);
            }
        }

        public string NatId
        {
            get
            {
                return _natId;
            }
            set
            {
                Set(() => NatId, ref _natId, value);
            }
        }

        public string PcnNumber
        {
            get
            {
                return _pcnNumber;
            }
            set
            {
                Set(() => PcnNumber, ref _pcnNumber, value);
            }
        }

        /// <summary>
        /// Uses static object.Equals, so a null AppraisalStatusId gives false rather than throwing.
        /// The result is true only when the status key matches the SaveAsDraft key.
        /// </summary>
        private bool IsAppraisalStatusIsSaveAsDraft => Equals(AppraisalStatusId, CrewAppraisalFormStatus.SaveAsDraft.GetKeyValue());

        /// <summary>
        /// Starts visible until UpdateIsPromotionCheckBoxVisible decides otherwise for the loaded
        /// rank.
        /// </summary>
        private bool _isPromotionCheckBoxVisible = true;
        public bool IsPromotionCheckBoxVisible
        {
            get
            {
                return _isPromotionCheckBoxVisible;
            }
            set
            {
                Set(() => IsPromotionCheckBoxVisible, ref _isPromotionCheckBoxVisible, value);
            }
        }

        public bool IsPromotionExpanderVisible
        {
            get
            {
                return _isPromotionExpanderVisible;
            }
            set
            {
                Set(() => IsPromotionExpanderVisible, ref _isPromotionExpanderVisible, value);
            }
        }

        public string CurrentUserUserDisplayName
        {
            get
            {
                return _currentUserUserDisplayName;
            }
            set
            {
                Set(() => CurrentUserUserDisplayName, ref _currentUserUserDisplayName, value);
            }
        }

        public string CurrentUserRankDescription
        {
            get
            {
                return _currentUserRankDescription;
            }
            set
            {
                Set(() => CurrentUserRankDescription, ref _currentUserRankDescription, value);
            }
        }

        public string ConfirmationLabel
        {
            get
            {
                return _confirmationLabel;
            }
            set
            {
                Set(() => ConfirmationLabel, ref _confirmationLabel, value);
            }
        }

        /// <summary>
        /// Recomputed by UpdateCanModifyDate, which RefreshAsync calls after setting _prevStatusId
        /// to the draft key.
        /// </summary>
        public bool CanModifyDate
        {
            get { return _canModifyDate; }
            set { Set(() => CanModifyDate, ref _canModifyDate, value); }
        }

        public List<Lookup> SourceTypesList
        {
            get
            {
                return _sourceTypesList;
            }

            set
            {
                Set(() => SourceTypesList, ref _sourceTypesList, value);
            }
        }

        public Lookup SelectedSourceType
        {
            get
            {
                return _selectedSourceType;
            }

            // After storing the value, a non-null selection decides which appraiser picker applies
            // and clears the other one, so only one kind of appraiser is kept. Choosing the vessel
            // source clears the responsibility user. In edit mode it also makes the vessel
            // dropdown's enabled state follow EnableSourceAndAppraiserFields. Any other source
            // clears the vessel appraiser instead.
            set
            {
                Set(() => SelectedSourceType, ref _selectedSourceType, value);
                if (SelectedSourceType != null)
                {
                    IsSourceTypeVessel = SelectedSourceType.Identifier == ApparisalSourceType.Vessel.GetKeyValue();

                    if (IsSourceTypeVessel)
                    {
                        if (_isEditMode)
                        {
                            EnableVesselAndMasterDropDown = EnableSourceAndAppraiserFields;
                        }
                        
                        SelectedVesselResponsibilityUserDetails = null;
                    }
                    else
                    {
                        SelectedVesselAppraiserForRankList = null;
                    }
                    
                    // The OnBoard key gives the "Superintendent's Confirmation" label. Every other
                    // source, vessel included, gives "Appraisee's Comments".
                    ConfirmationLabel = SelectedSourceType.Identifier == ApparisalSourceType.OnBoard.GetCachedKey() ? "Superintendent's Confirmation" : "Appraisee's Comments";
                }
                // Runs even when the selection is null, so command availability is requeried
                // whenever the source changes.
                RaiseCommandChanges();
            }
        }

        public bool IsSourceTypeVessel
        {
            get
            {
                return _isSourceTypeVessel;
            }

            set
            {
                Set(() => IsSourceTypeVessel, ref _isSourceTypeVessel, value);
            }
        }

        public SpecialisedObservableCollection<VesselResponsibilityUserDetails> ResponsibilityMappedUserList
        {
            get
            {
                return _responsibilityMappedUserList;
            }

            set
            {
                Set(() => ResponsibilityMappedUserList, ref _responsibilityMappedUserList, value);
            }

        }

        public VesselResponsibilityUserDetails SelectedVesselResponsibilityUserDetails
        {
            get
            {
                return _selectedVesselResponsibilityUserDetails;
            }

            // Assignment goes through SetSelectedVesselResponsibilityUserDetails, including the
            // null written by SelectedSourceType, so any extra handling for this selection lives
            // in that method.
            set
            {
                SetSelectedVesselResponsibilityUserDetails(value);
            }
        }

        public bool EnableVesselAndMasterDropDown
        {
            get
            {
                return _enableVesselAndMasterDropDown;
            }

            set
            {
                Set(() => EnableVesselAndMasterDropDown, ref _enableVesselAndMasterDropDown, value);
            }
        }

        public bool EnableSourceAndAppraiserFields
        {
            get
            {
                return _enableSourceAndAppraiserFields;
            }

            set
            {
                Set(() => EnableSourceAndAppraiserFields, ref _enableSourceAndAppraiserFields, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> VesselAppraisersForRankList
        {
            get
            {
                return _vesselAppraisersForRankList;
            }

            set
            {
                Set(() => VesselAppraisersForRankList, ref _vesselAppraisersForRankList, value);
            }

        }

        public Lookup SelectedVesselAppraiserForRankList
        {
            get
            {
                return _selectedVesselAppraiserForRankList;
            }

            // Routed through SetSelectedVesselAppraiserForRankList rather than Set, just like the
            // responsibility user selection above.
            set
            {
                SetSelectedVesselAppraiserForRankList(value);
            }
        }

        public CrewAppraisalQuestionsEditableCollection AppraisalQuestionsList
        {
            get
            {
                return _appraisalQuestionsList;
            }

            set
            {
                Set(() => AppraisalQuestionsList, ref _appraisalQuestionsList, value);
            }
        }

        public string MasterComment
        {
            get
            {
                return _masterComment;
            }

            set
            {
                Set(() => MasterComment, ref _masterComment, value);
            }
        }

        /// <summary>
        /// Sequence counter for training needs, starting at 1.
        /// </summary>
        private int _trainingNeedSeqNo = 1;
        #endregion Public Property

        #region Commands
        /// <summary>
        /// Defaults to true. The other two flags default to false.
        /// </summary>
        private bool _isFromPerformance = true;
        private bool _isLastAppraisal = false;
        private bool _isSelfAppraisal = false;

        /// <summary>
        /// Each command is created on first access and cached in its field, so bindings always see
        /// the same instance. Print, Save and LinkServiceRecord carry a can-execute predicate. The
        /// navigation, attachment and review commands have none, so they are always executable.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand
                    ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand NavigateActiveTrainingCommand
        {
            get
            {
                return _navigateActiveTrainingCommand
                    ?? (_navigateActiveTrainingCommand = new RelayCommand(GetActiveTraining));
            }
        }

        public RelayCommand NavigateActiveObjectiveCommand
        {
            get
            {
                return _navigateActiveObjectiveCommand
                    ?? (_navigateActiveObjectiveCommand = new RelayCommand(GetActiveObjective));
            }
        }

        public RelayCommand ShowAttachmentsCommand
        {
            get
            {
                return _showAttachmentsCommand
                    ?? (_showAttachmentsCommand = new RelayCommand(ShowAttachments));
            }
        }

        public RelayCommand LinkServiceRecordCommand
        {
            get
            {
                return _linkServiceRecordCommand
                    ?? (_linkServiceRecordCommand = new RelayCommand(LinkServiceRecord, CanLinkServiceRecord));
            }
        }

        /// <summary>
        /// Has no can-execute predicate, so it stays enabled even when CanSave would disable
        /// SaveCommand.
        /// </summary>
        public RelayCommand ReviewAppraisalCommand
        {
            get
            {
                return _reviewAppraisalCommand
                    ?? (_reviewAppraisalCommand = new RelayCommand(SaveAndReviewAppraisalDetails));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Every validation rule returns an empty string for a valid value and a message otherwise.
        /// </summary>
        public AddEditAppraisalViewModel()
            : base("Add Appraisal", "Add Appraisal", new ResourceIcon("PerformanceGeometry"))
        {
            // Only presence is checked. Any date value passes.
            AddPropertyValidation(() => ReportDate, () => !ReportDate.HasValue ? "Report Date cannot be blank." : string.Empty);
            AddPropertyValidation(() => ReviewStart, () =>
            {
                // A missing start is reported as blank. Otherwise it is an error only when an end
                // exists and the start's date is later. Only the .Date parts are compared, so a
                // start of 10 Mar 14:00 against an end of 10 Mar 09:00 is valid.
                return ReviewStart.HasValue ? ReviewEnd.HasValue && ReviewStart.Value.Date > ReviewEnd.Value.Date ? "Review Start Date cannot be greater than End date." : string.Empty : "Review Start Date cannot be blank.";
            });
            AddPropertyValidation(() => ReviewEnd, () =>
            {
                // An end date may be missing only while IsSaveAsDraft is true. With both dates
                // present, a start of 12 Mar and an end of 11 Mar produce the ordering message. A
                // missing end outside draft produces the blank message.
                return IsSaveAsDraft || ReviewEnd.HasValue ? ReviewStart.HasValue && ReviewEnd.HasValue && ReviewStart.Value.Date > ReviewEnd.Value.Date ? "Review End Date cannot be less than Start date." : string.Empty : "Review End Date cannot be blank.";
            });
            // Comments are required only when the form is neither sent to the appraisee nor saved
            // as draft. Whitespace-only text counts as blank.
            AddPropertyValidation(() => AppraiseeComments, () => !SendToAppraisee && !IsSaveAsDraft && string.IsNullOrWhiteSpace(AppraiseeComments) ? "Appraisee comments cannot be blank." : string.Empty);
        }
        #endregion

        #region Protected Method
        /// <summary>
        /// Each messenger token is suffixed with NavigationContext.ID, so this instance only
        /// receives messages sent for its own navigation context. The collections are created here
        /// so RefreshAsync can read, reset or replace them without null handling.
        /// </summary>
        protected override void Initialise()
        {
            Messenger.Default.Register<List<CrewObjectiveReviewViewModel>>(this, $"AddEditAppraisalSaveReviewObjective{NavigationContext.ID}", AddObjective);
            Messenger.Default.Register<AppraisalTrainingNeedsViewModel>(this, $"TrainingNeedRecord{NavigationContext.ID}", AddTrainingNeed);
            Messenger.Default.Register<object>(this, $"AttachmentAppraisalChanged{NavigationContext.ID}", OnAttachmentAppraisalChanged);
            ColumnsList = new List<ScaleGenericColumn>();
            SectionsQuestionsList = new SpecialisedObservableCollection<AppraisalItemSectionViewModel>();
            ReasonList = new List<Lookup>();
            AppraisalFormTypeList = new SpecialisedObservableCollection<AppraisalFormTypeViewModel>();
            // The objective collection gets RaiseCommandChanges as a callback, which lets edits in
            // it requery command availability.
            ObjectiveReviewList = new CrewObjectiveReviewCollection(NavigationContext, RaiseCommandChanges);
            RecommendedTrainingList = new CrewRecommendedTrainingCollections(NavigationContext);
            RecommendedTrainingList.CollectionChanged += OnCollectionChanged;
            RecommendedTrainingList.OnTrainingNeedsCollectionChanged = OnTrainingNeedsCollectionChanged;
            ReviewBysList = new List<Lookup>();
            ObjectivesStatusList = new List<Lookup>();
            ResponsibilityMappedUserList = new SpecialisedObservableCollection<VesselResponsibilityUserDetails>();
            VesselAppraisersForRankList = new SpecialisedObservableCollection<Lookup>();
            AppraisalConfirmationTypeList = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
            // Populates the source types that RefreshAsync later defaults from in add mode.
            SetSourceTypesList();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter leaves the screen untouched.
            if (parameter != null)
            {
                ClearDirtyItems();
                // Releases the previous load's token before creating a new one, so fetches from an
                // earlier refresh can be cancelled rather than overwriting this load. Every await
                // below shares the new token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Both fetches run in parallel and finish before any form state is reset.
                await Task.WhenAll(FetchCrewVMSAppraisalMessage(token), SetRankIdsNotApplicableForPromotion(token));
                // Set back to true only as the last step of the refresh.
                _isInitialLoad = false;
                CleanupAppraisalProperties();
                AppraiseeComments = "";
                MasterComment = null;
                IsAppraiserAgreed = false;
                // These flags are written to their backing fields and notified by hand, so the
                // view updates without going through the property setters.
                _isAgreedWithSeafarer = false;
                RaisePropertyChanged(() => IsAgreedWithSeafarer);
                _isAgreedWithSeafarerYes = false;
                RaisePropertyChanged(() => IsAgreedWithSeafarerYes);
                _isAgreedWithSeafarerNo = false;
                RaisePropertyChanged(() => IsAgreedWithSeafarerNo);
                // The chained assignment sets all five expander and comment flags to false.
                IsAppraiseConfirmationExpanded = IsExpanded = IsObjectivesExpanded = IsTrainingNeedsExpanded = HasComments = false;
                AppraisalCrewDetailResponse crewEntityDetails = null;
                // The "as" cast yields null for any other parameter type. The parameter block is
                // then skipped and crewEntityDetails stays null.
                _refreshParameter = parameter as CrewOnboardCrewingStartParameter;
                if (_refreshParameter != null)
                {
                    _isNavigatedFromCrewListAppraisalReviewScreen = _refreshParameter.IsNavigatedFromCrewListAppraisalReviewScreen;
                    // The review-screen path needs both CrewId and CahId to be non-blank. It
                    // fetches the appraisal and rebuilds SharedObject, so the crew details read a
                    // few lines later come from the fetched data rather than the caller.
                    if (_isNavigatedFromCrewListAppraisalReviewScreen && !string.IsNullOrWhiteSpace(_refreshParameter.CrewId) && !string.IsNullOrWhiteSpace(_refreshParameter.CahId))
                    {
                        var appraisalDetails = await FetchCrewOnboardAppraisalDetailsAsync(_refreshParameter.CrewId, _refreshParameter.CahId);
                        // If the fetch returns null, the parameter keeps whatever dates and
                        // SharedObject the caller supplied.
                        if (appraisalDetails is not null)
                        {
                            _refreshParameter.SelectableStartDate = appraisalDetails.StartDate;
                            _refreshParameter.SelectableEndDate = appraisalDetails.EndDate;
                            _refreshParameter.SasId = appraisalDetails.ServiceActiveStatusId;
                            _refreshParameter.ApparisalSourceType = appraisalDetails.ApparisalSourceType;
                           _refreshParameter.SharedObject = new AppraisalCrewDetailResponse
                           {
                               CrewId = _refreshParameter.CrewId,
                               CurrentAppraisalCahId = _refreshParameter.CahId,
                               SignOnDate = appraisalDetails.SignOnDate,
                               SignOffDate = appraisalDetails.SignOffDate,
                               AppraisalStatus = appraisalDetails.AppraisalStatus,
                               AppraisedByFirstName = appraisalDetails.AppraiserFirstName,
                               AppraisedByMiddleName = appraisalDetails.AppraiserLastName,
                               SetId = appraisalDetails.SetId,
                               RnkId = appraisalDetails.AppraiseeRankId,
                               RankShortCode = appraisalDetails.AppraiseeRankShortCode
                           };
                        }
                    }

                    _vesselId = _refreshParameter.VesselId;
                    if (ObjectiveReviewList is not null)
                    {
                        // The objective collection needs the vessel id for its own work, so it is
                        // pushed there whenever the collection exists.
                        ObjectiveReviewList.VesselId = _vesselId;
                    }
                    _crewId = _refreshParameter.CrewId;
                    VesselName = _refreshParameter.VesselName;
                    crewEntityDetails = _refreshParameter.SharedObject as AppraisalCrewDetailResponse;
                    if (_refreshParameter.SasId.HasValue)
                    {
                        // A SasId of 1 maps to "ONBOARD" and any other value to "Signed Off". A
                        // null SasId leaves CrewStatus unchanged.
                        CrewStatus = _refreshParameter.SasId.Value == 1 ? "ONBOARD" : "Signed Off";
                    }
                    // A null flag counts as false, giving the edit title rather than the view
                    // title later.
                    IsLastAppraisal = _refreshParameter.IsLastAppraisal.GetValueOrDefault();
                }
                // Created only once and reused across refreshes. It is reset further down.
                if (CommentsCollection == null)
                {
                    CommentsCollection = new SpecialisedObservableCollection<AppraisalCommentsHeaderViewModel>();
                }
                if (crewEntityDetails is not null)
                {
                    _cahId = crewEntityDetails.CurrentAppraisalCahId;
                    _setId = crewEntityDetails.SetId;
                    _rnkId = crewEntityDetails.RnkId;
                    SignOnDate = crewEntityDetails.SignOnDate;
                    SignOffDate = crewEntityDetails.SignOffDate;
                    // A non-blank appraisal id means an existing appraisal. For example, a CahId
                    // of "" yields add mode, the "Add Appraisal" title and draft defaults.
                    IsEditMode = !string.IsNullOrWhiteSpace(_cahId);
                    UpdateRecommendedTrainingListServiceDetails();
                    AppraisalStatus = crewEntityDetails.AppraisalStatus;
                    RankShortCode = crewEntityDetails.RankShortCode;
                    // Runs after RankShortCode is set, so visibility is decided for the newly
                    // loaded rank.
                    UpdateIsPromotionCheckBoxVisible();
                }
                // Appraiser details are fetched only when both a vessel id and a sign-on date are
                // known.
                if (_refreshParameter != null && !string.IsNullOrWhiteSpace(_refreshParameter.VesselId) && SignOnDate != null)
                {
                    await FetchAppraiserDetails(_refreshParameter.VesselId, SignOnDate, token);
                }
                await UpdatedIsAppraiseeRegisteredOnlineAsync(token);
                FormDetailsDisable = !string.IsNullOrWhiteSpace(_cahId);
                // Report date and review end both default to today at midnight with an Unspecified
                // kind. They are written through the fields and notified manually.
                _reportDate = _reviewEnd = new DateTime(DateTime.Now.Date.Ticks, DateTimeKind.Unspecified);
                RaisePropertyChanged(() => ReportDate);
                RaisePropertyChanged(() => ReviewEnd);
                // Current local time truncated to whole seconds. For example, 09:15:42.731 becomes
                // 09:15:42.
                AppraisalDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                IsExpanded = false;
                // The review-screen title takes priority over the add and edit titles.
                if (_isNavigatedFromCrewListAppraisalReviewScreen)
                {
                    Description = Title = "Review Appraisal";
                }
                else
                {
                    if (!_isEditMode)
                    {
                        // Only Title is set here. Description keeps its previous value.
                        Title = "Add Appraisal";
                        UpdateFormStatusList();
                        // A new appraisal starts as a draft initial appraisal. The fields are
                        // written directly and then notified.
                        _appraisalStatusId = CrewAppraisalFormStatus.SaveAsDraft.GetKeyValue();
                        RaisePropertyChanged(() => AppraisalStatusId);
                        _prevStatusId = CrewAppraisalFormStatus.SaveAsDraft.GetKeyValue();
                        UpdateCanModifyDate();
                        _appraisalTypeId = AppraisalType.InitialAppraisal.GetKeyValue();
                        RaisePropertyChanged(() => AppraisalTypeId);
                    }
                    else
                    {
                        // A last appraisal opens as "View Appraisal" and any other existing one as
                        // "Edit Appraisal".
                        Title = Description = !IsLastAppraisal ? "Edit Appraisal" : "View Appraisal";
                    }
                }
                // Clears the sections and comments left over from a previous refresh.
                if (SectionsQuestionsList is not null)
                {
                    SectionsQuestionsList.Reset();
                }
                if (CommentsCollection is not null)
                {
                    CommentsCollection.Reset();
                }

                // Each lookup is fetched only when its list is null or empty, so values loaded on
                // an earlier refresh are reused.
                if (ReasonList == null || !ReasonList.Any())
                {
                    await FetchAppraisalReasonAsync(token);
                }
                if (ReviewBysList == null || !ReviewBysList.Any())
                {
                    await FetchReviewBysListAsync(token);
                }
                if (ObjectivesStatusList == null || !ObjectivesStatusList.Any())
                {
                    await FetchObjectivesStatusListAsync(token);
                }

                if (AppraisalTypeList == null || !AppraisalTypeList.Any())
                {
                    await FetchAppraisalTypeListAsync(token);
                }
                // Form types, the training need count and the crew header load in parallel. Item
                // initialisation waits for all three.
                await Task.WhenAll(SetAppraisalFormTypeAsync(_vesselId, token), SetActiveTrainingNeedsCountAsync(_crewId, token),SetCrewHeaderAsync(_crewId, token));
                await InitialiseItemsAsync(_cahId, _vesselId, token);
                UpdateIsSaveAsDraft();
                // When form details exist after loading, the previous status is reset to draft and
                // date editability is recomputed from it.
                if (FormDetails != null)
                {
                    _prevStatusId = CrewAppraisalFormStatus.SaveAsDraft.GetKeyValue();
                    UpdateCanModifyDate();
                }
                // In add mode the first source type is selected, which runs the SelectedSourceType
                // setter logic for it.
                if (!_isEditMode && SourceTypesList != null && SourceTypesList.Any())
                {
                    SelectedSourceType = SourceTypesList.FirstOrDefault();
                }
                RaiseCommandChanges();
                // Source and appraiser fields are enabled only after loading completes.
                EnableSourceAndAppraiserFields = true;
                _isInitialLoad = true;
            }
        }

        /// <summary>
        /// Loads the confirmation types into AppraisalConfirmationTypeList, ordered by SortOrder,
        /// and preselects one of them. A cancelled fetch is swallowed, leaving an empty list, and a
        /// null result also yields an empty collection. Any other exception propagates.
        /// </summary>
        private async Task GetAppraisalConfirmationTypes(CancellationToken token)
        {
            List<Lookup> types = new List<Lookup>();
            try

            {
                types = await VMService.DataService.VesselOnboardCrewService.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.AppraisalConfirmationTypes, token);
            }
            catch (OperationCanceledException)
            {
            }
            AppraisalConfirmationTypeList = types != null ? new SpecialisedObservableCollection<LookupViewModel>(NavigationContext, types.OrderBy(a => a.SortOrder).Select(t => new LookupViewModel(t, NavigationContext))) : new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
            if (AppraisalConfirmationTypeList != null && AppraisalConfirmationTypeList.Any())
            {
                AppraisalConfirmationTypeList.ForEach(x =>
                {
                    // A stored confirmation type selects the matching item. When none is stored,
                    // the item with that fixed identifier is selected instead.
                    x.IsSelected = !string.IsNullOrWhiteSpace(_appraisalConfirmationType) ? x.Identifier == _appraisalConfirmationType : x.Identifier == "GLAS00000052";
                    // The dirty flag is cleared after the preselection, so that choice does not
                    // count as a user change. SetStartMarkDirty is then called on each item.
                    x.ClearIsDirty();
                    x.SetStartMarkDirty();
                });
            }
        }
        #endregion
    }
}
