/*
 * Drives a dialog where the user picks crew documents to map to a berth and saves that mapping.
 * Refresh reads a save callback and the berth id from a parameter dictionary. It then loads the
 * document-type groups and the berth's already-mapped documents in parallel, and fills the
 * available-document list filtered by the ticked types. The available and selected collections are
 * each given the other as their DocumentsToRemoveList. Changes to the selected list mark the
 * dialog dirty once loading has finished, which enables Save; saving sends the selected ids,
 * closes the dialog and reports the outcome to the callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class AddBerthDocumentDialogViewModel : BaseNavigationViewModel
    {
        #region Local Variables

        /// <summary>
        /// Taken from the "Action" parameter and invoked after every save attempt with the success
        /// flag.
        /// </summary>
        private Action<bool> _onSaveExecuted;
        /// <summary>
        /// False while Refresh is loading, so filling the selected list does not mark the dialog
        /// dirty; set to true once loading ends.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Read from the "SvlId" parameter key; when blank, no mapped documents are requested.
        /// </summary>
        private string _berthId;
        private List<BerthDocumentDetails> _mappedBerthDocuments;
        private SpecialisedObservableCollection<SearchableDropDownItem> _documentTypeList;
        /// <summary>
        /// Identifiers of the ticked document types, rebuilt in place by
        /// SetNumberOfDocuementTypeSelected and sent as CdtIds when searching.
        /// </summary>
        private List<string> _selectedDocumentTypeList;
        private string _searchDocumentName;
        private CrewDocumentsCollectionViewModel _documentList;
        private CrewDocumentsCollectionViewModel _selectedDocumentList;
        private RelayCommand _documentTypeSelectionCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _saveDocumentsCommand;
        private RelayCommand _clearCommand;

        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<SearchableDropDownItem> DocumentTypeList
        {
            get { return _documentTypeList; }
            set { Set(() => DocumentTypeList, ref _documentTypeList, value); }
        }

        public List<string> SelectedDocumentTypeList
        {
            get { return _selectedDocumentTypeList; }
            set { Set(() => SelectedDocumentTypeList, ref _selectedDocumentTypeList, value); }
        }

        public string SearchDocumentName
        {
            get { return _searchDocumentName; }
            set { Set(() => SearchDocumentName, ref _searchDocumentName, value); }
        }

        public CrewDocumentsCollectionViewModel DocumentList
        {
            get { return _documentList; }
            set { Set(() => DocumentList, ref _documentList, value); }
        }

        public CrewDocumentsCollectionViewModel SelectedDocumentList
        {
            get { return _selectedDocumentList; }
            set { Set(() => SelectedDocumentList, ref _selectedDocumentList, value); }
        }

        public RelayCommand DocumentTypeSelectionCommand
        {
            get { return _documentTypeSelectionCommand ?? (_documentTypeSelectionCommand = new RelayCommand(SetNumberOfDocuementTypeSelected)); }
        }

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchDocuments)); }
        }

        public RelayCommand SaveDocumentsCommand
        {
            // Save is enabled only through CanSaveDocuments, which RaiseCommandChanges re-queries
            // after each selected-list change.
            get { return _saveDocumentsCommand ?? (_saveDocumentsCommand = new RelayCommand(SaveDocuments, CanSaveDocuments)); }
        }

        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        #endregion

        #region Boolean Values

        private bool _skipOnSelectedChanged = false;

        #endregion

        #region Constructor

        public AddBerthDocumentDialogViewModel() : base("Select Documents", "Select Documents", null)
        {

        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs as async void, so exceptions other than cancellation inside the awaited loads are
        /// not returned to the caller.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            var token = base.GetCurrentCancellationToken();
            // Cleared before loading so the CollectionChanged events raised by
            // GetSelectedDocuments do not count as user edits.
            _isInitialLoad = false;
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var parameters = (Dictionary<string, object>)parameter;
                if (parameters.ContainsKey("Action"))
                {
                    _onSaveExecuted = parameters["Action"] as Action<bool>;
                }

                if (parameters.ContainsKey("SvlId"))
                {
                    _berthId = parameters["SvlId"] as string;
                }
                // Both loads run concurrently; the type list fills DocumentTypeList, while the
                // mapped-document load fills SelectedDocumentList and trims DocumentList.
                await Task.WhenAll(
               GetDocumentTypeList(token),
               GetSelectedDocuments(token));
            }
            // These steps also run when no parameter dictionary was passed; the type-based reload
            // then finds no types and does nothing.
            _isInitialLoad = true;
            SetNumberOfDocuementTypeSelected();
            base.Refresh(parameter);
        }

        /// <summary>
        /// The two document collections are cross-wired here, before the base initialisation, and
        /// the selected list is watched for changes until Cleanup.
        /// </summary>
        protected override void Initialise()
        {
            DocumentList = new CrewDocumentsCollectionViewModel(this.NavigationContext, null);
            SelectedDocumentList = new CrewDocumentsCollectionViewModel(this.NavigationContext, null);
            DocumentList.DocumentsToRemoveList = SelectedDocumentList;
            SelectedDocumentList.DocumentsToRemoveList = DocumentList;
            SelectedDocumentTypeList = new List<string>();
            SelectedDocumentList.CollectionChanged += OnSelectedDocumentListChanged;
            DocumentTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            base.Initialise();
        }

        public override void RaiseCommandChanges()
        {
            if (SaveDocumentsCommand != null)
            {
                SaveDocumentsCommand.RaiseCanExecuteChanged();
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
        #endregion

        #region Private Methods

        /// <summary>
        /// Collects the identifiers of all ticked types, then reloads the available documents for
        /// them.
        /// </summary>
        private async void SetNumberOfDocuementTypeSelected()
        {
            // With no types loaded, the previous identifiers are kept and no reload happens.
            if (DocumentTypeList != null && DocumentTypeList.Any() && SelectedDocumentTypeList != null)
            {
                SelectedDocumentTypeList.Clear();
                SelectedDocumentTypeList.AddRange(DocumentTypeList.Where(x => x.IsSelected).Select(x => x.Identifier));
                await GetDocuments(this.CreateCurrentCancelationToken());
            }
        }

        /// <summary>
        /// Reloads with the current SearchDocumentName, exactly as SearchDocuments does; the search
        /// text itself is not emptied here.
        /// </summary>
        private async void Clear()
        {
            await GetDocuments(base.GetCurrentCancellationToken());
        }

        private async void SearchDocuments()
        {
            await GetDocuments(base.GetCurrentCancellationToken());
        }

        /// <summary>
        /// Resets the available list, then, only when at least one type is ticked, fetches matching
        /// documents and adds those not already selected. Example: the API returns A, B and C while
        /// B is selected, so the list ends up holding A and C.
        /// </summary>
        private async Task GetDocuments(CancellationToken token)
        {
            if (DocumentList != null && DocumentList.Any())
            {
                DocumentList.Reset();
            }
            if (SelectedDocumentTypeList != null && SelectedDocumentTypeList.Any())
            {
                var data = new List<CrewDocumentTypeLookup>();
                this.AddIsBusy();
                try
                {
                    // On cancellation data stays the empty list, so nothing is added; other
                    // exceptions still propagate after the busy flag is removed.
                    data = await this.VMService.DataService.SSCrewingAPI.GetCrewDocumentType(new CrewDocumentTypeRequest() { SearchText = SearchDocumentName, CdtIds = SelectedDocumentTypeList, IsCertificateOfCompetency = true }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                // An empty result leaves DocumentList as it was after the earlier Reset.
                if (data != null && data.Any() && DocumentList != null)
                {
                    var selectedDocIds = SelectedDocumentList != null && SelectedDocumentList.Any() ? _selectedDocumentList.Select(x => x.Identifier).ToList() : new List<string>();
                    DocumentList.Clear();
                    // Each new entry receives the list's SelectionChangeAction so selecting it is
                    // reported back to DocumentList.
                    DocumentList.AddRange(data.Where(d => !selectedDocIds.Contains(d.Identifier)).Select(x => new CrewDocumentTypeFilterViewModel(x, this.NavigationContext, DocumentList.SelectionChangeAction)));
                }

            }
        }

        /// <summary>
        /// Loads the documents already mapped to the berth into the selected list and removes them
        /// from the available list.
        /// </summary>
        private async Task GetSelectedDocuments(CancellationToken token)
        {
            if (SelectedDocumentList != null)
            {
                SelectedDocumentList.Reset();
            }
            this.AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_berthId))
                {
                    // With a blank berth id the field keeps its previous value, which is null on
                    // first use.
                    _mappedBerthDocuments = await this.VMService.DataService.SSCrewingAPI.GetBerthMappedDocumentDetails(_berthId, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (_mappedBerthDocuments != null && _mappedBerthDocuments.Any() && SelectedDocumentList != null)
            {
                // Mapped entries are built with no selection-change action.
                SelectedDocumentList.AddRange(_mappedBerthDocuments.Select(x => new CrewDocumentTypeFilterViewModel(new CrewDocumentTypeLookup()
                {
                    Identifier = x.DocumentId,
                    Description = x.DocumentName,
                    IsActive = x.IsActive
                }, this.NavigationContext, null)).ToList());
                // Removes available entries whose identifier matches a selected one; since the
                // type list loads concurrently, DocumentList may still be empty here, and
                // GetDocuments excludes selected ids again later.
                DocumentList.RemoveRange(DocumentList.Join(SelectedDocumentList, document => document.Identifier, selectedDoc => selectedDoc.Identifier, (document, selectedDoc) => document));
                // Clears dirty state on both contexts so loaded mappings do not count as unsaved
                // changes; this happens only when a parent context exists.
                if (this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null)
                {
                    this.NavigationContext.ClearIsDirty();
                    this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
        }

        /// <summary>
        /// Loads the document-type groups as drop-down items, all ticked by default, each
        /// recounting the selection when toggled.
        /// </summary>
        private async Task GetDocumentTypeList(CancellationToken token)
        {
            if (DocumentTypeList != null && DocumentTypeList.Any())
            {
                DocumentTypeList.Reset();
            }
            var resultList = new List<Lookup>();
            this.AddIsBusy();
            try
            {
                resultList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewDocTypeGroupDetails(true, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (resultList != null && resultList.Any())
            {
                // Entries with a null identifier or description are skipped. Example: three groups
                // with one missing a description give two ticked items and a SelectedItemCount of
                // 2.
                DocumentTypeList.AddRange(resultList
                                        .Where(x => x.Identifier != null && x.Description != null)
                                        .Select(x => new SearchableDropDownItem(() => OnDocumentTypeListSelectionChanged())
                                        {
                                            Identifier = x.Identifier,
                                            Description = x.Description,
                                            IsSelected = true
                                        })
                                        .ToList());
            }
            // Called even when nothing was returned; the guard in the handler then leaves the
            // count unchanged.
            OnDocumentTypeListSelectionChanged();
        }

        private void OnDocumentTypeListSelectionChanged()
        {
            if (DocumentTypeList != null && DocumentTypeList.Any())
            {
                DocumentTypeList.SelectedItemCount = DocumentTypeList.Count(x => x.IsSelected);
            }
        }

        /// <summary>
        /// Requires a dirty navigation context, so Save stays disabled until the selected list has
        /// changed after loading.
        /// </summary>
        private bool CanSaveDocuments()
        {
            return SelectedDocumentList != null && NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Sends the identifiers of every selected entry for the berth; if the call is cancelled,
        /// the flag stays false and the failure path runs.
        /// </summary>
        private async void SaveDocuments()
        {
            var documentSavedSuccessfully = false;
            var saveBerthDocumentsRequest = new SaveBerthDocumentsRequest()
            {
                BerthId = _berthId,
                DocIds = SelectedDocumentList.Select(x => x.Identifier).ToList()
            };
            this.AddIsBusy();
            try
            {
                documentSavedSuccessfully = await this.VMService.DataService.SSCrewingAPI.SaveBerthMappedDocuments(saveBerthDocumentsRequest, base.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (documentSavedSuccessfully)
            {
                // Dirty state is removed before closing, and the success alert is shown after the
                // close request.
                SelectedDocumentList.RemoveIsDirty();
                CloseAfterSave();
                this.VMService.DialogService.AlertOnUI(MessageType.Info, "Success! Document details for the selected berth are saved.");
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to map document to berth.");
            }
            // The callback runs for both outcomes with the result flag.
            if (_onSaveExecuted != null)
            {
                _onSaveExecuted(documentSavedSuccessfully);
            }
        }

        /// <summary>
        /// Marks dirty only after the initial load and only when neither the selected list nor the
        /// context is already dirty, so AddIsDirty runs once per clean-to-dirty change; commands
        /// are always re-queried.
        /// </summary>
        private void OnSelectedDocumentListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_isInitialLoad && SelectedDocumentList != null && !SelectedDocumentList.IsDirty && this.NavigationContext != null && !this.NavigationContext.IsDirty)
            {
                AddIsDirty();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Unsubscribes from the selected list before cleaning it up and nulls the command fields,
        /// so any later access to the commands creates new ones; SelectedDocumentTypeList is
        /// emptied but not released.
        /// </summary>
        public override void Cleanup()
        {
            if (_documentList != null)
            {
                _documentList.Cleanup();
                _documentList = null;
            }
            if (_selectedDocumentList != null)
            {

                _selectedDocumentList.CollectionChanged -= OnSelectedDocumentListChanged;
                _selectedDocumentList.Cleanup();
                _selectedDocumentList = null;

            }
            if (DocumentTypeList != null)
            {
                DocumentTypeList.Cleanup();
                DocumentTypeList = null;
            }
            if (SelectedDocumentTypeList != null)
            {
                SelectedDocumentTypeList.Clear();
            }
            _mappedBerthDocuments = null;
            _searchCommand = null;
            _saveDocumentsCommand = null;
            _clearCommand = null;
            _onSaveExecuted = null;
            _documentTypeSelectionCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
