/*
 * Drives the add, edit and view form for one crew interview record. RefreshAsync reads a
 * CrewInterviewNavParam and loads four things in parallel: the crew header and the outcome,
 * candidate-type and reject-reason lookups. It then loads recruitment tracking details and finally
 * either builds a blank interview or fetches the existing one by CriId. The rank lookup is created
 * last and writes the chosen rank back into the interview through OnSelectedRankChanged. Saving is
 * enabled only while the navigation context is dirty. Depending on candidate type and outcome, it
 * may first update recruitment tracking after a user alert, then posts the interview, announces
 * the id through the MVVM Light messenger and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents.CrewInterviewSubViewModels
{
    public class AddEditCrewInterviewDetailViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Header data for the crew, filled by SetCrewHeaderAsync; it feeds UpdateCrewHeaderDetails
        /// and decides whether recruitment tracking is fetched during refresh.
        /// </summary>
        private CrewPersonalHeaderDetaislResponse _headerDetailsResponse;
        /// <summary>
        /// Recruitment tracking record loaded during refresh. While it is null,
        /// CheckRecruitmentTrackingAlreadyExists returns false and
        /// GetRecruitmentTrackingDetailsRequestForSave returns null.
        /// </summary>
        private CrewRecruitmentTrackingDetails _recruitmentTrackingDetails;
        private string _crewId;
        /// <summary>
        /// Parameter from the last refresh; SaveAsync writes the saved CriId back into it and uses
        /// its ParentId to build the messenger token.
        /// </summary>
        private CrewInterviewNavParam _param;
        private string _natId;
        private string _pcnNumber;
        private string _age;
        private string _crewFullName;
        private bool _isViewMode;
        private CrewInterviewDetailViewModel _crewInterviewDetail;
        private RankLookupControlViewModel _rankLookup;
        private List<Lookup> _outcomeList;
        private List<TableAttribute> _candidateTypeList;
        private List<TableAttribute> _rejectReasonList;
        /// <summary>
        /// Backing field for the lazily built SaveCommand; Cleanup nulls it, so the next read of
        /// SaveCommand creates a new command.
        /// </summary>
        private RelayCommand _saveCommand; 
        #endregion

        #region Public Properties
        public CrewInterviewDetailViewModel CrewInterviewDetail
        {
            get
            {
                return _crewInterviewDetail;
            }
            set
            {
                Set(() => CrewInterviewDetail, ref _crewInterviewDetail, value);
            }
        }

        public RankLookupControlViewModel RankLookup
        {
            get
            {
                return _rankLookup;
            }
            set
            {
                Set(() => RankLookup, ref _rankLookup, value);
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
                Set(()=> NatId,ref _natId,value);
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
                Set(() => PcnNumber,ref _pcnNumber,value);
            }
        }

        public string Age
        {
            get
            {
                return _age;
            }
            set
            {
                Set(() => Age, ref _age, value);
            }
        }

        public string CrewFullName
        {
            get
            {
                return _crewFullName;
            }
            set
            {
                Set(() => CrewFullName,ref _crewFullName,value);
            }
        }


        public List<Lookup> OutcomeList
        {
            get
            {
                return _outcomeList;
            }
            set
            {
                Set(() => OutcomeList, ref _outcomeList, value);
            }
        }

        /// <summary>
        /// Candidate type choices. CreateCrewInterviewDetailVm matches the stored CandidateType
        /// against each entry's BitValue, so this list has to be loaded before the interview view
        /// model is built.
        /// </summary>
        public List<TableAttribute> CandidateTypeList
        {
            get
            {
                return _candidateTypeList;
            }
            set
            {
                Set(() => CandidateTypeList, ref _candidateTypeList, value);
            }
        }

        /// <summary>
        /// Reject reason choices, matched by BitValue against the stored RejectReason in the same
        /// way as the candidate types.
        /// </summary>
        public List<TableAttribute> RejectReasonList
        {
            get
            {
                return _rejectReasonList;
            }
            set
            {
                Set(() => RejectReasonList, ref _rejectReasonList, value);
            }
        }

        /// <summary>
        /// Set from the parameter's IsReadOnlyMode on refresh; it chooses the View title over the
        /// Add or Edit title.
        /// </summary>
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {

                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }

        /// <summary>
        /// Runs Save only while CanSave returns true; RaiseCommandChanges asks the command to
        /// re-query CanSave.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??(_saveCommand = new RelayCommand(Save, CanSave));
            }
        } 
        #endregion

        #region Constructors
        /// <summary>
        /// At runtime only the base title and icon are set here. Outside design mode nothing else
        /// is hooked or loaded until RefreshAsync is called.
        /// </summary>
        public AddEditCrewInterviewDetailViewModel()
        : base("Add Interview Form", "Add Interview Form", new ResourceIcon("RecruitmentGeometry"))
        {
            if (IsInDesignMode)
            {
                // No navigation drives the designer, so a design context is hooked, Initialise is
                // run and sample data is loaded directly.
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
                Initialise();
                LoadDesignTimeData();
            }
        }
        #endregion

        #region Init
        /// <summary>
        /// Subscribes to the context's dirty flag so the save button's enabled state follows edits;
        /// Cleanup removes this handler.
        /// </summary>
        protected override void Initialise()
        {
            NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
        }
        #endregion

        #region Refresh bits
        /// <summary>
        /// Reloads the whole form for the given parameter. If the parameter is not a
        /// CrewInterviewNavParam, header, lookups and interview are not loaded, but the rank lookup
        /// is still recreated.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (CrewInterviewDetail != null)
            {
                // The previous interview view model is cleaned up before it is replaced further
                // down.
                CrewInterviewDetail.Cleanup();
            }

            // The old token is released and a new one created before any fetch, so every call in
            // this refresh shares one fresh token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _param = parameter as CrewInterviewNavParam;

            if (_param != null)
            {
                _crewId = _param.CrewId;
                IsViewMode = _param.IsReadOnlyMode;

                // Header and the three lookup lists do not depend on each other, so they run
                // together.
                var tskList = new List<Task>
                {
                    SetCrewHeaderAsync(_param.CrewId, token),
                    FetchOutcomeListAsync(token),
                    FetchCandidateTypeListAsync(token),
                    FetchRejectReasonListAsync(token),
                };

                // All four tasks must finish first, because CreateCrewInterviewDetailVm reads
                // CandidateTypeList and RejectReasonList and the tracking check reads the header.
                await Task.WhenAll(tskList);

                // Tracking details are fetched only once the header has arrived, and only when the
                // header's tracking id or the crew id is non-blank; both ids are passed through.
                if (_headerDetailsResponse != null && (!string.IsNullOrWhiteSpace(_headerDetailsResponse.CrewRecruitmentTrackingId) || !string.IsNullOrWhiteSpace(_param.CrewId)))
                {
                    await FetchRecruitmentTrackingDetails(_headerDetailsResponse.CrewRecruitmentTrackingId, _param.CrewId, token);
                }

                // A blank CriId means a new interview; otherwise the stored record is fetched and
                // wrapped.
                if (string.IsNullOrWhiteSpace(_param.CriId))
                {
                    CreateCrewInterviewDetailVm(null);
                }
                else
                {
                    await FetchCrewInterviewDetailAsync(_param.CriId, token);
                }
            }

            // The rank lookup is rebuilt on every refresh. For an existing interview with a
            // RankId, the stored id and description are preselected so the control shows the saved
            // rank.
            RankLookup = new RankLookupControlViewModel(NavigationContext, OnSelectedRankChanged);
            if (CrewInterviewDetail != null && !CrewInterviewDetail.IsNew && !string.IsNullOrWhiteSpace(CrewInterviewDetail.RankId))
            {
                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>
                {
                    Entity = new SearchCrewRankResponse
                    {
                        RankId = CrewInterviewDetail.RankId,
                        RankDescription = CrewInterviewDetail.RankDescription
                    }
                };
            }
        }

        /// <summary>
        /// Fetches the stored interview by id. A cancelled call leaves response null, and
        /// CreateCrewInterviewDetailVm then builds a blank new interview instead.
        /// </summary>
        private async Task FetchCrewInterviewDetailAsync(string criId, CancellationToken token)
        {
            CrewInterviewDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewInterviewDetails(criId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            CreateCrewInterviewDetailVm(response);
        }

        /// <summary>
        /// Wraps the loaded interview, or a new one for _crewId when given null, and sets Title and
        /// Description to match.
        /// </summary>
        private void CreateCrewInterviewDetailVm(CrewInterviewDetail interviewDetail)
        {
            if (interviewDetail != null)
            {
                CrewInterviewDetail = new CrewInterviewDetailViewModel(interviewDetail, NavigationContext, false);
                var title = !IsViewMode ? "Edit Interview Form" : "View Interview Form";
                Description = Title = title;

                if (CrewInterviewDetail.CandidateType != null)
                {
                    // FirstOrDefault leaves the selection null when no entry matches. For example,
                    // a stored CandidateType of 2 against entries with BitValue 0 and 1 gives no
                    // selection.
                    CrewInterviewDetail.SelectedCandidateType = CandidateTypeList
                        .Where(x => x.BitValue == (CrewInterviewDetail.CandidateType)).FirstOrDefault();
                }
                if (CrewInterviewDetail.RejectReason != null)
                {
                    CrewInterviewDetail.SelectedRejectReason = RejectReasonList
                        .Where(x => x.BitValue == (CrewInterviewDetail.RejectReason)).FirstOrDefault();
                }
                // The NotRecommended key is converted to int for the comparison. Only that outcome
                // sets IsOutcomeUnsuccessfull here; other outcomes leave the flag untouched.
                if (CrewInterviewDetail.InterviewOutcome != null && CrewInterviewDetail.InterviewOutcome == Convert.ToInt32(CrewInterviewOutcomeType.NotRecommended.GetKeyValue()))
                {
                    CrewInterviewDetail.IsOutcomeUnsuccessfull = true;
                }
            }
            else
            {
                // A new interview gets today's date at midnight, with DateTimeKind.Unspecified so
                // it carries no local or UTC marker.
                CrewInterviewDetail = new CrewInterviewDetailViewModel(NavigationContext, false) { CrewId = _crewId, InterviewDate = DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified) };
                var title = !IsViewMode ? "Add Interview Form" : "View Interview Form";
                Description = Title = title;

            }

            // Called last, after every property above has been assigned.
            CrewInterviewDetail.SetStartMarkDirty();
        }

        /// <summary>
        /// Each lookup loader marks the view busy for the length of its call. It swallows
        /// cancellation, which leaves the list property at its previous value.
        /// </summary>
        private async Task FetchOutcomeListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The outcome list comes from attribute key/value definitions, while the other two
                // lists come from table attributes.
                OutcomeList = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(AttributeDefKeyName.TblCrewInterviewOutcome.GetKeyValue(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads reject reasons used to preselect SelectedRejectReason and, on save, converted back
        /// to RejectReason.
        /// </summary>
        private async Task FetchRejectReasonListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                RejectReasonList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(CrewMasterDataTables.TblCrewInterviewRejectReason.GetKeyValue(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads candidate types. On save, the chosen entry's BitValue decides whether the
        /// recruitment tracking branch is considered.
        /// </summary>
        private async Task FetchCandidateTypeListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CandidateTypeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(CrewMasterDataTables.TblCrewInterviewCandidateType.GetKeyValue(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Callback from the rank lookup. It copies the selected RankId into the interview, or null
        /// when the selection or its entity is empty, and does nothing before an interview exists.
        /// </summary>
        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            if (CrewInterviewDetail != null)
            {
                CrewInterviewDetail.RankId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.RankId : null;
            }
        }

        /// <summary>
        /// Clears the previous header first, so a blank crew id or a cancelled call leaves it null,
        /// which skips the tracking fetch in RefreshAsync. The display fields are refreshed only
        /// when a response arrives.
        /// </summary>
        private async Task SetCrewHeaderAsync(string crewId, CancellationToken token)
        {
            _headerDetailsResponse = null;
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                // get crew personal details
                AddIsBusy();
                try
                {
                    _headerDetailsResponse = await VMService.DataService.CrewingDataserviceAPI.GetCrewPersonalHeaderDetails(crewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (_headerDetailsResponse != null)
                {
                    UpdateCrewHeaderDetails();
                }
            }
        }

        /// <summary>
        /// Stores the tracking record for the save checks. On cancellation the field keeps whatever
        /// it held before.
        /// </summary>
        private async Task FetchRecruitmentTrackingDetails(string trackingId, string crewId, CancellationToken token)
        {
            // get recruitment tracking details
            AddIsBusy();
            try
            {
                _recruitmentTrackingDetails = await VMService.DataService.CrewingDataserviceAPI.GetRecruitmentTrackingDetailsById(trackingId, crewId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Header
        /// <summary>
        /// Builds the header display strings from _headerDetailsResponse, which must be non-null
        /// when this runs.
        /// </summary>
        private void UpdateCrewHeaderDetails()
        {

            // Elapsed days since the birth date are multiplied by the fixed factor and truncated,
            // then the date in dd MMM yyyy form is appended. For example, 7305 days gives 20.0004,
            // shown as 20 years. A null birth date gives a null Age.
            Age = _headerDetailsResponse.CrewDob == null ? null : Convert.ToInt32(Math.Truncate(DateTime.Now.Subtract(_headerDetailsResponse.CrewDob.Value.Date).TotalDays * 0.0027379092633269355)) + " years (" + _headerDetailsResponse.CrewDob.Value.Date.ToString("dd MMM yyyy") + ")";
            NatId = _headerDetailsResponse.NatId;
            PcnNumber = _headerDetailsResponse.CrewPcn;
            // The format is "Surname, Fore Middle". Without a surname the surname and comma are
            // dropped. Without a forename only the middle names are used, so forename A and middle
            // B with no surname gives "A B".
            if (string.IsNullOrWhiteSpace(_headerDetailsResponse.CrewSurname))
            {
                CrewFullName = !string.IsNullOrWhiteSpace(_headerDetailsResponse.CrewForeName) ? _headerDetailsResponse.CrewForeName + " " + _headerDetailsResponse.CrewMiddleNames : _headerDetailsResponse.CrewMiddleNames;
            }
            else
            {
                CrewFullName = _headerDetailsResponse.CrewSurname + ", " + (!string.IsNullOrWhiteSpace(_headerDetailsResponse.CrewForeName) ? _headerDetailsResponse.CrewForeName + " " + _headerDetailsResponse.CrewMiddleNames : _headerDetailsResponse.CrewMiddleNames);
            }
        }
        #endregion

        #region Commands bits
        /// <summary>
        /// Re-evaluates SaveCommand before the base commands; this is skipped until SaveCommand has
        /// been read once.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Close()
        {
            // When there are unsaved changes the user must confirm. A false or missing answer
            // keeps the form open.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("All the changes will be lost. Do you want to continue?", (obj) =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        if (CrewInterviewDetail != null && CrewInterviewDetail.IsDirty)
                        {
                            // The interview's dirty state is cleared before base.Close runs.
                            CrewInterviewDetail.ClearIsDirty();
                        }
                        base.Close();
                    }
                });
            }
            else
            {
                base.Close();
            }
        }

        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Save is enabled only while the navigation context reports changes, and stays disabled
        /// when there is no context.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Runs only when an interview exists and passes Validate. A fresh token replaces the
        /// previous one before any save call starts.
        /// </summary>
        private void Save()
        {
            if (CrewInterviewDetail != null && CrewInterviewDetail.Validate())
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // If the candidate type has BitValue 0 and a tracking record exists, a
                // NotRecommended outcome triggers an alert. The next branch does the same for
                // TechnicallyExcelentOrHighlyRecommended. Both records are saved only if the alert
                // closes with true; otherwise nothing is saved.
                if (CrewInterviewDetail.SelectedCandidateType != null && CrewInterviewDetail.SelectedCandidateType.BitValue == 0 && CrewInterviewDetail.InterviewOutcome == Convert.ToInt32(CrewInterviewOutcomeType.NotRecommended.GetKeyValue()) && CheckRecruitmentTrackingAlreadyExists())
                {
                    VMService.DialogService.Alert(new DialogParameters
                    {
                        Content = "The status for this crew in Recruitment Tracking will be updated with status as Assessment Failed.",
                        OkButtonContent = "OK",
                        Closed = delegate (bool? isConfirmed)
                        {
                            if (isConfirmed.HasValue && isConfirmed.Value)
                            {
                                SaveRecruitmentTrackingDetails(token);
                            }
                        }
                    });
                }
                else if (CrewInterviewDetail.SelectedCandidateType != null && CrewInterviewDetail.SelectedCandidateType.BitValue == 0 && CrewInterviewDetail.InterviewOutcome == Convert.ToInt32(CrewInterviewOutcomeType.TechnicallyExcelentOrHighlyRecommended.GetKeyValue()) && CheckRecruitmentTrackingAlreadyExists())
                {
                    VMService.DialogService.Alert(new DialogParameters
                    {
                        Content = "The status for this crew in Recruitment Tracking will be updated with status as Assessment Passed.",
                        OkButtonContent = "OK",
                        Closed = delegate (bool? isConfirmed)
                        {
                            if (isConfirmed.HasValue && isConfirmed.Value)
                            {
                                SaveRecruitmentTrackingDetails(token);
                            }
                        }
                    });
                }
                else
                {
                    // In every other case only the interview itself is saved.
                    SaveInterViewDetails(token);
                }
            }
        }

        /// <summary>
        /// True when a tracking record has both a crew id and a tracking id and its status id is
        /// not 11.
        /// </summary>
        private bool CheckRecruitmentTrackingAlreadyExists()
        {
            return _recruitmentTrackingDetails != null && !string.IsNullOrWhiteSpace(_recruitmentTrackingDetails.CrewId)
                    && !string.IsNullOrWhiteSpace(_recruitmentTrackingDetails.RecruitmentTrackingId) && _recruitmentTrackingDetails.RecruitmentTrackingStatusId != 11;
        }

        /// <summary>
        /// Saves the tracking record and then the interview. If no tracking record was loaded, the
        /// call is cancelled or the result is not successful, an error is shown and the interview
        /// is not saved.
        /// </summary>
        private async void SaveRecruitmentTrackingDetails(CancellationToken token)
        {
            var request = GetRecruitmentTrackingDetailsRequestForSave();
            UpdateResponse<string> result = null;

            if (request != null)
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.AddEditRecruitmentTrackingDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // The interview is saved with the same token only after the tracking update reports
            // OperationSuccess.
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Recruitment tracking detail saved successfully.");
                SaveInterViewDetails(token);
            }
            else
            {
                // Show error of failed to save
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save recruitment tracking details.");
            }
        }

        /// <summary>
        /// Copies the loaded tracking record into a save request and changes only the status. It is
        /// 6 when the interview entity's outcome is NotRecommended and 5 otherwise.
        /// </summary>
        private RecruitmentTrackingSaveRequest GetRecruitmentTrackingDetailsRequestForSave()
        {
            RecruitmentTrackingSaveRequest request = null;

            if (_recruitmentTrackingDetails != null)
            {
                // StartDate falls back to default(DateTime) when the stored start date is null.
                // All other fields are passed through as loaded.
                request = new RecruitmentTrackingSaveRequest
                {
                    RecruitmentTrackingId = _recruitmentTrackingDetails.RecruitmentTrackingId,
                    CrewId = _recruitmentTrackingDetails.CrewId,
                    ServiceId = _recruitmentTrackingDetails.CrewServiceId,
                    StatusId = CrewInterviewDetail != null && CrewInterviewDetail.Entity != null && (CrewInterviewDetail.Entity.InterviewOutcome != null && CrewInterviewDetail.Entity.InterviewOutcome.Value == Convert.ToInt32(CrewInterviewOutcomeType.NotRecommended.GetKeyValue())) ? 6 : 5,
                    StartDate = _recruitmentTrackingDetails.RecruitmentStartDate.GetValueOrDefault(),
                    RecruitmentCellId = _recruitmentTrackingDetails.RecruitmentCellId,
                    ClientId = _recruitmentTrackingDetails.ClientId,
                    RecruiterId = _recruitmentTrackingDetails.RecruiterId,
                    EndDate = _recruitmentTrackingDetails.RecruitmentEndDate,
                    CrewExpectedWage = _recruitmentTrackingDetails.CrewExpectedWage,
                    CrewExpectedWageCur = _recruitmentTrackingDetails.CrewExpectedWageCur
                };
            }

            return request;
        }

        /// <summary>
        /// Shared final step for both save paths; CrewInterviewDetail must be non-null here.
        /// </summary>
        private void SaveInterViewDetails(CancellationToken token)
        {
            TrimValuesBeforeSave();
            // The selected lookups are written back as int BitValues, or null when nothing is
            // selected, so the entity holds the user's current choice.
            CrewInterviewDetail.CandidateType = CrewInterviewDetail.SelectedCandidateType == null ? (int?)null : (int)CrewInterviewDetail.SelectedCandidateType.BitValue;
            CrewInterviewDetail.RejectReason = CrewInterviewDetail.SelectedRejectReason == null ? (int?)null : (int)CrewInterviewDetail.SelectedRejectReason.BitValue;
            var saveTask = SaveAsync(token);
        }

        /// <summary>
        /// Only non-null strings are trimmed; null fields stay null.
        /// </summary>
        private void TrimValuesBeforeSave()
        {
            if (CrewInterviewDetail != null)
            {
                if (CrewInterviewDetail.Interviewer != null)
                {
                    CrewInterviewDetail.Interviewer = CrewInterviewDetail.Interviewer.Trim();
                }

                if (CrewInterviewDetail.InterviewerPosition != null)
                {
                    CrewInterviewDetail.InterviewerPosition = CrewInterviewDetail.InterviewerPosition.Trim();
                }

                if (CrewInterviewDetail.ReasonsForDecision != null)
                {
                    CrewInterviewDetail.ReasonsForDecision = CrewInterviewDetail.ReasonsForDecision.Trim();
                }

                if (CrewInterviewDetail.Remarks != null)
                {
                    CrewInterviewDetail.Remarks = CrewInterviewDetail.Remarks.Trim();
                }

                if (CrewInterviewDetail.VesselName != null)
                {
                    CrewInterviewDetail.VesselName = CrewInterviewDetail.VesselName.Trim();
                }
            }
        }

        /// <summary>
        /// Posts the interview entity and treats a non-blank returned id as success. A cancelled
        /// call leaves criId empty and is reported as a failure.
        /// </summary>
        private async Task SaveAsync(CancellationToken token)
        {
            var criId = string.Empty;

            AddIsBusy();
            try
            {
                criId = await VMService.DataService.CrewingDataserviceAPI.AddEditCrewInterviewDetails(CrewInterviewDetail.Entity, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            if (!string.IsNullOrWhiteSpace(criId) && _param != null && CrewInterviewDetail != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Interview form saved successfully!");
                // The returned id is stored in the parameter, so a later refresh with this
                // parameter fetches the saved record.
                _param.CriId = criId;
                CrewInterviewDetail.ClearIsDirty();
                // IsNew picks the Created or Updated token.
                string messengerToken = CrewInterviewDetail.IsNew ? "CrewInterviewDetailsCreated" : "CrewInterviewDetailsUpdated";

                // The token ends with the parent id, so only recipients registered for that token
                // receive the new id.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(criId, messengerToken + _param.ParentId);
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Interview form saved failed.");
            }
        }        
        #endregion

        #region Design Time
        /// <summary>
        /// Sample header and rank for the designer only; it runs UpdateCrewHeaderDetails so the
        /// header shows formatted values.
        /// </summary>
        private void LoadDesignTimeData()
        {
            _headerDetailsResponse = new CrewPersonalHeaderDetaislResponse
            {
                CrewForeName = "JOHN",
                CrewMiddleNames = "PAUL",
                CrewSurname = "SAMPLE",
                NatId = @"PHL",
                CrewPcn = "0000ABC00000",
                CrewDob = new DateTime(1987, 1, 9)
            };

            UpdateCrewHeaderDetails();
            RankLookup = new RankLookupControlViewModel(NavigationContext, OnSelectedRankChanged)
            {
                SelectedItem = new BaseScrollItem<SearchCrewRankResponse>
                {
                    Entity = new SearchCrewRankResponse()
                    {
                        RankDescription = "Technical Inventory Controller"
                    }
                }
            };
        } 
        #endregion

        #region Cleanup
        /// <summary>
        /// Unhooks the dirty handler added in Initialise, cleans up and releases the child view
        /// models and cached data, and calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }

            _saveCommand = null;
            _headerDetailsResponse = null;

            if (CrewInterviewDetail != null)
            {
                CrewInterviewDetail.Cleanup();
                CrewInterviewDetail = null;
            }

            if (RankLookup != null)
            {
                RankLookup.Cleanup();
                RankLookup = null;
            }

            if (OutcomeList != null)
            {
                OutcomeList.Clear();
                OutcomeList = null;
            }

            if (_recruitmentTrackingDetails != null)
            {
                _recruitmentTrackingDetails = null;
            }
            base.Cleanup();
        } 
        #endregion
    }
}
