/*
 * Runs a document picker for a crew list report, with an "available" list and a "selected" list
 * whose counterparts each become the other's DocumentsToRemoveList. Refresh reads a
 * Dictionary<string, object> parameter that supplies the document lookup, the templates, any
 * earlier selection and two callbacks, and restores the earlier selection quietly. After Refresh,
 * picking a template moves the current selections back to the available list and fills the
 * selected list from the template's items. Add validates every selected entry, turns the selection
 * into SelectedDocumentDetails, passes it and the template Id to the callbacks, then closes.
 * Initialise must run first, because Refresh and Cleanup use the collections it creates.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using TelerikDataControl = Telerik.Windows.Controls.DataControl;
using TelerikFilterDescriptor = Telerik.Windows.Data.FilterDescriptor;
using TelerikFilterOperator = Telerik.Windows.Data.FilterOperator;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class AddDocumentForCrewListReportViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Taken from the "Action" entry of the Refresh parameter; Add calls it with the final
        /// selection, which may be null or empty.
        /// </summary>
        private Action<List<SelectedDocumentDetails>> _updateCrewSearchFilter;
        /// <summary>
        /// Taken from the "DocumentTempalteUpdatedAction" entry; Add calls it with the chosen
        /// template's Id, or null when no template is chosen.
        /// </summary>
        private Action<string> _updateDocTemplate;
        /// <summary>
        /// Stays false while Refresh runs and becomes true at its end. While it is false,
        /// collection changes don't mark the context dirty and template changes don't load items,
        /// so restoring state isn't treated as a user edit.
        /// </summary>
        private bool _isInitialLoad;
        private bool _isRefershCompleted = false;
        /// <summary>
        /// Lookup of all document types, shared by both collections as LocalDocumentList; it keeps
        /// its value when a later Refresh has no "DocumentsList" entry.
        /// </summary>
        private List<CrewDocumentTypeLookup> _localDocumentList;
        /// <summary>
        /// Same list object as the restored "SelectedDocumentDetailsList", so clearing it in
        /// Refresh or Add empties that caller's list as well; Add rebuilds it.
        /// </summary>
        private List<SelectedDocumentDetails> _selectedDocuments;
        /// <summary>
        /// Provider for the grid of selected documents, used by SelectedDocumentSearch and
        /// SelectedDocumentClear.
        /// </summary>
        private IControlInstanceProvider _vGridView;
        /// <summary>
        /// Provider for the grid of available documents, used by AvailableDocumentSearch and
        /// AvailableDocumentClear.
        /// </summary>
        private IControlInstanceProvider _availableDocVGridView;
        private List<DocumentTemplateDetailsViewModel> _documentTemplatesList;
        private DocumentTemplateDetailsViewModel _selectedDocumentTemplate;
        private CrewDocumentsCollectionViewModel _documentList;
        private CrewDocumentsCollectionViewModel _selectedDocumentList;
        private string _searchDocumentName;
        private string _selectedDocumentSearchName;
        private RelayCommand _availableDocumentSearchCommand;
        private RelayCommand _availableDocumentClearCommand;
        private RelayCommand _selectedDocumentSearchCommand;
        private RelayCommand _selectedDocumentClearCommand;
        private RelayCommand _addCommand;
        #endregion Private Variables
        #region Properties
        public IControlInstanceProvider VGridView
        {
            get
            {
                return _vGridView;
            }
            set
            {
                Set(() => VGridView, ref _vGridView, value);
            }
        }

        public IControlInstanceProvider AvailableDocVGridView
        {
            get
            {
                return _availableDocVGridView;
            }
            set
            {
                Set(() => AvailableDocVGridView, ref _availableDocVGridView, value);
            }
        }

        public List<DocumentTemplateDetailsViewModel> DocumentTemplatesList
        {
            get
            {
                return _documentTemplatesList;
            }
            set
            {
                Set(() => DocumentTemplatesList, ref _documentTemplatesList, value);
            }
        }

        public DocumentTemplateDetailsViewModel SelectedDocumentTemplate
        {
            get
            {
                return _selectedDocumentTemplate;
            }
            set
            {
                // Set returns true only when the value differs, so picking the same template again
                // doesn't reset the selection.
                if (Set(() => SelectedDocumentTemplate, ref _selectedDocumentTemplate, value))
                {
                    OnSelectedDocumentTemplateChanged(value?.Id);
                }
            }
        }

        public CrewDocumentsCollectionViewModel DocumentList
        {
            get
            {
                return _documentList;
            }
            set
            {
                Set(() => DocumentList, ref _documentList, value);
            }
        }

        public CrewDocumentsCollectionViewModel SelectedDocumentList
        {
            get
            {
                return _selectedDocumentList;
            }
            set
            {
                Set(() => SelectedDocumentList, ref _selectedDocumentList, value);
            }
        }

        public string SearchDocumentName
        {
            get
            {
                return _searchDocumentName;
            }
            set
            {
                Set(() => SearchDocumentName, ref _searchDocumentName, value);
            }
        }

        public string SelectedDocumentSearchName
        {
            get
            {
                return _selectedDocumentSearchName;
            }
            set
            {
                Set(() => SelectedDocumentSearchName, ref _selectedDocumentSearchName, value);
            }
        }

        public RelayCommand AvailableDocumentSearchCommand
        {
            get
            {
                // Each command is created on first read and then reused until Cleanup sets it to
                // null.
                return _availableDocumentSearchCommand ?? (_availableDocumentSearchCommand = new RelayCommand(AvailableDocumentSearch));
            }
        }

        public RelayCommand AvailableDocumentClearCommand
        {
            get
            {
                return _availableDocumentClearCommand ?? (_availableDocumentClearCommand = new RelayCommand(AvailableDocumentClear));
            }
        }

        public RelayCommand SelectedDocumentSearchCommand
        {
            get
            {
                return _selectedDocumentSearchCommand ?? (_selectedDocumentSearchCommand = new RelayCommand(SelectedDocumentSearch));
            }
        }

        public RelayCommand SelectedDocumentClearCommand
        {
            get
            {
                return _selectedDocumentClearCommand ?? (_selectedDocumentClearCommand = new RelayCommand(SelectedDocumentClear));
            }
        }

        public RelayCommand AddCommand
        {
            get
            {
                // CanAdd is evaluated again whenever RaiseCommandChanges runs, which follows
                // collection and dirty-state changes.
                return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }
        #endregion Properties
        #region Constructor
        public AddDocumentForCrewListReportViewModel()
            : base("Select Documents", "Select Documents", null)
        {
            // Both providers get a callback with an empty body, so capturing a grid instance has
            // no side effect here.
            VGridView = ControlInstanceProvider.GetNewProvider(OnGridViewDataCaptured);
            AvailableDocVGridView = ControlInstanceProvider.GetNewProvider(OnGridViewDataCaptured);
        }
        #endregion Constructor
        #region Protected Methods
        protected override void Initialise()
        {
            DocumentList = new CrewDocumentsCollectionViewModel(NavigationContext, null);
            SelectedDocumentList = new CrewDocumentsCollectionViewModel(NavigationContext, null);
            DocumentTemplatesList = new List<DocumentTemplateDetailsViewModel>();
            // Each collection gets the other as its DocumentsToRemoveList, so the pair is linked
            // both ways.
            DocumentList.DocumentsToRemoveList = SelectedDocumentList;
            SelectedDocumentList.DocumentsToRemoveList = DocumentList;
            // Changes to the selection drive dirty marking, template clearing and the enabled
            // state of Add.
            SelectedDocumentList.CollectionChanged += SelectedDocumentList_CollectionChanged;
            // Add is enabled only while the context is dirty, so its state has to follow this
            // event.
            NavigationContext.IsDirtyChanged += NavigationContextOnIsDirtyChanged;
        }

        protected override void Refresh(object parameter)
        {
            // Both flags are reset so that the restore steps below run as a silent load.
            _isInitialLoad = false;
            _isRefershCompleted = false;
            // Clearing the selected list raises CollectionChanged; because _isInitialLoad is
            // false, this doesn't mark the context dirty.
            if (SelectedDocumentList != null && SelectedDocumentList.Any())
            {
                SelectedDocumentList.Clear();
            }

            if (_selectedDocuments != null && _selectedDocuments.Any())
            {
                _selectedDocuments.Clear();
            }
            string templateId = null;
            List<DocumentTemplateDetails> _documentTemplateDetailsList = null;
            // The parameter must be a Dictionary<string, object>; each "as" cast gives null when
            // an entry has the wrong type, and that null is then handled like a missing entry.
            if (parameter != null)
            {
                var p = parameter as Dictionary<string, object>;
                if (p.ContainsKey("DocumentsList"))
                {
                    _localDocumentList = p["DocumentsList"] as List<CrewDocumentTypeLookup>;
                }

                // The lookup has to reach both collections before the selection is restored,
                // because RestoreSelectedDocuments returns early when
                // DocumentList.LocalDocumentList is null or empty.
                if (_localDocumentList != null)
                {
                    SelectedDocumentList.LocalDocumentList = _localDocumentList;
                    DocumentList.LocalDocumentList = _localDocumentList;
                    DocumentList.Refresh();
                }

                if (p.ContainsKey("DocumentTempalteList"))
                {
                    _documentTemplateDetailsList = p["DocumentTempalteList"] as List<DocumentTemplateDetails>;
                }

                // The template Id is read only when the template list exists; it is applied
                // further down, after the templates are loaded.
                if (p.ContainsKey("SelectedTempalteId") && DocumentTemplatesList != null)
                {
                    templateId = p["SelectedTempalteId"] as string;
                }

                // Restoring depends on the lookup set above, so this step must stay after it.
                if (p.ContainsKey("SelectedDocumentDetailsList"))
                {
                    var _selectedDocuments = p["SelectedDocumentDetailsList"] as List<SelectedDocumentDetails>;
                    RestoreSelectedDocuments(_selectedDocuments);
                }

                if (p.ContainsKey("Action"))
                {
                    _updateCrewSearchFilter = p["Action"] as Action<List<SelectedDocumentDetails>>;
                }

                if (p.ContainsKey("DocumentTempalteUpdatedAction"))
                {
                    _updateDocTemplate = p["DocumentTempalteUpdatedAction"] as Action<string>;
                }
            }

            // Templates are appended to the list that Initialise created; each one is wrapped in a
            // DocumentTemplateDetailsViewModel.
            if (_documentTemplateDetailsList != null && _documentTemplateDetailsList.Any())
            {
                DocumentTemplatesList.AddRange(_documentTemplateDetailsList.Select(x => new DocumentTemplateDetailsViewModel(x, NavigationContext)).ToList());
            }

            // The saved template is shown again only when it exists and some selected documents
            // were restored. It goes through SetSelectedDocumentTemplate, which skips the setter,
            // so the template's items don't replace the restored selection.
            if (DocumentTemplatesList != null && !string.IsNullOrWhiteSpace(templateId) && DocumentTemplatesList.Any(x => x.Id == templateId)
                && SelectedDocumentList != null && SelectedDocumentList.Any())
            {
                SetSelectedDocumentTemplate(templateId);
            }

            // From here on, template changes and collection changes count as user edits.
            _isRefershCompleted = true;
            _isInitialLoad = true;

            base.Refresh(parameter);
        }

        /// <summary>
        /// Refreshes the enabled state of Add, then lets the base class refresh its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion Protected Methods
        #region Private Methods
        /// <summary>
        /// Sets the field directly and raises the notification, so the view shows the template
        /// without OnSelectedDocumentTemplateChanged running. An Id with no match gives null.
        /// </summary>
        private void SetSelectedDocumentTemplate(string templateId)
        {
            _selectedDocumentTemplate = DocumentTemplatesList.FirstOrDefault(x => x.Id == templateId);
            RaisePropertyChanged(() => SelectedDocumentTemplate);
        }

        /// <summary>
        /// Filters the available grid to rows whose Description contains SearchDocumentName. For
        /// example, "visa" keeps only descriptions that contain "visa", and a blank search shows
        /// all rows.
        /// </summary>
        private void AvailableDocumentSearch()
        {
            VGridView gridView = AvailableDocVGridView != null ? AvailableDocVGridView.CastInstanceAs<VGridView>() : null;
            if (gridView == null || gridView.Items == null || gridView.Items.FilterDescriptors == null)
            {
                return;
            }

            // The existing filters are removed first, so a new search replaces the old one and
            // doesn't add to it.
            gridView.Items.FilterDescriptors.Clear();

            if (!string.IsNullOrWhiteSpace(SearchDocumentName))
            {
                gridView.Items.FilterDescriptors.Add(new TelerikFilterDescriptor() { Member = nameof(CrewDocumentTypeFilterViewModel.Description), Operator = TelerikFilterOperator.Contains, Value = SearchDocumentName });
            }

            gridView.Items.Refresh();
        }

        /// <summary>
        /// Empties the search text and removes every filter from the available grid; it does
        /// nothing while no grid instance is captured.
        /// </summary>
        private void AvailableDocumentClear()
        {
            VGridView gridView = AvailableDocVGridView != null ? AvailableDocVGridView.CastInstanceAs<VGridView>() : null;
            if (gridView == null || gridView.Items == null || gridView.Items.FilterDescriptors == null)
            {
                return;
            }

            SearchDocumentName = string.Empty;
            gridView.Items.FilterDescriptors.Clear();
            gridView.Items.Refresh();
        }

        /// <summary>
        /// Same filtering as AvailableDocumentSearch, but on the selected grid with
        /// SelectedDocumentSearchName.
        /// </summary>
        private void SelectedDocumentSearch()
        {
            VGridView gridView = VGridView != null ? VGridView.CastInstanceAs<VGridView>() : null;
            if (gridView == null || gridView.Items == null || gridView.Items.FilterDescriptors == null)
            {
                return;
            }

            gridView.Items.FilterDescriptors.Clear();

            if (!string.IsNullOrWhiteSpace(SelectedDocumentSearchName))
            {
                gridView.Items.FilterDescriptors.Add(new TelerikFilterDescriptor() { Member = nameof(CrewDocumentTypeFilterViewModel.Description), Operator = TelerikFilterOperator.Contains, Value = SelectedDocumentSearchName });
            }

            gridView.Items.Refresh();
        }

        /// <summary>
        /// Empties the selected-grid search text and removes that grid's filters.
        /// </summary>
        private void SelectedDocumentClear()
        {
            VGridView gridView = VGridView != null ? VGridView.CastInstanceAs<VGridView>() : null;
            if (gridView == null || gridView.Items == null || gridView.Items.FilterDescriptors == null)
            {
                return;
            }

            SelectedDocumentSearchName = string.Empty;
            gridView.Items.FilterDescriptors.Clear();
            gridView.Items.Refresh();
        }

        /// <summary>
        /// Rebuilds the selection from saved details. For example, with lookup A, B, C and saved
        /// DocIds C and A, the selected list gets entries for C and A with their saved sort order
        /// and short code, and the available list keeps only B. Saved ids that are missing from the
        /// lookup are skipped.
        /// </summary>
        private void RestoreSelectedDocuments(List<SelectedDocumentDetails> previouslySelected)
        {
            if (previouslySelected == null || !previouslySelected.Any() || DocumentList == null || SelectedDocumentList == null
                        || DocumentList.LocalDocumentList == null || !DocumentList.LocalDocumentList.Any())
            {
                return;
            }

            foreach (SelectedDocumentDetails entry in previouslySelected)
            {
                CrewDocumentTypeLookup localEntry = DocumentList.LocalDocumentList.FirstOrDefault(x => x.Identifier == entry.DocId);
                if (localEntry == null)
                {
                    continue;
                }

                SelectedDocumentList.Add(new CrewDocumentTypeFilterViewModel(localEntry, NavigationContext, new Action(SelectedDocumentList.SelectionChangeAction))
                {
                    DocSortOrder = entry.DocSortOrder,
                    DocumentShortName = entry.DocShortCode
                });
            }

            // The join returns each available entry once for every selected entry with the same
            // Identifier, so the matches are removed from the available list.
            DocumentList.RemoveRange(DocumentList.Join(SelectedDocumentList, allDocuments => allDocuments.Identifier,
                                                            selectedDocuments => selectedDocuments.Identifier,
                                                            (allDocuments, selectedDocuments) => allDocuments));

            _selectedDocuments = previouslySelected;
            // Sorting by the restored DocSortOrder puts the selection back in its saved order,
            // whatever order the details came in.
            SelectedDocumentList.SortByDocSortOrder();
        }

        private void OnGridViewDataCaptured()
        {
        }

        /// <summary>
        /// First returns every current selection to the available list, then loads the new
        /// template's items once the initial load is done. A null or blank Id, as when the template
        /// is cleared, runs only the first part.
        /// </summary>
        private void OnSelectedDocumentTemplateChanged(string templateId)
        {
            if (SelectedDocumentList != null && SelectedDocumentList.Any())
            {
                // A copy is taken before Reset, because Reset empties the list the entries would
                // otherwise be read from.
                List<CrewDocumentTypeFilterViewModel> _selectionList = SelectedDocumentList.ToList();

                SelectedDocumentList.Reset();

                if (DocumentList != null && _selectionList.Any())
                {
                    DocumentList.AddRange(_selectionList);
                }
            }

            if (_isInitialLoad && DocumentTemplatesList != null && !string.IsNullOrWhiteSpace(templateId))
            {
                // The item list of the first template with this Id, or null when none matches.
                List<DocumentTemplateItemDetails> _itemList = DocumentTemplatesList.Any(x => x.Id == templateId) ? DocumentTemplatesList.Where(x => x.Id == templateId).First().DocumentTemplateItemDetails : null;
                SetSelectedDocumentTemplate(templateId);
                if (_itemList != null && _itemList.Any()
                        && DocumentList != null && DocumentList.LocalDocumentList != null && DocumentList.LocalDocumentList.Any())
                {
                    foreach (DocumentTemplateItemDetails item in _itemList)
                    {
                        // Template items whose DocId isn't in the lookup are skipped.
                        CrewDocumentTypeLookup localEntry = DocumentList.LocalDocumentList.Where(x => x.Identifier == item.DocId).FirstOrDefault();
                        if (localEntry != null && SelectedDocumentList != null)
                        {
                            SelectedDocumentList.Add(new CrewDocumentTypeFilterViewModel(localEntry, NavigationContext, new Action(SelectedDocumentList.SelectionChangeAction))
                            {
                                DocSortOrder = item.SortOrder
                            });
                            // The join runs after each add, so the available list loses each
                            // template document as soon as it is selected.
                            DocumentList.RemoveRange(DocumentList.Join(SelectedDocumentList, allDocuments => allDocuments.Identifier,
                                                                            selectedDocuments => selectedDocuments.Identifier,
                                                                            (allDocuments, selectedDocuments) => allDocuments));
                        }
                    }
                    if (SelectedDocumentList != null)
                    {
                        // Puts the selection in the order given by each item's SortOrder.
                        SelectedDocumentList.SortByDocSortOrder();
                    }
                }
            }
        }

        /// <summary>
        /// Requires the context to be dirty, so Add stays disabled until the user has changed
        /// something.
        /// </summary>
        private bool CanAdd()
        {
            return SelectedDocumentList != null && NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Validates all entries before stopping, so every invalid entry is checked; any failure
        /// returns and leaves the dialog open.
        /// </summary>
        private void Add()
        {
            int errors = 0;
            if (SelectedDocumentList != null && SelectedDocumentList.Any())
            {
                foreach (CrewDocumentTypeFilterViewModel documentEntry in SelectedDocumentList)
                {
                    if (!documentEntry.Validate())
                    {
                        errors++;
                    }
                }
            }

            if (errors > 0)
            {
                return;
            }

            // This list is cleared before the rebuild. With an empty selection it stays cleared,
            // or stays null, and the callback receives that.
            if (_selectedDocuments != null && _selectedDocuments.Any())
            {
                _selectedDocuments.Clear();
            }

            if (SelectedDocumentList != null && SelectedDocumentList.Any() && DocumentTemplatesList != null)
            {
                _selectedDocuments = SelectedDocumentList.Select(x => new SelectedDocumentDetails()
                {
                    DocId = x.Identifier,
                    DocShortCode = x.DocumentShortName,
                    DocSortOrder = x.DocSortOrder ?? 0,
                }).ToList();
            }
            // The busy state covers both callbacks, which run in order: the selection first, then
            // the template Id.
            AddIsBusy();
            if (_updateCrewSearchFilter != null)
            {
                _updateCrewSearchFilter(_selectedDocuments);
            }

            if (_updateDocTemplate != null)
            {
                _updateDocTemplate(SelectedDocumentTemplate != null ? SelectedDocumentTemplate.Id : null);
            }
            RemoveIsBusy();
            // Closes only after both callbacks have returned.
            CloseAfterSave();
        }

        private void SelectedDocumentList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Marks the context dirty on the first change after loading; later changes find it
            // already dirty and skip this step.
            if (SelectedDocumentList != null && !SelectedDocumentList.IsDirty && _isInitialLoad && NavigationContext != null && !NavigationContext.IsDirty)
            {
                AddIsDirty();
            }

            // A Reset that leaves the list empty clears the template field directly, so
            // OnSelectedDocumentTemplateChanged doesn't run again.
            if (e.Action == NotifyCollectionChangedAction.Reset && SelectedDocumentList != null && !SelectedDocumentList.Any())
            {
                _selectedDocumentTemplate = null;
                RaisePropertyChanged(() => SelectedDocumentTemplate);
            }
            RaiseCommandChanges();
        }

        private void NavigationContextOnIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion Private Methods
        #region Cleanup
        /// <summary>
        /// The handler is removed while SelectedDocumentList is still set, before the collections
        /// are cleaned up and set to null. Setting a property to null raises its change
        /// notification.
        /// </summary>
        public override void Cleanup()
        {
            SelectedDocumentList.CollectionChanged -= SelectedDocumentList_CollectionChanged;
            if (DocumentList != null)
            {
                DocumentList.Cleanup();
                DocumentList = null;
            }

            if (SelectedDocumentList != null)
            {
                SelectedDocumentList.Cleanup();
                SelectedDocumentList = null;
            }

            if (VGridView != null)
            {
                VGridView.Cleanup();
                VGridView = null;
            }

            if (AvailableDocVGridView != null)
            {
                AvailableDocVGridView.Cleanup();
                AvailableDocVGridView = null;
            }

            if (DocumentTemplatesList != null)
            {
                DocumentTemplatesList.Clear();
                DocumentTemplatesList = null;
            }

            if (_localDocumentList != null)
            {
                _localDocumentList.Clear();
                _localDocumentList = null;
            }

            if (_selectedDocumentTemplate != null)
            {
                _selectedDocumentTemplate = null;
            }

            // The command fields are set to null so that, if the command properties are read
            // again, new commands are created.
            _availableDocumentClearCommand = null;
            _availableDocumentSearchCommand = null;
            _updateCrewSearchFilter = null;
            _selectedDocuments = null;
            _addCommand = null;
            _updateDocTemplate = null;
            _selectedDocumentSearchCommand = null;
            _selectedDocumentClearCommand = null;
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
