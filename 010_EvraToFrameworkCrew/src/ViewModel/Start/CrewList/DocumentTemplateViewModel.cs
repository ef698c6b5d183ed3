/*
 * Backs a screen that edits crew document templates: a template picker whose first entry is an
 * unsaved "Add New Document Template" item, plus two linked lists of document types, one available
 * and one chosen for the template. Refresh loads the saved templates first and then the document
 * types for their item ids. Picking a template copies its flags and name into the editable
 * properties and rebuilds both lists. Changes to the lists go through CanModifyTemplate. The Add
 * command validates, may ask before replacing an existing system default, sends the whole template
 * with its items to the crewing service and closes the screen on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Crew.Enums;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class DocumentTemplateViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Permission flag read once in Initialise and cached; it decides whether saved system
        /// templates may be edited and whether Add stays enabled for core templates.
        /// </summary>
        private bool _isCoreCheckboxPermission = false;
        /// <summary>
        /// True only while OnSelectedTemplateChange fills the selected list, so the
        /// collection-changed handler does not mark the screen dirty for a load.
        /// </summary>
        bool _initLoad;
        SpecialisedObservableCollection<DocumentTemplateDetailsViewModel> _documentTemplate;
        public SpecialisedObservableCollection<DocumentTemplateDetailsViewModel> DocumentTemplate
        {
            get { return _documentTemplate; }
            set { Set(() => DocumentTemplate, ref _documentTemplate, value); }
        }
        DocumentTemplateDetailsViewModel _selectedTemplate;
        public DocumentTemplateDetailsViewModel SelectedTemplate
        {
            get { return _selectedTemplate; }
            set
            {
                // Set returns false for an unchanged value, so re-selecting the same template does
                // not reload it; selecting null leaves the edit fields as they were.
                if (Set(() => SelectedTemplate, ref _selectedTemplate, value))
                {
                    if (_selectedTemplate != null)
                    {
                        OnSelectedTemplateChange();
                    }
                }
            }
        }

        string _templateName;
        public string TemplateName
        {
            get { return _templateName; }
            set { Set(() => TemplateName, ref _templateName, value); }
        }

        bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            set { Set(() => IsActive, ref _isActive, value); }
        }

        bool _isDefault;
        public bool IsDefault
        {
            get { return _isDefault; }
            set { Set(() => IsDefault, ref _isDefault, value); }
        }

        bool _isCore;
        public bool IsCore
        {
            get { return _isCore; }
            set
            {
                if (Set(() => IsCore, ref _isCore, value))
                {
                    // Unchecking core also unchecks default. For example, with IsCore and
                    // IsDefault both true, setting IsCore to false leaves IsDefault false.
                    // OnSelectedTemplateChange therefore assigns IsDefault after IsCore.
                    if (!value)
                    {
                        IsDefault = false;
                    }
                }
            }
        }

        CrewDocumentsCollectionViewModel _documentList;
        public CrewDocumentsCollectionViewModel DocumentList
        {
            get { return _documentList; }
            set { Set(() => DocumentList, ref _documentList, value); }
        }

        CrewDocumentsCollectionViewModel _selectedDocumentList;
        public CrewDocumentsCollectionViewModel SelectedDocumentList
        {
            get { return _selectedDocumentList; }
            set { Set(() => SelectedDocumentList, ref _selectedDocumentList, value); }
        }

        string _searchDocumentName;
        public string SearchDocumentName
        {
            get { return _searchDocumentName; }
            set { Set(() => SearchDocumentName, ref _searchDocumentName, value); }
        }
        string _searchSelectedDocumentName;
        public string SearchSelectedDocumentName
        {
            get { return _searchSelectedDocumentName; }
            set { Set(() => SearchSelectedDocumentName, ref _searchSelectedDocumentName, value); }
        }

        bool _isAddEnable;
        public bool IsAddEnable
        {
            get { return _isAddEnable; }
            set { Set(() => IsAddEnable, ref _isAddEnable, value); }
        }

        IControlInstanceProvider _selectedDocVGridView;
        public IControlInstanceProvider SelectedDocVGridView
        {
            get { return _selectedDocVGridView; }
            set { Set(() => SelectedDocVGridView, ref _selectedDocVGridView, value); }
        }
        IControlInstanceProvider _availableDocVGridView;
        public IControlInstanceProvider AvailableDocVGridView
        {
            get { return _availableDocVGridView; }
            set { Set(() => AvailableDocVGridView, ref _availableDocVGridView, value); }
        }

        /// <summary>
        /// Templates as returned by the service, with their item lists; GetAllDocuments and
        /// OnSelectedTemplateChange read items from here, not from the template view models.
        /// </summary>
        List<DocumentTemplateDetails> _documentTemplateDetails = new List<DocumentTemplateDetails>();
        /// <summary>
        /// All document types loaded for the template item ids, inactive ones included; the
        /// available list is rebuilt from this set, keeping only active entries.
        /// </summary>
        List<CrewDocumentTypeLookup> _allDocuments = new List<CrewDocumentTypeLookup>();
        /// <summary>
        /// Identifiers in this set are kept out of the available list by IsEligibleForDocumentList.
        /// </summary>
        HashSet<string> _removedDocumentIds = new HashSet<string>();
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _searchSelectedDocumentCommand;
        private RelayCommand _clearSelectedDcoumentCommand;
        private RelayCommand _addCommand;

        /// <summary>
        /// Each command is created on first access and dropped again in Cleanup.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(AvailableDocumentSearch)); }
        }
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(AvailableDocumentClear)); }
        }
        public RelayCommand SearchSelectedDocumentCommand
        {
            get { return _searchSelectedDocumentCommand ?? (_searchSelectedDocumentCommand = new RelayCommand(SelectedDocumentSearch)); }
        }
        public RelayCommand ClearSelectedDocumentCommand
        {
            get { return _clearSelectedDcoumentCommand ?? (_clearSelectedDcoumentCommand = new RelayCommand(SelectedDocumentClear)); }
        }
        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(SaveDocumentTemplateDetails)); }
        }

        public DocumentTemplateViewModel() : base("Document Template", "Document Template", null)
        {
        }
        protected override void Initialise()
        {
            DocumentTemplate = new SpecialisedObservableCollection<DocumentTemplateDetailsViewModel>();

            // Each list names the other as its DocumentsToRemoveList, which links the available
            // and chosen lists to each other.
            DocumentList = new CrewDocumentsCollectionViewModel(NavigationContext);
            SelectedDocumentList = new CrewDocumentsCollectionViewModel(NavigationContext);

            DocumentList.DocumentsToRemoveList = SelectedDocumentList;
            SelectedDocumentList.DocumentsToRemoveList = DocumentList;

            SelectedDocumentList.CollectionChanged += SelectedDocumentList_CollectionChanged;

            // Both lists call CanModifyTemplate before a change, so a saved system template cannot
            // be edited without the core permission.
            DocumentList.SetModifyGuard(CanModifyTemplate);
            SelectedDocumentList.SetModifyGuard(CanModifyTemplate);

            IsActive = true;
            IsAddEnable = true;

            AvailableDocVGridView = ControlInstanceProvider.GetNewProvider();
            SelectedDocVGridView = ControlInstanceProvider.GetNewProvider();

            _isCoreCheckboxPermission = VMService.ModuleService.GetSecurityKey("Crew", "FCF768D0-0D2A-4D99-A3B9-A07F625348FB").Permission;

            CreateValidations();
            base.Initialise();
        }
        protected override async void Refresh(object parameter)
        {
            // Templates must load before documents. GetAllDocuments builds its id list from the
            // template items just fetched, so these two awaits must stay in this order.
            var token = CreateCurrentCancelationToken();

            await GetDocumentTemplateDetails(token);
            await GetAllDocuments(token);

            base.Refresh(parameter);
        }

        private void CreateValidations()
        {
            AddPropertyValidation(() => TemplateName, () =>
            {
                // A blank name is always an error. A duplicate name is an error only while the
                // unsaved new-template entry (empty Id) is selected, so a saved template may keep
                // its own name. For example, naming a new template "Deck" when a "Deck" template
                // exists yields the "already exists" message.
                if (string.IsNullOrWhiteSpace(_templateName))
                {
                    return "Template name cannot be blank.";
                }
                else if (_documentTemplate.Any(x => x.Entity.Name == TemplateName) && _selectedTemplate != null && string.IsNullOrWhiteSpace(_selectedTemplate.Id))
                {
                    return "Template name already exists.";
                }
                return string.Empty;
            });
            AddPropertyValidation(() => SelectedTemplate, () =>
            {
                // Saving needs a template entry to be picked, either a saved one or the
                // new-template entry.
                if (_selectedTemplate == null)
                {
                    return "Document template cannot be blank.";
                }

                return string.Empty;
            });
        }

        private async Task GetDocumentTemplateDetails(System.Threading.CancellationToken token)
        {
            // The busy count goes up before the call and always comes down in finally, even on
            // cancellation.
            AddIsBusy();

            try
            {
                var crewingdataservice = VMService.DataService.CrewingDataserviceAPI;
                _documentTemplateDetails = await crewingdataservice.GetDocumentTemplateDetails(new DocumentTemplateDetailsRequest
                {
                    FetchTemplateItemsDetails = true
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The new-template entry has no Id and is added first, even when loading was cancelled
            // or returned nothing; OnSelectedTemplateChange treats an empty Id as the new-template
            // case.
            DocumentTemplate.Add(new DocumentTemplateDetailsViewModel(new DocumentTemplateDetails() { Name = "Add New Document Template" }, NavigationContext));
            // On cancellation _documentTemplateDetails keeps its earlier value, which starts as an
            // empty list, so only templates actually held are listed.
            if (_documentTemplateDetails != null && _documentTemplateDetails.Any())
            {
                DocumentTemplate.AddRange(_documentTemplateDetails.Select(x => new DocumentTemplateDetailsViewModel(x, NavigationContext)));

            }
        }

        private async Task GetAllDocuments(System.Threading.CancellationToken token)
        {
            var docIds = new List<string>();

            // Collects every document id used by any template item. Null templates, null item
            // lists and blank ids are skipped, and duplicates are kept. With no templates the
            // request carries an empty list.
            if (_documentTemplateDetails != null)
                docIds = _documentTemplateDetails
                        .Where(x => x != null && x.DocumentTemplateItemDetails != null)
                        .SelectMany(x => x.DocumentTemplateItemDetails)
                        .Where(x => x != null && !string.IsNullOrEmpty(x.DocId))
                        .Select(x => x.DocId)
                        .ToList();
            
            AddIsBusy();
            try
            {
                var crewingWebApi = VMService.DataService.SSCrewingAPI;
                _allDocuments = await crewingWebApi.GetCrewDocumentType(new CrewDocumentTypeRequest { DocIds = docIds }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Only active document types enter the available list; inactive ones remain in
            // _allDocuments, where the selected list can still find them by id.
            if (_allDocuments != null && _allDocuments.Any())
            {
                DocumentList.AddRange(_allDocuments
                    .Where(doc => doc.IsActive)
                    .Select(x => new CrewDocumentTypeFilterViewModel(x, NavigationContext, DocumentList.SelectionChangeAction)));
            }
        }

        private void OnSelectedTemplateChange()
        {
            // An empty or blank Id marks the new-template entry; any other Id is a saved template.
            if (!string.IsNullOrWhiteSpace(_selectedTemplate.Id))
            {
                // Suppresses dirty marking while the selected list is refilled below.
                _initLoad = true;

                IsActive = _selectedTemplate.IsActive;
                // IsCore is assigned before IsDefault because setting IsCore to false clears
                // IsDefault.
                IsCore = _selectedTemplate.IsSystemTemplate;
                IsDefault = _selectedTemplate.IsDefault;
                TemplateName = _selectedTemplate.Name;

                // Search texts are cleared so that RebuildDocumentList below applies no name
                // filter.
                SearchDocumentName = string.Empty;
                SearchSelectedDocumentName = string.Empty;

                SelectedDocumentList.Reset();

                // The items come from the raw service data matched by template Id, not from the
                // view model.
                var mappedItems = _documentTemplateDetails
                                        .FirstOrDefault(x => x.Id == _selectedTemplate.Id)  
                                        .DocumentTemplateItemDetails.ToList();

                var viewModelsToAdd = new List<CrewDocumentTypeFilterViewModel>();
                foreach (var mappedItem in mappedItems)
                {
                    // Each item is matched to its document type by DocId and keeps the item's
                    // saved SortOrder as DocSortOrder, which is sent back on save.
                    var currentDocument = _allDocuments.FirstOrDefault
                                          (d => d.Identifier == mappedItem.DocId);

                    var documentVM = new CrewDocumentTypeFilterViewModel(currentDocument, NavigationContext, SelectedDocumentList.SelectionChangeAction)
                    {
                        DocSortOrder = mappedItem.SortOrder
                    };

                    viewModelsToAdd.Add(documentVM);
                }
                // Added in one batch, in the template's item order.
                SelectedDocumentList.AddRange(viewModelsToAdd);

                _initLoad = false;
            }
            else
            {
                // New-template entry: reset to an active, non-core, non-default template with no
                // name and no chosen documents.
                IsActive = true;
                IsCore = false;
                IsDefault = false;
                TemplateName = string.Empty;

                SearchDocumentName = string.Empty;
                SearchSelectedDocumentName = string.Empty;

                SelectedDocumentList.Reset();
            }
            // Runs in both branches so that the available list leaves out whatever is now
            // selected.
            RebuildDocumentList();

            // Add stays enabled unless the template is core and the user lacks permission; for
            // example, IsCore true without permission gives false.
            IsAddEnable = !IsCore || _isCoreCheckboxPermission;
        }

        private void RebuildDocumentList()
        {
            DocumentList.Reset();

            // Ids of the chosen documents, held in a set so each candidate is checked in constant
            // time.
            var currentlySelectedIds = new HashSet<string>(_selectedDocumentList.Select(x => x.Identifier));

            var docsToAdd = _allDocuments
                   .Where(d => IsEligibleForDocumentList(d, currentlySelectedIds));

            // The search text filters by case-insensitive substring of Description; for example,
            // "pass" keeps "Passport". Documents with no Description are dropped while a search is
            // active.
            if (!string.IsNullOrWhiteSpace(_searchDocumentName))
            {
                docsToAdd = docsToAdd
                    .Where(d => d.Description != null && d.Description.IndexOf(_searchDocumentName, StringComparison.OrdinalIgnoreCase) >= 0);
            }

            DocumentList.AddRange(docsToAdd.Select(d => new CrewDocumentTypeFilterViewModel(d, NavigationContext, DocumentList.SelectionChangeAction)));
        }

        private bool IsEligibleForDocumentList(CrewDocumentTypeLookup document, HashSet<string> currentlySelectedIds)
        {
            // A document is eligible when it is present, active, not already chosen and not in the
            // removed set.
            return document != null &&
                   document.IsActive &&
                   !currentlySelectedIds.Contains(document.Identifier) &&
                   !_removedDocumentIds.Contains(document.Identifier);
        }

        void SelectedDocumentList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Marks the screen dirty at most once: only when neither the list nor the navigation
            // context is already dirty and no template load is in progress.
            if (_selectedDocumentList != null && !_selectedDocumentList.IsDirty && NavigationContext != null && !NavigationContext.IsDirty && !_initLoad)
            {
                if (NavigationContext != null && !NavigationContext.IsDirty)
                    AddIsDirty();
            }
        }

        private async void SaveDocumentTemplateDetails()
        {
            // Validate runs the TemplateName and SelectedTemplate rules. A template with no
            // documents is rejected with a warning and is not sent.
            if (Validate())
            {
                if (_selectedDocumentList != null && _selectedDocumentList.Any())
                {
                    //Check if there's an existing core default template
                    if (_documentTemplate != null &&
                        _documentTemplate.Any(x => x.IsSystemTemplate && x.IsDefault) && !_selectedTemplate.IsDefault &&
                        _isDefault)
                    {
                        // The prompt appears only when a system template is already default, the
                        // chosen template is not yet default and the user checked default; it
                        // names the first such template.
                        var existingDefaultTemplate = _documentTemplate
                                                     .FirstOrDefault(x => x.IsSystemTemplate && x.IsDefault);

                        var dialogParameters = new DialogParameters
                        {
                            Content = string.Format("\"{0}\" is already marked as the default template. Do you want to replace it with this template as the new default?", existingDefaultTemplate.Name),
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = (value) =>
                            {
                                // Only a Yes answer saves, with the override flag set; any other
                                // result saves nothing.
                                if (Equals(value, true))
                                {
                                    // The save task is not awaited; it reports its own outcome
                                    // through alerts.
                                    _ = SaveDocumentTemplateDetailsAsync(true);
                                }
                            }
                        };

                        VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                        // No default conflict, so the template is saved without overriding any
                        // default.
                        _ = SaveDocumentTemplateDetailsAsync(false);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Add at least one document in document template.");
                }
            }
        }

        private async Task SaveDocumentTemplateDetailsAsync(bool isOverrideDefaultTemplate)
        {
            SaveTemplateDetailsResponse response = null;

            // The request carries the whole template: an empty Id for the new-template entry, Type
            // System when core is checked, and each chosen document with its sort order. Every
            // chosen document must have a DocSortOrder, because .Value is read.
            var request = new DocumentTemplateDetails
            {
                Id = _selectedTemplate.Id,
                Name = _templateName,
                Type = _isCore ? DocumentTemplateType.System : DocumentTemplateType.User,
                IsDefault = _isDefault,
                IsActive = _isActive,
                IsOverrideDefaultTemplate = isOverrideDefaultTemplate,
                DocumentTemplateItemDetails = (_selectedDocumentList != null && _selectedDocumentList.Any()) ?
                    SelectedDocumentList.Select(item => new DocumentTemplateItemDetails()
                    {
                        TemplateId = _selectedTemplate != null ? _selectedTemplate.Id : string.Empty,
                        DocId = item.Identifier,
                        SortOrder = item.DocSortOrder.Value
                    }).ToList() : null
            };

            AddIsBusy();

            try
            {
                // A cancelled call leaves response null, which is reported as a failure below.
                response = await VMService.DataService.CrewingDataserviceAPI.
                SaveDocumentTemplateDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.IsSavedSuccessful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Document template saved successfully.");
                // The screen closes only after a successful save; after a failure it stays open
                // with the edits kept.
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save document template.");
            }
        }

        private bool CanModifyTemplate()
        {
            // A template counts as core here only if it is saved (has an Id) and its Type is
            // System, so the new-template entry is always modifiable.
            var isCoreTemplate = _selectedTemplate != null && !string.IsNullOrWhiteSpace(_selectedTemplate.Id) && _selectedTemplate.Type == DocumentTemplateType.System;

            // For example, a saved System template without the permission gives false and shows a
            // warning, while any User template gives true.
            bool allowed = _isCoreCheckboxPermission || isCoreTemplate == false;

            if (!allowed)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You do not have permission to modify this template. Please contact an administrator for assistance.");
            }

            return allowed;
        }

        private void ApplyDocumentFilter(IControlInstanceProvider gridInstance, string searchText)
        {
            // With no grid instance yet, there is nothing to filter.
            if (gridInstance == null)
                return;

            // Null becomes an empty string, so the Clear commands pass an empty search text to the
            // Description contains filter.
            var valueToApply = searchText ?? string.Empty;

            gridInstance.AsGridView()
            .ApplyContainsFilter("Description", valueToApply);
        }

        private void AvailableDocumentSearch()
        {
           ApplyDocumentFilter(AvailableDocVGridView, SearchDocumentName);
        }

        private void AvailableDocumentClear()
        {
            // Clears the bound text and the grid filter together so the search box and the grid
            // agree.
            SearchDocumentName = string.Empty;
            ApplyDocumentFilter(AvailableDocVGridView, null);
        }

        private void SelectedDocumentSearch()
        {
            ApplyDocumentFilter(SelectedDocVGridView, SearchSelectedDocumentName);
        }

        private void SelectedDocumentClear()
        {
            // Same as AvailableDocumentClear, but for the chosen-documents grid.
            SearchSelectedDocumentName = string.Empty;
            ApplyDocumentFilter(SelectedDocVGridView, null);
        }
        public override void Cleanup()
        {
            // Releases the collections and grid providers and unhooks the collection-changed
            // handler before dropping the selected list.
            if (_documentTemplate != null)
            {
                _documentTemplate.Clear();
                _documentTemplate = null;
            }

            if (_documentList != null)
            {
                _documentList.Clear();
                _documentList = null;
            }

            if (_selectedDocumentList != null)
            {
                _selectedDocumentList.CollectionChanged -= SelectedDocumentList_CollectionChanged;
                _selectedDocumentList.Clear();
                _selectedDocumentList = null;
            }

            if (_selectedDocVGridView != null)
            {
                _selectedDocVGridView.Cleanup();
                _selectedDocVGridView = null;
            }

            if (_availableDocVGridView != null)
            {
                _availableDocVGridView.Cleanup();
                _availableDocVGridView = null;
            }

            // The commands are dropped so that any later access creates new ones.
            _searchCommand = null;
            _clearCommand = null;
            _searchSelectedDocumentCommand = null;
            _clearSelectedDcoumentCommand = null;
            _addCommand = null;

            base.Cleanup();
        }
    }
}
