/*
 * Holds the bindable state behind an add-or-edit appraisal screen: the chosen form and its
 * question sections, review dates, promotion flags, agreement choices, comments, training needs,
 * objectives and attachments. Nearly every property writes through Set, so a binding is notified
 * only when the value really changes. Many setters then call AddIsDirty and RaiseCommandChanges,
 * so a user edit marks the navigation dirty and re-evaluates command availability. Several setters
 * do this only while _isInitialLoad is true, and some also only while NavigationContext is not
 * already dirty. Choosing a form in SelectedForm can ask for confirmation before it clears the
 * form and reloads it through RefreshDetails. Paired flags are kept consistent through their
 * setters, and a few read-only properties are computed from AppraisalStatusId, IsLastAppraisal and
 * RecommendedTrainingList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View.Start.Performance;
using EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
  public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        string _vesselId;
        string _setId;
        string _rnkId;
        string _crewId;
        CrewOnboardCrewingStartParameter _refreshParameter;
        string _appraisalConfirmationType = null;
        /// <summary>
        /// Gates dirty tracking: the ReportDate, ReviewStart, SelectedReason,
        /// IsConsiderForPromotion, IsAppraiserAgreed, IsAgreedWithSeafarer, AppraisalStatusId and
        /// AppraiseeComments setters call AddIsDirty only while this is true. SelectedForm sets it
        /// to false before clearing and reloading a form, so those setters do not mark the form
        /// dirty while that runs.
        /// </summary>
        bool _isInitialLoad;
        string _cahId;
        int _seqNo;
        private List<CrewObjectiveReview> _objectiveList;
        /// <summary>
        /// Takes SelectedForm.AfmId when a form is chosen outside edit mode. SelectedForm sets it
        /// to null whenever its Set call returns false or the new value is null.
        /// </summary>
        string _formId;
        CrewPreview _crewPreview;
        private List<OnboardAttributeDetail> _rankNotApplicableForPromotion;
        private string _prevStatusId;
        private bool _isNavigatedFromCrewListAppraisalReviewScreen;

        #region public properties
        SpecialisedObservableCollection<LookupViewModel> _appraisalConfirmationTypeList;
        public SpecialisedObservableCollection<LookupViewModel> AppraisalConfirmationTypeList
        {
            get { return _appraisalConfirmationTypeList; }
            set { this.Set(() => this.AppraisalConfirmationTypeList, ref _appraisalConfirmationTypeList, value); }
        }

        bool? _isAgreedWithSeafarerOnLoad;

        /// <summary>
        /// SelectedForm reads the _isEditMode backing field. When it is true, choosing a form
        /// leaves _formId as it is instead of copying the form's AfmId.
        /// </summary>
        bool _isEditMode;
        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { this.Set(() => this.IsEditMode, ref _isEditMode, value); }
        }

        /// <summary>
        /// Together with IsAgreedWithSeafarerNo this acts as a yes/no pair over
        /// IsAgreedWithSeafarer. Only a real change is forwarded, so re-checking an already checked
        /// option does nothing.
        /// </summary>
        bool _isAgreedWithSeafarerYes;
        public bool IsAgreedWithSeafarerYes
        {
            get { return _isAgreedWithSeafarerYes; }
            set
            {
                if (this.Set(() => this.IsAgreedWithSeafarerYes, ref _isAgreedWithSeafarerYes, value))
                {
                    IsAgreedWithSeafarer = value;
                }
            }
        }

        /// <summary>
        /// Forwards the inverse of its value. Example: setting this to true sets
        /// IsAgreedWithSeafarer to false, and a later change back to false sets
        /// IsAgreedWithSeafarer to true.
        /// </summary>
        bool _isAgreedWithSeafarerNo;
        public bool IsAgreedWithSeafarerNo
        {
            get { return _isAgreedWithSeafarerNo; }
            set
            {
                if (this.Set(() => this.IsAgreedWithSeafarerNo, ref _isAgreedWithSeafarerNo, value))
                {
                    IsAgreedWithSeafarer = !value;
                }
            }
        }

        string _crewVMSLinkAppraisalMessage;
        public string CrewVMSLinkAppraisalMessage
        {
            get { return _crewVMSLinkAppraisalMessage; }
            set { this.Set(() => this.CrewVMSLinkAppraisalMessage, ref _crewVMSLinkAppraisalMessage, value); }
        }

        public bool IsFromPerformance
        {
            get { return _isFromPerformance; }
            set { this.Set(() => this.IsFromPerformance, ref _isFromPerformance, value); }
        }

        bool _formDetailsDisable;
        public bool FormDetailsDisable
        {
            get { return _formDetailsDisable; }
            set { this.Set(() => this.FormDetailsDisable, ref _formDetailsDisable, value); }
        }

        string _scaleCommentMandatoryMessage;
        public string ScaleCommentMandatoryMessage
        {
            get { return _scaleCommentMandatoryMessage; }
            set { this.Set(() => this.ScaleCommentMandatoryMessage, ref _scaleCommentMandatoryMessage, value); }
        }

        ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { this.Set(() => this.Progress, ref _progress, value); }
        }

        private string _appraiseeComments;
        private GalaSoft.MvvmLight.Command.RelayCommand _printCommand;

        /// <summary>
        /// Unlike most setters here, this one calls RaiseCommandChanges on every assignment,
        /// including one that repeats the same text. It can mark the form dirty even when the value
        /// does not change.
        /// </summary>
        public string AppraiseeComments
        {
            get { return _appraiseeComments; }
            set
            {
                this.Set(() => this.AppraiseeComments, ref _appraiseeComments, value);
                // AddIsDirty runs only when a navigation context exists, it is not already dirty,
                // and _isInitialLoad is true. This stops repeated dirty marking while the user
                // types.
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    if (_isInitialLoad)
                    {
                        AddIsDirty();
                    }
                }
                RaiseCommandChanges();
            }
        }

        bool _hasComments;
        public bool HasComments
        {
            get { return _hasComments; }
            set { this.Set(() => this.HasComments, ref _hasComments, value); }
        }

        bool _isSaveAsDraft;
        public bool IsSaveAsDraft
        {
            get { return _isSaveAsDraft; }
            set { this.Set(() => this.IsSaveAsDraft, ref _isSaveAsDraft, value); }
        }

        SpecialisedObservableCollection<AppraisalItemSectionViewModel> _sectionsQuestionsList;
        public SpecialisedObservableCollection<AppraisalItemSectionViewModel> SectionsQuestionsList
        {
            get { return _sectionsQuestionsList; }
            set { this.Set(() => this.SectionsQuestionsList, ref _sectionsQuestionsList, value); }
        }

        List<ScaleGenericColumn> _columnsList;
        public List<ScaleGenericColumn> ColumnsList
        {
            get { return _columnsList; }
            set { this.Set(() => this.ColumnsList, ref _columnsList, value); }
        }
        SpecialisedObservableCollection<AppraisalCommentsHeaderViewModel> _commentsCollection;
        public SpecialisedObservableCollection<AppraisalCommentsHeaderViewModel> CommentsCollection
        {
            get { return _commentsCollection; }
            set { this.Set(() => this.CommentsCollection, ref _commentsCollection, value); }
        }

        List<Lookup> _reasonList;
        public List<Lookup> ReasonList
        {
            get { return _reasonList; }
            set { this.Set(() => this.ReasonList, ref _reasonList, value); }
        }

        private AppraisalMaintainerFormDetailViewModel _formDetails;
        public AppraisalMaintainerFormDetailViewModel FormDetails
        {
            get { return _formDetails; }
            set { this.Set(() => this.FormDetails, ref _formDetails, value); }
        }

        CrewObjectiveReviewCollection _objectiveReviewList;
        public CrewObjectiveReviewCollection ObjectiveReviewList
        {
            get { return _objectiveReviewList; }
            set { this.Set(() => this.ObjectiveReviewList, ref _objectiveReviewList, value); }
        }

        CrewRecommendedTrainingCollections _recommendedTrainingList;
        public CrewRecommendedTrainingCollections RecommendedTrainingList
        {
            get { return _recommendedTrainingList; }
            set { this.Set(() => this.RecommendedTrainingList, ref _recommendedTrainingList, value); }
        }

        List<Lookup> _objectivesStatusList;
        public List<Lookup> ObjectivesStatusList
        {
            get { return _objectivesStatusList; }
            set { this.Set(() => this.ObjectivesStatusList, ref _objectivesStatusList, value); }
        }

        List<Lookup> _appraisalTypeList;
        public List<Lookup> AppraisalTypeList
        {
            get { return _appraisalTypeList; }
            set { this.Set(() => this.AppraisalTypeList, ref _appraisalTypeList, value); }
        }

        List<Lookup> _formStatusList;
        public List<Lookup> FormStatusList
        {
            get { return _formStatusList; }
            set { this.Set(() => this.FormStatusList, ref _formStatusList, value); }
        }

        Lookup _selectedFormStatus;
        public Lookup SelectedFormStatus
        {
            get { return _selectedFormStatus; }
            set { this.Set(() => this.SelectedFormStatus, ref _selectedFormStatus, value); }
        }


        SpecialisedObservableCollection<AppraisalFormTypeViewModel> _appraisalFormTypeList;
        public SpecialisedObservableCollection<AppraisalFormTypeViewModel> AppraisalFormTypeList
        {
            get { return _appraisalFormTypeList; }
            set { this.Set(() => this.AppraisalFormTypeList, ref _appraisalFormTypeList, value); }
        }

        /// <summary>
        /// Changing the form discards the current answers. The setter therefore asks the user first
        /// if IsAppraisalFormTypeDirty reports unsaved data, and otherwise switches straight away.
        /// </summary>
        AppraisalFormTypeViewModel _selectedForm;
        public AppraisalFormTypeViewModel SelectedForm
        {
            get { return _selectedForm; }
            set
            {
                if (IsAppraisalFormTypeDirty())
                {
                    // The backing field is assigned only inside the callback. If the user cancels,
                    // _selectedForm keeps the old form.
                    VMService.DialogService.Confirm("Are you sure you want to change form? You will lose any unsaved data",
                        (isConfirmed) =>
                        {
                            if (isConfirmed == true)
                            {
                                // Set returns true only when the form really changes. Clearing and
                                // reloading therefore happen only for a new, non-null form.
                                if (Set(() => SelectedForm, ref _selectedForm, value) && value != null)
                                {
                                    if (!_isEditMode)
                                        _formId = SelectedForm.AfmId;
                                    // Cleared before ClearAppraisalForm and RefreshDetails, so any
                                    // gated setter those calls trigger does not call AddIsDirty.
                                    _isInitialLoad = false;

                                    ClearAppraisalForm();
                                    // RefreshDetails returns a task that is not awaited here. The
                                    // setter returns before the details have finished loading.
                                    var task = RefreshDetails(false);
                                }
                                else
                                    _formId = null;
                            }
                            else
                            {
                                // The bound selector may already show the rejected choice. Raising
                                // PropertyChanged without changing the field makes it read back
                                // the old SelectedForm.
                                RaisePropertyChanged(() => SelectedForm);
                            }
                        });
                }
                else
                {
                    // With nothing unsaved, the form switches without a prompt. This path neither
                    // resets _isInitialLoad nor calls ClearAppraisalForm before RefreshDetails.
                    if (Set(() => SelectedForm, ref _selectedForm, value) && value != null)
                    {
                        if (!_isEditMode)
                            _formId = SelectedForm.AfmId;
                        var task = RefreshDetails(false);
                    }
                    else
                        _formId = null;
                }
            }
        }

        Lookup _selectedReason;
        public Lookup SelectedReason
        {
            get { return _selectedReason; }
            set
            {
                if (this.Set(() => this.SelectedReason, ref _selectedReason, value))
                {
                    // Only a non-null reason chosen while _isInitialLoad is true marks the form
                    // dirty. Setting the reason to null updates the field but skips AddIsDirty and
                    // RaiseCommandChanges.
                    if (_isInitialLoad && value != null)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        bool _isMandatoryComment;
        public bool IsMandatoryComment
        {
            get { return _isMandatoryComment; }
            set { this.Set(() => this.IsMandatoryComment, ref _isMandatoryComment, value); }
        }

        bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { this.Set(() => this.IsExpanded, ref _isExpanded, value); }
        }

        bool _isObjectivesExpanded;
        public bool IsObjectivesExpanded
        {
            get { return _isObjectivesExpanded; }
            set { this.Set(() => this.IsObjectivesExpanded, ref _isObjectivesExpanded, value); }
        }

        bool _isAppraiseeConfirmationExpanded;
        public bool IsAppraiseConfirmationExpanded
        {
            get { return _isAppraiseeConfirmationExpanded; }
            set { this.Set(() => this.IsAppraiseConfirmationExpanded, ref _isAppraiseeConfirmationExpanded, value); }
        }

        bool _isTrainingNeedsExpanded;
        public bool IsTrainingNeedsExpanded
        {
            get { return _isTrainingNeedsExpanded; }
            set { this.Set(() => this.IsTrainingNeedsExpanded, ref _isTrainingNeedsExpanded, value); }
        }

        bool _isQuestionsExpanded;
        public bool IsQuestionsExpanded
        {
            get { return _isQuestionsExpanded; }
            set { this.Set(() => this.IsQuestionsExpanded, ref _isQuestionsExpanded, value); }
        }

        /// <summary>
        /// ReportDate and ReviewStart mark the form dirty only while _isInitialLoad is true.
        /// </summary>
        DateTime? _reportDate;
        public DateTime? ReportDate
        {
            get { return _reportDate; }
            set
            {
                if (this.Set(() => this.ReportDate, ref _reportDate, value))
                {
                    if (_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        DateTime? _reviewStart;
        public DateTime? ReviewStart
        {
            get { return _reviewStart; }
            set
            {
                if (this.Set(() => this.ReviewStart, ref _reviewStart, value))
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
        /// Unlike ReportDate and ReviewStart, any real change here calls AddIsDirty and
        /// RaiseCommandChanges, whatever the value of _isInitialLoad.
        /// </summary>
        DateTime? _reviewEnd;
        public DateTime? ReviewEnd
        {
            get { return _reviewEnd; }
            set
            {
                if (this.Set(() => this.ReviewEnd, ref _reviewEnd, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        string _crewStatus;
        public string CrewStatus
        {
            get { return _crewStatus; }
            set { this.Set(() => this.CrewStatus, ref _crewStatus, value); }
        }

        string _crewFullName;
        public string CrewFullName
        {
            get { return _crewFullName; }
            set { this.Set(() => this.CrewFullName, ref _crewFullName, value); }
        }

        string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set { this.Set(() => this.VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// This flag and NotRecommendedForPromotion cannot both be true. Setting either one to true
        /// clears the other through the other's setter.
        /// </summary>
        bool _isConsiderForPromotion;
        public bool IsConsiderForPromotion
        {
            get { return _isConsiderForPromotion; }
            set
            {
                if (this.Set(() => this.IsConsiderForPromotion, ref _isConsiderForPromotion, value))
                {
                    if (_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                        // The check runs only inside the _isInitialLoad branch. While that flag is
                        // false, setting this to true leaves NotRecommendedForPromotion as it is.
                        if (NotRecommendedForPromotion && IsConsiderForPromotion)
                        {
                            NotRecommendedForPromotion = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any real change marks the form dirty, whatever the value of _isInitialLoad.
        /// </summary>
        bool _notRecommendedForPromotion;
        public bool NotRecommendedForPromotion
        {
            get { return _notRecommendedForPromotion; }
            set
            {
                if (this.Set(() => this.NotRecommendedForPromotion, ref _notRecommendedForPromotion, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                    // Trace: when this becomes true while IsConsiderForPromotion is true,
                    // IsConsiderForPromotion is set to false. Its setter then sees this flag true
                    // but itself false, so it does not set anything back and the chain stops.
                    if (NotRecommendedForPromotion && IsConsiderForPromotion)
                    {
                        IsConsiderForPromotion = false;
                    }
                }
            }
        }

        bool _isPromotionExpanderVisible;
        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;

        /// <summary>
        /// Marks the form dirty only during _isInitialLoad and only if the navigation context is
        /// not already dirty. RaiseCommandChanges still runs on every real change while
        /// _isInitialLoad is true.
        /// </summary>
        bool _isAppraiserAgreed;
        public bool IsAppraiserAgreed
        {
            get { return _isAppraiserAgreed; }
            set
            {
                if (this.Set(() => this.IsAppraiserAgreed, ref _isAppraiserAgreed, value))
                {
                    if (_isInitialLoad)
                    {
                        if (NavigationContext != null && !NavigationContext.IsDirty)
                            AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        DateTime _appraisalDate;

        public DateTime AppraisalDate
        {
            get { return _appraisalDate; }
            set { this.Set(() => this.AppraisalDate, ref _appraisalDate, value); }
        }

        string _appraisalStatus;

        public string AppraisalStatus
        {
            get { return _appraisalStatus; }
            set { this.Set(() => this.AppraisalStatus, ref _appraisalStatus, value); }
        }

        private string _currentUserUserDisplayName;

        /// <summary>
        /// A status change made while _isInitialLoad is true also calls UpdateIsSaveAsDraft and
        /// UpdateSendToAppraisee after the dirty and command updates. Status values set while the
        /// flag is false skip all four calls.
        /// </summary>
        public string AppraisalStatusId
        {
            get { return _appraisalStatusId; }
            set
            {
                if (this.Set(() => this.AppraisalStatusId, ref _appraisalStatusId, value))
                {
                    if (_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                        UpdateIsSaveAsDraft();
                        UpdateSendToAppraisee();
                    }
                }
            }
        }

        string _appraisalStatusId;

        /// <summary>
        /// Any real change marks the form dirty and refreshes commands, with no _isInitialLoad
        /// check.
        /// </summary>
        public string AppraisalTypeId
        {
            get { return _appraisalTypeId; }
            set
            {
                if (this.Set(() => this.AppraisalTypeId, ref _appraisalTypeId, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        string _appraisalTypeId;
        private string _currentUserRankDescription;

        public Lookup SelectedAppraisalType
        {
            get { return _selectedAppraisalType; }
            set { this.Set(() => this.SelectedAppraisalType, ref _selectedAppraisalType, value); }
        }

        string _confirmationLabel;

        bool _isAgreedWithSeafarer;

        /// <summary>
        /// Set directly or through the IsAgreedWithSeafarerYes and IsAgreedWithSeafarerNo setters.
        /// Dirty marking follows the same two conditions as IsAppraiserAgreed.
        /// </summary>
        public bool IsAgreedWithSeafarer
        {
            get { return _isAgreedWithSeafarer; }
            set
            {
                if (this.Set(() => this.IsAgreedWithSeafarer, ref _isAgreedWithSeafarer, value))
                {
                    if (_isInitialLoad)
                    {
                        if (NavigationContext != null && !NavigationContext.IsDirty)
                            AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        Lookup _selectedAppraisalType;

        /// <summary>
        /// Counts training entries whose IsDeleted is not true, so entries marked deleted are
        /// excluded. Returns 0 when the list is null. This value is computed and raises no change
        /// notification of its own.
        /// </summary>
        public int TrainingNeedsCount
        {
            get { return this.RecommendedTrainingList != null ? this.RecommendedTrainingList.Count(x => (x.IsDeleted != true)) : 0; }
        }

        private int _activeTrainingNeedsCount;
        public int ActiveTrainingNeedsCount
        {
            get { return _activeTrainingNeedsCount; }
            set { this.Set(() => this.ActiveTrainingNeedsCount, ref _activeTrainingNeedsCount, value); }
        }

        /// <summary>
        /// A real change rebuilds the available statuses through UpdateFormStatusList, because the
        /// status choices depend on this flag.
        /// </summary>
        private bool _isAppraiseeRegisteredOnline;
        public bool IsAppraiseeRegisteredOnline
        {
            get { return _isAppraiseeRegisteredOnline; }
            set
            {
                if (this.Set(() => this.IsAppraiseeRegisteredOnline, ref _isAppraiseeRegisteredOnline, value))
                {
                    UpdateFormStatusList();
                }
            }
        }

        /// <summary>
        /// True only when AppraisalStatusId equals the key of
        /// CrewAppraisalFormStatus.PendingForAppraisee. object.Equals compares the strings by value
        /// and gives false when AppraisalStatusId is null. This value is computed and raises no
        /// change notification of its own.
        /// </summary>
        public bool SendToAppraisee
        {
            get { return object.Equals(AppraisalStatusId, EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.PendingForAppraisee)); }
        }

        /// <summary>
        /// Appraisee comments can be edited only while the appraisal is neither pending for the
        /// appraisee nor the last appraisal. Example: with SendToAppraisee false and
        /// IsLastAppraisal true, the result is false.
        /// </summary>
        public bool AppraiseeCommentsEnable
        {
            get { return !SendToAppraisee && !IsLastAppraisal; }
        }

        List<Lookup> _reviewBysList;
        public List<Lookup> ReviewBysList
        {
            get { return _reviewBysList; }
            set { this.Set(() => this.ReviewBysList, ref _reviewBysList, value); }
        }

        /// <summary>
        /// RaiseCommandChanges runs only on a real change. UpdateCanModifyDate runs on every
        /// assignment, including one that repeats the current value.
        /// </summary>
        public bool IsLastAppraisal
        {
            get { return _isLastAppraisal; }
            set
            {
                if (this.Set(() => this.IsLastAppraisal, ref _isLastAppraisal, value))
                {
                    RaiseCommandChanges();
                }
                UpdateCanModifyDate();
            }
        }

        public bool IsSelfAppraisal
        {
            get { return _isSelfAppraisal; }
            set { this.Set(() => this.IsSelfAppraisal, ref _isSelfAppraisal, value); }
        }

        private bool _isAllCommentAdded;
        public bool IsAllCommentAdded
        {
            get { return _isAllCommentAdded; }
            set { this.Set(() => this.IsAllCommentAdded, ref _isAllCommentAdded, value); }
        }

        DocumentDetailCollectionViewModel _attachments;
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { this.Set(() => this.Attachments, ref _attachments, value); }
        }

        DateTime? _signOnDate;
        public DateTime? SignOnDate
        {
            get { return _signOnDate; }
            set { Set(() => SignOnDate, ref _signOnDate, value); }
        }

        /// <summary>
        /// Backing field for SignOffDate, kept under its existing name.
        /// </summary>
        DateTime? _singOffDate;
        public DateTime? SignOffDate
        {
            get { return _singOffDate; }
            set { Set(() => SignOffDate, ref _singOffDate, value); }
        }

        private string _rankShortCode;
        private string _natId;
        private string _pcnNumber;
        private GalaSoft.MvvmLight.Command.RelayCommand _navigateActiveTrainingCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _navigateActiveObjectiveCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _showAttachmentsCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _linkServiceRecordCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _reviewAppraisalCommand;
        private bool _canModifyDate;
        #endregion

        #region Sources
        /// <summary>
        /// Source selection state: the selected source type and its option list, plus a flag for
        /// the vessel source type. These are plain fields and raise no change notification
        /// themselves.
        /// </summary>
        private List<Lookup> _sourceTypesList;
        private Lookup _selectedSourceType;
        
        private bool _isSourceTypeVessel;

        /// <summary>
        /// Users mapped to a vessel responsibility, and the one currently chosen. These are held as
        /// fields without notification.
        /// </summary>
        private SpecialisedObservableCollection<VesselResponsibilityUserDetails> _responsibilityMappedUserList;
        private VesselResponsibilityUserDetails _selectedVesselResponsibilityUserDetails;
       

        /// <summary>
        /// Flags that enable or disable the vessel and master drop-downs and the source and
        /// appraiser fields. They are stored as plain booleans.
        /// </summary>
        private bool _enableVesselAndMasterDropDown;

        private bool _enableSourceAndAppraiserFields;
       

        /// <summary>
        /// Appraisers available for the crew member's rank, and the current selection from that
        /// list.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _vesselAppraisersForRankList;
        private Lookup _selectedVesselAppraiserForRankList;

        #endregion

        /// <summary>
        /// Plain private fields: assigning them raises no PropertyChanged, unlike the properties
        /// above that write through Set.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Data.CrewAppraisalQuestionsEditableCollection _appraisalQuestionsList;
        private string _masterComment;

    }
}
