/*
 * Adds or edits a sub-section under a chosen main catalogue section, with an optional single image
 * attachment and, in edit mode, a choice of catalogue items. RefreshAsync reads the navigation
 * dictionary and awaits the list of main sections so a parent can be chosen. In edit mode it also
 * starts loading the available catalogue items, and in every mode it builds the attachment
 * collection. Save validates the form and sends an AddEditCatalogSectionRequest; when a response
 * with a Result comes back, it uploads attachments against the returned CgsId, shows an alert,
 * broadcasts "RefreshSectionTab" and closes. Save is enabled only while the navigation context is
 * dirty. Cleanup unhooks item handlers and releases the collections.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Sections
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using EvraTo.Contracts.Custom.Catalogue;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Module.ViewModel.Attachments;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

    /// <summary>
    /// The add edit section view model.
    /// </summary>
    public class AddEditSubSectionViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The initial load.
        /// </summary>
        private bool _isInitialLoad;

        /// <summary>
        /// The save command.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Catalogue identifier taken from the "CatalogueId" navigation entry; it drives the
        /// section lookup, the item list and the request.
        /// </summary>
        private string _catId;

        /// <summary>
        /// Section detail passed under the "SectionId" key; it supplies the description, CgsId and
        /// CgsParentId, and several paths check it for null.
        /// </summary>
        private CatalogItemSectionDetail _section;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Constructor for the view model which takes the module registration 
        /// showing additional details about the view model and the view model mapping
        /// for which this provides the view model behaviour.
        /// </summary>
        public AddEditSubSectionViewModel()
            : base("Add Sub - Section", "Add Sub - Section", null)
        {
            // A blank or whitespace-only description yields the error text, and an empty string
            // means valid; Save checks this rule through Validate.
            AddPropertyValidation(() => SubSectionDiscription, () => string.IsNullOrWhiteSpace(SubSectionDiscription) ? "Sub section name cannot be blank." : string.Empty);

            if (IsInDesignMode)
            {
                // Design-time sample data only.
                SubSectionDiscription = "Sun Section 1";
                SectionList = new List<Lookup>()
                {
                    new Lookup
                    {
                        Description = "Section 1"
                    },
                     new Lookup
                    {
                        Description = "Section 2"
                    }
                };

                SelectedSection = SectionList.FirstOrDefault();

                Items = new DocumentDetailCollectionViewModel();
            }
        }

        #endregion

        #region Public Methods and Operators

        public List<Lookup> SectionList
        {
            get { return _sectionList; }
            set { Set(() => SectionList, ref _sectionList, value); }
        }
        private List<Lookup> _sectionList;

        public Lookup SelectedSection
        {
            get { return _selectedSection; }
            // After the initial load, choosing another parent marks the view dirty and re-queries
            // CanSave.
            set { if (Set(() => SelectedSection, ref _selectedSection, value) && _isInitialLoad) { AddIsDirty(); this.RaiseCommandChanges(); } }
        }
        private Lookup _selectedSection;

        public string SubSectionDiscription
        {
            get { return _subSectionDiscription; }
            // After the initial load, an actual change marks the view dirty and re-queries
            // CanSave.
            set { if (Set(() => SubSectionDiscription, ref _subSectionDiscription, value) && _isInitialLoad) { AddIsDirty(); this.RaiseCommandChanges(); } }
        }
        private string _subSectionDiscription;

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => this.Items, ref _items, value); }
        }
        private DocumentDetailCollectionViewModel _items;

        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { Set(() => IsEditMode, ref _isEditMode, value); }
        }
        private bool _isEditMode;

        public CatalogItemSectionDetailScrollCollectionViewModel AvailableCatalogueItems
        {
            get { return _availableCatalogueItems; }
            set { Set(() => AvailableCatalogueItems, ref _availableCatalogueItems, value); }
        }
        private CatalogItemSectionDetailScrollCollectionViewModel _availableCatalogueItems;

        public bool IsSelectAllRecords
        {
            get { return _isSelectAllRecords; }
            // Only a real change of the flag pushes it to the items.
            set { if (Set(() => IsSelectAllRecords, ref _isSelectAllRecords, value)) { SelectAllAction(); } }
        }
        private bool _isSelectAllRecords;

        /// <summary>
        /// Bound to the save button on the user interface.  Binding via this property provides the
        /// save button with the logic to perform the correct action.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private void SelectAllAction()
        {
            // Every available item's IsSelected is set to the flag; the list is copied before
            // iterating.
            if (AvailableCatalogueItems != null && AvailableCatalogueItems.Any())
            {
                var isSelectAll = IsSelectAllRecords;
                AvailableCatalogueItems.ToList().ForEach(x => x.IsSelected = isSelectAll);
            }
        }
        /// <summary>
        /// The raise command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading SaveCommand creates the command if it does not exist yet.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods
        /// <summary>
        /// The can save.
        /// </summary>
        /// <returns>
        ///  Whether save can be performed or not.
        /// </returns>
        private bool CanSave()
        {
            // Unlike the name check in validation, this enables Save only once something has
            // marked the navigation context dirty, so values loaded during RefreshAsync do not
            // enable it.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        /// <summary>
        /// The save.
        /// </summary>
        private void Save()
        {
            bool isValid = this.Validate();

            if (isValid)
            {
                // The save task is started but not awaited.
                Task taskLock = SaveCatalogSection();
            }
        }

        private async Task SaveCatalogSection()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            UpdateResponse<AddEditCatalogSectionRequest> result = null;

            // In edit mode, an item is flagged deleted when it has a CgsParentId but is unticked.
            // For example, an assigned item that was unticked gets IsDeleted = true, and an
            // unassigned item that stays unticked gets false and is not sent.
            if (IsEditMode && AvailableCatalogueItems.Any())
            {
                AvailableCatalogueItems.ToList().ForEach(x => x.IsDeleted = !string.IsNullOrWhiteSpace(x.CgsParentId) && !x.IsSelected);
            }

            // In add mode CgsId and CatalogItems are null. SelectedSection must be set, because
            // its Identifier becomes the parent id. In edit mode, only ticked or deleted items are
            // sent.
            var _catalogueRequest = new AddEditCatalogSectionRequest()
            {
                SectionDescription = SubSectionDiscription,
                CatId = _catId,
                CgsId = IsEditMode ? _section.CgsId : null,
                CgsParentId = SelectedSection.Identifier,
                CatalogItems = IsEditMode ? AvailableCatalogueItems.Where(x => x.IsSelected || x.IsDeleted).Select(y => y.Entity).ToList() : null
            };

            // Busy is removed in each branch below instead of a finally, so it stays on while
            // attachments upload.
            this.AddIsBusy();

            try
            {
                var request = new Common.Model.Purchasing.SaveCatalogSectionRequest()
                {
                    Request = _catalogueRequest,
                    RefetchAfterSave = true
                };
                result = await this.VMService.DataService.PurchasingDataserviceAPI.SaveCatalogSection(request, token);
            }
            catch (OperationCanceledException)
            {
            }

            // A Result is required here, because its CgsId is the id the attachments are uploaded
            // against.
            if (result != null && result.Result != null)
            {
                if (Items != null && this.Items.Any())
                {
                    // The returned CgsId is used, so a newly created sub-section receives its
                    // attachments under the id the save assigned.
                    await Items.UploadAttachments(null, result.Result.CgsId, EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.ProcurementPostingImage);
                }

                // The "updated" wording needs both edit mode and a non-blank CgsId on the loaded
                // section.
                if (IsEditMode && !string.IsNullOrWhiteSpace(_section.CgsId))
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Sub section updated successfully.");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Sub section saved successfully.");
                }

                // Sends a null payload under the "RefreshSectionTab" token so section lists
                // registered for it can reload.
                Messenger.Default.Send<CatalogItemSectionDetailViewModel>(null, "RefreshSectionTab");

                this.RemoveIsBusy();
                this.CloseAfterSave();
            }
            else
            {
                this.RemoveIsBusy();
                if (IsEditMode && !string.IsNullOrWhiteSpace(_section.CgsId))
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Sub section could not be updated.");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Sub section could not be saved.");
                }
            }

        }
        #endregion

        #region Methods
        /// <summary>
        /// Loads the main sections of the catalogue into SectionList; it does nothing when _catId
        /// is blank.
        /// </summary>
        private async Task GetSectionsByCatalogId()
        {
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();

            List<Lookup> result = null;

            if (!string.IsNullOrWhiteSpace(_catId))
            {
                this.AddIsBusy();

                try
                {
                    result = await this.VMService.DataService.PurchasingDataserviceAPI.GetSectionsByCatalogId(new Common.Model.Purchasing.GetSectionsByCatalogIdRequest()
                    {
                        CatalogId = _catId,
                        CatalogSectionType = EvraTo.DataServices.Shared.Enumerations.Purchasing.CatalogSectionType.MainSection
                    },
                    cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // The results are sorted by Description and appended to the list that Initialise
                // created, and a parent is chosen only when some sections came back.
                if (result != null && result.Any())
                {
                    SectionList.AddRange(result.OrderBy(x => x.Description));

                    if (_section != null)
                    {
                        // When editing a sub-section with CgsParentId "P1", the main section with
                        // identifier "P1" is selected. When CgsParentId is blank, the section's
                        // own CgsId is matched, and no match leaves the selection null.
                        SelectedSection = SectionList.FirstOrDefault(x => x.Identifier == (!string.IsNullOrWhiteSpace(_section.CgsParentId) ? _section.CgsParentId : _section.CgsId));
                    }
                    else
                    {
                        SelectedSection = SectionList.FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// The clear all dirty.
        /// </summary>
        private void ClearAllDirty()
        {
            if (this.Items != null && this.Items.Any())
            {
                this.Items.ToList().ForEach(x => x.ClearIsDirty());
            }
        }

        /// <summary>
        /// The raise add attachment command.
        /// </summary>
        /// <param name="selectedItem">
        /// The selected item.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool RaiseAddAttachmentCommand(object selectedItem)
        {
            // Adding is allowed only while there is no attachment, which fits the
            // MaxUploadFileCount of 1.
            return this.Items != null && this.Items.AttachmentCount < 1;
        }

        /// <summary>
        /// The raise delete attachment command.
        /// </summary>
        /// <param name="selectedItem">
        /// The selected item.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool RaiseDeleteAttachmentCommand(object selectedItem)
        {
            // Deleting is allowed once at least one attachment exists.
            return this.Items != null && this.Items.AttachmentCount >= 1;
        }

        /// <summary>
        /// Runs when the available items finish loading. Items with a non-blank CgsParentId start
        /// ticked, and every item is hooked for change notifications.
        /// </summary>
        private void AvailableCatalogueItemsLoaded()
        {
            if (AvailableCatalogueItems.Any())
            {
                AvailableCatalogueItems.ToList().ForEach(x =>
                {
                    x.IsSelected = !string.IsNullOrWhiteSpace(x.CgsParentId);
                    x.PropertyChanged += AvailableCatalogueItems_PropertyChanged;
                    x.SetStartMarkDirty();
                });
            }
            // This balances the AddIsBusy call made before the item refresh in RefreshAsync.
            this.RemoveIsBusy();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Any item change refreshes the select-all binding and re-queries CanSave.
        /// </summary>
        private void AvailableCatalogueItems_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArg)
        {
            this.RaisePropertyChanged(() => IsSelectAllRecords);
            RaiseCommandChanges();
        }

        #endregion

        #region Overridden Methods
        protected override void Initialise()
        {
            // SectionList must exist before GetSectionsByCatalogId calls AddRange on it.
            SectionList = new List<Lookup>();
        }

        /// <summary>
        /// The refresh.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            var navigationParam = parameter as Dictionary<string, object>;
            // If the parameter is not a dictionary, nothing is loaded and _isInitialLoad stays
            // false.
            if (navigationParam != null)
            {
                _catId = (string)navigationParam["CatalogueId"];
                // Unlike in the section view, "SectionId" carries a CatalogItemSectionDetail
                // object, not a string; a missing key or a wrong type throws.
                _section = (CatalogItemSectionDetail)navigationParam["SectionId"];
                IsEditMode = (bool)navigationParam["IsEditMode"];
                if (_section != null)
                {
                    SubSectionDiscription = _section.SectionDescription;
                }
                // This is awaited so SectionList and SelectedSection are set before edit-mode
                // loading starts.
                await GetSectionsByCatalogId();
                if (IsEditMode)
                {
                    Title = "Edit Sub - Section";
                    // The item list includes unassigned items and is scoped to this sub-section's
                    // CgsId.
                    AvailableCatalogueItems = new CatalogItemSectionDetailScrollCollectionViewModel(NavigationContext, _catId);
                    AvailableCatalogueItems.IncludeUnassignedItems = true;
                    AvailableCatalogueItems.CgsId = _section != null ? _section.CgsId : null;
                    this.AddIsBusy();
                    // The completion callback is attached before Refresh starts, so the busy count
                    // added above is always released in AvailableCatalogueItemsLoaded.
                    AvailableCatalogueItems.OnRefreshComplete = this.AvailableCatalogueItemsLoaded;
                    AvailableCatalogueItems.Refresh();
                }

                // In edit mode the attachment source is the existing CgsId; in add mode it is
                // null, and uploads later use the id returned by the save.
                this.Items = new DocumentDetailCollectionViewModel(
                this.NavigationContext,
                new Common.ModuleNavigation.Common.AttachmentParameters()
                {
                    SourceId = IsEditMode ? _section.CgsId : null,
                    DocumentSubModule = EvraTo.DataServices.Shared.Enumerations.Common.SubModule.ProcurementPosting,
                    Category = EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.ProcurementPostingImage,
                    CanAddFunc = this.RaiseAddAttachmentCommand,
                    CanDeleteFunc = this.RaiseDeleteAttachmentCommand,
                    MaxUploadFileCount = 1,
                    IsInlineEditing = true,
                    IsLinkButtonVisible = false,
                    FileFilter = "All supported graphics|*.jpg;*.jpeg;*.png;*.gif|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png",

                    EtxId = "GLAS00000117"
                });

                // Adding, removing or editing documents re-queries CanSave.
                this.Items.OnDocumentCollectionChanged = this.RaiseCommandChanges;
                this.Items.OnPropertyValuesChanged = this.RaiseCommandChanges;

                if (IsEditMode)
                {
                    // Only an existing sub-section can have stored attachments to load.
                    this.Items.Refresh();
                }

                // This is set last, so none of the assignments above mark the view dirty.
                _isInitialLoad = true;
            }


        }

        /// <summary>
        /// The <see cref="Cleanup" /> method.
        /// </summary>
        public override void Cleanup()
        {
            if (_sectionList != null)
            {
                _sectionList.Clear();
                _sectionList = null;
            }

            if (_selectedSection != null)
            {
                _selectedSection = null;
            }

            if (this.Items != null)
            {
                // Item dirty flags are cleared before the collection is cleaned up and released.
                this.ClearAllDirty();
                this.Items.Cleanup();
                this.Items = null;
            }

            if (_section != null)
            {
                _section = null;
            }

            if (_availableCatalogueItems != null)
            {
                // Removes the handlers added in AvailableCatalogueItemsLoaded, so released items
                // no longer call back into this view model.
                _availableCatalogueItems.ToList().ForEach(x => x.PropertyChanged -= AvailableCatalogueItems_PropertyChanged);
                _availableCatalogueItems.Cleanup();
                _availableCatalogueItems = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
