/*
 * Dialog view model that links one attachment to one existing crew record. Refresh reads a crew id
 * and an AttachmentWrapper from its parameter dictionary and maps the attachment's category id to
 * a CrewCloudDocumentCategory in DocType. It then starts the single loader for that category,
 * which fills a list for the crew and preselects the row whose id equals the attachment's
 * MatchedId. Selection setters re-evaluate AddDocumenTypeCommand, which is enabled while any
 * selection is non-null. Running the command switches on the same DocType, builds a description
 * from the selected row, writes the row id and description back through UpdateForeignKeyMatchedId,
 * and closes the dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.Service;

namespace EvraTo.Framework.Crew.ViewModel.Start.Attachment
{
    /// <summary>
    /// Calls Set, AddIsBusy, RemoveIsBusy, Close, NavigationContext and the cancellation token
    /// helpers without declaring them, so these come from its base types. One instance serves one
    /// category at a time: the list and selection pairs below are filled only for the category
    /// picked in Refresh.
    /// </summary>
    public class  AttachmentTypeDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Crew whose records are loaded. Only Refresh sets it, from the "CrewId" entry. Most
        /// loaders skip their service call when it is blank.
        /// </summary>
        private string                                        _crewId;
        /// <summary>
        /// Attachment being linked. Each loader compares its rows' ids with MatchedId to preselect
        /// a row, and AddDocumenType hands the chosen id and text back through
        /// UpdateForeignKeyMatchedId.
        /// </summary>
        private AttachmentWrapper                             _attachmentDocumentType;
        /// <summary>
        /// Holds at least the "CrewId" and "Entity" entries that Refresh reads with the indexer. A
        /// missing key makes the indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<string, object>                    _parameterDictionary;
        private List<CrewNextOfKinDetailsResponseViewModel>   _nextOfKinList;
        private List<FormalWarningSummaryViewModel>           _formalWarningsList;
        private CrewNextOfKinDetailsResponseViewModel         _selectedNextOfKin;
        /// <summary>
        /// Chosen in Refresh. Both the loader dispatch and AddDocumenType switch on this value, so
        /// the list being shown and the branch that reads its selection are picked from the same
        /// category.
        /// </summary>
        private CrewCloudDocumentCategory                     _docType;
        private List<CrewPersonalNoteMainViewModel>           _noteList;
        private CrewPersonalNoteMainViewModel                 _selectedNote;
        private List<CrewDocumentEntityResponseViewModel>     _activeDocumentList;
        private CrewDocumentEntityResponseViewModel           _selectedActiveDocument;
        private List<CrewServiceHistoryWrapper>               _serviceDetailList;
        private CrewServiceHistoryWrapper                     _selectedServiceDetail;
        /// <summary>
        /// Text built by AddDocumenType from the selected row and passed to the attachment with the
        /// row id. It is reset to null at the start of every run of the command.
        /// </summary>
        private string                                        _docTypelinkDescription;
        /// <summary>
        /// Observable collection with its own Cleanup. GetAppraisalDetails fills it from two
        /// service calls.
        /// </summary>
        private SpecialisedObservableCollection<CrewAppraisalPreviewViewModel>         _appraisalDetailList;
        private CrewAppraisalPreviewViewModel                 _selectedAppraisal;
        private List<CrewMedicalHistoryDetailViewModel>       _medicalHistoryList;
        private CrewMedicalHistoryDetailViewModel             _selectedMedicalHistoryDetail;
        private FormalWarningSummaryViewModel                 _selectedFormalWarning;
        private List<CrewDispensationDetailViewModel>         _dispensationList;
        private CrewDispensationDetailViewModel               _selectedDispensation;
        private List<CrewDebriefingPreviewViewModel>          _debriefingList;
        private CrewDebriefingPreviewViewModel                _selectedDebriefing;
        private List<CrewAllotmentPreviewViewModel>           _allotmentList;
        private List<CrewBenefitsDetail>                      _crewBenefitsDetailsList;
        private CrewBenefitsDetail                            _crewBenefitsDetailsListSelectedItem;
        private CrewAllotmentPreviewViewModel                 _selectedAllotment;
        private List<CadetProgramDetailsForTimelineResponse>  _cadetProgramDetailsList;
        private CadetProgramDetailsForTimelineResponse        _selecteCadetProgramDetails;
        private List<CrewSalaryTransferLetterDetailViewModel> _salaryTransferLetterList;
        private CrewSalaryTransferLetterDetailViewModel       _selectedSalaryTransferLetter;
        private List<CrewInterviewPreviewDetailViewModel>     _crewInterviewDetailsList;
        private CrewInterviewPreviewDetailViewModel           _selectedCrewInterviewDetails;
        /// <summary>
        /// Self-loading collection view model used for the promotion category. Its own SelectedItem
        /// takes the place of a separate selection field.
        /// </summary>
        private CrewPromotionCollectionViewModel              _crewPromotionList;
        private List<CrewRecruitmentTrackingDetailsViewModel> _crewRecruitmentTrackingDetailsList;
        /// <summary>
        /// Replaced by a new collection whenever results arrive. Otherwise it is cleared in place.
        /// </summary>
        private SpecialisedObservableCollection<NTBRDetailsResponseViewModel> _nTBRDetailsList;
        private NTBRDetailsResponseViewModel                                  _nTBRDetailsListSelectedItem;
        private CrewRecruitmentTrackingDetailsViewModel       _selectedCrewRecruitmentTrackingDetailsItem;

        /// <summary>
        /// Created once, then cleared and refilled in place by GetOnshoreBriefingDetailsAsync. Rows
        /// carry an attachment count set by UpdateAttachmentCount.
        /// </summary>
        private                 SpecialisedObservableCollection<CrewJoiningBriefingPreviewViewModel> _onshoreBriefings;
        private                 CrewJoiningBriefingPreviewViewModel                                  _selectedOnshoreBriefing;
        /// <summary>
        /// Backing field for the lazily created command. Cleanup nulls it, so the next read of
        /// AddDocumenTypeCommand builds a fresh one.
        /// </summary>
        private RelayCommand                                  _addDocumenTypeCommand;
        #endregion
        #region Properties
        public Dictionary<string, object> ParameterDictionary
        {
            get => _parameterDictionary;
            // Set raises PropertyChanged only when the new value differs from the stored one.
            set => Set(() => ParameterDictionary, ref _parameterDictionary, value);
        }
        public AttachmentWrapper                                                                      AttachmentDocumentType
        {
            get => _attachmentDocumentType;
            set => Set(() => AttachmentDocumentType, ref _attachmentDocumentType, value);
        }
        public List<CrewNextOfKinDetailsResponseViewModel>                                            NextOfKinList
        {
            get => _nextOfKinList;
            set => Set(() => NextOfKinList, ref _nextOfKinList, value);
        }
        public List<FormalWarningSummaryViewModel>                                                    FormalWarningsList
        {
            get => _formalWarningsList;
            set => Set(() => FormalWarningsList, ref _formalWarningsList, value);
        }
        /// <summary>
        /// Selection properties like this one call RaiseCommandChanges after every assignment,
        /// changed or not, so the enabled state of the add command is re-read whenever a loader or
        /// the view sets it.
        /// </summary>
        public CrewNextOfKinDetailsResponseViewModel                                                  SelectedNextOfKin
        {
            get => _selectedNextOfKin;
            set
            {
                Set(() => SelectedNextOfKin, ref _selectedNextOfKin, value);
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Public setter, so the value can also be changed from outside after Refresh has mapped
        /// it.
        /// </summary>
        public CrewCloudDocumentCategory                                                              DocType
        {
            get => _docType;
            set => Set(() => DocType, ref _docType, value);
        }
        public List<CrewPersonalNoteMainViewModel>                                                    NoteList
        {
            get => _noteList;
            set => Set(() => NoteList, ref _noteList, value);
        }
        public CrewPersonalNoteMainViewModel                                                    SelectedNote
        {
            get => _selectedNote;
            set
            {
                Set(() => SelectedNote, ref _selectedNote, value);
                RaiseCommandChanges();
            }
        }
        public List<CrewDocumentEntityResponseViewModel>                                                       ActiveDocumentList
        {
            get => _activeDocumentList;
            set => Set(() => ActiveDocumentList, ref _activeDocumentList, value);
        }
        public CrewDocumentEntityResponseViewModel                                                       SelectedActiveDocument
        {
            get => _selectedActiveDocument;
            set
            {
                Set(() => SelectedActiveDocument, ref _selectedActiveDocument, value);
                RaiseCommandChanges();
            }
        }
        public List<CrewServiceHistoryWrapper>                                                        ServiceDetailList
        {
            get => _serviceDetailList;
            set => Set(() => ServiceDetailList, ref _serviceDetailList, value);
        }
        public CrewServiceHistoryWrapper                                                              SelectedServiceDetail
        {
            get => _selectedServiceDetail;
            set
            {
                Set(() => SelectedServiceDetail, ref _selectedServiceDetail, value);
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Bound text of the link. It stays null when the selected branch in AddDocumenType finds
        /// no selection.
        /// </summary>
        public string                                                                                 DocTypeLinkDescription
        {
            get => _docTypelinkDescription;
            set => Set(() => DocTypeLinkDescription, ref _docTypelinkDescription, value);
        }
        public SpecialisedObservableCollection<CrewAppraisalPreviewViewModel>                               AppraisalDetailList
        {
            get => _appraisalDetailList;
            set => Set(() => AppraisalDetailList, ref _appraisalDetailList, value);
        }
        public CrewAppraisalPreviewViewModel                           SelectedAppraisal
        {
            get => _selectedAppraisal;
            set
            {
                Set(() => SelectedAppraisal, ref _selectedAppraisal, value);
                RaiseCommandChanges();
            }
        }
        public List<CrewMedicalHistoryDetailViewModel>                                                MedicalHistoryList
        {
            get => _medicalHistoryList;
            set => Set(() => MedicalHistoryList, ref _medicalHistoryList, value);
        }
        public CrewMedicalHistoryDetailViewModel                                                      SelectedMedicalHistoryDetail
        {
            get => _selectedMedicalHistoryDetail;
            set
            {
                Set(() => SelectedMedicalHistoryDetail, ref _selectedMedicalHistoryDetail, value);
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Routes through OnSelectedFormalWarningChanged rather than calling RaiseCommandChanges
        /// directly, and only when Set reports a real change.
        /// </summary>
        public FormalWarningSummaryViewModel                                                          SelectedFormalWarning
        {
            get => _selectedFormalWarning;
            set
            {
                if ( Set(() => SelectedFormalWarning, ref _selectedFormalWarning, value))
        {
                    OnSelectedFormalWarningChanged();
        }
            }
        }
        public List<CrewDispensationDetailViewModel>                                                  DispensationList
        {
            get => _dispensationList;
            set => Set(() => DispensationList, ref _dispensationList, value);
        }
        public CrewDispensationDetailViewModel                                                        SelectedDispensation
        {
            get => _selectedDispensation;
            set
            {
                Set(() => SelectedDispensation, ref _selectedDispensation, value);
                RaiseCommandChanges();
            }
        }
        public List<CrewDebriefingPreviewViewModel>                                                   DebriefingList
        {
            get => _debriefingList;
            set => Set(() => DebriefingList, ref _debriefingList, value);
        }
        public CrewDebriefingPreviewViewModel                                                         SelectedDebriefing
        {
            get => _selectedDebriefing;
            set
            {
                Set(() => SelectedDebriefing, ref _selectedDebriefing, value);
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Optional debriefing id that GetDebriefings sends with the crew id. Nothing in this class
        /// assigns it, so it carries whatever the owner set on this instance.
        /// </summary>
        public string                                                                                 CdbId { get; set; }
        public List<CrewAllotmentPreviewViewModel>                                                    AllotmentList
        {
            get => _allotmentList;
            set => Set(() => AllotmentList, ref _allotmentList, value);
        }
        public List<CrewBenefitsDetail> CrewBenefitsDetailsList
        {
            get => _crewBenefitsDetailsList;
            set => Set(() => CrewBenefitsDetailsList, ref _crewBenefitsDetailsList, value);
        }
        /// <summary>
        /// Like the selection properties that follow, this one re-evaluates the command only when
        /// Set reports that the value actually changed.
        /// </summary>
        public CrewBenefitsDetail       CrewBenefitsDetailsListSelectedItem
        {
            get => _crewBenefitsDetailsListSelectedItem;
            set
            {
                if ( Set(() => CrewBenefitsDetailsListSelectedItem, ref _crewBenefitsDetailsListSelectedItem, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public CrewAllotmentPreviewViewModel                                                          SelectedAllotment
        {
            get => _selectedAllotment;
            set
            {
                if ( Set(() => SelectedAllotment, ref _selectedAllotment, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public List<CadetProgramDetailsForTimelineResponse>                                           CadetProgramDetailsList
        {
            get => _cadetProgramDetailsList;
            set => Set(() => CadetProgramDetailsList, ref _cadetProgramDetailsList, value);
        }
        public CadetProgramDetailsForTimelineResponse                                                 SelecteCadetProgramDetails
        {
            get => _selecteCadetProgramDetails;
            set
            {
                if ( Set(() => SelecteCadetProgramDetails, ref _selecteCadetProgramDetails, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public List<CrewSalaryTransferLetterDetailViewModel>                                          SalaryTransferLetterList
        {
            get => _salaryTransferLetterList;
            set => Set(() => SalaryTransferLetterList, ref _salaryTransferLetterList, value);
        }
        public CrewSalaryTransferLetterDetailViewModel                                                SelectedSalaryTransferLetter
        {
            get => _selectedSalaryTransferLetter;
            set
            {
                if ( Set(() => SelectedSalaryTransferLetter, ref _selectedSalaryTransferLetter, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public List<CrewInterviewPreviewDetailViewModel>                                              CrewInterviewDetailsList
        {
            get => _crewInterviewDetailsList;
            set => Set(() => CrewInterviewDetailsList, ref _crewInterviewDetailsList, value);
        }
        public CrewInterviewPreviewDetailViewModel                                                    SelectedCrewInterviewDetails
        {
            get => _selectedCrewInterviewDetails;
            set
            {
                if ( Set(() => SelectedCrewInterviewDetails, ref _selectedCrewInterviewDetails, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// For promotions, the data, loading and selection all live inside this collection view
        /// model. CanAddDocumenType and AddDocumenType read its SelectedItem instead of a field of
        /// this class.
        /// </summary>
        public CrewPromotionCollectionViewModel                                                       CrewPromotionList
        {
            get => _crewPromotionList;
            set => Set(() => CrewPromotionList, ref _crewPromotionList, value);
        }
        public List<CrewRecruitmentTrackingDetailsViewModel>                                          CrewRecruitmentTrackingDetailsList
        {
            get => _crewRecruitmentTrackingDetailsList;
            set => Set(() => CrewRecruitmentTrackingDetailsList, ref _crewRecruitmentTrackingDetailsList, value);
        }
        public SpecialisedObservableCollection<NTBRDetailsResponseViewModel>                          NTBRDetailsList
        {
            get => _nTBRDetailsList;
            set => Set(() => NTBRDetailsList, ref _nTBRDetailsList, value);
        }
        public NTBRDetailsResponseViewModel                                                           NTBRDetailsListSelectedItem
        {
            get => _nTBRDetailsListSelectedItem;
            set
            {
                if ( Set(() => NTBRDetailsListSelectedItem, ref _nTBRDetailsListSelectedItem, value))
        {
                    RaiseCommandChanges();
        }
            }
        }
        public CrewRecruitmentTrackingDetailsViewModel SelectedCrewRecruitmentTrackingDetailsItem
        {
            get => _selectedCrewRecruitmentTrackingDetailsItem;
            set
            {
                if ( Set(() => SelectedCrewRecruitmentTrackingDetailsItem, ref _selectedCrewRecruitmentTrackingDetailsItem, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Only GetOnshoreBriefingDetailsAsync creates and fills this collection. It is kept
        /// between refreshes and cleared in place.
        /// </summary>
        public SpecialisedObservableCollection<CrewJoiningBriefingPreviewViewModel>        OnshoreBriefings
        {
            get => _onshoreBriefings;
            set => Set(() => OnshoreBriefings, ref _onshoreBriefings, value);
        }
        public CrewJoiningBriefingPreviewViewModel                                     SelectedOnshoreBriefing
        {
            get => _selectedOnshoreBriefing;
            set
            {
                if ( Set(() => SelectedOnshoreBriefing, ref _selectedOnshoreBriefing, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Created on first read, so reading the property never yields null. CanAddDocumenType
        /// decides whether it may execute, and RaiseCommandChanges asks the view to check again.
        /// </summary>
        public RelayCommand AddDocumenTypeCommand => _addDocumenTypeCommand ?? (_addDocumenTypeCommand = new RelayCommand(AddDocumenType, CanAddDocumenType));
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Passes the same caption to both base constructor parameters. No data is loaded until
        /// Refresh runs.
        /// </summary>
        public AttachmentTypeDialogViewModel() : base("Attachment Type", "Attachment Type")
        {
        }
        #endregion

        #region Commands & Methods
        #region Next of kin
        /// <summary>
        /// Get Next of kin details by crew Id
        /// </summary>
        /// <param name="token"></param>
        private async void GetNextOfKinDetails(CancellationToken token)
        {
            // A blank crew id skips the call entirely, leaving NextOfKinList and the selection as
            // they were.
            if ( !string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewNextOfKinDetailsResponse> nextOfKin = null;
                // The busy counter is raised just before the service call so the indicator covers
                // the await.
                AddIsBusy();
                // Only cancellation is caught. On cancellation nextOfKin stays null and the
                // populate step below is skipped.
                try
                {
                    nextOfKin = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextOfKinByCrewId(token, _crewId);
                }
                catch (OperationCanceledException)
                {
                }
                // Placed after the try block, so it runs when the call returns or is cancelled.
                RemoveIsBusy();
                // An empty result is treated like no result, so any previously bound list stays in
                // place.
                if ( nextOfKin != null && nextOfKin.Any())
                {
                    NextOfKinList = nextOfKin.Select(x => new CrewNextOfKinDetailsResponseViewModel(x, NavigationContext)).ToList();
                    // Preselects the row whose NokId equals the attachment's MatchedId. With no
                    // match FirstOrDefault gives null, and the user must pick a row before the
                    // command can link it.
                    SelectedNextOfKin = NextOfKinList.Where(x => x.NokId == AttachmentDocumentType.MatchedId).FirstOrDefault();
        }
            }
        }
        #endregion

        #region Notes
        /// <summary>
        /// Get Notes List
        /// </summary>
        /// <param name="token"></param>
        private async void GetNotesDetails(CancellationToken token)
        {
            // Same guard as the other crew loaders: a blank crew id leaves NoteList untouched.
            if ( !string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewPersonalNoteMain> notes = null;
                AddIsBusy();
                try
                {
                    // The crew id, the false flag and the token are passed through unchanged. The
                    // call sits inside the try so cancellation is swallowed below.
                    notes = await VMService.DataService.CrewingDataserviceAPI.GetPersonalNotesByCrewId(_crewId,false, token);
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
                if ( notes != null && notes.Any())
                {
                    NoteList = notes.Select(x => new CrewPersonalNoteMainViewModel(x, NavigationContext)).ToList();
                    // Matches on CrnId, the same id that AddDocumenType later writes back for the
                    // notes category.
                    SelectedNote = NoteList.Where(x => x.CrnId == AttachmentDocumentType.MatchedId).FirstOrDefault();
        }
            }
        }
        #endregion

        #region Documents
        /// <summary>
        /// Get Documents and Certificates of the crew
        /// </summary>
        /// <param name="token"></param>
        private async void GetDocumentsAndCertificateDetails(CancellationToken token)
        {
            // Skips loading when no crew id was supplied in Refresh.
            if(!string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewDocumentEntityResponse> documentsAndCertificates = null;
                AddIsBusy();
                try
                {
                    // The third argument is passed as null. The call otherwise uses only the crew
                    // id and token.
                    documentsAndCertificates = await VMService.DataService.CrewingDataserviceAPI.GetCrewDocsAndCertsByCrewId(token, _crewId, null);
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
                if(documentsAndCertificates != null && documentsAndCertificates.Any())
                {
                    // Sorts by the document type group's CdtSeq, then by the type's own DocSeq.
                    // For example, rows with (CdtSeq, DocSeq) of (2,1), (1,3) and (1,2) come out
                    // as (1,2), (1,3), (2,1). Both CrewDocumentType and its group are read for
                    // every row.
                    ActiveDocumentList = documentsAndCertificates.Select(x=> new CrewDocumentEntityResponseViewModel(x,NavigationContext)).OrderBy(x=>x.CrewDocumentType.CrewDocumentTypeGroup.CdtSeq).ThenBy(x=>x.CrewDocumentType.DocSeq).ToList();
                    // Preselects by CrdId, the id that the Document branch of AddDocumenType
                    // passes back.
                    SelectedActiveDocument = ActiveDocumentList.Where(x => x.CrdId == AttachmentDocumentType.MatchedId).FirstOrDefault();
                }
            }
        }
        #endregion

        #region Service Details
        /// <summary>
        /// Get All Service Details
        /// </summary>
        /// <param name="CrewServiceStatus"></param>
        /// <param name="token"></param>
        private async void GetAllServiceDetails(CancellationToken token, CrewServiceStatusFilter CrewServiceStatus)
        {
            // The status filter comes from Refresh: Past for the Service category and Future for
            // MedicalInfor.
            if ( !string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewServiceHistory> serviceDetails = null;
                // The request object carries the crew id and the status filter into
                // GetCrewServiceHistory.
                CrewServiceHistoryRequest historyRequest = new CrewServiceHistoryRequest
                {
                    CrewId            = _crewId,
                    ServiceStatusType = CrewServiceStatus
        };
                AddIsBusy();
                try
                {
                    serviceDetails = await VMService.DataService.CrewingDataserviceAPI
                        .GetCrewServiceHistory(historyRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
                if ( serviceDetails != null && serviceDetails.Any())
                {
                    ServiceDetailList = serviceDetails.Select(x => new CrewServiceHistoryWrapper(x, NavigationContext)).ToList();
                    // Compares against the wrapped entity's CrewServiceId, because the wrapper
                    // exposes the service record through Entity.
                    SelectedServiceDetail = ServiceDetailList.Where(x => x.Entity.CrewServiceId == AttachmentDocumentType.MatchedId).FirstOrDefault();
        }
            }
        }
        #endregion

        #region Medical History
        /// <summary>
        /// Get Medical History details
        /// </summary>
        /// <param name="token"></param>
        private async void GetMedicalHistoryDetails(CancellationToken token)
        {
            // Guards on the crew id like the other loaders.
            if ( !string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewMedicalHistoryDetail> medicalHistoryDetails = null;
                AddIsBusy();
                try
                {
                    medicalHistoryDetails = await VMService.DataService.CrewingDataserviceAPI.GetMedicalHistoryListByCrewId(_crewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Releasing busy state in finally means the counter drops even if the call
                    // throws something other than cancellation.
                    RemoveIsBusy();
                }
                if ( medicalHistoryDetails != null && medicalHistoryDetails.Any())
                {
                    MedicalHistoryList = medicalHistoryDetails.Select(x => new CrewMedicalHistoryDetailViewModel(x, NavigationContext)).ToList();
                    // Preselects by MedicalHistoryId. The CrewMedicalHistory branch of
                    // AddDocumenType reads the same id from the row's Entity.
                    SelectedMedicalHistoryDetail = MedicalHistoryList.Where(x => x.MedicalHistoryId == AttachmentDocumentType.MatchedId).FirstOrDefault();
        }
            }
        }
        #endregion

        #region Formal Warning

        #region Methods
        /// <summary>
        /// Get Formal Warnings.
        /// </summary>
        /// <param name="token"></param>
        private async Task GetFormalWarnings(CancellationToken token)
        {
            // Busy is raised before the crew id check, and the finally releases it whether or not
            // a call was made, so the counter stays balanced on a blank id too.
            AddIsBusy();
            List<FormalWarningSummary> formalWarningsList = null;
            try
            {

                if ( !string.IsNullOrWhiteSpace(_crewId))
                {
                    formalWarningsList =
                        await VMService.DataService.CrewingDataserviceAPI.GetFormalWarningsByCrewId(_crewId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Empty or missing results leave the list as ClearFormalWarningsList left it.
            if ( formalWarningsList != null && formalWarningsList.Any())
            {
                // A new list replaces the field and raises PropertyChanged. Unlike most loaders,
                // no row is preselected from MatchedId, so the user must pick a warning.
                FormalWarningsList = new List<FormalWarningSummaryViewModel>(formalWarningsList.Select(warning => new FormalWarningSummaryViewModel(warning, NavigationContext)));
            }
        }

        /// <summary>
        /// If user selects any item in the list
        /// </summary>
        private void OnSelectedFormalWarningChanged()
        {
            // Re-evaluates the add command so it becomes enabled once a warning is chosen.
            RaiseCommandChanges();
        }
        #endregion

        /// <summary>
        /// Calls Cleanup on each warning view model, then empties the same list in place. The
        /// property is not reassigned, so no PropertyChanged is raised for the list itself. Refresh
        /// calls this before GetFormalWarnings starts.
        /// </summary>
        private void ClearFormalWarningsList()
        {
            if ( _formalWarningsList != null)
            {
                if ( _formalWarningsList.Any())
                {
                    _formalWarningsList.ForEach(warning => warning.Cleanup());
                }
                _formalWarningsList.Clear();
            }
        }
        #endregion
        #region Add Document Type

        private void AddDocumenType()
        {
            // Reset first. A branch whose selection or required sub-object is missing leaves the
            // text null, skips the update and keeps the dialog open.
            DocTypeLinkDescription = null;
            // Must use the same DocType that Refresh used to pick the loader, since each case
            // reads only the selection that its loader fills.
            switch ( DocType)
            {
                case CrewCloudDocumentCategory.NextOfKin:
                    if ( SelectedNextOfKin != null)
                    {
                        // The text is built as surname, comma, name, dash and relationship
                        // description. With NokSurname "A", NokName "B" and RelDesc "C" the result
                        // is "A, B - C".
                        DocTypeLinkDescription = SelectedNextOfKin.NokSurname + ", " + SelectedNextOfKin.NokName + " - " + SelectedNextOfKin.CrewRelationshipType.RelDesc;
                        // Writes the row id and text onto the attachment wrapper. Close runs only
                        // after the update, so the owner sees the new link when the dialog ends.
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelectedNextOfKin.NokId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.Document:
                    // CrewDocumentType is checked because the description reads its DocDesc.
                    // CrdNumber is appended after a dash.
                    if ( SelectedActiveDocument != null && SelectedActiveDocument.CrewDocumentType != null)
                    {
                        DocTypeLinkDescription = SelectedActiveDocument.CrewDocumentType.DocDesc + " - " + SelectedActiveDocument.CrdNumber;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelectedActiveDocument.CrdId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.Notes:
                    if ( SelectedNote != null)
                    {
                        DocTypeLinkDescription = SelectedNote.NoteTypeDescription + " - " + SelectedNote.ShortDescription;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelectedNote.CrnId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.Service:
                    // Entity must be present because both the text and the id CrewServiceId come
                    // from it.
                    if ( SelectedServiceDetail != null && SelectedServiceDetail.Entity != null)
                    {
                        DocTypeLinkDescription = SelectedServiceDetail.Entity.VesselName + " - " + SelectedServiceDetail.Entity.RankShortCode;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelectedServiceDetail.Entity.CrewServiceId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.Appraisal:
                    // Appraisal rows from both the VMS and external sources are linked by the same
                    // AppraisalId and described by vessel and rank.
                    if ( SelectedAppraisal != null && SelectedAppraisal.Entity != null)
                    {
                        DocTypeLinkDescription = SelectedAppraisal.Entity.VesselName + " - " + SelectedAppraisal.Entity.RankShortCode;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelectedAppraisal.Entity.AppraisalId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.CrewMedicalHistory:
                    if ( SelectedMedicalHistoryDetail != null && SelectedMedicalHistoryDetail.Entity != null)
                    {
                        // MedicalHistoryDate is nullable. With no date the ?. yields null, which
                        // string concatenation treats as empty, giving "event - ".
                        DocTypeLinkDescription = SelectedMedicalHistoryDetail.Entity.MedicalHistoryEventDescription + " - " + SelectedMedicalHistoryDetail.Entity.MedicalHistoryDate?.ToShortDateString();
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelectedMedicalHistoryDetail.Entity.MedicalHistoryId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.FormalWarning:
                    // Reads the backing field, which holds the same value as
                    // SelectedFormalWarning. The Entity supplies the vessel, the description and
                    // FormalWarningId.
                    if ( _selectedFormalWarning != null && _selectedFormalWarning.Entity != null)
                    {
                        DocTypeLinkDescription = _selectedFormalWarning.Entity.VesselName + " - " + _selectedFormalWarning.Entity.Description;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(_selectedFormalWarning.Entity.FormalWarningId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.Dispensation:
                    if ( _selectedDispensation != null)
                    {
                        // Uses DocumentName alone as the link text.
                        DocTypeLinkDescription = _selectedDispensation.DocumentName;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(_selectedDispensation.DispensationId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.Debriefing:
                    if ( _selectedDebriefing != null)
                    {
                        // Debriefings are linked by CdbId, the same id the loader used for
                        // preselection.
                        DocTypeLinkDescription = _selectedDebriefing.VesselName + " - " + _selectedDebriefing.RankDescription;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(_selectedDebriefing.CdbId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.Allotment:
                    if ( SelectedAllotment != null)
                    {
                        // Allotments are described by the allotee name only.
                        DocTypeLinkDescription = SelectedAllotment.AlloteeName;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelectedAllotment.AllotmentId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.SalaryTransferLetter:
                    if ( SelectedSalaryTransferLetter != null)
                    {
                        // Uses the crew's full name from the letter row as the description.
                        DocTypeLinkDescription = SelectedSalaryTransferLetter.CrewFullName;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelectedSalaryTransferLetter.CrewSalaryTransferId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.CrewInterview:
                    if ( SelectedCrewInterviewDetails != null)
                    {
                        string description       = string.Empty;
                        var    descriptionDetail = new List<string>();
                        // A missing InterviewDate becomes an empty string, so it is dropped by the
                        // blank filter below rather than adding an empty segment.
                        descriptionDetail.Add(SelectedCrewInterviewDetails.InterviewDate?.ToString(Resource.Helpers.Constants.ApplicationDateFormat) ?? string.Empty);
                        descriptionDetail.Add(SelectedCrewInterviewDetails.RankDescription);
                        descriptionDetail.Add(SelectedCrewInterviewDetails.VesselName);
                        // Drops blank parts before joining. With no date, rank "R" and vessel "V",
                        // the text is "R-V". If all three parts are blank, the description stays
                        // the empty string.
                        var filterList = descriptionDetail.Where(item => !string.IsNullOrWhiteSpace(item)).ToList();
                        if ( filterList.Any())
                        {
                            description = string.Join("-", filterList);
                        }

                        DocTypeLinkDescription = description;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelectedCrewInterviewDetails.CriId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.CrewPromotion:
                    // Mirrors the promotion test in CanAddDocumenType: the collection must exist,
                    // hold rows and have a SelectedItem.
                    if ( CrewPromotionList != null && CrewPromotionList.Any() && CrewPromotionList.SelectedItem != null)
                    {
                        DocTypeLinkDescription = CrewPromotionList.SelectedItem.PromotionRankName;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(CrewPromotionList.SelectedItem.PromotionDetailId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.CrewRecruitmentTracking:
                    if ( SelectedCrewRecruitmentTrackingDetailsItem != null)
                    {
                        // Recruitment tracking rows are described by their status description and
                        // linked by RecruitmentTrackingId.
                        DocTypeLinkDescription = SelectedCrewRecruitmentTrackingDetailsItem.RecruitmentTrackingStatusDesc;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelectedCrewRecruitmentTrackingDetailsItem.RecruitmentTrackingId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.CrewNTBR:
                    if ( NTBRDetailsListSelectedItem != null)
                    {
                        // NTBR rows are described by vessel and rank and linked by NTNId.
                        DocTypeLinkDescription = NTBRDetailsListSelectedItem.VesselName + " - " + NTBRDetailsListSelectedItem.RankDescription;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(NTBRDetailsListSelectedItem.NTNId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.CrewBenefits:
                    if ( CrewBenefitsDetailsListSelectedItem != null)
                    {
                        // Benefits use BenefitName and BenefitId. The benefits loader selects the
                        // first row regardless of MatchedId.
                        DocTypeLinkDescription = CrewBenefitsDetailsListSelectedItem.BenefitName;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(CrewBenefitsDetailsListSelectedItem.BenefitId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.CrewCadet:
                    if ( SelecteCadetProgramDetails != null)
                    {
                        // The cadet branch links the single program row by CdtId and uses
                        // ProgramName as the text.
                        DocTypeLinkDescription = SelecteCadetProgramDetails.ProgramName;
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelecteCadetProgramDetails.CdtId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
                case CrewCloudDocumentCategory.CrewJoiningBriefing:
                    if ( SelectedOnshoreBriefing != null)
                    {
                        // Passes DocTypeLinkDescription as it stands. This method set it to null
                        // at its start, and this branch does not assign it.
                        AttachmentDocumentType.UpdateForeignKeyMatchedId(SelectedOnshoreBriefing.OnshoreBriefingId, DocTypeLinkDescription);
                        Close();
                    }
                    break;
            }
        }

        #endregion
        /// <summary>
        /// Get Appraisal Details
        /// </summary>
        /// <param name="token"></param>
        private async void GetAppraisalDetails(CancellationToken token)
        {
            // Skips both appraisal calls when the crew id is blank.
            if ( !string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewAppraisalPreview> vmsAppraisals = null;
                List<CrewAppraisalPreview> externalAppraisals = null;
                // A fresh empty collection is bound before the awaits, so old rows disappear at
                // once and both result sets accumulate into it.
                AppraisalDetailList = new SpecialisedObservableCollection<CrewAppraisalPreviewViewModel>();
                AddIsBusy();
                try
                {
                    // The two calls run one after the other inside the same try. If the second is
                    // cancelled, the first result is still added below.
                    vmsAppraisals = await VMService.DataService.CrewingDataserviceAPI.GetCrewAppraisalDetails(_crewId,null,token);
                    externalAppraisals = await VMService.DataService.CrewingDataserviceAPI.GetGenericAppraisalList(_crewId,null,token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (vmsAppraisals != null && vmsAppraisals.Any())
                {
                    // Each row is tagged with the description of its source type so the two kinds
                    // can be told apart in one list.
                    AppraisalDetailList.AddRange(vmsAppraisals.Select(x => new CrewAppraisalPreviewViewModel(x, NavigationContext) { AppraisalTypeString = AppraisalType.VMS.GetDescription() }));
                    // Selection is computed after the VMS rows are added and again after the
                    // external rows.
                    SelectedAppraisal = AppraisalDetailList.Where(x => x.AppraisalId == AttachmentDocumentType.MatchedId).FirstOrDefault();
                }

                if (externalAppraisals != null && externalAppraisals.Any())
                {
                    AppraisalDetailList.AddRange(externalAppraisals.Select(x => new CrewAppraisalPreviewViewModel(x, NavigationContext) { AppraisalTypeString = AppraisalType.External.GetDescription() }));
                    // Recomputing here finds a match among the external rows. For example, if
                    // MatchedId belongs to an external appraisal, the first pass gives null and
                    // this pass selects it.
                    SelectedAppraisal = AppraisalDetailList.Where(x => x.AppraisalId == AttachmentDocumentType.MatchedId).FirstOrDefault();
                }
            }
        }

        private bool CanAddDocumenType()
        {
            // Enabled when any category's selection is non-null, or when the promotion collection
            // has rows and a SelectedItem. Only the loaded category normally has a selection, so
            // for DocType Notes with SelectedNote set this returns true, and AddDocumenType then
            // runs the Notes branch.
            return SelectedActiveDocument != null || SelectedAppraisal != null || SelectedMedicalHistoryDetail != null || SelectedNextOfKin != null || SelectedNote != null || SelectedServiceDetail != null || SelectedFormalWarning != null || SelectedDispensation != null || SelectedDebriefing != null || SelectedAllotment != null || SelectedSalaryTransferLetter != null || SelectedCrewInterviewDetails != null || (CrewPromotionList != null && CrewPromotionList.Any() && CrewPromotionList.SelectedItem != null) || SelectedCrewRecruitmentTrackingDetailsItem != null || NTBRDetailsListSelectedItem != null || CrewBenefitsDetailsListSelectedItem != null || SelecteCadetProgramDetails != null || SelectedOnshoreBriefing != null;
        }
        #region Dispensation
        private async void GetDispenations(CancellationToken token)
        {
            List<CrewDispensationDetail> result = null;
            try
            {
                // The crew id check sits inside the try, so a blank id leaves result null and
                // nothing is bound.
                if ( !string.IsNullOrWhiteSpace(_crewId))
                {
                    // Cancellation during this await is swallowed by the catch below, and result
                    // stays null.
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewDispensationDetails(_crewId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if ( result != null && result.Any())
            {
                DispensationList = result.Select(dispensation => new CrewDispensationDetailViewModel(dispensation, NavigationContext)).ToList();
                // Preselects by DispensationId, the id the Dispensation branch of AddDocumenType
                // writes back.
                SelectedDispensation = DispensationList.Where(x => x.DispensationId == AttachmentDocumentType.MatchedId).FirstOrDefault();
            }
        }
        #endregion

        #region Debriefing Details
        /// <summary>
        /// Get Debriefings
        /// </summary>
        /// <param name="token"></param>
        public async void GetDebriefings(CancellationToken token)
        {
            List<CrewDebriefingPreview> result = null;
            try
            {
                if ( !string.IsNullOrWhiteSpace(_crewId))
                {
                    // The request carries both the crew id and the CdbId property of this view
                    // model.
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewDebriefingDetails(new GetCrewDebriefingDetailsRequest
                    {
                        CrewId = _crewId,
                        CdbId  = CdbId
                    }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if ( result != null && result.Any())
            {
                DebriefingList = result.Select(x => new CrewDebriefingPreviewViewModel(x, NavigationContext)).ToList();
                // Matches rows on CdbId against the attachment's MatchedId.
                SelectedDebriefing = DebriefingList.Where(x => x.CdbId == AttachmentDocumentType.MatchedId).FirstOrDefault();
            }
        }
        #endregion

        #region Benifits
        private async Task GetBenefitsDetails(CancellationToken token)
        {
            // The existing list is emptied in place. If no result arrives, that empty list stays
            // bound and the selection step below is skipped.
            if ( CrewBenefitsDetailsList != null && CrewBenefitsDetailsList.Any())
            {
                CrewBenefitsDetailsList.Clear();
            }
            List<CrewBenefitsDetail> result = null;
            AddIsBusy();
            try
            {
                CrewBenefitsRequest request = new CrewBenefitsRequest();
                request.CrewId = _crewId;
                // The request carries only the crew id. The token passed to the service comes from
                // GetCurrentCancellationToken.
                result         = await VMService.DataService.SSCrewingAPI.GetBenifitsDetail(request,GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            if ( result != null && result.Any())
            {
                // The result list itself is assigned, with no view model wrapping, because
                // CrewBenefitsDetail rows are bound directly.
                CrewBenefitsDetailsList = result;
            }

            if ( CrewBenefitsDetailsList != null && CrewBenefitsDetailsList.Any())
            {
                // Selects the first benefit rather than matching MatchedId, so the command is
                // enabled as soon as any benefit exists.
                CrewBenefitsDetailsListSelectedItem = CrewBenefitsDetailsList.FirstOrDefault();
            }
        }
        #endregion

        #region Cadet Program Details
        private async Task GetCadetProgramDetailsAsync(CancellationToken token)
        {
            // Emptied in place. The list is replaced only when a program arrives.
            if ( CadetProgramDetailsList != null && CadetProgramDetailsList.Any())
            {
                CadetProgramDetailsList.Clear();
            }

            if ( SelecteCadetProgramDetails != null)
            {
                // Clearing the selection first disables the command until the new program is
                // loaded.
                SelecteCadetProgramDetails = null;
            }
            CadetProgramDetailsForTimelineResponse cadetProgramDetails = null;
            AddIsBusy();
            try
            {
                // The service returns at most one program object, not a list.
                cadetProgramDetails = await VMService.DataService.SSCrewingAPI.GetCadetProgramDetails(_crewId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if ( cadetProgramDetails != null)
            {
                // Wraps the single program in a one-element list so the view can bind it like the
                // other categories.
                CadetProgramDetailsList = new List<CadetProgramDetailsForTimelineResponse> { cadetProgramDetails };
            }

            if ( CadetProgramDetailsList != null && CadetProgramDetailsList.Any())
            {
                // Selects that only row, so a crew with a cadet program can be linked without
                // further choice.
                SelecteCadetProgramDetails = CadetProgramDetailsList.FirstOrDefault();
            }
        }
        #endregion

        #region Crew Onshore Briefings
        private async Task GetOnshoreBriefingDetailsAsync(CancellationToken token)
        {
            // The collection is created once and reused. Later calls empty it in place instead of
            // replacing it.
            if ( OnshoreBriefings == null)
            {
                OnshoreBriefings = new SpecialisedObservableCollection<CrewJoiningBriefingPreviewViewModel>();
            }
            else if ( OnshoreBriefings != null && OnshoreBriefings.Any())
            {
                OnshoreBriefings.Clear();
            }

            if ( SelectedOnshoreBriefing != null)
            {
                // Clearing the selection disables the command while the list reloads.
                SelectedOnshoreBriefing = null;
            }

            List<CrewJoiningBriefingPreview> result = null;
            AddIsBusy();
            try
            {
                // IsFetchOnlyOnshore is set so the request asks for onshore briefings for the
                // crew.
                result = await VMService.DataService.CrewingDataserviceAPI.GetJoiningBriefingListByCrewId(new CrewJoiningBriefingPreviewResult
                {
                    CrewId             = _crewId,
                    IsFetchOnlyOnshore = true
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Only rows with a non-blank OnshoreBriefingId are kept, because that id is both the
            // link target and the key for attachment counts.
            if ( OnshoreBriefings != null && result != null && result.Any(x=>!string.IsNullOrWhiteSpace(x.OnshoreBriefingId)))
            {
                OnshoreBriefings.AddRange(result.Where(x=>!string.IsNullOrWhiteSpace(x.OnshoreBriefingId)).Select(x => new CrewJoiningBriefingPreviewViewModel(x, NavigationContext)));
            }

            // Counts are filled before a row is selected, so the first selected row already shows
            // its count.
            await UpdateAttachmentCount();
            
            if (OnshoreBriefings != null && OnshoreBriefings.Any())
            {
                // Selects the first briefing rather than matching MatchedId.
                SelectedOnshoreBriefing = OnshoreBriefings.FirstOrDefault();
            }
        }

        private async Task UpdateAttachmentCount()
        {
            // With no rows there are no ids to ask about, so the document service is not called.
            if ( OnshoreBriefings == null || !OnshoreBriefings.Any())
            {
                return;
            }

            // Sends the entities behind the rows. The helper returns an empty list rather than
            // null, so Any can be called directly.
            List<CloudDocumentCountResponse> combinedList = await GetNewSystemAttachmentsAsync(OnshoreBriefings.Select(x => x.Entity).ToList(), GetCurrentCancellationToken());

            if ( combinedList.Any() && combinedList.Any())
            {
                // Each response counts as one attachment for its FkMatchedId. For example,
                // responses with ids A, A and B give A=2 and B=1.
                var attachmentResult = combinedList.GroupBy(item => item.FkMatchedId).Select(group => new { OnshoreBriefingId = group.Key, AttachmentCount = group.Count() }).ToList();

                foreach (CrewJoiningBriefingPreviewViewModel row in OnshoreBriefings)
                {
                    var matchingResult = attachmentResult
                        .FirstOrDefault(r => r.OnshoreBriefingId == row.OnshoreBriefingId);

                    // Rows without a matching group, or without an Entity, keep the
                    // AttachmentCount they already had.
                    if (matchingResult != null && row.Entity != null)
                    {
                        row.AttachmentCount = matchingResult.AttachmentCount;
                    }
                }
            }
        }

        private async Task<List<CloudDocumentCountResponse>> GetNewSystemAttachmentsAsync(List<CrewJoiningBriefingPreview> items, CancellationToken token)
        {
            // Collects the briefing ids. A null items list gives null here, which the next check
            // turns into an empty result.
            var cjbIds = items?.Select(x => x.OnshoreBriefingId).ToList();

            if ( cjbIds == null || ! cjbIds.Any())
            {
                return new List<CloudDocumentCountResponse>();
            }

            // All ids go in one request together with a fixed EtxId, so a single service call
            // covers every row.
            List<CloudDocumentCountRequest> requests = new List<CloudDocumentCountRequest>
            {
                new CloudDocumentCountRequest
                {
                    FkMatchedIds = cjbIds,
                    EtxId        = "GLAS00000237"
                }
            };

            List<CloudDocumentCountResponse> responses = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentSearch(requests, token);

            // A null reply becomes an empty list, which keeps the caller's Any calls from
            // throwing.
            return responses ?? new List<CloudDocumentCountResponse>();
        }

        #endregion
        #region CRW Allotment
        private async Task GetCRWAllotments(CancellationToken token)
        {
            List<CrewAllotmentPreview> allotments = null;
            AddIsBusy();
            try
            {
                // No crew id guard here. IsSLTAllotment is sent as false together with the crew
                // id.
                allotments = await VMService.DataService.CrewingDataserviceAPI.GetAllotmentDetailsByCrewId(new CrewAllotmentPreviewRequest
                {
                    CrewId          = _crewId,
                    IsSLTAllotment  = false,
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            // Placed after the try, so it runs when the call returns or is cancelled.
            RemoveIsBusy();
            if ( allotments != null && allotments.Any())
            {
                // Rows are built with false as the third constructor argument.
                AllotmentList = allotments.Select(x => new CrewAllotmentPreviewViewModel(x, NavigationContext, false)).ToList();
                // Preselects by AllotmentId, the id the Allotment branch writes back.
                SelectedAllotment = AllotmentList.Where(x => x.AllotmentId == AttachmentDocumentType.MatchedId).FirstOrDefault();
    }
        }
        #endregion
        #region Salary Transfer Letter

        #region Methods
        /// <summary>
        /// Get Salary Transfer Letter
        /// </summary>
        /// <param name="token"></param>
        private async Task GetSalaryTransferLetter(CancellationToken token)
        {
            List<CrewSalaryTransferLetterDetail> response = null;
            // One search request, fixed to the crew id and the Crew letter type, is reused for
            // every page.
            SalaryTransferLatterRequest searchRequest = new SalaryTransferLatterRequest()
            {
                CrewId = _crewId,
                Type   = SalaryTransferLetterType.Crew 
            };

            AddIsBusy();
            try
            {
                // The paging helper supplies pageRequest. Each call wraps it together with the
                // same searchRequest, and the helper returns the combined items. The service token
                // comes from GetCurrentCancellationToken.
                response = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewSalaryTransferLetterDetail>(12000, pageRequest =>
                    VMService.DataService.CrewingDataserviceAPI.GetSalaryTransferLetters(new CorePagedRequest<SalaryTransferLatterRequest>(pageRequest, searchRequest), GetCurrentCancellationToken()));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if ( response != null && response.Any())
            {
                // View models are built with false as the last argument.
                SalaryTransferLetterList = response.Select(x => new CrewSalaryTransferLetterDetailViewModel(x, NavigationContext, false)).ToList();
                // Preselects by CrewSalaryTransferId against MatchedId.
                SelectedSalaryTransferLetter = SalaryTransferLetterList.Where(x => x.CrewSalaryTransferId == AttachmentDocumentType.MatchedId).FirstOrDefault();
            }
        }
        #endregion

        #endregion
        #region Crew Interview
        /// <summary>
        /// Fetch the Crew Interview New Details List
        /// </summary>
        /// <param name="token"></param>
        
        private async Task FetchCrewInterviewDetailsList(CancellationToken token)
        {
            List<CrewInterviewPreviewDetail> responstList = null;
            AddIsBusy();
            try
            {
                // The second argument is passed as null. No crew id guard is applied before the
                // call.
                responstList = await VMService.DataService.CrewingDataserviceAPI.GetCrewInterviewDetailsList(_crewId,null,token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if ( responstList != null && responstList.Any())
            {
                CrewInterviewDetailsList = responstList.Select(x => new CrewInterviewPreviewDetailViewModel(x, NavigationContext, false)).ToList();
                // Matches on CriId, the id the CrewInterview branch passes to
                // UpdateForeignKeyMatchedId.
                SelectedCrewInterviewDetails = CrewInterviewDetailsList.Where(x => x.CriId == AttachmentDocumentType.MatchedId).FirstOrDefault();
            }
        }
        #endregion
        #region Crew Promotion
        private void FetchCrewPromotionDetails()
        {
                // A new collection view model is built on every call. The two false flags are
                // passed to its constructor.
                CrewPromotionList = new CrewPromotionCollectionViewModel(NavigationContext,false, false);
            // Marks the collection as used by the attachment view before it loads.
            CrewPromotionList.IsCollectionUsedForAttachmentView            = true;
            // The event feeds OnPromotionSelectedItemChanges, so a grid selection re-evaluates the
            // add command.
            CrewPromotionList.OnSelectedPromotionDetailsChanged +=OnPromotionSelectedItemChanges;
            CrewPromotionList.PromotionRequest = new CrewPromotionSearchRequest
            {
                CrewId = _crewId
            };
            // Loading happens inside the collection, started here after the request with the crew
            // id is in place. No MatchedId preselection is done in this class.
            CrewPromotionList.Refresh();
        }

        #region Methods
        /// <summary>
        /// When user changes the selection in the grid
        /// </summary>
        /// <param name="promotionDetails"></param>
        private void OnPromotionSelectedItemChanges(CrewPromotionSearchResponseViewModel promotionDetails)
        {
            // The promotion argument is not used. Only the command state is refreshed, and
            // AddDocumenType reads the collection's SelectedItem itself.
            RaiseCommandChanges();
        }
        #endregion

        #endregion
        #region Crew Recruitment Tracking Details
        private async Task GetCrewRecruitmentTrackingDetailsByCrewId(CancellationToken token)
        {
            // Busy is raised before the crew id check, and the finally releases it even when no
            // call is made.
            AddIsBusy();
            List<CrewRecruitmentTrackingDetails> data = null;
            try
            {
                if ( !string.IsNullOrWhiteSpace(_crewId))
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewRecruitmentTrackingDetailsByCrewId(_crewId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if ( data != null && data.Any())
            {
                // Wraps each record in a view model and binds a new list.
                CrewRecruitmentTrackingDetailsList = new List<CrewRecruitmentTrackingDetailsViewModel>(data.Select(item => new CrewRecruitmentTrackingDetailsViewModel(item, NavigationContext)));
                // Preselects by RecruitmentTrackingId against MatchedId.
                SelectedCrewRecruitmentTrackingDetailsItem = CrewRecruitmentTrackingDetailsList.Where(item => item.RecruitmentTrackingId == AttachmentDocumentType.MatchedId).FirstOrDefault();

    }
        }
        #endregion
        #region NTRB
        private async Task GetNTBRDetailsByCrewId(CancellationToken token)
        {
            // Existing rows are cleared in place so the view empties while the new data loads.
            if (NTBRDetailsList != null && NTBRDetailsList.Any())
            {
                NTBRDetailsList.Clear();
            }
            // Ensures a collection is bound even if the call below returns nothing.
            if (NTBRDetailsList == null)
                NTBRDetailsList = new SpecialisedObservableCollection<NTBRDetailsResponseViewModel>();
            List<NTBRDetailsResponse> result = null;
            AddIsBusy();
            try
            {
                // The last argument is passed as null.
                result = await VMService.DataService.SSCrewingAPI.GetNTBRDetailsByCrewId(token, _crewId, null);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // On results a new collection replaces the cleared one, with rows built using
                // false as the last argument.
                NTBRDetailsList = new SpecialisedObservableCollection<NTBRDetailsResponseViewModel>(result.Select(item => new NTBRDetailsResponseViewModel(item, NavigationContext, false)));
                // Preselects by NTNId against MatchedId.
                NTBRDetailsListSelectedItem = NTBRDetailsList.Where(item => item.NTNId == AttachmentDocumentType.MatchedId).FirstOrDefault();

            }
        }
        #endregion

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Initialise the Data
        /// </summary>
        protected override void Initialise()
        {
            // Seeds these three lists with empty lists so their bindings start from an empty list
            // rather than null.
            AllotmentList = new List<CrewAllotmentPreviewViewModel>();
            SalaryTransferLetterList = new List<CrewSalaryTransferLetterDetailViewModel>();
            DebriefingList = new List<CrewDebriefingPreviewViewModel>();
        }

        /// <summary>
        /// Refresh method
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // With a null parameter the previous crew id, attachment and DocType are kept and the
            // same category is simply reloaded.
            if ( parameter != null)
            {
                // A parameter of any other type leaves ParameterDictionary null and skips the
                // mapping, but loading below still runs.
                ParameterDictionary = parameter as Dictionary<string, object>;
                if ( ParameterDictionary != null)
                {
                    // The as casts give null for values of the wrong type. Both keys must be
                    // present or the indexer throws.
                    _crewId = ParameterDictionary["CrewId"] as string;
                    AttachmentDocumentType = ParameterDictionary["Entity"] as AttachmentWrapper;
                    // Category ids are compared with enum names via ToString. Both birthday
                    // categories are linked to service records.
                    if ( AttachmentDocumentType.DocumentCateogoryId == CrewCloudDocumentCategory.VMSBirthday.ToString() ||
                         AttachmentDocumentType.DocumentCateogoryId == CrewCloudDocumentCategory.CrewBirthday.ToString())
                    {
                        DocType = CrewCloudDocumentCategory.Service;
                    }
                    else if ( AttachmentDocumentType.DocumentCateogoryId == CrewCloudDocumentCategory.CrewCertificate.ToString() ||
                              AttachmentDocumentType.DocumentCateogoryId == CrewCloudDocumentCategory.CertificateSummary.ToString())
                    {
                        // Certificate and certificate summary attachments are linked to document
                        // records.
                        DocType = CrewCloudDocumentCategory.Document;
                    }
                    else if ( AttachmentDocumentType.DocumentCateogoryId == CrewCloudDocumentCategory.Debriefing.ToString())
                    {
                        DocType = CrewCloudDocumentCategory.Debriefing;
                    }
                    else if ( AttachmentDocumentType.DocumentCateogoryId.HasValidEnumById<CrewCloudDocumentCategory>())
                    {
                        // Any other id that names a valid category is converted directly. An
                        // unknown id leaves DocType at its previous or default value.
                        DocType = AttachmentDocumentType.DocumentCateogoryId.GetEnumById<CrewCloudDocumentCategory>();
                    }
                }
            }

            // A new token is created for this refresh and passed to each loader.
            CancellationToken token = CreateCurrentCancelationToken();
            // Each case starts a loader without awaiting it, so Refresh returns before data
            // arrives. Categories with no case load nothing.
            switch ( DocType)
            {
                case CrewCloudDocumentCategory.NextOfKin:
                    GetNextOfKinDetails(token);
                    break;
                case CrewCloudDocumentCategory.Document:
                    GetDocumentsAndCertificateDetails(token);
                    break;

                case CrewCloudDocumentCategory.Notes:
                    GetNotesDetails(token);
                    break;
                case CrewCloudDocumentCategory.Service:
                    // Service and MedicalInfor share the service history loader, with the Past and
                    // Future filters respectively.
                    GetAllServiceDetails(token, CrewServiceStatusFilter.Past);
                    break;
                case CrewCloudDocumentCategory.MedicalInfor:
                    GetAllServiceDetails(token, CrewServiceStatusFilter.Future);
                    break;
                case CrewCloudDocumentCategory.Appraisal:
                    GetAppraisalDetails(token);
                    break;
                case CrewCloudDocumentCategory.CrewMedicalHistory:
                    GetMedicalHistoryDetails(token);
                    break;
                case CrewCloudDocumentCategory.FormalWarning:
                    // The old warnings are cleaned up before the new fetch, so the list never
                    // mixes results from two refreshes.
                    ClearFormalWarningsList();
                    // Task-returning loaders are discarded with _. The async void loaders above
                    // cannot be awaited at all.
                    _ = GetFormalWarnings(token);
                    break;
                case CrewCloudDocumentCategory.Dispensation:
                    GetDispenations(token);
                    break;
                case CrewCloudDocumentCategory.Debriefing:
                    GetDebriefings(token);
                    break;
                case CrewCloudDocumentCategory.Allotment:
                    _=GetCRWAllotments(token);
                    break;
                case CrewCloudDocumentCategory.SalaryTransferLetter:
                    _ = GetSalaryTransferLetter(token);
                    break;
                case CrewCloudDocumentCategory.CrewInterview:
                    _ = FetchCrewInterviewDetailsList(token);
                    break;
                case CrewCloudDocumentCategory.CrewPromotion:
                    // Synchronous: it only builds and refreshes the promotion collection, which
                    // loads on its own.
                    FetchCrewPromotionDetails();
                    break;
                case CrewCloudDocumentCategory.CrewRecruitmentTracking:
                    _ = GetCrewRecruitmentTrackingDetailsByCrewId(token);
                    break;
                case CrewCloudDocumentCategory.CrewNTBR:
                    _ = GetNTBRDetailsByCrewId(token);
                    break;
                case CrewCloudDocumentCategory.CrewBenefits:
                    _ = GetBenefitsDetails(token);
                    break;
                case CrewCloudDocumentCategory.CrewCadet:
                    _ = GetCadetProgramDetailsAsync(token);
                    break;
                case CrewCloudDocumentCategory.CrewJoiningBriefing:
                    _ = GetOnshoreBriefingDetailsAsync(token);
                    break;
            }
        }

        /// <summary>
        /// Raise the Commands
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading the property creates the command if needed, so this check passes and the
            // first call also creates the command.
            if ( AddDocumenTypeCommand != null)
            {
                // Makes the view call CanAddDocumenType again after a selection change.
                AddDocumenTypeCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Cleanup Method
        /// </summary>
        public override void Cleanup()
        {
            // Releases state in pairs: each list is cleared and nulled, and each selected view
            // model is cleaned and nulled.
            if ( ParameterDictionary != null)
            {
                ParameterDictionary.Clear();
                ParameterDictionary = null;
            }
            if ( NextOfKinList != null)
            {
                NextOfKinList.Clear();
                NextOfKinList = null;
            }
            // Going through the selection setters raises PropertyChanged and RaiseCommandChanges,
            // which may recreate the command. The final line of this method nulls it again.
            if ( SelectedNextOfKin != null)
            {
                SelectedNextOfKin.Cleanup();
                SelectedNextOfKin = null;
            }
            if ( NoteList != null)
            {
                NoteList.Clear();
                NoteList = null;
            }
            if ( SelectedNote != null)
            {
                SelectedNote.Cleanup();
                SelectedNote = null;
            }

            if ( ActiveDocumentList != null)
            {
                ActiveDocumentList.Clear();
                ActiveDocumentList = null;
            }
            if ( SelectedActiveDocument != null)
            {
                SelectedActiveDocument.Cleanup();
                SelectedActiveDocument = null;
            }
            if ( ServiceDetailList != null)
            {
                ServiceDetailList.Clear();
                ServiceDetailList = null;
            }
            if ( SelectedServiceDetail != null)
            {
                SelectedServiceDetail.Cleanup();
                SelectedServiceDetail = null;
            }
            // Backing fields are nulled directly here, so no PropertyChanged is raised for these
            // members.
            if ( _appraisalDetailList != null)
            {
                _appraisalDetailList.Cleanup();
                _appraisalDetailList = null;
            }
            if ( _selectedAppraisal != null)
            {
                _selectedAppraisal.Cleanup();
                _selectedAppraisal = null;
            }
            if ( MedicalHistoryList != null)
            {
                MedicalHistoryList.Clear();
                MedicalHistoryList = null;
            }
            if ( SelectedMedicalHistoryDetail != null)
            {
                SelectedMedicalHistoryDetail.Cleanup();
                SelectedMedicalHistoryDetail = null;
            }
            // Repeats ClearFormalWarningsList, then also drops the list reference.
            if ( _formalWarningsList != null)
            {
                if ( _formalWarningsList.Any())
                {
                    _formalWarningsList.ForEach(warning => warning.Cleanup());
                }
                _formalWarningsList.Clear();
            }

            // Nulled even when the list was already null.
            _formalWarningsList = null;
            if ( _selectedFormalWarning != null)
            {
                _selectedFormalWarning.Cleanup();
                _selectedFormalWarning = null;
            }

            if ( _dispensationList != null)
            {
                _dispensationList.Clear();
                _dispensationList = null;
            }
            if ( _selectedDispensation != null)
            {
                _selectedDispensation.Cleanup();
                _selectedDispensation = null;
            }

            if ( _allotmentList != null)
            {
                _allotmentList.Clear();
                _allotmentList = null;
            }
            if ( _selectedAllotment != null)
            {
                _selectedAllotment.Cleanup();
                _selectedAllotment = null;
            }
            if ( _salaryTransferLetterList != null)
            {
                _salaryTransferLetterList.Clear();
                _salaryTransferLetterList = null;
            }
            if ( _selectedSalaryTransferLetter != null)
            {
                _selectedSalaryTransferLetter.Cleanup();
                _selectedSalaryTransferLetter = null;
            }
            if ( _crewInterviewDetailsList != null)
            {
                // Each interview row is cast to ICleanup and cleaned before the list is cleared. A
                // row that does not implement ICleanup would make the cast throw.
                _crewInterviewDetailsList.Cast<ICleanup>().ToList().ForEach(x => x.Cleanup());
                _crewInterviewDetailsList.Clear();
                _crewInterviewDetailsList = null;
            }
            if ( _selectedCrewInterviewDetails != null)
            {
                _selectedCrewInterviewDetails.Cleanup();
                _selectedCrewInterviewDetails = null;
            }
            // The promotion collection is cleaned as a whole, since it owns its own rows and
            // selection.
            if ( CrewPromotionList != null)
            {
                CrewPromotionList.Cleanup();
                CrewPromotionList = null;
            }
            if (_crewRecruitmentTrackingDetailsList != null)
            {
                _crewRecruitmentTrackingDetailsList.Clear();
                _crewRecruitmentTrackingDetailsList = null;
            }
            if (_selectedCrewRecruitmentTrackingDetailsItem != null)
            {
                _selectedCrewRecruitmentTrackingDetailsItem.Cleanup();
                _selectedCrewRecruitmentTrackingDetailsItem = null;
            }
            // The collection's own Cleanup handles its rows. The selected NTBR row is only
            // dropped, not cleaned.
            if ( _nTBRDetailsList != null)
            {
                _nTBRDetailsList.Cleanup();
                _nTBRDetailsList = null;
            }
            if ( NTBRDetailsListSelectedItem != null)
            {
                NTBRDetailsListSelectedItem = null;
            }
            if (CrewBenefitsDetailsList != null)
            {
                CrewBenefitsDetailsList.Clear();
                CrewBenefitsDetailsList = null;
            }
            if ( CrewBenefitsDetailsListSelectedItem != null)
            {
                CrewBenefitsDetailsListSelectedItem = null;
            }
            if ( CadetProgramDetailsList != null)
            {
                CadetProgramDetailsList.Clear();
                CadetProgramDetailsList = null;
            }
            if ( SelecteCadetProgramDetails != null)
            {
                SelecteCadetProgramDetails = null;
            }
            if ( OnshoreBriefings != null)
            {
                OnshoreBriefings.Cleanup();
                OnshoreBriefings = null;
            }
            if ( SelectedOnshoreBriefing != null)
            {
                SelectedOnshoreBriefing = null;
            }
            // Nulled last, after every setter above that may have recreated the command. The next
            // read of AddDocumenTypeCommand builds a new instance.
            _addDocumenTypeCommand = null;
        }
        #endregion
    }
}
