/*
 * Backs a dialog that adds a new crew promotion or edits a stored one. RefreshAsync reads a
 * CrewNavParam, loads the crew's summary header, appraisals, training needs and CMS summary, then
 * either fetches the existing promotion or builds a blank one, and finally loads the lookup
 * tables. When a crew member is picked in the seafarer lookup, SelectedCrewChanged reloads the
 * same crew-specific data. The rank, approver and initiated-by lookups write their selections into
 * Promotion through callbacks, and a rank change can load or drop the interview details. Save
 * validates, posts the promotion with any interview detail, uploads the attachments gathered
 * through a Messenger channel keyed by the navigation context ID, and reports the outcome through
 * the nav param's SaveExecuted callback; Cleanup unregisters those handlers and releases the child
 * view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.Regions;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.CrewCMS;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using System.Diagnostics;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using EvraTo.Framework.Resource.Controls;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.Crew.ViewModel.Start.PromotionManagement
{
    public class AddEditCrewPromotionDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Crew being promoted. It comes from the nav param in RefreshAsync or from the lookup
        /// selection, and every crew-specific fetch is skipped while it is null or blank.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Current rank of the crew. GetSummaryHeader takes it from the header, and edit mode
        /// overwrites it with the stored CrewRankId. It is the rank used for appraisal and
        /// experience queries and, in add mode, it is copied into the entity on save.
        /// </summary>
        private string _rankId;
        /// <summary>
        /// Filled from the summary header. A non-null value in add mode makes Save refuse with
        /// "Promotion Already Exists". ClearDataOnCrewChanged resets it, so that picking another
        /// crew removes the block.
        /// </summary>
        private string _crewPromotionHeaderId;
        /// <summary>
        /// Kept from the first RefreshAsync call that passes a parameter. It supplies the crew id,
        /// names, promotion id and SaveExecuted callback, and GetSummaryHeader writes the fetched
        /// names back into it.
        /// </summary>
        private CrewNavParam _crewNavParam;

        /// <summary>
        /// Id returned by the last report request. SendRequestMessenger places it in the queue
        /// message.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Created lazily on the first AddAttachment and reused after that, so later dialogs share
        /// the same crew and category settings.
        /// </summary>
        private AttachmentParameter _attachmentParameter = null;

        /// <summary>
        /// Last response from the CMS link service. GetCMSOtgDetail reads Success, Results and
        /// Error from it.
        /// </summary>
        private CrewCMSOTGLinkDetail crewCMSOTGLinkDetail;
        /// <summary>
        /// Key for the CMS summary query, taken from the header. FetchCMSDetails does nothing while
        /// it is blank.
        /// </summary>
        private string _crewPCN;
        private List<CrewDocumentEntityResponseViewModel> _activeDocumentsList;
        private List<CrewScannedDocDetails> _documentList;

        private CrewSummaryHeaderWrapper _headerData;

        private SeafarerLookupControlViewModel _crewLookup;

        private SpecialisedObservableCollection<CrewDebriefingAppraisalPreviewViewModel> _appraisalList;

        private TrainingNeedsCollectionViewModel _trainingNeeds;

        private SpecialisedObservableCollection<CrewCMSSummaryDetailsViewModel> _cmsDetails;
        private DateTime? _cmsLastUpdatedOn;
        /// <summary>
        /// Attachments chosen in the attachment dialog, delivered through OnAttachmentAdded. Null
        /// means none are pending. After a successful save they are uploaded against the new
        /// promotion id.
        /// </summary>
        private AttachmentEditableCollectionViewModel _attachmentCollection = null;

        /// <summary>
        /// True when the nav param carries a PromotionId. It switches the title, skips the
        /// duplicate check in Save and keeps the stored rank.
        /// </summary>
        private bool _isEditMode = false;
        /// <summary>
        /// True only when the nav param has no crew, so the user must pick one in the lookup.
        /// </summary>
        private bool _canChangeCrew = false;

        private bool _isRankAtHODMessageVisible;
        private string _rankAtHODMessage;
        /// <summary>
        /// Only one of these three panel flags is true at a time after any Show command. CMS is the
        /// panel shown at start.
        /// </summary>
        private bool _isTrainingVisible = false;
        private bool _isCMSVisible = true;
        private bool _isExperienceVisible = false;
        private CrewPromotionDetailsViewModel _promotion;
        private RankLookupControlViewModel _rankList;
        private SpecialisedObservableCollection<Lookup> _promotionStatusList;
        private UserLookupControlViewModel _approverLookup;
        private UserLookupControlViewModel _initiatedByLookup;
        /// <summary>
        /// Button caption. OnAttachmentAdded switches it to an "Edit Attachment (n)" form while
        /// attachments are pending.
        /// </summary>
        private string _addAttachmentContent = "Add Attachment";
        private RelayCommand _addAttachmentCommand;
        #region Document
        private CrewDocumentEntityResponseViewModel _documentDetails;
        private bool _isNewForPromotion;
        #endregion
        #region Attachment (new, add to existing)
        private SpecialisedObservableCollection<CrewScannedDocDetailsViewModel> _existingAttachmentCollection;
        #endregion
        private SpecialisedObservableCollection<GenericColumn> _additionalColumns;
        private SpecialisedObservableCollection<CrewExperience> _crewExperiences;
        /// <summary>
        /// True when the crew's department id equals the Engine department key, as checked in
        /// GetSummaryHeader.
        /// </summary>
        private bool _isEngineTypeExp;
        /// <summary>
        /// Set to false while FetchCrewExperienceDetails rebuilds the experience grid and to true
        /// once it finishes, even when nothing was fetched.
        /// </summary>
        private bool _isColumnLoaded;
        /// <summary>
        /// Candidate types loaded by GetAllTableAttributesData. Interview details map their
        /// CandidateType bit value to an entry in this list.
        /// </summary>
        private List<TableAttribute> _candidateTypeList;
        private List<Lookup> _outcomeList;
        /// <summary>
        /// Set by AddCrewInterviewDetails and dropped when the rank is cleared. The interview
        /// detail is validated and sent with the promotion only while this is true.
        /// </summary>
        private bool _isCrewInterViewDetailsAdded;
        private CrewInterviewDetailViewModel _crewInterviewDetail;
        /// <summary>
        /// Interview rejection reasons. A loaded interview's RejectReason bit value is mapped to an
        /// entry in this list.
        /// </summary>
        private List<TableAttribute> _rejectReasonList;
        /// <summary>
        /// Promotion reject reasons, held as Lookups whose Identifier is the attribute's BitValue
        /// in text form.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _promotionRejectReason;
        #endregion
        #region Properties
        /// <summary>
        /// Wrapper around the fetched crew preview. It is replaced with an empty preview when the
        /// fetch yields nothing, and set to null when the crew is cleared.
        /// </summary>
        public CrewSummaryHeaderWrapper HeaderData
        {
            get { return _headerData; }
            set
            {
                Set(() => HeaderData, ref _headerData, value);
            }
        }
        public bool IsEditMode
        {
            get { return _isEditMode; }
            set
            {
                Set(() => IsEditMode, ref _isEditMode, value);
            }
        }
        public bool CanChangeCrew
        {
            get { return _canChangeCrew; }
            set
            {
                Set(() => CanChangeCrew, ref _canChangeCrew, value);
            }
        }
        public SeafarerLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            set
            {
                Set(() => CrewLookup, ref _crewLookup, value);
            }
        }

        public SpecialisedObservableCollection<CrewDebriefingAppraisalPreviewViewModel> AppraisalList
        {
            get { return _appraisalList; }
            set
            {
                Set(() => AppraisalList, ref _appraisalList, value);
            }
        }

        public TrainingNeedsCollectionViewModel TrainingNeeds
        {
            get { return _trainingNeeds; }
            set
            {
                Set(() => TrainingNeeds, ref _trainingNeeds, value);
            }
        }
        public bool IsTrainingVisible
        {
            get { return _isTrainingVisible; }
            set
            {
                Set(() => IsTrainingVisible, ref _isTrainingVisible, value);
            }
        }
        public bool IsCMSVisible
        {
            get { return _isCMSVisible; }
            set
            {
                Set(() => IsCMSVisible, ref _isCMSVisible, value);
            }
        }

        public bool IsExperienceVisible
        {
            get { return _isExperienceVisible; }
            set
            {
                Set(() => IsExperienceVisible, ref _isExperienceVisible, value);
            }
        }

        public SpecialisedObservableCollection<CrewCMSSummaryDetailsViewModel> CMSDetails
        {
            get { return _cmsDetails; }
            set
            {
                Set(() => CMSDetails, ref _cmsDetails, value);
            }
        }

        public DateTime? CMSLastUpdatedOn
        {
            get { return _cmsLastUpdatedOn; }
            set
            {
                Set(() => CMSLastUpdatedOn, ref _cmsLastUpdatedOn, value);
            }
        }

        public bool IsRankAtHODMessageVisible
        {
            get { return _isRankAtHODMessageVisible; }
            set
            {
                Set(() => IsRankAtHODMessageVisible, ref _isRankAtHODMessageVisible, value);
            }
        }

        public string RankAtHODMessage
        {
            get { return _rankAtHODMessage; }
            set
            {
                Set(() => RankAtHODMessage, ref _rankAtHODMessage, value);
            }
        }

        /// <summary>
        /// The promotion being edited. RefreshAsync or GetCrewPromotionDetails creates it and
        /// subscribes Promotion_PropertyChanged; most loaders check it for null before writing.
        /// </summary>
        public CrewPromotionDetailsViewModel Promotion
        {
            get { return _promotion; }
            set
            {
                Set(() => Promotion, ref _promotion, value);
            }
        }
        /// <summary>
        /// Target rank lookup. Its callback RankChanged writes PromotionRankId and drives the
        /// loading of interview details.
        /// </summary>
        public RankLookupControlViewModel RankList
        {
            get { return _rankList; }
            set
            {
                Set(() => RankList, ref _rankList, value);
            }
        }
        /// <summary>
        /// Statuses shown in the dialog. GetPromotionStatusList replaces the whole collection
        /// instead of refilling it.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> PromotionStatusList
        {
            get { return _promotionStatusList; }
            set
            {
                Set(() => PromotionStatusList, ref _promotionStatusList, value);
            }
        }
        /// <summary>
        /// Approver selection. OnApproverSelectionChanged copies the chosen user id into
        /// Promotion.ApproverId.
        /// </summary>
        public UserLookupControlViewModel ApproverLookup
        {
            get { return _approverLookup; }
            set
            {
                Set(() => ApproverLookup, ref _approverLookup, value);
            }
        }
        public UserLookupControlViewModel InitiatedByLookup
        {
            get { return _initiatedByLookup; }
            set
            {
                Set(() => InitiatedByLookup, ref _initiatedByLookup, value);
            }
        }
        /// <summary>
        /// Lazily built. Each click runs AddAttachment.
        /// </summary>
        public RelayCommand AddAttachmentCommand
        {
            get
            {
                return _addAttachmentCommand ?? (_addAttachmentCommand = new RelayCommand(AddAttachment));
            }
        }
        public string AddAttachmentContent
        {
            get { return _addAttachmentContent; }
            set
            {
                Set(() => AddAttachmentContent, ref _addAttachmentContent, value);
            }
        }
        public CrewDocumentEntityResponseViewModel DocumentDetails
        {
            get { return _documentDetails; }
            set
            {
                Set(() => DocumentDetails, ref _documentDetails, value);
            }
        }
        public bool IsNewForPromotion
        {
            get { return _isNewForPromotion; }
            set
            {
                Set(() => IsNewForPromotion, ref _isNewForPromotion, value);
            }
        }
        public SpecialisedObservableCollection<CrewScannedDocDetailsViewModel> ExistingAttachmentCollection
        {
            get { return _existingAttachmentCollection; }
            set
            {
                Set(() => ExistingAttachmentCollection, ref _existingAttachmentCollection, value);
            }
        }
        /// <summary>
        /// Header columns of the experience grid, one per experience status returned for the crew.
        /// </summary>
        public SpecialisedObservableCollection<GenericColumn> AdditionalColumns
        {
            get { return _additionalColumns; }
            set { Set(() => AdditionalColumns, ref _additionalColumns, value); }
        }

        /// <summary>
        /// Rows of the experience grid: "Current Rank" and "All Ranks", each with one cell per
        /// column in AdditionalColumns.
        /// </summary>
        public SpecialisedObservableCollection<CrewExperience> CrewExperiences
        {
            get { return _crewExperiences; }
            set
            {
                Set(() => CrewExperiences, ref _crewExperiences, value);
            }
        }

        public bool IsEngineTypeExp
        {
            get { return _isEngineTypeExp; }
            set
            {
                Set(() => IsEngineTypeExp, ref _isEngineTypeExp, value);
            }
        }

        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        public List<TableAttribute> CandidateTypeList
        {
            get { return _candidateTypeList; }
            set
            {
                Set(() => CandidateTypeList, ref _candidateTypeList, value);
            }
        }

        public List<Lookup> OutcomeList
        {
            get { return _outcomeList; }
            set
            {
                Set(() => OutcomeList, ref _outcomeList, value);
            }
        }

        public bool IsCrewInterViewDetailsAdded
        {
            get { return _isCrewInterViewDetailsAdded; }
            set
            {
                Set(() => IsCrewInterViewDetailsAdded, ref _isCrewInterViewDetailsAdded, value);
            }
        }

        /// <summary>
        /// Interview record tied to the selected target rank. It is either loaded from the service
        /// or created blank by AddCrewInterviewDetails.
        /// </summary>
        public CrewInterviewDetailViewModel CrewInterviewDetail
        {
            get { return _crewInterviewDetail; }
            set
            {
                Set(() => CrewInterviewDetail, ref _crewInterviewDetail, value);
            }
        }

        public List<TableAttribute> RejectReasonList
        {
            get { return _rejectReasonList; }
            set
            {
                Set(() => RejectReasonList, ref _rejectReasonList, value);
            }
        }
        /// <summary>
        /// Reject reasons for the promotion itself, rebuilt each time GetAllTableAttributesData
        /// runs.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> PromotionRejectReason
        {
            get { return _promotionRejectReason; }
            set
            {
                Set(() => PromotionRejectReason, ref _promotionRejectReason, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The base gets the add-mode title "Add Promotion" and the "Add" label. RefreshAsync
        /// changes the title to "Edit Promotion" when a PromotionId is supplied.
        /// </summary>
        public AddEditCrewPromotionDetailsDialogViewModel() : base("Add Promotion", "Add") { }
        #endregion

        #region RelayCommand
        private RelayCommand<CrewDebriefingAppraisalPreviewViewModel> _navigateToAppraisalCommand;
        /// <summary>
        /// Bound per appraisal row. The row is passed as the parameter, and a null row does
        /// nothing.
        /// </summary>
        public RelayCommand<CrewDebriefingAppraisalPreviewViewModel> NavigateToAppraisalCommand
        {
            get
            {
                return _navigateToAppraisalCommand ?? (_navigateToAppraisalCommand = new RelayCommand<CrewDebriefingAppraisalPreviewViewModel>(NavigateToAppraisal));
            }
        }

        private RelayCommand _showTrainingNeedsCommand;
        /// <summary>
        /// These three commands each call one of the panel toggles, which leave exactly one of the
        /// training, CMS and experience flags true.
        /// </summary>
        public RelayCommand ShowTrainingNeedsCommand
        {
            get { return _showTrainingNeedsCommand ?? (_showTrainingNeedsCommand = new RelayCommand(ShowTrainingNeeds)); }
        }
        private RelayCommand _showCrewCMSCommand;
        public RelayCommand ShowCrewCMSCommand
        {
            get { return _showCrewCMSCommand ?? (_showCrewCMSCommand = new RelayCommand(ShowCMS)); }
        }

        private RelayCommand _showCrewExperienceCommand;
        public RelayCommand ShowCrewExperienceCommand
        {
            get { return _showCrewExperienceCommand ?? (_showCrewExperienceCommand = new RelayCommand(ShowCrewExperience)); }
        }

        private RelayCommand _cmsClickToViewCommand;
        /// <summary>
        /// Opens the CMS link for the current crew through GetCMSOtgDetail.
        /// </summary>
        public RelayCommand CMSClickToViewCommand
        {
            get { return _cmsClickToViewCommand ?? (_cmsClickToViewCommand = new RelayCommand(RedirectToCMSLink)); }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Enabled only while CanSave is true. RaiseCommandChanges re-evaluates it when the dirty
        /// state or the attachments change.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _addCrewInterviewDetailsCommand;

        /// <summary>
        /// Its CanExecute needs both a crew and a target rank. SelectedCrewChanged and
        /// SetCrewInterviewDetails re-raise it.
        /// </summary>
        public RelayCommand AddCrewInterviewDetailsCommand
        {
            get { return _addCrewInterviewDetailsCommand ?? (_addCrewInterviewDetailsCommand = new RelayCommand(AddCrewInterviewDetails, CanAddCrewInterviewDetails)); }
        }
        #endregion
        #region Command Methods

        /// <summary>
        /// Ties DocumentDetails to the current crew, then either opens a file picker (when no
        /// attachments are pending) or reopens the editable attachment dialog with the pending set.
        /// The dialog does not return the result; it arrives later on the Messenger channel handled
        /// by OnAttachmentAdded.
        /// </summary>
        private void AddAttachment()
        {
            if (DocumentDetails != null)
            {
                DocumentDetails.CrwId = _crewId;
            }
            if (_attachmentParameter == null)
            {
                _attachmentParameter = new AttachmentParameter();
            }

            // Both the crew id and the foreign key are set to the crew id here.
            // UploadDocumentAsync later sets each attachment's ForeignKeyMatchedId to the saved
            // promotion id.
            _attachmentParameter.CrewId = DocumentDetails.CrwId;
            _attachmentParameter.ForeignKeyMatchedId = DocumentDetails.CrwId;

            _attachmentParameter.DocumentCategoryType = DocumentCategory.CrewPromotionAttachment;
            if (_attachmentCollection == null)
            {
                // The names are read right after OpenFileDialog returns, so they are non-null only
                // if the callback has already run. A dialog that is not confirmed (b not true) or
                // an empty selection leaves the array null, and no attachment dialog opens.
                string[] fileNames = null;
                this.VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(), (b, result) =>
                {
                    if (b == true && result.FileNames != null && result.FileNames.Any())
                    {
                        fileNames = result.FileNames;
                    }
                });
                if (fileNames != null && fileNames.Any())
                {
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(this.NavigationContext, fileNames, _attachmentParameter.CrewId, null,
                         _attachmentParameter, true, null);
                }

            }
            else
            {

                // With attachments pending, the dialog opens without new file names and receives
                // the existing collection, so the user can edit it.
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(this.NavigationContext, null, _attachmentParameter.CrewId, _attachmentCollection,
                    _attachmentParameter, true, null);
            }
        }
        /// <summary>
        /// Messenger handler registered in Initialise. An empty collection means no attachments are
        /// pending and the caption goes back to "Add Attachment". Otherwise the caption shows the
        /// count: a set of 3 gives "Edit Attachment (3)". A null collection takes the else branch
        /// and shows "(0)".
        /// </summary>
        private void OnAttachmentAdded(AttachmentEditableCollectionViewModel collection)
        {
            _attachmentCollection = collection;
            if (collection != null && collection.Count == 0)
            {
                AddAttachmentContent = "Add Attachment";
                _attachmentCollection = null;
            }
            else
            {
                AddAttachmentContent = string.Format("{0} ({1})", "Edit Attachment", (_attachmentCollection != null ? _attachmentCollection.Count : 0));
            }
            // The count changed, so Save's CanExecute is raised again.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Loads the crew preview for _crewId and derives the PCN, rank, names, promotion header id
        /// and engine flag from it. A cancelled fetch is swallowed and leaves the data null, which
        /// produces the empty placeholder header.
        /// </summary>
        private async Task GetSummaryHeader(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                CrewPreview crewMemberData = null;
                AddIsBusy();
                try
                {
                    crewMemberData = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                if (crewMemberData != null)
                {
                    HeaderData = new CrewSummaryHeaderWrapper(crewMemberData);
                    _crewPCN = HeaderData.Entity.PCN;
                    _rankId = HeaderData.Entity.RankId;
                    // RefreshAsync builds the locked crew lookup entry from these names after this
                    // method runs.
                    _crewNavParam.FirstName = HeaderData.Entity.FirstName;
                    _crewNavParam.LastName = HeaderData.Entity.LastName;
                    _crewPromotionHeaderId = HeaderData.Entity.CrewPromotionHeaderId;

                    // The department id is compared with the key string of the Engine member of
                    // Departments.
                    IsEngineTypeExp = HeaderData.Entity.DepartmentId.Equals(EnumsHelper.GetKeyValue<Departments>(Departments.Engine));
                }
                else
                {
                    // An empty preview keeps HeaderData non-null for bindings. _crewPCN, _rankId
                    // and the header id keep their previous values in this case.
                    HeaderData = new CrewSummaryHeaderWrapper(new CrewPreview());
                }
            }
        }

        /// <summary>
        /// Fetches the appraisals marked for promotion consideration for this crew and rank.
        /// _rankId comes from the header, so both callers await GetSummaryHeader before running
        /// this.
        /// </summary>
        private async Task GetCrewAppraisalPreviews(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewDebriefingAppraisalPreview> data = null;
                AddIsBusy();
                CrewAppraisalSearchRequest request = new CrewAppraisalSearchRequest()
                {
                    CrewId = _crewId,
                    RankId = _rankId,
                    IsConsiderForPromotion = true
                };
                try
                {
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewDebriefingAppraisalPreviews(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // The list is cleared even when the fetch was cancelled or returned nothing, so
                // rows from a previous crew do not remain.
                AppraisalList.Clear();
                if (data != null && data.Any())
                {
                    AppraisalList.AddRange(data.Select(x => new CrewDebriefingAppraisalPreviewViewModel(x, this.NavigationContext)));
                }
            }
        }

        /// <summary>
        /// Needs both crew and rank. The returned STCW, vessel type, engine type, interview and sea
        /// time figures are copied onto Promotion only when Promotion and its Entity exist.
        /// ClearDataOnCrewChanged nulls this same set of fields.
        /// </summary>
        private async Task GetCrewRankExperianceDetailsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId) && !string.IsNullOrWhiteSpace(_rankId))
            {
                CrewPromotionExpereinceDetails data = null;
                AddIsBusy();
                try
                {
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewExpereinceDetailsForPromotion(_crewId, _rankId, null, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                if (data != null && Promotion != null && Promotion.Entity != null)
                {
                    Promotion.STCWAvailable = data.IsStcwcAvailable;
                    Promotion.VesselTypeExperience = data.VesselExperienceInMonth;
                    Promotion.VesselType = data.VesselType;
                    Promotion.VesselTypeDesc = data.VesselTypeDesc;
                    Promotion.VesselTypeShortcode = data.VesselTypeShortcode;
                    Promotion.EngineTypeExperience = data.EngineExperienceInMonth;
                    Promotion.EngineType = data.EngineType;
                    Promotion.EngineTypeDesc = data.EngineTypeDesc;
                    Promotion.EngineTypeShortcode = data.EngineTypeShortcode;
                    Promotion.CRIId = data.CrewInterviewDetailsId;
                    Promotion.CRIInterviewer = data.InterviewerName;
                    Promotion.IntervieweDate = data.IntervieweDate;
                    Promotion.CrewInterviewOutcome = data.CrewInterviewOutcome;
                    Promotion.SeaTimeExperience = data.SeaTimeExperienceInMonth;
                }
            }
        }

        /// <summary>
        /// Replaces the current cancellation token and starts the report task without awaiting it.
        /// The command returns at once, and the outcome is shown later as an alert.
        /// </summary>
        private void NavigateToAppraisal(CrewDebriefingAppraisalPreviewViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                var task = PrintAppraisalReportAsync(selectedItem, cancelToken);
            }
        }

        /// <summary>
        /// Lookup callback. A cleared or empty selection sets ApproverId to null. Nothing is
        /// written while Promotion or its Entity is null.
        /// </summary>
        private void OnApproverSelectionChanged(BaseScrollItem<UserSearchResponse> approverDetails)
        {
            if (Promotion != null && Promotion.Entity != null)
            {
                Promotion.ApproverId = (approverDetails != null && approverDetails.Entity != null) ? approverDetails.Entity.UserId : null;
            }
        }

        /// <summary>
        /// Same pattern as the approver callback, writing InitiatedById instead.
        /// </summary>
        private void OnInitiatedBySelectionChanged(BaseScrollItem<UserSearchResponse> initiatedByDetails)
        {
            if (Promotion != null && Promotion.Entity != null)
            {
                Promotion.InitiatedById = (initiatedByDetails != null && initiatedByDetails.Entity != null) ? initiatedByDetails.Entity.UserId : null;
            }
        }

        /// <summary>
        /// Picks the report template, initiates the report, and on a non-blank request id queues
        /// the download message and shows a success alert; otherwise it shows an error. A blank
        /// AppId on the row selects the onboard appraisal report.
        /// </summary>
        private async Task PrintAppraisalReportAsync(CrewDebriefingAppraisalPreviewViewModel selectedItem,CancellationToken token)
        {
            if (selectedItem != null)
            {
                ReportLight reportRequest = await GetReportParametersAsync((selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.AppId)), token);
                if(reportRequest != null)
                {
                    _reportRequestId = await InitiateReportRequestAsync(selectedItem, reportRequest, token);
                }
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    SendRequestMessenger(selectedItem);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report will be downloaded shortly.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            
        }

        /// <summary>
        /// Forces PDF output and fills the parameters by substring match on their names. A
        /// parameter whose name contains several of these fragments gets the value of the last
        /// matching block. Blank ids become a single empty string rather than an empty list, and
        /// the four section flags are set to true. A cancelled request returns null.
        /// </summary>
        private async Task<string> InitiateReportRequestAsync(CrewDebriefingAppraisalPreviewViewModel selectedItem, ReportLight reportRequest, CancellationToken token)
        {
            reportRequest.ReportFormat = ReportExportTypes.Pdf;
            foreach (ReportParameter parameter in reportRequest.ReportParameters)
            {
                if (parameter.ParameterName.Contains("@sAppraisalId"))
                {
                    // Cast and ToList only copy the one-element list into a new List<object>; the
                    // value is either the AppId or an empty string.
                    parameter.ValueToSet = ((selectedItem == null || string.IsNullOrWhiteSpace(selectedItem.AppId)) ? new List<object>() { string.Empty } : new List<object>() { selectedItem.AppId }).Cast<object>().ToList();
                }
                if (parameter.ParameterName.Contains("@sAppraisalTemplateId"))
                {
                    parameter.ValueToSet = new List<object>() { string.Empty }.Cast<object>().ToList();
                }
                if (parameter.ParameterName.Contains("@sVES_ID"))
                {
                    parameter.ValueToSet = ((selectedItem == null || string.IsNullOrWhiteSpace(selectedItem.VesId)) ? new List<object>() { string.Empty } : new List<object>() { selectedItem.VesId }).Cast<object>().ToList();
                }
                if (parameter.ParameterName.Contains("@CAH_IDs"))
                {
                    parameter.ValueToSet = ((selectedItem == null || string.IsNullOrWhiteSpace(selectedItem.CahId)) ? new List<object>() { string.Empty } : new List<object>() { selectedItem.CahId }).Cast<object>().ToList();
                }
                if (parameter.ParameterName.Contains("IsTrainingNeeds"))
                {
                    parameter.ValueToSet = new List<object>() { true }.Cast<object>().ToList();
                }
                if (parameter.ParameterName.Contains("IsReviewObjectives"))
                {
                    parameter.ValueToSet = new List<object>() { true }.Cast<object>().ToList();
                }
                if (parameter.ParameterName.Contains("IsJoiningBriefing"))
                {
                    parameter.ValueToSet = new List<object>() { true }.Cast<object>().ToList();
                }
                if (parameter.ParameterName.Contains("IsReviewNotes"))
                {
                    parameter.ValueToSet = new List<object>() { true }.Cast<object>().ToList();
                }
            }
            string reportId = null;
            try
            {
                reportId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest,token);
            }
            catch (OperationCanceledException)
            { }
            finally
            { }
            return reportId;
        }

        /// <summary>
        /// Maps the onboard flag to one of two ReportMaster key values and fetches that report
        /// definition by file name. A cancelled fetch returns null.
        /// </summary>
        private async Task<ReportLight> GetReportParametersAsync(bool isCrewOnboard, CancellationToken token)
        {
            ReportLight reportRequest = null;

            string reportFileName = isCrewOnboard ? EnumsHelper.GetKeyValue(ReportMaster.RV_Addressees_Crew_Appraisal_Onboard) : EnumsHelper.GetKeyValue(ReportMaster.RV_Addressees_Crew_Appraisal);
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(reportFileName, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            { }
            return reportRequest;
        }

        /// <summary>
        /// Announces the pending report to listeners on this navigation context. The short file
        /// name is the vessel name plus "_Crewing Appraisal Report" and a 12-digit yyMMddHHmmss
        /// timestamp (two digits each for year, month, day, hour, minute and second). Without a
        /// row, the vessel prefix is omitted.
        /// </summary>
        private void SendRequestMessenger(CrewDebriefingAppraisalPreviewViewModel selectedItem)
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = _reportRequestId;
            queueRequest.ShortFileName = (selectedItem != null ? selectedItem.VesselName + "_Crewing Appraisal Report" + DateTime.Now.ToString("yyMMddHHmmss") : "Crewing Appraisal Report" + DateTime.Now.ToString("yyMMddHHmmss"));
            // Sent as an Added change carrying NavigationContext.ID, so the message is tied to
            // this dialog's context.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Added, NavigationContext.ID));
        }

        /// <summary>
        /// Shows the training panel and hides the other two.
        /// </summary>
        private void ShowTrainingNeeds()
        {
            IsTrainingVisible = true;
            IsCMSVisible = false;
            IsExperienceVisible = false;
        }

        /// <summary>
        /// Creates the training-needs collection once, filtered for the training qualifier and
        /// wired to OnTrainingNeedsRefreshed. Later calls only move it to the current crew.
        /// ClearDataOnCrewChanged nulls it, so the next crew selection builds a fresh one.
        /// </summary>
        private void InitialiseTrainingNeeds()
        {
            if (_trainingNeeds == null)
            {
                TrainingNeeds = new TrainingNeedsCollectionViewModel(NavigationContext, _crewId, CrewTrainingNeedsFilter.ForTrainingQualifier)
                {
                    OnRefreshComplete = OnTrainingNeedsRefreshed
                };
                TrainingNeeds.ShowTrainingStatusColumn = true;
            }
            else
            {
                _trainingNeeds.CrewId = _crewId;
            }
        }
        /// <summary>
        /// Triggers a reload. OnTrainingNeedsRefreshed then reorders the results.
        /// </summary>
        private void RefreshTrainingNeeds()
        {
            if (_trainingNeeds != null)
            {
                _trainingNeeds.Refresh();
            }
        }

        /// <summary>
        /// Puts mandatory needs first and keeps the fetched order within each group. For example [A
        /// optional, B mandatory, C optional] becomes [B, A, C]. The snapshot is taken before
        /// CleanupItems and Clear, because the items are rebuilt as new view models from their
        /// entities.
        /// </summary>
        private void OnTrainingNeedsRefreshed()
        {
            if (_trainingNeeds != null && _trainingNeeds.Any())
            {
                List<CrewTrainingNeedDetailViewModel> trainingNeeds = _trainingNeeds.ToList();
                _trainingNeeds.CleanupItems();
                _trainingNeeds.Clear();
                _trainingNeeds.AddRange(trainingNeeds.Where(tn => tn.IsMandatory).Select(tn => new CrewTrainingNeedDetailViewModel(tn.Entity, NavigationContext)));
                _trainingNeeds.AddRange(trainingNeeds.Where(tn => !tn.IsMandatory).Select(tn => new CrewTrainingNeedDetailViewModel(tn.Entity, NavigationContext)));
            }
        }

        private void ShowCMS()
        {
            IsTrainingVisible = false;
            IsCMSVisible = true;
            IsExperienceVisible = false;
        }

        private void ShowCrewExperience()
        {
            IsExperienceVisible = true;
            IsTrainingVisible = false;
            IsCMSVisible = false;
        }

        /// <summary>
        /// Starts the CMS fetch without awaiting it, so callers continue at once.
        /// </summary>
        private void FetchCrewCMSDetails()
        {
            var task = FetchCMSDetails();
        }

        /// <summary>
        /// Gets its own fresh cancellation token, then appends summary rows for _crewPCN, grouped
        /// by fleet, to CMSDetails. It does not clear the collection; both callers assign a new
        /// empty CMSDetails just before calling it. A cancelled fetch leaves the list empty, and
        /// nothing changes.
        /// </summary>
        private async Task FetchCMSDetails()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            List<CrewCMSSummaryDetails> cmsDetails = new List<CrewCMSSummaryDetails>();

            if (!string.IsNullOrWhiteSpace(_crewPCN))
            {
                try
                {
                    // The group type argument is the enum member name looked up from the key value
                    // of SUMBYFLEET.
                    cmsDetails = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewCMSSummaryByCrewPCN(_crewPCN,
                        EnumsHelper.GetEnumNameFromKeyValue(typeof(CrewCMSGroupType), EnumsHelper.GetKeyValue(CrewCMSGroupType.SUMBYFLEET)), cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                if (cmsDetails != null && cmsDetails.Any())
                {
                    CMSDetails.AddRange(cmsDetails.Select(x => new CrewCMSSummaryDetailsViewModel(x, this.NavigationContext, false)).ToList());
                    // Sorting newest first and taking the first row gives the latest
                    // LastUpdatedOn. For example, rows updated at 09:00 and 11:30 give 11:30.
                    CMSLastUpdatedOn = CMSDetails.OrderByDescending(i => i.LastUpdatedOn).First().LastUpdatedOn;
                    // When no row is flagged as the next rank, the crew is treated as being at
                    // head-of-department rank and the message is shown.
                    if (!CMSDetails.Any(x => x.IsNextRank))
                    {
                        IsRankAtHODMessageVisible = true;
                        RankAtHODMessage = "Crew is HOD rank. No Next Rank.";
                    }
                }
            }
        }

        /// <summary>
        /// Starts the link fetch without awaiting it.
        /// </summary>
        private void RedirectToCMSLink()
        {
            var task = GetCMSOtgDetail();
        }

        /// <summary>
        /// Asks the service for the CMS link of the current crew. On success, a non-blank link is
        /// opened through the shell with Process.Start. On failure, the service's error message is
        /// shown if there is one. A cancelled call leaves the previous response in place.
        /// </summary>
        private async Task GetCMSOtgDetail()
        {
            AddIsBusy();
            try
            {
                crewCMSOTGLinkDetail = await this.VMService.DataService.CrewNotificationService.GetCMSOtgLink(GetCurrentCancellationToken(), _crewId);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (crewCMSOTGLinkDetail != null)
            {
                if (crewCMSOTGLinkDetail.Success)
                {
                    string link = crewCMSOTGLinkDetail.Results;
                    if (!string.IsNullOrWhiteSpace(link))
                    {
                        Process.Start(link);
                    }
                }
                else
                {
                    string messeage = (crewCMSOTGLinkDetail.Error != null ? crewCMSOTGLinkDetail.Error.ErrorMessage : null);
                    if (!string.IsNullOrWhiteSpace(messeage))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, messeage);
                    }
                }
            }
        }

        /// <summary>
        /// Async void because it runs from a command. In add mode an existing promotion header id
        /// stops the save with an alert. Otherwise the save runs only after Validate passes.
        /// </summary>
        private async void Save()
        {
            if (_crewPromotionHeaderId != null && !IsEditMode)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Promotion Already Exists");
            }
            else
            {
                if (Validate())
                {
                    await SaveCrewPromotionDetailsAsync(Promotion);
                }
            }
        }
        /// <summary>
        /// Save is enabled when this dialog's context or its parent context is dirty. A null
        /// context disables it.
        /// </summary>
        private bool CanSave()
        {
            return (NavigationContext != null && NavigationContext.IsDirty) || (NavigationContext != null && NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty);
        }
        /// <summary>
        /// Subscribed at the end of RefreshAsync, so dirty changes made while the dialog loads do
        /// not reach the command.
        /// </summary>
        private void OnContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// In add mode the current rank is stamped on the entity. An interview detail is attached
        /// only if the user added one. Success requires OperationSuccess and a non-blank id. On
        /// success, pending attachments are uploaded against that id, the dialog closes, and
        /// SaveExecuted receives (true, id). On failure or cancellation it receives (false, null).
        /// </summary>
        private async Task SaveCrewPromotionDetailsAsync(CrewPromotionDetailsViewModel promotionDetails)
        {
            UpdateResponse<string> result = null;
            CancellationToken token = GetCurrentCancellationToken();

            if (!IsEditMode)
            {
                Promotion.Entity.CrewRankId = _rankId;
            }
            if (IsCrewInterViewDetailsAdded && CrewInterviewDetail != null && CrewInterviewDetail.Entity != null)
            {
                // The selected reject reason's BitValue is stored as an int?, and stays null when
                // nothing is selected.
                CrewInterviewDetail.RejectReason = CrewInterviewDetail.SelectedRejectReason != null ? (int?)CrewInterviewDetail.SelectedRejectReason.BitValue : null;
                Promotion.Entity.CrewInterviewDetail = CrewInterviewDetail.Entity;
            }
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewPromotionDetails(promotionDetails.Entity, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.OperationSuccess && !string.IsNullOrWhiteSpace(result.Result))
            {
                if (_attachmentCollection != null && _attachmentCollection.Any())
                {
                    await UploadDocumentAsync(result.Result);
                }
                VMService.DialogService.AlertOnUI(MessageType.Success, "Promotion Details saved successfully.");
                // The dialog closes before SaveExecuted is called, so the callback runs after the
                // close.
                CloseAfterSave();

                if(_crewNavParam.SaveExecuted != null)
                {
                    _crewNavParam.SaveExecuted(true, result.Result);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Promotion Details.");
                if (_crewNavParam.SaveExecuted != null)
                {
                    _crewNavParam.SaveExecuted(false, null);
                }
            }
            
        }

        /// <summary>
        /// Loads the stored promotion and wraps it. The approver, initiated-by and rank lookups are
        /// seeded with items built from the stored id and name, so they display without a search.
        /// IsApproval is turned on when an approver exists. _rankId takes the stored crew rank, so
        /// the saved rank is kept instead of the header's rank.
        /// </summary>
        private async Task GetCrewPromotionDetails(string promotionId)
        {
            CrewPromotionDetails result = null;
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewPromotionDetailsById(promotionId, false, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                Promotion = new CrewPromotionDetailsViewModel(result, NavigationContext,false);
                Promotion.PropertyChanged += Promotion_PropertyChanged;
                if (!string.IsNullOrWhiteSpace(result.ApproverId))
                {
                    ApproverLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse() { UserName = result.ApproverName, UserId = result.ApproverId });
                    Promotion.IsApproval = true;
                }
                if (!string.IsNullOrWhiteSpace(result.InitiatedById))
                {
                    InitiatedByLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse() { UserName = result.InitiatedByName, UserId = result.InitiatedById });
                }
                if (!string.IsNullOrWhiteSpace(result.PromotionRankId))
                {
                    RankList.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse() { RankId = result.PromotionRankId, RankDescription = result.PromotionRankDescription });
                }
                _rankId = result.CrewRankId;
            }
        }
        /// <summary>
        /// Resets or creates the grid collections, then builds one header column per returned
        /// experience status and two rows. "Current Rank" uses ExperienceInMonths and "All Ranks"
        /// uses OverAllExperienceMonth, and a null month count shows as an empty cell. For example,
        /// statuses X and Y give 2 columns and 2 rows of 2 cells each.
        /// </summary>
        private async Task FetchCrewExperienceDetails(string crewId, CancellationToken token)
        {
            if (AdditionalColumns == null)
                AdditionalColumns = new SpecialisedObservableCollection<GenericColumn>();
            else
                AdditionalColumns.Reset();

            if (CrewExperiences == null)
                CrewExperiences = new SpecialisedObservableCollection<CrewExperience>();
            else
                CrewExperiences.Reset();

            IsColumnLoaded = false;

            List<CrewExperienceDetails> crewExperienceDetailList = null;
            // With no crew id the fetch is skipped, and the grid stays empty but is still marked
            // as loaded below.
            if (crewId != null)
            {
                AddIsBusy();
                try
                {
                    crewExperienceDetailList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewEngineOrVesselTypeExperience(crewId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (crewExperienceDetailList != null && crewExperienceDetailList.Any())
            {
                //Create Heder Columns
                AdditionalColumns.AddRange(crewExperienceDetailList.Select(x => new GenericColumn(this.NavigationContext)
                {
                    Header = x.Status,
                    HeaderToolTip = x.StatusDescription,
                    Identifier = x.Status,
                    ContentTemplate = "ExperienceCellTemplate",
                    HeaderStyle = "ExperienceHeaderStyle",
                }));

                //Create Crew Data columns
                CrewExperience currentRankData = new CrewExperience(this.NavigationContext);
                currentRankData.BreakDown = "Current Rank";
                currentRankData.Columns = new SpecialisedObservableCollection<GenericColumn>();
                foreach (var data in crewExperienceDetailList)
                {
                    currentRankData.Columns.Add(new GenericColumn(this.NavigationContext)
                    {
                        Header = data.Status,
                        HeaderGroupName = data.StatusDescription,
                        HeaderGroupText = data.Status,
                        Identifier = data.Status,
                        DataMemberBinding = (data.ExperienceInMonths != null) ? data.ExperienceInMonths.ToString() : string.Empty,
                        ContentTemplate = "ExperienceCellTemplate",
                        HeaderStyle = "ExperienceHeaderStyle",
                    });
                }
                CrewExperiences.Add(currentRankData);

                CrewExperience overallExpData = new CrewExperience(this.NavigationContext);
                overallExpData.BreakDown = "All Ranks";
                overallExpData.Columns = new SpecialisedObservableCollection<GenericColumn>();
                foreach (var data in crewExperienceDetailList)
                {
                    overallExpData.Columns.Add(new GenericColumn(this.NavigationContext)
                    {
                        Header = data.Status,
                        HeaderGroupName = data.StatusDescription,
                        HeaderGroupText = data.Status,
                        Identifier = data.Status,
                        DataMemberBinding = data.OverAllExperienceMonth != null ? data.OverAllExperienceMonth.ToString() : string.Empty,
                        ContentTemplate = "ExperienceCellTemplate",
                        HeaderStyle = "ExperienceHeaderStyle",
                    });
                }
                CrewExperiences.Add(overallExpData);
            }
            IsColumnLoaded = true;
        }

        /// <summary>
        /// Points each pending attachment at the saved promotion id, through both MatchedId and the
        /// foreign key, and saves them one by one. The busy indicator is held for the whole loop.
        /// </summary>
        private async Task UploadDocumentAsync(string promotionId)
        {
            if (_attachmentCollection != null && _attachmentCollection.Any())
            {
                AddIsBusy();
                foreach (AttachmentWrapper attachment in _attachmentCollection)
                {
                    attachment.MatchedId = promotionId;
                    attachment.AttachmentParam.ForeignKeyMatchedId = promotionId;
                    await attachment.Save();
                }
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Callback of the seafarer lookup. In add mode a selection loads the header first, then
        /// the appraisals and rank experience in parallel (both depend on _rankId from the header),
        /// then training needs and a fresh CMS list. A cleared selection wipes all crew data. The
        /// experience grid is loaded for any selection, including in edit mode.
        /// </summary>
        private async void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            CancellationToken token = CreateCurrentCancelationToken();
            if (selectedCrew != null && selectedCrew.Entity != null && !IsEditMode)
            {
                _crewId = (selectedCrew != null && selectedCrew.Entity != null) ? selectedCrew.Entity.CrewId : null;
                // Promotion must exist here. RefreshAsync creates it before it seeds the lookup
                // selection.
                Promotion.CrewId = _crewId;
                if (_crewId != null)
                {
                    await GetSummaryHeader(token);
                     await Task.WhenAll(GetCrewAppraisalPreviews(token), GetCrewRankExperianceDetailsAsync(token));
                }
                InitialiseTrainingNeeds();
                RefreshTrainingNeeds();
                CMSDetails =
                        new SpecialisedObservableCollection<CrewCMSSummaryDetailsViewModel>(NavigationContext);
                FetchCrewCMSDetails();
            }
            else if (selectedCrew == null || selectedCrew.Entity == null)
            {
                ClearDataOnCrewChanged();
            }
            if (selectedCrew != null && selectedCrew.Entity != null)
            {
                if (_crewId != null)
                {
                    await FetchCrewExperienceDetails(_crewId, GetCurrentCancellationToken());
                }
            }
            // A new crew can change whether interview details may be added, so the command's state
            // is raised again.
            if (AddCrewInterviewDetailsCommand != null)
            {
                AddCrewInterviewDetailsCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Resets everything derived from the previous crew, including the promotion header id that
        /// Save checks. The training collection and the experience grid collections are nulled, and
        /// InitialiseTrainingNeeds and FetchCrewExperienceDetails recreate them for the next crew.
        /// </summary>
        private void ClearDataOnCrewChanged()
        {
            _crewPromotionHeaderId = null;
            if (Promotion != null)
            {
                Promotion.CrewId = null;
                Promotion.STCWAvailable = null;
                Promotion.VesselTypeExperience = null;
                Promotion.VesselType = null;
                Promotion.VesselTypeDesc = null;
                Promotion.VesselTypeShortcode = null;
                Promotion.EngineTypeExperience = null;
                Promotion.EngineType = null;
                Promotion.EngineTypeDesc = null;
                Promotion.EngineTypeShortcode = null;
                Promotion.CRIId = null;
                Promotion.CRIInterviewer = null;
                Promotion.IntervieweDate = null;
                Promotion.CrewInterviewOutcome = null;
                Promotion.SeaTimeExperience = null;
            }
            if (HeaderData != null)
            {
                HeaderData.Cleanup();
                HeaderData = null;
            }
            if (AppraisalList != null)
            {
                AppraisalList.Clear();
            }
            if (CMSDetails != null)
            {
                CMSDetails.Clear();
            }
            if (TrainingNeeds != null)
            {
                TrainingNeeds.Clear();
                TrainingNeeds = null;
            }
            if (AdditionalColumns != null)
            {
                AdditionalColumns.Cleanup();
                AdditionalColumns = null;
            }
            if (CrewExperiences != null)
            {
                CrewExperiences.Cleanup();
                CrewExperiences = null;
            }
        }

        /// <summary>
        /// Loads the interview outcome options from the attribute definition keyed by
        /// CrewInterviewOutcome. A cancelled call leaves OutcomeList unchanged.
        /// </summary>
        private async Task FetchOutcomeListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                OutcomeList = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(EnumsHelper.GetKeyValue(AttributeDefKeyName.CrewInterviewOutcome),token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Reads Promotion.PromotionStatusId, so Promotion must already exist; its only caller runs
        /// after RefreshAsync has set it. A non-empty list is discarded and rebuilt as a new
        /// collection, with each status id turned into a text Identifier.
        /// </summary>
        private async Task GetPromotionStatusList(CancellationToken token)
        {
            List<CrewPromotionStatusResponse> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSCrewingAPI.GetCrewPromotionStatusList(false, Promotion.PromotionStatusId,token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (PromotionStatusList != null && PromotionStatusList.Any())
            {
                PromotionStatusList.Clear();
                PromotionStatusList = null;
            }
            if (result != null && result.Any())
            {
                PromotionStatusList = new SpecialisedObservableCollection<Lookup>();
                PromotionStatusList.AddRange(result.Select(x => new Lookup()
                {
                    Identifier = x.StatusId.ToString(),
                    Description = x.StatusDescription,
                    LongDescription = x.StatusDescription
                }).ToList());
            }
        }

        /// <summary>
        /// A single request fetches four attribute tables, which are then split by TableName. After
        /// that, the status list is loaded, and in add mode the default status is applied.
        /// </summary>
        private async Task GetAllTableAttributesData(CancellationToken token)
        {
            List<TableAttribute> allTableAttributesData = null;
            AddIsBusy();
            try
            {
                allTableAttributesData = await this.VMService.DataService.SSSharedAPI.GetTableAttributesForTableList(
                    new List<string>()
                    {
                        EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewInterviewRejectionReason),
                        EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewInterviewCandidateType),
                        "CrewPromotionRejectReason",
                        "DefaultPromotionDialogStatus"
                    },
                    token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // The reject reasons are cleared first, so a failed or empty fetch leaves none behind.
            if (PromotionRejectReason != null && PromotionRejectReason.Any())
            {
                PromotionRejectReason.Clear();
            }
            if (allTableAttributesData != null && allTableAttributesData.Any())
            {
                RejectReasonList = allTableAttributesData.Where(x => x.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewInterviewRejectionReason)).ToList();
                CandidateTypeList = allTableAttributesData.Where(x => x.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewInterviewCandidateType)).ToList();

                PromotionRejectReason = new SpecialisedObservableCollection<Lookup>();
                PromotionRejectReason.AddRange(allTableAttributesData.Where(x => x.TableName == "CrewPromotionRejectReason").Select(x => new Lookup()
                {
                    Identifier = x.BitValue.ToString(),
                    Description = x.AttributeName,
                    LongDescription = x.AttributeDescription
                }).ToList());

                await GetPromotionStatusList(token);
                if (!IsEditMode)
                {
                    var defaultPromotionDialogStatus = allTableAttributesData.Where(x => x.TableName == "DefaultPromotionDialogStatus").ToList();
                    // The default is applied only when its BitValue is one of the loaded statuses.
                    // The status is then picked by matching that identifier.
                    if (Promotion != null && defaultPromotionDialogStatus != null && defaultPromotionDialogStatus.Any() && PromotionStatusList != null &&
                        PromotionStatusList.Any(x => Convert.ToInt32(x.Identifier) == defaultPromotionDialogStatus.FirstOrDefault().BitValue))
                    {
                        // For example, a default BitValue of 2 with statuses "1", "2" and "3" sets
                        // PromotionStatusId to 2. The round trip through the Identifier text
                        // recovers the status id stored in GetPromotionStatusList.
                        Promotion.PromotionStatusId = Convert.ToInt32(PromotionStatusList.FirstOrDefault(x => Convert.ToInt32(x.Identifier) == defaultPromotionDialogStatus.FirstOrDefault().BitValue).Identifier);
                    }
                }
            }

        }
        /// <summary>
        /// Async void, called from RankChanged. With a target rank it loads that rank's interview;
        /// without one it drops any interview detail.
        /// </summary>
        private async void SetCrewInterviewDetails()
        {
            if (_addCrewInterviewDetailsCommand != null)
            {
                _addCrewInterviewDetailsCommand.RaiseCanExecuteChanged();
            }
            if (RankList != null && RankList.SelectedItem != null && RankList.SelectedItem.Entity != null)
            {
                await FetchCrewInterviewDetailsForPromotionAsync();
            }
            else if (CrewInterviewDetail != null)
            {
                CrewInterviewDetail.Cleanup();
                CrewInterviewDetail = null;
            }
        }

        /// <summary>
        /// Needs a crew and a target rank id. A found record is wrapped, and its stored candidate
        /// type and reject reason are mapped to entries of the loaded lists. An outcome equal to
        /// the Failed key marks it unsuccessful. When no record exists, the old detail is dropped
        /// unless the user has started adding one.
        /// </summary>
        private async Task FetchCrewInterviewDetailsForPromotionAsync()
        {
            if (!string.IsNullOrWhiteSpace(_crewId) && RankList != null && RankList.SelectedItem != null && RankList.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(RankList.SelectedItem.Entity.RankId))
            {
                AddIsBusy();
                CrewInterviewDetail crewInterviewDetail = null;
                try
                {
                    crewInterviewDetail = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewInterviewDetailsForPromotion(_crewId, RankList.SelectedItem.Entity.RankId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                if (crewInterviewDetail != null)
                {
                    CrewInterviewDetail = new CrewInterviewDetailViewModel(crewInterviewDetail, this.NavigationContext, false);
                    if (CandidateTypeList != null && CandidateTypeList.Any(x => x.BitValue == CrewInterviewDetail.CandidateType))
                    {
                        CrewInterviewDetail.SelectedCandidateType = CandidateTypeList.Where(x => x.BitValue == CrewInterviewDetail.CandidateType).FirstOrDefault();
                    }
                    if (CrewInterviewDetail.RejectReason != null)
                    {
                        CrewInterviewDetail.SelectedRejectReason = RejectReasonList.Where(x => x.BitValue == CrewInterviewDetail.RejectReason).FirstOrDefault();
                    }
                    if (CrewInterviewDetail.InterviewOutcome != null && CrewInterviewDetail.InterviewOutcome.Value == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewInterviewOutcomeType.Failed)))
                    {
                        CrewInterviewDetail.IsOutcomeUnsuccessfull = true;
                    }
                }
                else if (CrewInterviewDetail != null && !IsCrewInterViewDetailsAdded)
                {
                    CrewInterviewDetail.Cleanup();
                    CrewInterviewDetail = null;
                }
            }
        }
        /// <summary>
        /// The same crew and target rank conditions gate interview validation in Validate.
        /// </summary>
        private bool CanAddCrewInterviewDetails()
        {
            return Promotion != null && Promotion.Entity != null &&
                !string.IsNullOrWhiteSpace(Promotion.CrewId) &&
                RankList != null && RankList.SelectedItem != null && RankList.SelectedItem.Entity != null
                && !string.IsNullOrWhiteSpace(RankList.SelectedItem.Entity.RankId);
        }

        /// <summary>
        /// Replaces any loaded interview with a blank one for the current crew and target rank,
        /// with candidate type set to Internal. SetStartMarkDirty records this state as the
        /// starting point for dirty tracking.
        /// </summary>
        private void AddCrewInterviewDetails()
        {
            IsCrewInterViewDetailsAdded = true;
            if (CrewInterviewDetail != null)
            {
                CrewInterviewDetail.Cleanup();
                CrewInterviewDetail = null;
            }
            CrewInterviewDetail = new CrewInterviewDetailViewModel(new CrewInterviewDetail(), this.NavigationContext, false);
            CrewInterviewDetail.CandidateType = ((int)CrewInterviewCandidateType.Internal);
            CrewInterviewDetail.RankId = (RankList != null && RankList.SelectedItem != null && RankList.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(RankList.SelectedItem.Entity.RankId)) ? RankList.SelectedItem.Entity.RankId : null;
            CrewInterviewDetail.CrewId = (Promotion != null && !string.IsNullOrWhiteSpace(Promotion.CrewId)) ? Promotion.CrewId : null;
            if (CandidateTypeList != null && CandidateTypeList.Any(x => x.BitValue == (int)CrewInterviewCandidateType.Internal))
            {
                CrewInterviewDetail.SelectedCandidateType = (CandidateTypeList.Where(x => x.BitValue == (int)CrewInterviewCandidateType.Internal)).First();
            }
            CrewInterviewDetail.SetStartMarkDirty();
        }
        /// <summary>
        /// Writes the new target rank into Promotion and refreshes the interview details. An added
        /// interview stays flagged only while a rank is selected.
        /// </summary>
        private void RankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            if (Promotion != null)
            {
                Promotion.PromotionRankId = (selectedItem != null && selectedItem.Entity != null) ? selectedItem.Entity.RankId : null;
            }
            SetCrewInterviewDetails();
            // SetCrewInterviewDetails runs synchronously only until its first await, so this flag
            // is updated before the interview lookup returns, and the lookup's keep-or-drop check
            // sees the new value.
            IsCrewInterViewDetailsAdded = IsCrewInterViewDetailsAdded && selectedItem != null && selectedItem.Entity != null;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Turning IsApproval off clears the approver selection and the approval date, so they are
        /// not saved without an approval.
        /// </summary>
        private void Promotion_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            CrewPromotionDetailsViewModel item = sender as CrewPromotionDetailsViewModel;
            if (e.PropertyName == GetPropertyName(() => item.IsApproval))
            {
                if (!Promotion.IsApproval)
                {
                    ApproverLookup.SelectedItem = null;
                    Promotion.ApprovalDate = null;
                }
            }
        }
        /// <summary>
        /// Called from Close, so that changes in this dialog do not leave the parent context marked
        /// dirty.
        /// </summary>
        private void ClearParentNavigationContext()
        {
            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null &&
                NavigationContext.ParentNavigationContext.IsDirty)
            {
                NavigationContext.ParentNavigationContext.ClearIsDirty();
            }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// The Messenger token combines "DocumentAdd", the attachment category key and the context
        /// ID. Cleanup must build exactly the same token to unregister. The approver and
        /// initiated-by lookups both search the Deck, Technical and MasterLevel departments.
        /// </summary>
        protected override void Initialise()
        {
            Messenger.Default.Register<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.CrewPromotionAttachment) + NavigationContext.ID, OnAttachmentAdded);
            CrewLookup = new SeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true)
            {
                CanCheckClientCrewSearchRestrict = true
            };
            AppraisalList = new SpecialisedObservableCollection<CrewDebriefingAppraisalPreviewViewModel>();
            ApproverLookup = new UserLookupControlViewModel(this.NavigationContext,
                 new List<UserDepartmentViewModel>()
                 {
                    new UserDepartmentViewModel(Departments.Deck,this.NavigationContext),
                    new UserDepartmentViewModel(Departments.Technical,this.NavigationContext),
                    new UserDepartmentViewModel(Departments.MasterLevel,this.NavigationContext)
                 }, null, OnApproverSelectionChanged);

            InitiatedByLookup = new UserLookupControlViewModel(this.NavigationContext,
                 new List<UserDepartmentViewModel>()
                 {
                    new UserDepartmentViewModel(Departments.Deck,this.NavigationContext),
                    new UserDepartmentViewModel(Departments.Technical,this.NavigationContext),
                    new UserDepartmentViewModel(Departments.MasterLevel,this.NavigationContext)
                 }, null, OnInitiatedBySelectionChanged);

            IsTrainingVisible = false;
            IsCMSVisible = true;

            RankList = new RankLookupControlViewModel(this.NavigationContext, RankChanged);

            base.Initialise();
        }

        /// <summary>
        /// The order of steps matters. The header comes before the appraisals because they need
        /// _rankId. Promotion exists before the table attributes, because the status list reads its
        /// status id. The crew lookup is seeded afterwards, because its callback writes
        /// Promotion.CrewId. The dirty baseline and the IsDirtyChanged subscription come last, so
        /// loading does not enable Save.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            // Only the first non-null parameter is kept. Later refreshes reuse it.
            if (parameter != null && _crewNavParam == null)
            {
                _crewNavParam = parameter as CrewNavParam;
            }

            DocumentDetails = new CrewDocumentEntityResponseViewModel(this.NavigationContext);

            IsEditMode = _crewNavParam.PromotionId != null;

            if (IsEditMode)
            {
                this.Title = "Edit Promotion";
            }
            // The context is cleared before loading, so Save starts disabled.
            NavigationContext.ClearIsDirty();
            _crewId = _crewNavParam.CrewId;
            CanChangeCrew = string.IsNullOrEmpty(_crewId);

            ReleaseCurrentCancelationToken();
            CancellationToken token = this.GetCurrentCancellationToken();
            if (_crewId != null)
            {
                await GetSummaryHeader(token);
                await GetCrewAppraisalPreviews(token);
                
            }

            InitialiseTrainingNeeds();
            RefreshTrainingNeeds();

            CMSDetails =
                        new SpecialisedObservableCollection<CrewCMSSummaryDetailsViewModel>(NavigationContext);
            FetchCrewCMSDetails();
            if (IsEditMode)
            {
                await GetCrewPromotionDetails(_crewNavParam.PromotionId);
            }
            else
            {
                Promotion = new CrewPromotionDetailsViewModel(this.NavigationContext, false);
                Promotion.PropertyChanged += Promotion_PropertyChanged;
            }

            CancellationToken cancellationToken = GetCurrentCancellationToken();
            await Task.WhenAll(GetAllTableAttributesData(cancellationToken), FetchOutcomeListAsync(cancellationToken));

            if (CrewLookup != null && !CanChangeCrew)
            {
                // When the crew is fixed, a synthetic search result is selected. FullName is
                // "Last, First": LastName "L" and FirstName "F" give "L, F", and a null part
                // becomes empty, as in "L, ".
                CrewLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>()
                {
                    Entity = new CrewSearchResultViewModel(this.NavigationContext, false)
                    {
                        Entity = new CrewSearchResult()
                        {
                            CrewId = _crewNavParam.CrewId,
                            FirstName = _crewNavParam.FirstName,
                            LastName = _crewNavParam.LastName
                        },
                        FullName = string.Format("{0}, {1}", _crewNavParam.LastName ?? string.Empty, _crewNavParam.FirstName ?? string.Empty)
                    }
                };
            }
            // Records the fully loaded state as the baseline for change tracking.
            DocumentDetails.SetStartMarkDirty();
            Promotion.SetStartMarkDirty();
            NavigationContext.IsDirtyChanged += OnContextIsDirtyChanged;

            await base.RefreshAsync(parameter);
        }
        /// <summary>
        /// Raises Save's CanExecute before the base refreshes its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Promotion errors are combined with the interview result when an interview is being
        /// added, so both must be valid.
        /// </summary>
        public override bool Validate()
        {
            bool result = true;
            if (Promotion != null)
            {
                result = Promotion.Validate();
            }
            if (Promotion != null && Promotion.Entity != null &&
                   !string.IsNullOrWhiteSpace(Promotion.CrewId) &&
                   RankList != null && RankList.SelectedItem != null && RankList.SelectedItem.Entity != null
                   && !string.IsNullOrWhiteSpace(RankList.SelectedItem.Entity.RankId)
                && IsCrewInterViewDetailsAdded && CrewInterviewDetail != null)
            {
                // CrewInterviewDetail.Validate() is called first, so its errors are computed even
                // when the promotion has already failed. The same applies to base.Validate()
                // below.
                result = CrewInterviewDetail.Validate() && result;
            }
            return base.Validate() && result;
        }
        /// <summary>
        /// Clears the parent's dirty flag before the base closes the dialog.
        /// </summary>
        public override void Close()
        {
            ClearParentNavigationContext();
            base.Close();
        }

        public override void Cleanup()
        {
            // Remove event handlers and cross-referencing
            Messenger.Default.Unregister<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.CrewPromotionAttachment) + NavigationContext.ID, OnAttachmentAdded);

            if (_activeDocumentsList != null)
            {
                _activeDocumentsList.Clear();
                _activeDocumentsList = null;
            }
            if (AppraisalList != null)
            {
                AppraisalList.Clear();
                AppraisalList = null;
            }
            if (ApproverLookup != null)
            {
                ApproverLookup.Cleanup();
                ApproverLookup = null;
            }
            if (InitiatedByLookup != null)
            {
                InitiatedByLookup.Cleanup();
                InitiatedByLookup = null;
            }
            if (_attachmentCollection != null)
            {
                _attachmentCollection.Cleanup();
                _attachmentCollection = null;
            }
            if (_cmsDetails != null)
            {
                _cmsDetails.Cleanup();
                _cmsDetails = null;
            }
            if (_documentList != null)
            {
                _documentList.Clear();
                _documentList = null;
            }

            if (CrewLookup != null)
            {
                CrewLookup.Clear();
                CrewLookup = null;
            }
            if (DocumentDetails != null)
            {
                DocumentDetails.Cleanup();
                DocumentDetails = null;
            }
            if (Promotion != null)
            {
                // The handler is removed before the promotion is cleaned up, so changes raised
                // during its cleanup do not reach this view model.
                Promotion.PropertyChanged -= Promotion_PropertyChanged;
                Promotion.Cleanup();
                Promotion.ClearIsDirty();
                Promotion = null;
            }

            if (PromotionStatusList != null)
            {
                PromotionStatusList.Cleanup();
                PromotionStatusList = null;
            }
            if (RankList != null)
            {
                RankList.Cleanup();
                RankList = null;
            }
            if (ExistingAttachmentCollection != null)
            {
                ExistingAttachmentCollection.Cleanup();
                ExistingAttachmentCollection = null;
            }
            if (NavigationContext != null)
            {
                // Matches the subscription made at the end of RefreshAsync.
                NavigationContext.IsDirtyChanged -= OnContextIsDirtyChanged;
            }
            if (AdditionalColumns != null)
            {
                AdditionalColumns.Cleanup();
                AdditionalColumns = null;
            }
            if (CrewExperiences != null)
            {
                CrewExperiences.Cleanup();
                CrewExperiences = null;
            }
            if (RejectReasonList != null)
            {
                RejectReasonList.Clear();
                RejectReasonList = null;
            }
            // The cached commands are dropped, so their getters would build new ones if the view
            // model were used again.
            _saveCommand = null;
            _addAttachmentCommand = null;
            _crewNavParam = null;
            _navigateToAppraisalCommand = null;
            _promotion = null;
            _saveCommand = null;
            _showCrewCMSCommand = null;
            _showTrainingNeedsCommand = null;
            _showCrewExperienceCommand = null;
            _addCrewInterviewDetailsCommand = null;
            if (CrewInterviewDetail != null)
            {
                CrewInterviewDetail.Cleanup();
                CrewInterviewDetail = null;
            }
            if (CandidateTypeList != null)
            {
                CandidateTypeList.Clear();
                CandidateTypeList = null;
            }
            if (OutcomeList != null)
            {
                OutcomeList.Clear();
                OutcomeList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
