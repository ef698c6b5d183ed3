/*
 * Backs a screen for adding or editing a centralised crew request. RefreshAsync reads a
 * CrewNavParam and loads the existing request when an id is given. It then fetches the header,
 * type, status, urgent reason, requirement, queue and document lists in parallel, and either
 * builds a new detail view model or restores the loaded one's dependent selections. Events from
 * the detail view model drive the rest: a type change narrows the requirements and sets CplId, a
 * queue change loads and caches that pool's members, and a requirement change picks the document
 * type and computes a weekday-only due date. Save is enabled only while the navigation context is
 * dirty; a successful save notifies the caller and the parent checklist, then closes the screen.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Lookups;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
#endregion
namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation.CentralizedRequests
{
    public class AddEditCentralisedRequestViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Navigation parameter from the last RefreshAsync; its FirstName and LastName are
        /// overwritten from the fetched header, and its SaveExecuted callback is invoked after a
        /// successful save.
        /// </summary>
        private CrewNavParam _paramter;
        /// <summary>
        /// Stays false until RefreshAsync finishes, so SelectedCrewChanged ignores any crew
        /// selection callback that arrives during the load.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Team pool members keyed by CplId, filled by FetchMyTeamPoolListAsync; only non-null
        /// fetch results are stored, so a cancelled fetch is retried the next time the same key is
        /// requested.
        /// </summary>
        private Dictionary<string, List<Lookup>> _myTeamPoolListByCplId;
        private CrewCentralisedRequestDetailViewModel _crewCentralisedRequestDetail;
        public CrewCentralisedRequestDetailViewModel CrewCentralisedRequestDetail { get => _crewCentralisedRequestDetail; set => Set(() => CrewCentralisedRequestDetail, ref _crewCentralisedRequestDetail, value); }
        private CrewSummaryHeaderWrapper _headerData;
        public CrewSummaryHeaderWrapper HeaderData { get => _headerData; set => Set(() => HeaderData, ref _headerData, value); }

        private SeafarerLookupControlViewModel _crewLookup;
        public SeafarerLookupControlViewModel CrewLookup { get => _crewLookup; set => Set(() => CrewLookup, ref _crewLookup, value); }

        private List<TableAttribute> _centralisedRequestStatusList;
        public List<TableAttribute> CentralisedRequestStatusList { get => _centralisedRequestStatusList; set => Set(() => CentralisedRequestStatusList, ref _centralisedRequestStatusList, value); }

        private List<TableAttribute> _centralisedRequestUrgentReason;
        public List<TableAttribute> CentralisedRequestUrgentReason { get => _centralisedRequestUrgentReason; set => Set(() => CentralisedRequestUrgentReason, ref _centralisedRequestUrgentReason, value); }

        private List<CrewCentralisedRequestTypeDetail> _centralisedRequestTypeList;
        public List<CrewCentralisedRequestTypeDetail> CentralisedRequestTypeList { get => _centralisedRequestTypeList; set => Set(() => CentralisedRequestTypeList, ref _centralisedRequestTypeList, value); }

        /// <summary>
        /// Every requirement as fetched; CrewCentralisedRequestRequirementList is the subset whose
        /// TypeId equals the detail's TypeId.
        /// </summary>
        private List<CrewCentralisedRequestRequirement> _allCrewCentralisedRequestRequirementList;

        private List<CrewCentralisedRequestRequirement> _crewCentralisedRequestRequirementList;
        public List<CrewCentralisedRequestRequirement> CrewCentralisedRequestRequirementList { get => _crewCentralisedRequestRequirementList; set => Set(() => CrewCentralisedRequestRequirementList, ref _crewCentralisedRequestRequirementList, value); }

        private SpecialisedObservableCollection<Lookup> _queueList;
        public SpecialisedObservableCollection<Lookup> QueueList { get => _queueList; set => Set(() => QueueList, ref _queueList, value); }

        private List<CrewDocumentTypeLookup> _documentTypeList;
        public List<CrewDocumentTypeLookup> DocumentTypeList { get => _documentTypeList; set => Set(() => DocumentTypeList, ref _documentTypeList, value); }

        private CrewDocumentTypeLookup _selectedDocumentType;
        public CrewDocumentTypeLookup SelectedDocumentType
        {
            get => _selectedDocumentType;
            set
            {
                // Set returns true only when the value actually changed, so DocId is written only
                // on a real change; a null selection clears DocId, and nothing is written while no
                // detail exists.
                if (Set(() => SelectedDocumentType, ref _selectedDocumentType, value))
                {
                    if (CrewCentralisedRequestDetail != null)
                    {
                        CrewCentralisedRequestDetail.DocId = value?.Identifier;
                    }
                }
            }
        }

        private List<Lookup> _myTeamPoolList;
        public List<Lookup> MyTeamPoolList { get => _myTeamPoolList; set => Set(() => MyTeamPoolList, ref _myTeamPoolList, value); }

        private bool _isUserTpa;
        public bool IsUserTPA { get => _isUserTpa; set => Set(() => IsUserTPA, ref _isUserTpa, value); }

        /// <summary>
        /// Earliest due date computed by OnRecruitmentSelectedItemChanged; null when no requirement
        /// is selected or its DueDays is not positive.
        /// </summary>
        private DateTime? _dueDateStartDate;
        public DateTime? DueDateStartDate { get => _dueDateStartDate; set => Set(() => DueDateStartDate, ref _dueDateStartDate, value); }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access; CanSave is re-evaluated whenever RaiseCommandChanges runs,
        /// which OnContextIsDirtyChanged triggers on each dirty-flag change.
        /// </summary>
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }
        /// <summary>
        /// Starts with the add-mode title; RefreshAsync switches it to the edit title once an
        /// existing request is loaded.
        /// </summary>
        public AddEditCentralisedRequestViewModel() : base("Add Centralised Request", "Add Centralised Request", new ResourceIcon(string.Empty))
        {
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
            }
        }

        protected override void Initialise()
        {
            // The lookup reports crew selections through SelectedCrewChanged, which keeps CrwId
            // and the header in step with the chosen crew member.
            CrewLookup = new SeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true)
            {
                CanCheckClientCrewSearchRestrict = true
            };
            _myTeamPoolListByCplId = new Dictionary<string, List<Lookup>>();
            // Unsubscribed in Cleanup; each dirty-flag change re-evaluates whether SaveCommand can
            // run.
            NavigationContext.IsDirtyChanged += OnContextIsDirtyChanged;
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Each refresh works under a newly created token; the selection handlers below do the
            // same before their own fetches.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _paramter = parameter as CrewNavParam;
            if (_paramter != null)
            {
                // Example: a parameter with IsUserTPA false but a non-blank CrewId still yields
                // true; the result is false only when the flag is false and both ids are blank.
                IsUserTPA = _paramter.IsUserTPA || !string.IsNullOrWhiteSpace(_paramter.CentralisedRequestId) || !string.IsNullOrWhiteSpace(_paramter.CrewId);
                bool isAddMode = string.IsNullOrWhiteSpace(_paramter.CentralisedRequestId);

                // The existing request loads before the parallel fetches because
                // FetchQueueListAsync passes the detail's CplId as a filter; in add mode it passes
                // null. If this fetch is cancelled or returns nothing, the detail stays as it was
                // and, when null, the add branch below runs.
                if (!isAddMode)
                {
                    await FetchCrewCentralisedRequestDetailByIdAsync(_paramter.CentralisedRequestId, token);
                }

                // These fetches run concurrently; each swallows only OperationCanceledException,
                // so any other failure propagates out of RefreshAsync through WhenAll.
                // UpdateCrewMemoReadHistoryDetails does nothing when the request id is blank.
                await Task.WhenAll(
                    FetchHeaderDataAsync(_paramter.CrewId, token),
                    FetchCentralisedRequestTypeListAsync(token),
                    FetchCentralisedRequestStatusAndUrgentReasonListAsync(token),
                    FetchCrewCentralisedRequestRequirementListAsync(token),
                    FetchQueueListAsync(token),
                    FetchDocumentTypeListAsync(token),
                    UpdateCrewMemoReadHistoryDetails(_paramter.CentralisedRequestId, token)
                );

                // Null here means add mode, or an edit whose request could not be loaded; the new
                // detail starts with status New and the crew from the parameter.
                if (CrewCentralisedRequestDetail == null)
                {
                    CrewCentralisedRequestDetail = new CrewCentralisedRequestDetailViewModel(NavigationContext)
                    {
                        CrwId = _paramter.CrewId,
                        StatusId = EnumsHelper.GetKeyValue(CrewCentralisedRequestStatus.New)
                    };

                    // With both a crew and a SetId, the matching service record from the crew's
                    // next vessel details is linked to the new request; a cancelled fetch, or no
                    // record whose ServiceId equals SetId, leaves it unlinked.
                    if (!string.IsNullOrWhiteSpace(_paramter.CrewId) && !string.IsNullOrWhiteSpace(_paramter.SetId))
                    {
                        List<CrewPlanningPreview> nextVesselDetails = null;
                        AddIsBusy();
                        try
                        {
                            var request = new CrewNextAssignmentRequest()
                            {
                                CrewId = _paramter.CrewId,
                                ServiceRecordId = _paramter.SetId,
                                IsIncludeActiveService = true,
                                IsFetchCancelledFutureRecords = false
                            };
                            nextVesselDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextVesselDetails(request, token);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (nextVesselDetails != null && nextVesselDetails.Any(x => Equals(x.ServiceId, _paramter.SetId)))
                        {
                            CrewCentralisedRequestDetail.LinkServiceDetails(nextVesselDetails.First(x => Equals(x.ServiceId, _paramter.SetId)));
                        }
                    }
                }
                else
                {
                    Title = "Edit Centralised Request";
                    // Edit mode restores the selections the handlers would otherwise set: the team
                    // pool for the stored CplId, the document type for the stored DocId, the
                    // requirements for the stored TypeId and the due date for the stored RqrId.
                    await FetchMyTeamPoolListAsync(CrewCentralisedRequestDetail.CplId, token);

                    if (!string.IsNullOrWhiteSpace(CrewCentralisedRequestDetail.DocId))
                    {
                        if (DocumentTypeList != null && DocumentTypeList.Any(doc => Equals(doc.Identifier, CrewCentralisedRequestDetail.DocId)))
                        {
                            SelectedDocumentType = DocumentTypeList.First(doc => Equals(doc.Identifier, CrewCentralisedRequestDetail.DocId));
                        }
                    }

                    // If no requirement matches the TypeId, the filtered list keeps its previous
                    // value, and GetSelectedRequirement may then find nothing, leaving
                    // DueDateStartDate null.
                    if (_allCrewCentralisedRequestRequirementList != null && _allCrewCentralisedRequestRequirementList.Any(x => x.TypeId == CrewCentralisedRequestDetail.TypeId))
                    {
                        CrewCentralisedRequestRequirementList = _allCrewCentralisedRequestRequirementList.Where(x => x.TypeId == CrewCentralisedRequestDetail.TypeId).ToList();
                    }

                    OnRecruitmentSelectedItemChanged(GetSelectedRequirement());
                }

                // The fetched header's names are copied into the parameter so the lookup entry
                // built below shows them.
                if (_paramter != null && HeaderData != null && HeaderData.Entity != null)
                {
                    _paramter.FirstName = HeaderData.Entity.FirstName;
                    _paramter.LastName = HeaderData.Entity.LastName;
                }

                // Preselects the parameter's crew in the lookup; FullName is last name first, so
                // LastName X with a null FirstName gives "X, ".
                if (CrewLookup != null && !string.IsNullOrWhiteSpace(_paramter.CrewId))
                {
                    CrewLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>
                    {
                        Entity = new CrewSearchResultViewModel(NavigationContext)
                        {
                            Entity = new CrewSearchResult()
                            {
                                CrewId = _paramter.CrewId,
                                FirstName = _paramter.FirstName,
                                LastName = _paramter.LastName
                            },
                            FullName = string.Format("{0}, {1}", _paramter.LastName ?? string.Empty, _paramter.FirstName ?? string.Empty)
                        }
                    };
                }

                // Handlers are attached only after the lists have loaded, because each of them
                // reads those lists.
                CrewCentralisedRequestDetail.SaveExecuted += OnCrewCentralisedRequestDetailSaveExecuted;
                CrewCentralisedRequestDetail.QueueSelectionChanged += OnCentralisedRequestQueueSelectionChanged;
                CrewCentralisedRequestDetail.RequirementSelectionChanged += OnCentralisedRequestRequirementSelectionChanged;
                CrewCentralisedRequestDetail.TypeSelectionChanged += OnCentralisedRequestTypeSelectionChanged;
                CrewCentralisedRequestDetail.SetStartMarkDirty();
            }

            // Set even when the parameter is not a CrewNavParam, enabling SelectedCrewChanged from
            // here on.
            _isInitialLoad = true;
        }

        public override void RaiseCommandChanges()
        {
            // Before the first access to SaveCommand the field is null and there is no command to
            // refresh.
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private void OnRecruitmentSelectedItemChanged(CrewCentralisedRequestRequirement selectedItem)
        {
            // A null requirement, or a DueDays that is null, zero or negative, clears the due
            // date.
            if (selectedItem?.DueDays > 0)
            {
                // Today's date with its kind set to Unspecified, so the computed date carries no
                // local-time marking.
                DateTime calculatedDueDate = DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
                int? dueDays = selectedItem.DueDays;
                // Counts only weekdays, starting the day after today and stopping on the day the
                // count reaches zero, so the result is always a weekday. Example: DueDays 3 from a
                // Thursday counts Friday, skips Saturday and Sunday, then counts Monday and
                // Tuesday, giving Tuesday.
                do
                {
                    calculatedDueDate = calculatedDueDate.AddDays(1);

                    if (calculatedDueDate.DayOfWeek != DayOfWeek.Saturday && calculatedDueDate.DayOfWeek != DayOfWeek.Sunday)
                    {
                        dueDays = dueDays - 1;
                    }
                } while (dueDays > 0);

                DueDateStartDate = calculatedDueDate;
            }
            else
            {
                DueDateStartDate = null;
            }
        }

        private async void OnCentralisedRequestTypeSelectionChanged(object sender, EventArgs e)
        {
            // Runs only once a type is chosen and the requirements have loaded; the requirement
            // list is narrowed to that type and, when exactly one entry remains, it is selected
            // automatically.
            if (CrewCentralisedRequestDetail != null && !string.IsNullOrWhiteSpace(CrewCentralisedRequestDetail.TypeId) && _allCrewCentralisedRequestRequirementList != null)
            {
                CrewCentralisedRequestRequirementList = _allCrewCentralisedRequestRequirementList.Where(x => x.TypeId == CrewCentralisedRequestDetail.TypeId).ToList();
                if (CrewCentralisedRequestRequirementList != null && CrewCentralisedRequestRequirementList.Count == 1)
                {
                    CrewCentralisedRequestDetail.RqrId = CrewCentralisedRequestRequirementList.First().RqrId;
                }

                // Awaiting here returns control to whoever raised the event before CplId is
                // assigned from the matching type entry; the handler is async void, so that caller
                // does not wait for the rest.
                await Task.Delay(1);
                if (_centralisedRequestTypeList != null && _centralisedRequestTypeList.Any(x => x.TypeId == CrewCentralisedRequestDetail.TypeId))
                {
                    var typeDetails = _centralisedRequestTypeList.First(x => x.TypeId == CrewCentralisedRequestDetail.TypeId);
                    if (typeDetails != null)
                    {
                        CrewCentralisedRequestDetail.CplId = typeDetails.CplId;
                    }
                }
            }
        }

        private async void OnCentralisedRequestQueueSelectionChanged(object sender, EventArgs e)
        {
            if (CrewCentralisedRequestDetail != null)
            {
                // Loads the members of the pool whose id is the detail's CplId, under a newly
                // created token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await FetchMyTeamPoolListAsync(CrewCentralisedRequestDetail.CplId, token);
            }
        }

        private void OnCentralisedRequestRequirementSelectionChanged(object sender, EventArgs e)
        {
            var selectedItem = GetSelectedRequirement();
            // Picks the document type whose Identifier equals the requirement's DocId, or null
            // when there is no requirement, no DocId or no match; through the SelectedDocumentType
            // setter this also updates the detail's DocId.
            SelectedDocumentType = selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.DocId) && DocumentTypeList != null
                && DocumentTypeList.Any(doc => Equals(doc.Identifier, selectedItem.DocId))
                    ? DocumentTypeList.First(doc => Equals(doc.Identifier, selectedItem.DocId))
                    : null;

            OnRecruitmentSelectedItemChanged(selectedItem);
        }

        /// <summary>
        /// Returns the first entry of the filtered requirement list whose RqrId equals the detail's
        /// RqrId, or null when either is missing or nothing matches; because only the filtered list
        /// is searched, a requirement of another type is not found.
        /// </summary>
        private CrewCentralisedRequestRequirement GetSelectedRequirement()
        {
            CrewCentralisedRequestRequirement selectedItem = null;
            if (CrewCentralisedRequestDetail != null && !string.IsNullOrWhiteSpace(CrewCentralisedRequestDetail.RqrId) && CrewCentralisedRequestRequirementList != null
                && CrewCentralisedRequestRequirementList.Any(req => Equals(req.RqrId, CrewCentralisedRequestDetail.RqrId)))
            {
                selectedItem = CrewCentralisedRequestRequirementList.First(req => Equals(req.RqrId, CrewCentralisedRequestDetail.RqrId));
            }

            return selectedItem;
        }

        private async void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            // Ignored until RefreshAsync has finished and a detail exists; clearing the selection
            // sets CrwId to null, and FetchHeaderDataAsync then shows an empty header.
            if (_isInitialLoad && CrewCentralisedRequestDetail != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                CrewCentralisedRequestDetail.CrwId = selectedCrew != null && selectedCrew.Entity != null ? selectedCrew.Entity.CrewId : null;
                await FetchHeaderDataAsync(CrewCentralisedRequestDetail.CrwId, token);
            }
        }

        private async Task FetchHeaderDataAsync(string crewId, CancellationToken token)
        {
            CrewPreview crewMemberData = null;
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();
                try
                {
                    crewMemberData = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(crewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // HeaderData is always replaced: a blank id, a cancelled fetch or a null result yields
            // a wrapper around an empty CrewPreview, so this method never sets a null header.
            HeaderData = new CrewSummaryHeaderWrapper(crewMemberData ?? new CrewPreview());
        }

        private async Task FetchCentralisedRequestTypeListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CentralisedRequestTypeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewCentralisedRequestTypes(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task FetchCentralisedRequestStatusAndUrgentReasonListAsync(CancellationToken token)
        {
            AddIsBusy();
            List<TableAttribute> result = null;
            try
            {
                // Both tables come back in one call and are split by TableName; if nothing is
                // returned, both lists keep their previous values.
                var tableNames = new List<string>() { "CentralisedReqStatus", "CentralisedReqUrgentReason" };
                result = await VMService.DataService.SSSharedAPI.GetTableAttributesForTableList(tableNames, token);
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
                CentralisedRequestStatusList = result.Where(x => string.Equals(x.TableName, "CentralisedReqStatus")).ToList();
                CentralisedRequestUrgentReason = result.Where(x => string.Equals(x.TableName, "CentralisedReqUrgentReason")).ToList();
            }
        }

        private async Task FetchCrewCentralisedRequestRequirementListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _allCrewCentralisedRequestRequirementList = await VMService.DataService.CrewingDataserviceAPI.GetCrewCentralisedRequestRequirements(false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task FetchQueueListAsync(CancellationToken token)
        {
            List<CrewPoolDetails> result = null;

            AddIsBusy();
            try
            {
                // Only Team pools are requested, filtered by the detail's CplId when one is set
                // and unfiltered otherwise.
                result = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType> { CrewPoolType.Team }, CrewCentralisedRequestDetail != null && !string.IsNullOrEmpty(CrewCentralisedRequestDetail.CplId) ? CrewCentralisedRequestDetail.CplId : null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The existing collection is emptied first, so a cancelled or empty fetch leaves an
            // empty list rather than stale entries; a non-empty result replaces it with a new
            // collection that maps CrewPoolId and CrewPoolDescription to Identifier and
            // Description.
            if (QueueList != null && QueueList.Any())
            {
                QueueList.Clear();
            }

            if (result != null && result.Any())
            {
                QueueList = new SpecialisedObservableCollection<Lookup>();
                QueueList.AddRange(result.Select(x => new Lookup
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription
                }).ToList());
            }
        }

        private async Task FetchDocumentTypeListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                DocumentTypeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewCentralisedRequestDocumentDetails(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task FetchMyTeamPoolListAsync(string cplId, CancellationToken token)
        {
            // Cleared first so the previous pool never shows while the next one loads; a blank
            // cplId leaves it null.
            MyTeamPoolList = null;
            if (!string.IsNullOrWhiteSpace(cplId))
            {
                // Only ids not yet cached are fetched. Example: choosing queue A, then B, then A
                // again makes two fetches, and the third choice is served from the cache.
                if (!_myTeamPoolListByCplId.ContainsKey(cplId))
                {
                    List<Lookup> usersInQueue = null;

                    AddIsBusy();
                    try
                    {
                        usersInQueue = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolMembersByPoolID(cplId, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (usersInQueue != null)
                    {
                        _myTeamPoolListByCplId.Add(cplId, usersInQueue);
                    }
                }

                // After a cancelled or null fetch there is no entry, so the list stays null.
                MyTeamPoolList = _myTeamPoolListByCplId.TryGetValue(cplId, out var teamPool) ? teamPool : null;
            }
        }

        private async Task FetchCrewCentralisedRequestDetailByIdAsync(string crqId, CancellationToken token)
        {
            CrewCentralisedRequestDetail response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewCentralisedRequestDetailById(crqId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // The new detail view model wraps the fetched record; on a null result or
                // cancellation the current detail is left unchanged.
                CrewCentralisedRequestDetail = new CrewCentralisedRequestDetailViewModel(response, NavigationContext);
            }
        }

        private async Task UpdateCrewMemoReadHistoryDetails(string crqId, CancellationToken token)
        {
            // Runs only for an existing request id; in add mode nothing is sent.
            if (!string.IsNullOrWhiteSpace(crqId))
            {
                bool isUpdated = false;

                AddIsBusy();
                try
                {
                    isUpdated = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewMemoReadHistoryDetails(crqId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void OnContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Save stays disabled while there is no navigation context, and until that context
            // reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void Save()
        {
            // The detail performs the save; the outcome is handled in
            // OnCrewCentralisedRequestDetailSaveExecuted, which RefreshAsync subscribes to the
            // detail's SaveExecuted event.
            if (CrewCentralisedRequestDetail != null)
            {
                AddIsBusy();
                await CrewCentralisedRequestDetail.Save();
                RemoveIsBusy();
            }
        }

        private void OnCrewCentralisedRequestDetailSaveExecuted(object sender, EventArgs<bool> e)
        {
            // A failed save does nothing here, so the screen stays open.
            if (e.Data)
            {
                if (_paramter != null && _paramter.SaveExecuted != null)
                {
                    // The caller's callback receives the success flag, which is always true at
                    // this point, together with the detail's SummaryDetail.
                    _paramter.SaveExecuted(e.Data, CrewCentralisedRequestDetail.SummaryDetail);
                }

                if (NavigationContext != null && NavigationContext.ParentNavigationContext != null && !string.IsNullOrWhiteSpace(NavigationContext.ParentNavigationContext.ID))
                {
                    // The message token is CheckListTypeDetailsUpdated followed by the parent
                    // context ID, so only recipients registered with that exact token receive the
                    // centralised request checklist type key.
                    Messenger.Default.Send(EnumsHelper.GetKeyValue(MobilisationChecklistType.CentralisedRequest), "CheckListTypeDetailsUpdated" + NavigationContext.ParentNavigationContext.ID);
                }

                // Closing happens only after the callback has run and the message has been sent.
                CloseAfterSave();
            }
        }
        public override void Cleanup()
        {
            // With the field nulled, a later SaveCommand access builds a new command.
            _saveCommand = null;

            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= OnContextIsDirtyChanged;
            }

            if (CrewLookup != null)
            {
                CrewLookup.Cleanup();
                CrewLookup = null;
            }

            if (CrewCentralisedRequestDetail != null)
            {
                CrewCentralisedRequestDetail.SaveExecuted -= OnCrewCentralisedRequestDetailSaveExecuted;
                CrewCentralisedRequestDetail.Cleanup();
                CrewCentralisedRequestDetail = null;
            }

            if (CentralisedRequestStatusList != null)
            {
                CentralisedRequestStatusList.Clear();
                CentralisedRequestStatusList = null;
            }

            if (CentralisedRequestTypeList != null)
            {
                CentralisedRequestTypeList.Clear();
                CentralisedRequestTypeList = null;
            }

            if (CrewCentralisedRequestRequirementList != null)
            {
                CrewCentralisedRequestRequirementList.Clear();
                CrewCentralisedRequestRequirementList = null;
            }

            if (MyTeamPoolList != null)
            {
                MyTeamPoolList.Clear();
                MyTeamPoolList = null;
            }

            if (DocumentTypeList != null)
            {
                DocumentTypeList.Clear();
                DocumentTypeList = null;
            }

            if (_myTeamPoolListByCplId != null)
            {
                // Each cached pool list is emptied as well; when MyTeamPoolList came from the
                // cache, it is one of these lists and has already been cleared above.
                _myTeamPoolListByCplId.ToList().ForEach(x => x.Value.Clear());
                _myTeamPoolListByCplId.Clear();
                _myTeamPoolListByCplId = null;
            }

            if (CentralisedRequestUrgentReason != null)
            {
                CentralisedRequestUrgentReason.Clear();
                CentralisedRequestUrgentReason = null;
            }

            base.Cleanup();
        }
    }
}
