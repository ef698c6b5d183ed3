/*
 * Holds the bindable state of a view model for adding or editing an appraisal: backing fields,
 * commands and change-notifying properties that the view binds to. Most setters go through Set and
 * act on its result. They mark NavigationContext dirty and call RaiseCommandChanges only while
 * _isInitialLoad is true, so values written while the form reloads are not counted as user edits.
 * Some setters feed others: AppraisalConfirmationType sets SendToAppraisee, which resets the
 * appraisee comment and agreement fields. IsAgreedWithSeafarerYes and IsAgreedWithSeafarerNo write
 * into IsAgreedWithSeafarer, and ReviewEnd clears the crew picked in CrewLookup. SelectedForm asks
 * before it throws away unsaved edits, then starts a fresh load of the details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// A change made while _isInitialLoad is true sets SendToAppraisee to whether the new value
        /// equals one fixed identifier. That in turn runs the SendToAppraisee reset of comments and
        /// agreement flags. Nothing follows when Set reports no change.
        /// </summary>
        public string AppraisalConfirmationType
        {
            get => _appraisalConfirmationType;
            set
            {
                if (Set(() => AppraisalConfirmationType, ref _appraisalConfirmationType, value))
                {
                    if (_isInitialLoad)
                    {
                        SendToAppraisee = AppraisalConfirmationType == "GLAS00000056";
                    }
                }
            }
        }

        /// <summary>
        /// Read only by SelectedReason. It decides whether choosing the one matching reason
        /// identifier turns IsPersonSigningOfSelected on.
        /// </summary>
        private bool _isEnforeSignOnMeetingAndMidTermFeedback;
        private ValidateAppraisalForPersonSigningOffVesselResponse _validationAppraisalDetails;
        private bool _isIncludeTrainingNeed;
        private bool _isIncludeReviewObjectives;

        private bool _isPrintReport;
        private string _vesselId;
        private string _serviceId;
        private Dictionary<string, object> _refreshParameter;
        /// <summary>
        /// In SelectedForm, edit mode keeps _formId fixed. Outside edit mode, each new form
        /// selection replaces _formId with that form's AfmId.
        /// </summary>
        private bool _isEditMode;
        /// <summary>
        /// Acts as the gate for dirty tracking in the setters below. While it is false, setters
        /// store values without calling AddIsDirty or RaiseCommandChanges, and SendToAppraisee
        /// skips its reset. SelectedForm sets it to false before it clears and reloads the form.
        /// </summary>
        private bool _isInitialLoad;
        private bool _fromRefreshTrue;
        private string _cahId;
        private int _seqNo;
        private List<CrewObjectiveReview> _objectiveList;
        /// <summary>
        /// The form id handed to the detail load. SelectedForm sets it from AfmId only when
        /// _isEditMode is false.
        /// </summary>
        private string _formId;
        private List<OnboardAttributeDetail> _rankNotApplicableForPromotion;
        private LoggedInCrewDetail _loggedInCrewDetail;
        private bool _isMasterLogin;
        private OnboardCrewingStartParameter _startParam;
        private string _appraisalConfirmationType;
        private bool _isPersonSigningOfSelected;

        public bool IsPersonSigningOfSelected
        {
            get => _isPersonSigningOfSelected;
            set => Set(() => IsPersonSigningOfSelected, ref _isPersonSigningOfSelected, value);
        }

        private bool _formDetailsDisable;
        private bool _reviewDateDisable;
        private string _scaleCommentMandatoryMessage;
        private ProgressIndicator _progress;
        private string _appraiseeComments;
        private bool _hasComments;
        private bool _isLoginByMaster;
        private bool _isSaveAsDraft;
        private SpecialisedObservableCollection<AppraisalItemSectionsResponseViewModel> _sectionsQuestionsList;
        private List<ScaleGenericColumn> _columnsList;
        private SpecialisedObservableCollection<AppraisalCommentsHeadersResponseViewModel> _commentsCollection;
        private List<Lookup> _reasonList;
        private AppraisalMaintainerFormDetailsResponseViewModel _formDetails;
        private CrewObjectiveReviewCollection _objectiveReviewList;
        private RecommendedTrainingCollections _recommendedTrainingList;
        private AppraisalCrewDetailResponseViewModel _crewDetails;
        private List<MarineLookup> _statusList;
        private SpecialisedObservableCollection<LookupViewModel> _appraisalConfirmationTypeList;
        private SpecialisedObservableCollection<AppraisalFormTypeViewModel> _appraisalFormTypeList;
        private AppraisalFormTypeViewModel _selectedForm;
        private Lookup _selectedReason;
        private VesselLoggedInUserDetail _currentUser;
        private bool _isFromPerformance;
        private bool _isMandatoryComment;
        private bool _isExpanded;
        private bool _isObjectivesExpanded;
        private bool _isAppraiseeConfirmationExpanded;
        private bool _isTrainingNeedsExpanded;
        private DateTime? _reportDate;
        private DateTime? _reviewStart;
        private DateTime? _reviewEnd;
        private string _crewStatus;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool _isConsiderForPromotion;
        private bool _isAppraiserAgreed;
        private DateTime _appraisalDate;
        private bool? _isAgreedWithSeafarer;
        private bool _isAgreedWithSeafarerYes;
        private bool _isAgreedWithSeafarerNo;
        private int _activeTrainingNeedsCount;
        private bool _isLastAppraisal;
        private bool _isCompleted;
        private bool _sendToAppraiseeEnable;
        private bool _isSelfAppraisal;
        private bool _sendToAppraisee;
        private bool _appraiseeCommentsEnable;
        private List<MarineLookup> _reviewBysList;
        private bool _isAllCommentAdded;

        private DocumentDetailCollectionViewModel _attachments;
        private bool _isPromotionExpanderVisible;
        private List<MarineLookup> _appraisalTypeList;
        private MarineLookup _selectedAppraisalType;
        private OnBoardCrewLookupControlViewModel _crewLookup;
        private string _selectedCrewId;
        private string _selectedCrewIdTemp;
        private string _selectedRankId;
        private string _masterComment;
        private bool _isMasterCommentVisible;
        private bool _isMasterCommentEditable;
        private bool _isMasterCommentTextBoxVisible;
        private string _appraisalSubmittedBy;
        private string _appraisedByName;
        private string _appraisedByRank;
        private string _appraisedRnkDesc;
        private bool _isCrewTeamsStructureApplicable;
        private bool _notRecommendedForPromotion;
        private bool _isQuestionsExpanded;
        private AppraisalQuestionsEditableCollection _appraisalQuestionsList;
        private bool _showMasterComentReq;
        private SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel> _appraisalItemDetailsList;
        private SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel> _ratingsList;

        /// <summary>
        /// Backing fields for the commands the view binds to. RaiseCommandChanges is called from
        /// the setters so that the commands' availability follows edits.
        /// </summary>
        private RelayCommand _printCommand;
        private RelayCommand _reopenCommand;
        private RelayCommand _saveAsDraftCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _navigateActiveTrainingCommand;
        private RelayCommand _navigateActiveObjectiveCommand;
        private RelayCommand _showAttachmentsCommand;

        public bool FormDetailsDisable
        {
            get => _formDetailsDisable;
            set => Set(() => FormDetailsDisable, ref _formDetailsDisable, value);
        }

        public bool ReviewDateDisable
        {
            get => _reviewDateDisable;
            set => Set(() => ReviewDateDisable, ref _reviewDateDisable, value);
        }

        public string ScaleCommentMandatoryMessage
        {
            get => _scaleCommentMandatoryMessage;
            set => Set(() => ScaleCommentMandatoryMessage, ref _scaleCommentMandatoryMessage, value);
        }

        public ProgressIndicator Progress
        {
            get => _progress;
            set => Set(() => Progress, ref _progress, value);
        }

        /// <summary>
        /// Unlike most setters here, this one ignores Set's result. RaiseCommandChanges therefore
        /// runs on every write, even when the value is unchanged. AddIsDirty is called only when
        /// the context is not already dirty and _isInitialLoad is true.
        /// </summary>
        public string AppraiseeComments
        {
            get => _appraiseeComments;
            set
            {
                Set(() => AppraiseeComments, ref _appraiseeComments, value);
                if (NavigationContext != null && !NavigationContext.IsDirty && _isInitialLoad)
                {
                    AddIsDirty();
                }
                RaiseCommandChanges();
            }
        }

        public bool HasComments
        {
            get => _hasComments;
            set => Set(() => HasComments, ref _hasComments, value);
        }

        public bool IsLoginByMaster
        {
            get => _isLoginByMaster;
            set => Set(() => IsLoginByMaster, ref _isLoginByMaster, value);
        }

        public bool IsSaveAsDraft
        {
            get => _isSaveAsDraft;
            set => Set(() => IsSaveAsDraft, ref _isSaveAsDraft, value);
        }

        public SpecialisedObservableCollection<AppraisalItemSectionsResponseViewModel> SectionsQuestionsList
        {
            get => _sectionsQuestionsList;
            set => Set(() => SectionsQuestionsList, ref _sectionsQuestionsList, value);
        }

        public List<ScaleGenericColumn> ColumnsList
        {
            get => _columnsList;
            set => Set(() => ColumnsList, ref _columnsList, value);
        }

        public SpecialisedObservableCollection<AppraisalCommentsHeadersResponseViewModel> CommentsCollection
        {
            get => _commentsCollection;
            set => Set(() => CommentsCollection, ref _commentsCollection, value);
        }

        public List<Lookup> ReasonList
        {
            get => _reasonList;
            set => Set(() => ReasonList, ref _reasonList, value);
        }

        public AppraisalMaintainerFormDetailsResponseViewModel FormDetails
        {
            get => _formDetails;
            set => Set(() => FormDetails, ref _formDetails, value);
        }

        public CrewObjectiveReviewCollection ObjectiveReviewList
        {
            get => _objectiveReviewList;
            set => Set(() => ObjectiveReviewList, ref _objectiveReviewList, value);
        }

        public RecommendedTrainingCollections RecommendedTrainingList
        {
            get => _recommendedTrainingList;
            set => Set(() => RecommendedTrainingList, ref _recommendedTrainingList, value);
        }

        public AppraisalCrewDetailResponseViewModel CrewDetails
        {
            get => _crewDetails;
            set => Set(() => CrewDetails, ref _crewDetails, value);
        }

        public List<MarineLookup> StatusList
        {
            get => _statusList;
            set => Set(() => StatusList, ref _statusList, value);
        }

        public SpecialisedObservableCollection<LookupViewModel> AppraisalConfirmationTypeList
        {
            get => _appraisalConfirmationTypeList;
            set => Set(() => AppraisalConfirmationTypeList, ref _appraisalConfirmationTypeList, value);
        }

        public SpecialisedObservableCollection<AppraisalFormTypeViewModel> AppraisalFormTypeList
        {
            get => _appraisalFormTypeList;
            set => Set(() => AppraisalFormTypeList, ref _appraisalFormTypeList, value);
        }

        /// <summary>
        /// Switching forms reloads all the details. If NavigationContext is dirty, the new value is
        /// stored only after the user confirms the dialog, so a cancel leaves _selectedForm as it
        /// was.
        /// </summary>
        public AppraisalFormTypeViewModel SelectedForm
        {
            get => _selectedForm;
            set
            {
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    VMService.DialogService.Confirm("Are you sure you want to change form? You will lose any unsaved data", result =>
                    {
                        // Confirmed path: Set stores the form, and the rest runs only if the value
                        // really changed and is not null. _isInitialLoad is set to false first, so
                        // the values cleared and reloaded here do not mark the form dirty again.
                        if (result.HasValue && result.Value)
                        {
                            if (Set(() => SelectedForm, ref _selectedForm, value) && value != null)
                            {
                                if (!_isEditMode)
                                {
                                    _formId = SelectedForm.AfmId;
                                }
                                _isInitialLoad = false;
                                ClearAppraisalForm();
                                // RefreshDetails is started and not awaited. The setter returns
                                // before the new form's details arrive.
                                Task refreshTask = RefreshDetails(false);
                            }
                        }
                        else
                        {
                            // Declined or dismissed: _selectedForm still holds the old form.
                            // Raising PropertyChanged makes the bound selector read it back and
                            // drop the user's choice.
                            RaisePropertyChanged(() => SelectedForm);
                        }
                    });
                }
                else
                {
                    // Path with no unsaved changes: no dialog and no ClearAppraisalForm.
                    // _isInitialLoad is also left as it is before the details are refreshed.
                    if (Set(() => SelectedForm, ref _selectedForm, value) && value != null)
                    {
                        if (!_isEditMode)
                        {
                            _formId = SelectedForm.AfmId;
                        }
                        Task refreshTask = RefreshDetails(false);
                    }
                }
            }
        }

        /// <summary>
        /// A change to a non-null reason while _isInitialLoad is true marks the form dirty. Setting
        /// it to null never does.
        /// </summary>
        public Lookup SelectedReason
        {
            get => _selectedReason;
            set
            {
                if (Set(() => SelectedReason, ref _selectedReason, value) && _isInitialLoad && value != null)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
                // Recomputed on every write, whether or not the value changed. It is true only
                // when the reason is non-null, its Identifier equals one fixed value, and
                // _isEnforeSignOnMeetingAndMidTermFeedback is set.
                IsPersonSigningOfSelected = value != null && value.Identifier == "GLAS00000003" && _isEnforeSignOnMeetingAndMidTermFeedback;
            }
        }

        public VesselLoggedInUserDetail CurrentUser
        {
            get => _currentUser;
            set => Set(() => CurrentUser, ref _currentUser, value);
        }

        public bool IsFromPerformance
        {
            get => _isFromPerformance;
            set => Set(() => IsFromPerformance, ref _isFromPerformance, value);
        }

        public bool IsMandatoryComment
        {
            get => _isMandatoryComment;
            set => Set(() => IsMandatoryComment, ref _isMandatoryComment, value);
        }

        public bool IsExpanded
        {
            get => _isExpanded;
            set => Set(() => IsExpanded, ref _isExpanded, value);
        }

        public bool IsObjectivesExpanded
        {
            get => _isObjectivesExpanded;
            set => Set(() => IsObjectivesExpanded, ref _isObjectivesExpanded, value);
        }

        public bool IsAppraiseConfirmationExpanded
        {
            get => _isAppraiseeConfirmationExpanded;
            set => Set(() => IsAppraiseConfirmationExpanded, ref _isAppraiseeConfirmationExpanded, value);
        }

        public bool IsTrainingNeedsExpanded
        {
            get => _isTrainingNeedsExpanded;
            set => Set(() => IsTrainingNeedsExpanded, ref _isTrainingNeedsExpanded, value);
        }

        /// <summary>
        /// ReportDate, ReviewStart and ReviewEnd all share one rule: a real change while
        /// _isInitialLoad is true marks the form dirty and refreshes the commands.
        /// </summary>
        public DateTime? ReportDate
        {
            get => _reportDate;
            set
            {
                if (Set(() => ReportDate, ref _reportDate, value) && _isInitialLoad)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public DateTime? ReviewStart
        {
            get => _reviewStart;
            set
            {
                if (Set(() => ReviewStart, ref _reviewStart, value) && _isInitialLoad)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public DateTime? ReviewEnd
        {
            get => _reviewEnd;
            set
            {
                if (Set(() => ReviewEnd, ref _reviewEnd, value) && _isInitialLoad)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                    // A new review end date becomes CrewLookup's transaction date. Any crew item,
                    // crew id and rank id picked for the old date are cleared, so the user has to
                    // choose the crew again. Nothing happens when the date is cleared to null.
                    if (CrewLookup != null && ReviewEnd.HasValue)
                    {
                        CrewLookup.SelectedTransactionDate = ReviewEnd.Value;
                        CrewLookup.SelectedItem = null;
                        SelectedCrewId = null;
                        SelectedRankId = null;
                    }
                }
            }
        }

        public string CrewStatus
        {
            get => _crewStatus;
            set => Set(() => CrewStatus, ref _crewStatus, value);
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public bool IsConsiderForPromotion
        {
            get => _isConsiderForPromotion;
            set
            {
                if (Set(() => IsConsiderForPromotion, ref _isConsiderForPromotion, value) && _isInitialLoad)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                    // Only one direction is enforced here. Turning promotion consideration on
                    // while NotRecommendedForPromotion is true clears the latter. This happens
                    // only after a real change while _isInitialLoad is true.
                    if (NotRecommendedForPromotion && IsConsiderForPromotion)
                    {
                        NotRecommendedForPromotion = false;
                    }
                }
            }
        }

        /// <summary>
        /// Here, and in IsAgreedWithSeafarer below, AddIsDirty is called only when the context is
        /// not already dirty. RaiseCommandChanges still runs on every real change made while
        /// _isInitialLoad is true.
        /// </summary>
        public bool IsAppraiserAgreed
        {
            get => _isAppraiserAgreed;
            set
            {
                if (Set(() => IsAppraiserAgreed, ref _isAppraiserAgreed, value) && _isInitialLoad)
                {
                    if (NavigationContext != null && !NavigationContext.IsDirty)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }

        public DateTime AppraisalDate
        {
            get => _appraisalDate;
            set => Set(() => AppraisalDate, ref _appraisalDate, value);
        }

        /// <summary>
        /// This is the value the two radio-style flags below write into. Null means no answer yet:
        /// SendToAppraisee resets it to null when it clears the agreement.
        /// </summary>
        public bool? IsAgreedWithSeafarer
        {
            get => _isAgreedWithSeafarer;
            set
            {
                if (Set(() => IsAgreedWithSeafarer, ref _isAgreedWithSeafarer, value) && _isInitialLoad)
                {
                    if (NavigationContext != null && !NavigationContext.IsDirty)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsAgreedWithSeafarerYes
        {
            get => _isAgreedWithSeafarerYes;
            set
            {
                // Any real change copies the flag straight through. Setting Yes to true gives
                // IsAgreedWithSeafarer true, and setting it to false gives false.
                if (Set(() => IsAgreedWithSeafarerYes, ref _isAgreedWithSeafarerYes, value))
                {
                    IsAgreedWithSeafarer = value;
                }
            }
        }

        public bool IsAgreedWithSeafarerNo
        {
            get => _isAgreedWithSeafarerNo;
            set
            {
                // The flag is stored inverted. Setting No to true gives IsAgreedWithSeafarer
                // false, and setting No to false gives true.
                if (Set(() => IsAgreedWithSeafarerNo, ref _isAgreedWithSeafarerNo, value))
                {
                    IsAgreedWithSeafarer = !value;
                }
            }
        }

        /// <summary>
        /// Counts training entries that are not deleted, treating a null IsDeleted as not deleted.
        /// For example, entries with IsDeleted true, null and false give 2. A null list gives 0.
        /// The property has no backing field, so it is recomputed on every read.
        /// </summary>
        public int TrainingNeedsCount =>
            RecommendedTrainingList != null
                ? RecommendedTrainingList.Count(x => !x.IsDeleted.GetValueOrDefault())
                : 0;

        public int ActiveTrainingNeedsCount
        {
            get => _activeTrainingNeedsCount;
            set => Set(() => ActiveTrainingNeedsCount, ref _activeTrainingNeedsCount, value);
        }

        /// <summary>
        /// Unlike the date and agreement setters, a change here refreshes the commands whether or
        /// not _isInitialLoad is true.
        /// </summary>
        public bool IsLastAppraisal
        {
            get => _isLastAppraisal;
            set
            {
                if (Set(() => IsLastAppraisal, ref _isLastAppraisal, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsCompleted
        {
            get => _isCompleted;
            set => Set(() => IsCompleted, ref _isCompleted, value);
        }

        public bool SendToAppraiseeEnable
        {
            get => _sendToAppraiseeEnable;
            set => Set(() => SendToAppraiseeEnable, ref _sendToAppraiseeEnable, value);
        }

        public bool IsSelfAppraisal
        {
            get => _isSelfAppraisal;
            set => Set(() => IsSelfAppraisal, ref _isSelfAppraisal, value);
        }

        /// <summary>
        /// Set's result is ignored, so the reset below runs on every write while _isInitialLoad is
        /// true, even when the value is unchanged.
        /// </summary>
        public bool SendToAppraisee
        {
            get => _sendToAppraisee;
            set
            {
                Set(() => SendToAppraisee, ref _sendToAppraisee, value);
                if (_isInitialLoad)
                {
                    // The appraisee's comment is cleared whenever the send choice is written. The
                    // explicit RaisePropertyChanged notifies the view again after the setter call.
                    AppraiseeComments = "";
                    RaisePropertyChanged(() => AppraiseeComments);
                    // Appraisee comments can be edited only when the form is not being sent to the
                    // appraisee, the login is by master, and this is not the last appraisal. For
                    // example, SendToAppraisee false, IsLoginByMaster true and IsLastAppraisal
                    // false gives true.
                    AppraiseeCommentsEnable = !SendToAppraisee && IsLoginByMaster && !IsLastAppraisal;
                    IsAgreedWithSeafarer = null;
                    // The Yes and No backing fields are written directly, not through their
                    // setters. This way they do not write back into IsAgreedWithSeafarer, which
                    // was just set to null. No starts checked only when the form is not being sent
                    // to the appraisee.
                    _isAgreedWithSeafarerYes = false;
                    RaisePropertyChanged(() => IsAgreedWithSeafarerYes);
                    _isAgreedWithSeafarerNo = !SendToAppraisee;
                    RaisePropertyChanged(() => IsAgreedWithSeafarerNo);
                }
                // AddIsDirty is called only once, while the context is still clean.
                // RaiseCommandChanges runs on every write, even when _isInitialLoad is false.
                if (NavigationContext != null && !NavigationContext.IsDirty && _isInitialLoad)
                {
                    AddIsDirty();
                }
                RaiseCommandChanges();
            }
        }

        public bool AppraiseeCommentsEnable
        {
            get => _appraiseeCommentsEnable;
            set => Set(() => AppraiseeCommentsEnable, ref _appraiseeCommentsEnable, value);
        }

        public List<MarineLookup> ReviewBysList
        {
            get => _reviewBysList;
            set => Set(() => ReviewBysList, ref _reviewBysList, value);
        }

        public bool IsAllCommentAdded
        {
            get => _isAllCommentAdded;
            set => Set(() => IsAllCommentAdded, ref _isAllCommentAdded, value);
        }
    }
}
