/*
 * A dialog view model for choosing crew documents, filtered by document-type groups and search
 * text, and optionally a length of contract with its unit. The result goes back through callbacks
 * passed in the refresh parameter. Refresh reads that parameter dictionary, loads the type groups
 * with every group checked, and copies the checked identifiers into SelectedDocumentTypeList.
 * GetDocuments then fetches the matching documents, restores earlier selections into
 * SelectedDocumentList and removes them from DocumentList. Add packs the selection into a
 * dictionary, invokes the callbacks and closes. Dirty tracking, which gates AddCommand, starts
 * only after loading so that restored values do not count as edits.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class AddCrewDocumentGroupFilterDialogViewModel : BaseNavigationViewModel
    {
        #region FieldMembers

        /// <summary>
        /// Callback read from the "Action" key in Refresh; Add passes it a dictionary with the keys
        /// "SelectedDocuments", "LOC" and "LOCUnit".
        /// </summary>
        private Action<Dictionary<string, object>> _updateCrewSearchFilter;

        /// <summary>
        /// Callback read from the "ComplianceFilterAction" key; Add passes it one Lookup per
        /// selected document.
        /// </summary>
        private Action<List<Lookup>> _updateComplianceFilter;

        /// <summary>
        /// Identifiers of chosen documents: copied from the refresh parameter, sent as DocIds in
        /// each document request, used to restore selections, and rewritten by Add.
        /// </summary>
        private List<string> _selectedDocuments;

        private Dictionary<string, object> _selectedDocumentsLOC;

        /// <summary>
        /// Stays false until a document fetch with at least one checked type completes, so the
        /// restoring of earlier selections into SelectedDocumentList is not treated as a user edit.
        /// </summary>
        private bool _isInitialLoad;

        private CrewDocumentsCollectionViewModel _documentList;

        private CrewDocumentsCollectionViewModel _selectedDocumentList;

        private string _searchDocumentName;

        /// <summary>
        /// True only when the refresh parameter carries a string "LOC"; it then also makes
        /// GetDocuments send the checked type identifiers and the certificate-of-competency flag.
        /// </summary>
        private bool _canCrewAddDocument;

        private int _lengthOfContractDays;

        private List<Lookup> _lengthOfContractUnits;

        private Lookup _selectedLengthOfContractUnit;

        private SpecialisedObservableCollection<SearchableDropDownItem> _documentTypeList;

        private List<string> _selectedDocumentTypeList;

        /// <summary>
        /// False while Refresh applies the incoming contract length and unit, so those assignments
        /// do not mark the context dirty; set true at the end of Refresh.
        /// </summary>
        private bool _isRefershCompleted = false;

        #endregion

        #region PropertyMembers

        public CrewDocumentsCollectionViewModel DocumentList
        {
            get => _documentList;
            set => Set(() => DocumentList, ref _documentList, value);
        }

        public CrewDocumentsCollectionViewModel SelectedDocumentList
        {
            get => _selectedDocumentList;
            set => Set(() => SelectedDocumentList, ref _selectedDocumentList, value);
        }

        public string SearchDocumentName
        {
            get => _searchDocumentName;
            set => Set(() => SearchDocumentName, ref _searchDocumentName, value);
        }

        public bool CanCrewAddDocument
        {
            get => _canCrewAddDocument;
            set => Set(() => CanCrewAddDocument, ref _canCrewAddDocument, value);
        }

        public int LengthOfContractDays
        {
            get => _lengthOfContractDays;
            set
            {
                // Set returns true only when the value actually changed, so reassigning the same
                // number neither marks dirty nor re-raises commands.
                if (Set(() => LengthOfContractDays, ref _lengthOfContractDays, value))
                {
                    if (_isRefershCompleted)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        public List<Lookup> LengthOfContractUnits
        {
            get => _lengthOfContractUnits;
            set => Set(() => LengthOfContractUnits, ref _lengthOfContractUnits, value);
        }

        public Lookup SelectedLengthOfContractUnit
        {
            get => _selectedLengthOfContractUnit;
            set
            {
                // Same rule as LengthOfContractDays: a change made after Refresh finishes marks
                // the context dirty, and in every case CanAdd is re-evaluated.
                if (Set(() => SelectedLengthOfContractUnit, ref _selectedLengthOfContractUnit, value))
                {
                    if (_isRefershCompleted)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> DocumentTypeList
        {
            get => _documentTypeList;
            set => Set(() => DocumentTypeList, ref _documentTypeList, value);
        }

        public List<string> SelectedDocumentTypeList
        {
            get => _selectedDocumentTypeList;
            set => Set(() => SelectedDocumentTypeList, ref _selectedDocumentTypeList, value);
        }
        #endregion

        #region Commands

        private RelayCommand _searchCommand;

        private RelayCommand _addCommand;

        private RelayCommand _clearCommand;

        private RelayCommand _documentTypeSelectionCommand;

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchDocuments)); }
        }

        public RelayCommand AddCommand
        {
            // Enabled only while CanAdd holds, that is, once the navigation context has become
            // dirty.
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }

        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        public RelayCommand DocumentTypeSelectionCommand
        {
            get { return _documentTypeSelectionCommand ?? (_documentTypeSelectionCommand = new RelayCommand(SetNumberOfDocuementTypeSelected)); }
        }
        #endregion

        #region Constructors

        public AddCrewDocumentGroupFilterDialogViewModel()
            : base("Select Documents", "Select Documents")
        {
        }
        #endregion

        #region CommandMethods

        /// <summary>
        /// Re-runs the same fetch as SearchDocuments with the current search text; it does not
        /// reset SearchDocumentName.
        /// </summary>
        private async void Clear()
        {
            await GetDocuments(GetCurrentCancellationToken());
        }

        private async void SearchDocuments()
        {
            await GetDocuments(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Does nothing beyond resetting DocumentList when no document type is checked. Otherwise
        /// it requests documents, replaces DocumentList with the result, and on first load rebuilds
        /// SelectedDocumentList from _selectedDocuments.
        /// </summary>
        private async Task GetDocuments(System.Threading.CancellationToken token)
        {
            if (DocumentList != null && DocumentList.Any())
            {
                DocumentList.Reset();
            }

            if (SelectedDocumentTypeList != null && SelectedDocumentTypeList.Any())
            {
                List<CrewDocumentTypeLookup> data = new List<CrewDocumentTypeLookup>();
                CrewDocumentTypeRequest documentTypeRequest = new CrewDocumentTypeRequest()
                {
                    SearchText = SearchDocumentName,
                    DocIds = _selectedDocuments
                };

                // Without a contract length, the request carries only the search text and the
                // stored document identifiers, not the type filter.
                if (CanCrewAddDocument)
                {
                    documentTypeRequest.CdtIds = SelectedDocumentTypeList;
                    documentTypeRequest.IsCertificateOfCompetency = true;
                }

                AddIsBusy();
                try
                {
                    // A cancelled request leaves data as the empty list, so DocumentList is left
                    // as it was after the reset.
                    data = await VMService.DataService.SSCrewingAPI.GetCrewDocumentType(documentTypeRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
                if (data != null && data.Any())
                {
                    if (DocumentList != null)
                    {
                        DocumentList.Clear();
                        DocumentList.AddRange(data.Select(x => new CrewDocumentTypeFilterViewModel(x, NavigationContext, DocumentList.SelectionChangeAction)));
                    }
                }

                // Restoring runs only while SelectedDocumentList is empty, which after Refresh
                // clears it means the first fetch. Each stored identifier found in DocumentList is
                // wrapped in a new view model bound to the selected list's SelectionChangeAction.
                if (DocumentList != null && DocumentList.Any() && _selectedDocuments != null && _selectedDocuments.Count > 0)
                {
                    if (SelectedDocumentList != null && !SelectedDocumentList.Any())
                    {
                        foreach (string item in _selectedDocuments)
                        {
                            CrewDocumentTypeFilterViewModel selectedDocument = DocumentList.Where(x => x.Identifier == item).FirstOrDefault();
                            if (selectedDocument != null)
                            {
                                SelectedDocumentList.Add(new CrewDocumentTypeFilterViewModel(selectedDocument.Entity, NavigationContext, SelectedDocumentList.SelectionChangeAction));
                            }
                        }
                    }
                }

                // Removes from DocumentList every item whose Identifier appears in
                // SelectedDocumentList, so each document shows in one list only. Example:
                // available A, B, C with B selected leaves A and C.
                DocumentList.RemoveRange(DocumentList.Join(SelectedDocumentList, allDocuments => allDocuments.Identifier, selectedDocuments => selectedDocuments.Identifier, (allDocuments, selectedDocuments) => allDocuments));
                // From here on, changes to SelectedDocumentList count as user edits.
                _isInitialLoad = true;
            }
        }

        private bool CanAdd()
        {
            return SelectedDocumentList != null && NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// The dictionary holds a reference to the _selectedDocuments list itself, so the clear and
        /// refill below are what the callback sees. Example: stored [A, B] with selected B and C
        /// gives [B, C].
        /// </summary>
        private void Add()
        {
            _selectedDocumentsLOC = new Dictionary<string, object>
                {
                    { "SelectedDocuments", _selectedDocuments ?? (_selectedDocuments = new List<string>()) },
                    { "LOC", LengthOfContractDays },
                    { "LOCUnit", SelectedLengthOfContractUnit },
                };

            if (_selectedDocuments != null && _selectedDocuments.Any())
            {
                _selectedDocuments.Clear();
            }

            if (SelectedDocumentList != null && SelectedDocumentList.Any())
            {
                _selectedDocuments.AddRange(SelectedDocumentList.Select(s => s.Identifier));
            }

            // The busy indicator covers both callback invocations before the dialog closes.
            AddIsBusy();

            if (_updateCrewSearchFilter != null)
            {
                _updateCrewSearchFilter(_selectedDocumentsLOC);
            }

            if (_updateComplianceFilter != null)
            {
                // Maps each selected document to a Lookup, putting DocumentRef into
                // LongDescription.
                var obj = SelectedDocumentList.Select(doc => new Lookup { Identifier = doc.Identifier, Description = doc.Description, LongDescription = doc.DocumentRef })
                              .ToList();

                _updateComplianceFilter(obj);
            }

            RemoveIsBusy();
            CloseAfterSave();
        }

        private void SelectedDocumentList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Marks dirty only after the initial load, and only when neither the selected list nor
            // the context is already dirty, so AddIsDirty is not called twice.
            if (SelectedDocumentList != null && !SelectedDocumentList.IsDirty && _isInitialLoad)
            {
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    AddIsDirty();
                }
            }

            RaiseCommandChanges();

            // Once the selection is emptied, the stored identifiers are dropped so a later fetch
            // has nothing to restore.
            if (SelectedDocumentList.Count() == 0)
            {
                _selectedDocuments?.Clear();
            }
        }

        /// <summary>
        /// Loads the document-type groups restricted to critical-qualification types, resetting any
        /// earlier list first; busy is released in finally even on cancellation.
        /// </summary>
        private async Task GetDocumentTypeList(System.Threading.CancellationToken token)
        {
            if (DocumentTypeList != null && DocumentTypeList.Any())
            {
                DocumentTypeList.Reset();
            }

            List<Lookup> resultList = new List<Lookup>();

            AddIsBusy();
            try
            {
                resultList = await VMService.DataService.CrewingDataserviceAPI.GetCrewDocTypeGroupDetails(isFetchDocTypeOfCriticalQualification: true, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (resultList != null && resultList.Any())
            {
                // Entries with a null Identifier or Description are skipped. Each item starts
                // checked and recounts the selection whenever its own selection changes.
                DocumentTypeList.AddRange(resultList.Where(x => x.Identifier != null && x.Description != null).Select(x => new SearchableDropDownItem(() => OnDocumentTypeListSelectionChanged()) { Identifier = x.Identifier, Description = x.Description, IsSelected = true }).ToList());
            }

            OnDocumentTypeListSelectionChanged();
        }

        private void SetNumberOfDocuementTypeSelected()
        {
            // Fire-and-forget: the task is discarded, so the command returns before the documents
            // are refetched.
            _ = SetNumberOfDocuementTypeSelectedAsync(GetCurrentCancellationToken());
        }

        private async Task SetNumberOfDocuementTypeSelectedAsync(System.Threading.CancellationToken token)
        {
            // Rebuilds SelectedDocumentTypeList from the checked items in place and refetches; it
            // is skipped when no types are loaded.
            if (DocumentTypeList != null && DocumentTypeList.Any() && SelectedDocumentTypeList != null)
            {
                SelectedDocumentTypeList.Clear();
                SelectedDocumentTypeList.AddRange(DocumentTypeList.Where(x => x.IsSelected).Select(x => x.Identifier));
                await GetDocuments(token);
            }
        }

        private void OnDocumentTypeListSelectionChanged()
        {
            if (DocumentTypeList != null && DocumentTypeList.Any())
            {
                // Keeps the drop-down's displayed count of checked types in step with the items.
                DocumentTypeList.SelectedItemCount = DocumentTypeList.Count(x => x.IsSelected);
            }
        }
        #endregion

        #region BaseViewModelMethods

        /// <summary>
        /// The initialise.
        /// </summary>
        protected override void Initialise()
        {
            // Both document collections and the type lists are created here, before Refresh uses
            // them.
            DocumentList = new CrewDocumentsCollectionViewModel(NavigationContext, null);
            SelectedDocumentList = new CrewDocumentsCollectionViewModel(NavigationContext, null);
            DocumentTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            SelectedDocumentTypeList = new List<string>();
            // The two collections are linked to each other through DocumentsToRemoveList.
            DocumentList.DocumentsToRemoveList = SelectedDocumentList;
            SelectedDocumentList.DocumentsToRemoveList = DocumentList;
            // Detached again at the start of Cleanup.
            SelectedDocumentList.CollectionChanged += SelectedDocumentList_CollectionChanged;
            base.Initialise();
        }

        /// <summary>
        /// The refresh.
        /// </summary>
        /// <param name="parameter">The refresh parameter.</param>
        protected override async void Refresh(object parameter)
        {
            // Both flags go false so that clearing the selection and applying the incoming
            // contract values do not mark the context dirty.
            _isInitialLoad = false;
            _isRefershCompleted = false;

            if (SelectedDocumentList != null && SelectedDocumentList.Any())
            {
                SelectedDocumentList.Clear();
            }

            if (_selectedDocuments != null && _selectedDocuments.Any())
            {
                _selectedDocuments.Clear();
            }

            if (parameter != null)
            {
                // The parameter is read as a Dictionary<string, object> keyed by the names used
                // below.
                var parameters = parameter as Dictionary<string, object>;
                if (parameters.ContainsKey("SelectedDocuments"))
                {
                    // Any value that is not a SpecialisedObservableCollection<string> yields null.
                    // ToList copies it, so the later edits in Add do not touch the caller's
                    // collection.
                    SpecialisedObservableCollection<string> selectedDocuments = parameters["SelectedDocuments"] as SpecialisedObservableCollection<string>;
                    _selectedDocuments = selectedDocuments != null ? selectedDocuments.ToList() : null;
                }

                if (parameters.ContainsKey("Action"))
                {
                    _updateCrewSearchFilter = parameters["Action"] as Action<Dictionary<string, object>>;
                }

                if (parameters.ContainsKey("ComplianceFilterAction"))
                {
                    _updateComplianceFilter = parameters["ComplianceFilterAction"] as Action<List<Lookup>>;
                }

                if (parameters.ContainsKey("LOC"))
                {
                    // The last character of the string is the unit key and the rest is the number.
                    // Example: 30 followed by key k gives 30 days and the unit whose Identifier is
                    // k.
                    string lengthOfContractDays = parameters["LOC"] as string;

                    CanCrewAddDocument = lengthOfContractDays != null;
                    if (CanCrewAddDocument)
                    {
                        // Convert.ToInt32 throws FormatException when the remaining text is empty
                        // or not numeric, for example a one-character value.
                        LengthOfContractDays = Convert.ToInt32(lengthOfContractDays.Remove(lengthOfContractDays.Length - 1, 1));
                        var TempLengthOfContractUnits = new List<Lookup>();

                        // Builds one Lookup per ContractLengthUnit value, using its cached key as
                        // Identifier and the enum name for that key as Description.
                        foreach (var item in EnumsHelper.GetValues<ContractLengthUnit>())
                        {
                            string id = item.GetCachedKey();
                            TempLengthOfContractUnits.Add(new Lookup
                            {
                                Identifier = id,
                                Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(ContractLengthUnit), id)
                            });
                        }
                        LengthOfContractUnits = TempLengthOfContractUnits;

                        // If no unit key matches, the selected unit becomes null.
                        SelectedLengthOfContractUnit = LengthOfContractUnits.Where(x => x.Identifier == lengthOfContractDays.Remove(0, lengthOfContractDays.Length - 1)).FirstOrDefault();
                    }
                }
            }

            var token = GetCurrentCancellationToken();

            // The type groups must load first; the next call copies their checked identifiers
            // before fetching documents, and with none checked no documents are fetched.
            await GetDocumentTypeList(token);
            await SetNumberOfDocuementTypeSelectedAsync(token);

            // From here on, edits to the contract length or unit mark the context dirty.
            _isRefershCompleted = true;

            base.Refresh(parameter);
        }

        /// <summary>
        /// Re-raising CanExecuteChanged is what lets AddCommand re-check CanAdd after selection or
        /// dirty changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }

            if (ClearCommand != null)
            {
                ClearCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // The handler is removed before SelectedDocumentList is cleared and nulled below;
            // otherwise the Clear would run the handler, which reads SelectedDocumentList.
            SelectedDocumentList.CollectionChanged -= SelectedDocumentList_CollectionChanged;

            if (DocumentList != null)
            {
                DocumentList.Clear();
                DocumentList = null;
            }

            if (SelectedDocumentList != null)
            {
                SelectedDocumentList.Clear();
                SelectedDocumentList = null;
            }

            if (LengthOfContractUnits != null)
            {
                LengthOfContractUnits.Clear();
                LengthOfContractUnits = null;
            }

            if (_selectedDocumentsLOC != null)
            {
                _selectedDocumentsLOC.Clear();
                _selectedDocumentsLOC = null;
            }

            if (SelectedLengthOfContractUnit != null)
            {
                SelectedLengthOfContractUnit = null;
            }

            if (DocumentTypeList != null)
            {
                // The type list is released through its own Cleanup rather than Clear.
                DocumentTypeList.Cleanup();
                DocumentTypeList = null;
            }

            if (SelectedDocumentTypeList != null)
            {
                SelectedDocumentTypeList.Clear();
                SelectedDocumentTypeList = null;
            }

            if (_selectedDocuments != null)
            {
                _selectedDocuments.Clear();
                _selectedDocuments = null;
            }

            _searchDocumentName = null;
            // The callbacks are dropped so the dialog no longer holds references to the caller's
            // filter actions.
            _updateCrewSearchFilter = null;
            _updateComplianceFilter = null;
            _documentTypeSelectionCommand = null;
            base.Cleanup();
        }
        #endregion 
    }
}
