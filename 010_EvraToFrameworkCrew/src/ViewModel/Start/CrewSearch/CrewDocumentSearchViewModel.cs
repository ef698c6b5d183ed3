/*
 * Backs a crew document search screen. Initialise reads a permission, creates the selection
 * collections, loads crew movement types, owner pools and nationalities in parallel, and then
 * builds the document status list from an enum. Owner pools and document statuses are
 * LookupViewModels whose selection callbacks keep counts and display text current. Nationalities
 * and movement types are LookUpWrappers whose checked identifiers are copied into
 * SelectedNationality and SelectedStatuses only when their commands run. Rank and document-type
 * filters are edited in dialogs that return results through UpdateRankTypeIdFilter and
 * UpdateDocumentTypeIdFilter, and the permission flag picks the owner pool source and how pools
 * are defaulted and cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    /// <summary>
    /// Filter state for the document search screen; every collection is created in Initialise or by
    /// the loaders and is released and set to null again in Cleanup.
    /// </summary>
    public class CrewDocumentSearchViewModel : BaseNavigationViewModel
    {
        #region Fields

        private SpecialisedObservableCollection<LookUpWrapper> _nationalityList;
        private SpecialisedObservableCollection<LookUpWrapper> _crewMovementTypes;
        private List<string> _selectedNationality;
        private SpecialisedObservableCollection<string> _selectedDocumentsId;
        private SpecialisedObservableCollection<LookupViewModel> _documentStatusList;
        private List<LookupViewModel> _ownerPoolList;
        private List<string> _selectedStatuses;
        private SpecialisedObservableCollection<string> _selectedRankId;
        private bool _canClientCrewSearchRestrict;
        /// <summary>
        /// Number of checked owner pools, recalculated by OnOwnerPoolSelectionChanged whenever a
        /// pool's selection callback runs.
        /// </summary>
        private int _selectedOwnerPoolsCount;
        private RelayCommand _selectDocumentsCommand;
        private RelayCommand _nationalitySelectionCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _statusCheckUnchecked;
        private RelayCommand _selectRankCommand;
        /// <summary>
        /// Re-entrancy guard: set while OnCashAccountStatusSelectionChanged changes other items'
        /// IsSelected, so any handler calls raised by those assignments are ignored instead of
        /// recursing.
        /// </summary>
        private bool _skipDocumentStatusSelectionChange = false;

        #endregion

        #region Constructors

        #region Default Constructor

        /// <summary>
        /// Creates an instance of the CrewDocumentSearchViewModel
        /// </summary>
        public CrewDocumentSearchViewModel() : base("Document Search", "Document Search", new ResourceIcon("DocumentSearchGeometry"))
        {
        }

        #endregion

        #endregion

        #region Properties

        public SpecialisedObservableCollection<LookUpWrapper> NationalityList { get => _nationalityList; set => Set(() => NationalityList, ref _nationalityList, value); }

        public SpecialisedObservableCollection<LookUpWrapper> CrewMovementTypes { get => _crewMovementTypes; set => Set(() => CrewMovementTypes, ref _crewMovementTypes, value); }

        public List<string> SelectedNationality { get => _selectedNationality; set => Set(() => SelectedNationality, ref _selectedNationality, value); }

        public SpecialisedObservableCollection<string> SelectedDocumentsId { get => _selectedDocumentsId; set { if (Set(() => SelectedDocumentsId, ref _selectedDocumentsId, value)) RaisePropertyChanged(nameof(SelectedDocumentsId)); } }

        public SpecialisedObservableCollection<LookupViewModel> DocumentStatusList { get => _documentStatusList; set => Set(() => DocumentStatusList, ref _documentStatusList, value); }

        public List<LookupViewModel> OwnerPoolList { get => _ownerPoolList; set => Set(() => OwnerPoolList, ref _ownerPoolList, value); }

        public List<string> SelectedStatuses { get => _selectedStatuses; set => Set(() => SelectedStatuses, ref _selectedStatuses, value); }

        public SpecialisedObservableCollection<string> SelectedRankId { get => _selectedRankId; set { if (Set(() => SelectedRankId, ref _selectedRankId, value)) RaisePropertyChanged(nameof(SelectedRankId)); } }
        
        /// <summary>
        /// Holds the client-restriction permission; it must be set before SetOwnerPoolListAsync
        /// runs, because it picks the service used and whether pools are preselected.
        /// </summary>
        public bool CanClientCrewSearchRestrict { get => _canClientCrewSearchRestrict; set => Set(() => CanClientCrewSearchRestrict, ref _canClientCrewSearchRestrict, value) ; }

        public int SelectedOwnerPoolsCount { get => _selectedOwnerPoolsCount; set => Set(() => SelectedOwnerPoolsCount, ref _selectedOwnerPoolsCount, value); }

        /// <summary>
        /// Null when there is no pool list or nothing is checked; otherwise the checked
        /// descriptions in list order, e.g. pools A, B, C with A and C checked give "A, C".
        /// </summary>
        public string SelectedOwnerPoolsFormatted => OwnerPoolList == null || !OwnerPoolList.Any(owner => owner.IsSelected) ? null : string.Join(", ", (from owner in OwnerPoolList
                                                                                                                                                           where owner.IsSelected
                                                                                                                                                           select owner.Description).ToList());

        #endregion

        #region Commands
        /// <summary>
        /// Each command is created on first access and cached in its field; Cleanup nulls the
        /// fields, so a later access builds a fresh command.
        /// </summary>
        public RelayCommand SelectDocumentsCommand => _selectDocumentsCommand ?? (_selectDocumentsCommand = new RelayCommand(GetSelectedDocuments));

        public RelayCommand NationalitySelectionCommand => _nationalitySelectionCommand ?? (_nationalitySelectionCommand = new RelayCommand(SetNationalitySelected));

        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));

        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(Clear));

        /// <summary>
        /// Runs the same action as SearchCommand but without the CanSearch predicate.
        /// </summary>
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(Search));
        
        public RelayCommand StatusCheckUnchecked => _statusCheckUnchecked ?? (_statusCheckUnchecked = new RelayCommand(SetNumberOfStatusSelected));

        public RelayCommand SelectRankCommand => _selectRankCommand ?? (_selectRankCommand = new RelayCommand(GetSelectedRanks));
        #endregion

        #region Public Methods

        /// <summary>
        /// The collections are allocated before the await so commands and callbacks that run during
        /// loading find non-null targets; the permission is read first because the owner pool load
        /// depends on it.
        /// </summary>
        protected override async void Initialise()
        {
            CanClientCrewSearchRestrict = base.VMService.ModuleService.GetSecurityKey("Crew", "28E3CF3C-6017-4B0B-A0B8-7C825FE13115").Permission;

            DocumentStatusList = new SpecialisedObservableCollection<LookupViewModel>();
            SelectedDocumentsId = new SpecialisedObservableCollection<string>();
            SelectedStatuses = new List<string>();
            SelectedRankId = new SpecialisedObservableCollection<string>();
            SelectedNationality = new List<string>();

            await GetAllDropDownData();
        }

        public override void RaiseCommandChanges()
        {
            // Only the search command has a can-execute predicate, so it is the only one
            // re-queried here.
            _searchCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private async Task GetAllDropDownData()
        {
            // Any earlier load still running is cancelled, and its token released, before a new
            // token is shared by all three loads.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            
            // The three loads run concurrently and each swallows its own cancellation, so WhenAll
            // completes normally even when the token is cancelled.
            await Task.WhenAll(new Task[]
            {
                GetCrewMovementTypes(token),
                SetOwnerPoolListAsync(token),
                GetNationalityData(token),
            });
            // The status list is built from an enum after the awaits, so it never waits on a
            // service and is filled even when the remote loads return nothing.
            SetCashAccountStatusList();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Rebuilds DocumentStatusList from every DocumentsStatus value, each entry using the
        /// enum's cached key and description. The list must already exist, which Initialise
        /// ensures; otherwise AddRange is called on null.
        /// </summary>
        private void SetCashAccountStatusList()
        {
            //Checking the Collection is null or not
            if (DocumentStatusList != null && DocumentStatusList.Any())
            {
                //if it is not null ,Clear the Collection
                DocumentStatusList.Reset();
            }
            //List of Lookup (Identifier, Description)
            var documentsStatus = new List<Lookup>(Enum.GetValues(typeof(DocumentsStatus)).OfType<DocumentsStatus>().ToList()
                                                          .Select(x => new Lookup
                                                          {
                                                              Identifier = x.GetCachedKey(),
                                                              Description = x.GetCachedDescription()
                                                          }));
            // The "All Document Status" entry has no Identifier, and the selection handler
            // recognises it as the select-all item by that empty identifier, so no real status may
            // have a blank key.
            documentsStatus.Insert(0, new Lookup
            {
                Description = "All Document Status"
            });

            //binding the List to DocumentStatusList
            DocumentStatusList.AddRange(documentsStatus
                                           .Select(x => new LookupViewModel(x, NavigationContext,
                                                evnt => {
                                                    // Every item, including the select-all entry,
                                                    // reports its selection changes through this
                                                    // handler.
                                                    OnCashAccountStatusSelectionChanged(evnt);
                                                })
                                           ).ToList());
            if (DocumentStatusList != null && DocumentStatusList.Any())
            {
                // Missing, Expired and Expiring start checked by default; the select-all entry
                // stays unchecked unless those are the only real statuses.
                DocumentStatusList.Where(y => y.Identifier == DocumentsStatus.Missing.GetCachedKey() || y.Identifier == DocumentsStatus.Expired.GetCachedKey() || y.Identifier == DocumentsStatus.Expiring.GetCachedKey()).ToList().ForEach(x => x.IsSelected = true);
            }
        }

        /// <summary>
        /// Keeps the select-all entry and the real statuses consistent and updates the selected
        /// count, counting real statuses only.
        /// </summary>
        private void OnCashAccountStatusSelectionChanged(LookupViewModel selectedItem)
        {
            if (!_skipDocumentStatusSelectionChange)
            {
                // The select-all entry was toggled and real statuses exist: every other item is
                // given the select-all entry's new state.
                if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.Identifier) && DocumentStatusList != null && DocumentStatusList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipDocumentStatusSelectionChange = true;
                    // Equals compares each item with the changed one, so only the select-all entry
                    // itself is skipped.
                    DocumentStatusList.Where(x => !Equals(x, selectedItem)).ToList().ForEach(x => x.IsSelected = selectedItem.IsSelected);
                    _skipDocumentStatusSelectionChange = false;
                }
                else if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier) && DocumentStatusList != null && DocumentStatusList.Any(x => string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipDocumentStatusSelectionChange = true;
                    // The Any test makes the select-all entry unchecked when there are no real
                    // statuses, since All on an empty set would be true.
                    DocumentStatusList.First(x => string.IsNullOrWhiteSpace(x.Identifier)).IsSelected = DocumentStatusList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)) ? DocumentStatusList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier)).All(x => x.IsSelected) : false;
                    _skipDocumentStatusSelectionChange = false;
                }

                if (DocumentStatusList != null)
                {
                    // Runs only in the outer, unguarded call, after the nested changes are done,
                    // so the count reflects the final state.
                    DocumentStatusList.SelectedItemCount = DocumentStatusList.Count(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected);
                }
            }
        }

        private async Task GetNationalityData(System.Threading.CancellationToken token)
        {
            // A populated list is discarded and replaced, so each load starts from an empty
            // collection.
            if (NationalityList != null && NationalityList.Any())
            {
                NationalityList.Clear();
                NationalityList = null;
            }
            if (NationalityList == null)
            {
                NationalityList = new SpecialisedObservableCollection<LookUpWrapper>();
            }
            AddIsBusy();
            List<Lookup> allNationalities = null;
            try
            {
                // On cancellation allNationalities stays null and the list is left empty.
                allNationalities = await VMService.DataService.CrewingDataserviceAPI.GetNationality(token);
            }
            catch (OperationCanceledException)
            {
                // If win a cancelation is requested we do not want this to fail, we just handle it silently.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (allNationalities != null)
            {
                //This is to get Preffered Countries and Add at the top of the list
                int count = 0;
                // Moves the preferred nationalities to the front in enum order: any matching
                // service entry is removed, then a new entry built from the enum is inserted at
                // the next front slot. With service data [A, B, C] and preferred [C, X] the result
                // is [C, X, A, B]; X is added even if the service did not return it.
                foreach (var x in EnumsHelper.GetValues<PreferredNationalities>())
                {
                    // The identifier match is an ordinal, case-sensitive comparison, and only the
                    // first match is removed.
                    var existingNationality = allNationalities.Where(nat => string.Equals(nat.Identifier, x.GetCachedKey())).FirstOrDefault();
                    if (existingNationality != null)
                    {
                        allNationalities.Remove(existingNationality);
                    }
                    allNationalities.Insert(count++, new Lookup { Identifier = x.GetCachedKey(), Description = x.GetCachedDescription() });
                }
            }
            if (allNationalities != null)
            {
                NationalityList.AddRange(allNationalities
                                                .Select(x => new LookUpWrapper
                                                {
                                                    LookUp = x
                                                }).ToList());
            }
        }

        /// <summary>
        /// Rebuilds SelectedNationality from the checked nationality items and refreshes the
        /// checked count; SelectedNationality must be non-null, which holds between Initialise and
        /// Cleanup.
        /// </summary>
        private void SetNationalitySelected()
        {
            if (NationalityList != null)
            {
                NationalityList.SelectedItemCount = 0;
                SelectedNationality.Clear();

                SelectedNationality.AddRange((from x
                                                     in NationalityList
                                              where x.IsSelected
                                              select x.LookUp.Identifier).ToList());

                NationalityList.SelectedItemCount = NationalityList.Where(x => x.IsSelected).Count();
                RaisePropertyChanged(nameof(SetNationalitySelected));
            }
        }

        /// <summary>
        /// Replaces CrewMovementTypes with new, unchecked wrappers that hold copies of each
        /// returned lookup; a cancelled or null response yields an empty collection, not null.
        /// </summary>
        public async Task GetCrewMovementTypes(System.Threading.CancellationToken token)
        {
            List<Lookup> crewMovementTypesLookup = null;
            AddIsBusy();
            try
            {
                crewMovementTypesLookup = await VMService.DataService.CrewingDataserviceAPI.GetCrewMovementTypes(token);
            }
            catch (OperationCanceledException)
            {
                // If win a cancelation is requested we do not want this to fail, we just handle it silently.
            }
            finally
            {
                RemoveIsBusy();
            }
            CrewMovementTypes = new SpecialisedObservableCollection<LookUpWrapper>(((crewMovementTypesLookup ?? new List<Lookup>()).Select(x => new LookUpWrapper
            {
                IsSelected = false,
                LookUp = new Lookup
                {
                    Description = x.Description,
                    Identifier = x.Identifier
                }
            })).ToList());
        }

        /// <summary>
        /// Loads owner pools from the client-user mapping when the restriction permission is
        /// granted, otherwise from the general owner pool list.
        /// </summary>
        public async Task SetOwnerPoolListAsync(System.Threading.CancellationToken token)
        {
            List<Lookup> response = null;

            AddIsBusy();
            try
            {
                response = CanClientCrewSearchRestrict ? await VMService.DataService.CrewingDataserviceAPI.GetCrewClientUserMapping(token) : await VMService.DataService.SSCrewingAPI.GetCrewOwnerPoolList(token);
            }
            catch (OperationCanceledException)
            {
                // if we have a cancellation token called we dont want this to fail we just exit silently.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (OwnerPoolList != null)
            {
                // The old items are cleaned up before the list is replaced, so their selection
                // callbacks are released.
                OwnerPoolList.ForEach(x => x.Cleanup());
            }

            if (response != null && response.Any())
            {
                OwnerPoolList = response.Select(owner => new LookupViewModel(owner, NavigationContext, evnt =>
                {
                    OnOwnerPoolSelectionChanged(evnt);
                })).ToList();
            }
            else
            {
                // An empty or cancelled response leaves OwnerPoolList null, which
                // SelectedOwnerPoolsFormatted and the other users check for.
                OwnerPoolList = null;
            }

            // Set All Owner Pool List to Select as Default
            if (CanClientCrewSearchRestrict && OwnerPoolList != null)
            {
                // Restricted users start with every pool checked; ClearIsDirty marks these
                // defaults as clean rather than as user edits.
                OwnerPoolList.ForEach(owner => 
                {
                    owner.IsSelected = true;
                    owner.ClearIsDirty();
                });
            }
        }

        /// <summary>
        /// Called from each pool's selection callback; recomputes the checked count and raises a
        /// change for the formatted text that depends on it.
        /// </summary>
        private void OnOwnerPoolSelectionChanged(LookupViewModel selectedItem)
        {
            SelectedOwnerPoolsCount = OwnerPoolList != null && OwnerPoolList.Any() ? OwnerPoolList.Count(owner => owner.IsSelected) : 0;
            RaisePropertyChanged(() => SelectedOwnerPoolsFormatted);
            RaiseFilterGridSourceCommandChanges();
        }

        void RaiseFilterGridSourceCommandChanges()
        {

        }

        /// <summary>
        /// Resets the filters. Owner pools are unchecked only for unrestricted users, so restricted
        /// users keep every pool selected.
        /// </summary>
        public void ClearSearchFilters()
        {
            // Set All Owner Pool List to unselect when initial filter clear happens
            if (!CanClientCrewSearchRestrict && OwnerPoolList != null)
            {
                OwnerPoolList.ForEach(owner => owner.IsSelected = false);
            }

            if (CrewMovementTypes != null)
            {
                // Only the items' flags are cleared here; SelectedStatuses is rebuilt only when
                // SetNumberOfStatusSelected runs.
                CrewMovementTypes.ToList().ForEach(x => x.IsSelected = false);
            }
            if (SelectedDocumentsId != null && SelectedDocumentsId.Any())
            {
                SelectedDocumentsId.Clear();
            }
            if (DocumentStatusList != null)
            {
                // Clears every status including the select-all entry, then sets the count
                // directly, since the handler's count update is not relied on here.
                DocumentStatusList.ToList().ForEach(x => x.IsSelected = false);
                DocumentStatusList.SelectedItemCount = 0;
            }
            // Rebuilds SelectedNationality from whatever nationality items are checked at this
            // point.
            SetNationalitySelected();
        }

        private void GetSelectedRanks()
        {
            if (SelectedRankId != null)
            {
                // Opens the rank filter dialog with the current selection; the dialog returns its
                // result through UpdateRankTypeIdFilter.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewRankGroupFilterDialogView(NavigationContext, SelectedRankId, UpdateRankTypeIdFilter, null, false);
            }
        }

        /// <summary>
        /// A null or empty result is ignored, so the previous rank selection is kept; otherwise the
        /// returned collection instance replaces it.
        /// </summary>
        public void UpdateRankTypeIdFilter(SpecialisedObservableCollection<string> selectedRank)
        {
            if (selectedRank != null && selectedRank.Any())
            {
                SelectedRankId = selectedRank;
                RaisePropertyChanged(nameof(UpdateRankTypeIdFilter));
            }
        }

        /// <summary>
        /// Rebuilds SelectedStatuses from the checked crew movement types and refreshes their
        /// checked count; SelectedStatuses must be non-null, as set in Initialise.
        /// </summary>
        private void SetNumberOfStatusSelected()
        {
            if (CrewMovementTypes != null)
            {
                CrewMovementTypes.SelectedItemCount = 0;
                SelectedStatuses.Clear();

                SelectedStatuses.AddRange((from x
                                                     in CrewMovementTypes
                                           where x.IsSelected
                                           select x.LookUp.Identifier).ToList());
                CrewMovementTypes.SelectedItemCount = CrewMovementTypes.Where(x => x.IsSelected).Count();
                RaisePropertyChanged(nameof(SetNumberOfStatusSelected));
            }
        }

        private void GetSelectedDocuments()
        {
            if(SelectedDocumentsId != null)
            {
                // Opens the document group dialog with the current document ids; its result comes
                // back through UpdateDocumentTypeIdFilter.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewDocumentGroupFilterDialogView(NavigationContext, SelectedDocumentsId, null, UpdateDocumentTypeIdFilter, null);
            }
        }

        /// <summary>
        /// Expects the ids under the "SelectedDocuments" key as a List&lt;string&gt;; a value of
        /// any other type gives an empty selection, while a missing key or an empty dictionary
        /// leaves the current selection unchanged.
        /// </summary>
        public void UpdateDocumentTypeIdFilter(Dictionary<string, object> selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Any())
            {
                if (selectedDocument.ContainsKey("SelectedDocuments"))
                {
                    SelectedDocumentsId = selectedDocument["SelectedDocuments"] is List<string> documents ? new SpecialisedObservableCollection<string>(documents) : new SpecialisedObservableCollection<string>();
                }
                RaisePropertyChanged(nameof(UpdateDocumentTypeIdFilter));
            }
        }

        private bool CanSearch()
        {
            return true;
        }

        private void Search()
        {
        }

        private void Clear()
        {
        }

        #endregion

        #region Private Methods
        #endregion

        #region Cleanup

        /// <summary>
        /// Releases the filter state: pool items are cleaned up before their list is dropped, the
        /// other collections are cleared and nulled, and the cached commands are discarded.
        /// </summary>
        public override void Cleanup()
        {
            if (_ownerPoolList != null)
            {
                _ownerPoolList.ForEach(owner => owner.Cleanup());
                _ownerPoolList.Clear();
                _ownerPoolList = null;
            }

            if (_crewMovementTypes != null)
            {
                _crewMovementTypes.Clear();
                _crewMovementTypes = null;
            }

            if (_selectedStatuses != null)
            {
                _selectedStatuses.Clear();
                _selectedStatuses = null;
            }

            if (_selectedRankId != null)
            {
                _selectedRankId.Cleanup();
                _selectedRankId = null;
            }

            if (_nationalityList != null)
            {
                _nationalityList.Clear();
                _nationalityList = null;
            }

            if (_selectedNationality != null)
            {
                _selectedNationality.Clear();
                _selectedNationality = null;
            }

            // Unlike the others, this one is reset through its property, so clearing it also
            // raises a change notification.
            if (SelectedDocumentsId != null)
            {
                SelectedDocumentsId.Clear();
                SelectedDocumentsId = null;
            }

            if (_documentStatusList != null)
            {
                _documentStatusList.Cleanup();
                _documentStatusList = null;
            }

            _selectDocumentsCommand = null;
            _nationalitySelectionCommand = null;
            _selectRankCommand = null;
            _statusCheckUnchecked = null;
            _searchCommand = null;
            _clearCommand = null;
            _refreshCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
