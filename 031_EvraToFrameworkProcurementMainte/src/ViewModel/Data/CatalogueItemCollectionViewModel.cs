/*
 * Backs an editable, paged grid of catalogue items for a single catalogue. GetItems pulls pages
 * from the purchasing data service once SetFilters has supplied a catalogue id, and each row is
 * wired with callbacks back into this collection for section, sub-section and attachment changes.
 * Grid edits flow through BeginEdit, Validate and EndEdit, and duplicates are judged by part name
 * and maker reference against both the grid and RemovedItemsFromGrid. Excel export builds a
 * spreadsheet either from the grid's bound columns or as a fixed 32-column template, and import
 * reads that template layout back, staging rows in _localCatalogueList before validating them and
 * adding them to the grid. SectionList and SubSectionList are shared lookups that import extends
 * and the ManageSections message handler rebuilds; Cleanup unregisters that handler and releases
 * the collections this class holds.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using System.Collections;
using System.Text.RegularExpressions;
using EvraTo.Framework.Common.Module.ViewModel;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// Acts as the grid's IEditableCollection, so the grid calls BeginEdit, Validate, EndEdit,
    /// CancelEdit, Create and Update on it while the base scroll collection pages rows in through
    /// GetItems.
    /// </summary>
    public class CatalogueItemCollectionViewModel: BaseScrollCollection<CatalogueItemDetailsViewModel>, IEditableCollection
    {
        /// <summary>
        /// Host-supplied callback that Add runs; when no callback is set the Add command does
        /// nothing.
        /// </summary>
        private Action _addMethodAction;
        public Action AddMethodAction
        {
            get
            {
                return _addMethodAction;
            }

            set
            {
                Set(() => AddMethodAction, ref _addMethodAction, value);
            }
        }

        /// <summary>
        /// Host-supplied callback run by OnAllItemsLoad, which the constructor assigns to
        /// OnRefreshComplete; it runs before command states are refreshed.
        /// </summary>
        private Action _onAllItemsLoadAction;

        public Action OnAllItemsLoadAction
        {
            get
            {
                return _onAllItemsLoadAction;
            }

            set
            {
                Set(() => OnAllItemsLoadAction, ref _onAllItemsLoadAction, value);
            }
        }

        /// <summary>
        /// Host-supplied callback this collection invokes after rows change: after a delete, after
        /// an edit ends, after an attachment add or edit, and after sections are managed.
        /// </summary>
        private Action _raiseCommand;

        public Action RaiseCommand
        {
            get
            {
                return _raiseCommand;
            }

            set
            {
                Set(() => RaiseCommand, ref _raiseCommand, value);
            }
        }
        /// <summary>
        /// Gets whether this collection is in edit mode or not
        /// </summary>
        public bool IsInEditMode
        {
            get;
            private set;
        }


        /// <summary>
        /// Culture that SetCulture replaced on the current thread; RestoreCulture puts it back and
        /// clears it, and it stays null when no switch was needed.
        /// </summary>
        private CultureInfo _cultureToRestore;

        /// <summary>
        /// Catalogue whose items GetItems loads; it stays null until SetFilters receives a
        /// non-empty id, and until then GetItems returns an empty result.
        /// </summary>
        private string _catalogueId;

        /// <summary>
        /// Fixed at construction; when true, export writes the fixed 32-column template through
        /// CreateTemplateWorkbook instead of the grid's columns and data.
        /// </summary>
        private bool _exportBlankTemplate;

        /// <summary>
        /// Staging list for import: NavigateImport moves the current rows here and appends parsed
        /// rows, ValidateImportFromExcel checks duplicates against it, and ValidateCatalogsItems
        /// adds its contents back to the grid and empties it.
        /// </summary>
        private List<CatalogueItemDetailsViewModel> _localCatalogueList;

        /// <summary>
        /// Handed to each new or imported row; import matches the imported
        /// DangerousGoodsDescription text against its Description or Identifier, ignoring case.
        /// </summary>
        private List<LookupViewModel> _dGlList;
        public List<LookupViewModel> DGLList
        {
            get
            {
                return _dGlList;
            }
            set
            {
                Set(() => DGLList, ref _dGlList, value);
            }
        }

        /// <summary>
        /// Units list shared with rows and used by import to resolve the UOM, pack-size, weight,
        /// volume and measurement units, matching either Description or Identifier
        /// case-insensitively.
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _uOMList;
        public SpecialisedObservableCollection<LookupViewModel> UOMList
        {
            get
            {
                return _uOMList;
            }
            set
            {
                Set(() => UOMList, ref _uOMList, value);
            }
        }

        /// <summary>
        /// Chooses what AttachmentLoaded does after an attachment reload: true marks the first
        /// attachment deleted, false opens the edit view. EditAttachment and DeleteAttachment set
        /// it just before calling Refresh.
        /// </summary>
        private bool _isDelete;
        /// <summary>
        /// True except while NavigateImport runs; SectionChanged clears a row's sub-section only
        /// when this is true.
        /// </summary>
        private bool _isInitialLoad;

        /// <summary>
        /// Header of the catalogue set through SetFilters; its CatName names the export file and
        /// fills the title cell of exported data.
        /// </summary>
        private CatalogueHeaderDetailViewModel _catalogueDetail;

        private string _exportFileName;
        public string ExportFileName
        {
            get
            {
                return _exportFileName;
            }
            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }
        /// <summary>
        /// Count of rows not flagged IsDeleted, recomputed after deletes, updates, imports and page
        /// loads.
        /// </summary>
        private int _itemCounts;
        public int ItemCounts
        {
            get
            {
                return _itemCounts;
            }
            set
            {
                Set(() => ItemCounts, ref _itemCounts, value);
            }
        }

        /// <summary>
        /// Rows the user confirmed for deletion; Validate and ValidateImportFromExcel treat a match
        /// here as a duplicate. Delete creates it on demand, and ClearAll and Cleanup dispose it.
        /// </summary>
        private SpecialisedObservableCollection<CatalogueItemDetailsViewModel> _removedItemsFromGrid;
        public SpecialisedObservableCollection<CatalogueItemDetailsViewModel> RemovedItemsFromGrid
        {
            get
            {
                return _removedItemsFromGrid;
            }
            set
            {
                Set(() => RemovedItemsFromGrid, ref _removedItemsFromGrid, value);
            }
        }

        /// <summary>
        /// When true, AddHeaderRow leaves out the Certificate, Dangerous Goods and Harmonized group
        /// captions and styles only the first eight cells of the group row.
        /// </summary>
        private bool _isDummyTemplate;
        public bool IsDummyTemplate
        {
            get
            {
                return _isDummyTemplate;
            }
            set
            {
                Set(() => IsDummyTemplate, ref _isDummyTemplate, value);
            }
        }

        /// <summary>
        /// Shelf-life units used by import, matched on AttributeName ignoring case.
        /// </summary>
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _shelfLifeUnitList;
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> ShelfLifeUnitList
        {
            get
            {
                return _shelfLifeUnitList;
            }
            set
            {
                Set(() => ShelfLifeUnitList, ref _shelfLifeUnitList, value);
            }
        }

        /// <summary>
        /// Header request that import needs: NavigateImport reads data rows only when it is set,
        /// and writes the workbook's first cell into its CatalogueName.
        /// </summary>
        private SaveCatalogueRequestViewModel _catalogueHeaderDetail;
        public SaveCatalogueRequestViewModel CatalogueHeaderDetail
        {
            get
            {
                return _catalogueHeaderDetail;
            }
            set
            {
                Set(() => CatalogueHeaderDetail, ref _catalogueHeaderDetail, value);
            }
        }

        private List<PurchaseOrderType> _catlogueTypeList;
        public List<PurchaseOrderType> CatlogueTypeList
        {
            get
            {
                return _catlogueTypeList;
            }
            set
            {
                Set(() => CatlogueTypeList, ref _catlogueTypeList, value);
            }
        }

        private MakerLookupControlViewModel _makerLookup;
        public MakerLookupControlViewModel MakerLookup
        {
            get
            {
                return _makerLookup;
            }
            set
            {
                Set(() => MakerLookup, ref _makerLookup, value);
            }
        }

        /// <summary>
        /// Section lookups; each entry's Description is the section name, and ManageSections stores
        /// the section's previous name in LookupCode so rows can be remapped after a rename.
        /// </summary>
        private List<LookupViewModel> _sectionList;
        public List<LookupViewModel> SectionList
        {
            get
            {
                return _sectionList;
            }
            set
            {
                Set(() => SectionList, ref _sectionList, value);
            }
        }

        /// <summary>
        /// Sub-section lookups; Description is the sub-section name and LongDescription the name of
        /// its parent section, which is how rows filter and match sub-sections.
        /// </summary>
        private List<LookupViewModel> _subSectionList;
        public List<LookupViewModel> SubSectionList
        {
            get
            {
                return _subSectionList;
            }
            set
            {
                Set(() => SubSectionList, ref _subSectionList, value);
            }
        }

        /// <summary>
        /// Section tree handed to the manage-sections view; each entry can hold child sub-sections
        /// in ChildSectionItems.
        /// </summary>
        private SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> _catalogSections;
        public SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> CatalogSections
        {
            get
            {
                return _catalogSections;
            }
            set
            {
                Set(() => CatalogSections, ref _catalogSections, value);
            }
        }

        #region Commands
        private RelayCommand _deleteCommand;

        public RelayCommand DeleteCommand
        {
            get
            {
                // Each command is created on first access and then reused; RaiseCommandChanges
                // re-evaluates the can-execute state.
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        private RelayCommand _addCommand;

        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }

        /// <summary>
        /// Export needs at least one item and IsAllPagesLoaded, because the workbook is built from
        /// the grid's items.
        /// </summary>
        private RelayCommand<VGridView> _exportToExcelCommand;
        public RelayCommand<VGridView> ExportToExcelCommand
        {
            get
            {
                return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand<VGridView>(NavigateExport, CanExportLogs));
            }
        }

        private RelayCommand _importFromExcelCommand;
        public RelayCommand ImportFromExcelCommand
        {
            get
            {
                // The command starts the asynchronous import without waiting for it; it is enabled
                // only when not busy and not editing.
                return _importFromExcelCommand ?? (_importFromExcelCommand = new RelayCommand(async () => await NavigateImport(), CanNavigateImport));
            }
        }

        private RelayCommand<VGridView> _dummnyTemplateCommand;

        public RelayCommand<VGridView> DummnyTemplateCommand
        {
            get
            {
                // Has no can-execute check and shares NavigateExport with the export command;
                // which workbook it produces depends on the constructor's exportBlankTemplate
                // flag, not on which command ran.
                return _dummnyTemplateCommand ?? (_dummnyTemplateCommand = new RelayCommand<VGridView>(NavigateExport));
            }
        }

        private RelayCommand<CatalogueItemDetailsViewModel> _viewFileCommand;
        public RelayCommand<CatalogueItemDetailsViewModel> ViewFileCommand
        {
            get
            {
                return _viewFileCommand ?? (_viewFileCommand = new RelayCommand<CatalogueItemDetailsViewModel>(ViewFile));
            }
        }

        private RelayCommand _addAttachmentCommand;
        public RelayCommand AddAttachmentCommand
        {
            get
            {
                return _addAttachmentCommand ?? (_addAttachmentCommand = new RelayCommand(AddAttachment, CanAddAttachment));
            }
        }

        private RelayCommand _editAttachmentCommand;
        public RelayCommand EditAttachmentCommand
        {
            get
            {
                return _editAttachmentCommand ?? (_editAttachmentCommand = new RelayCommand(EditAttachment, CanEditAttachment));
            }
        }

        private RelayCommand _deleteAttachmentCommand;
        public RelayCommand DeleteAttachmentCommand
        {
            get
            {
                return _deleteAttachmentCommand ?? (_deleteAttachmentCommand = new RelayCommand(DeleteAttachment, CanDeleteAttachment));
            }
        }

        private RelayCommand _manageSectionCommand;

        public RelayCommand ManageSectionCommand
        {
            get
            {
                return _manageSectionCommand ?? (_manageSectionCommand = new RelayCommand(ManageSection));
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the CatalogueItemCollectionViewModel class.
        /// </summary>
        public CatalogueItemCollectionViewModel(INavigationContext context, bool exportBlankTemplate = false) : base(context, false)
        {
            this.AutoPage = true;
            
            _exportBlankTemplate = exportBlankTemplate;
            this.OnRefreshComplete = OnAllItemsLoad;
            _localCatalogueList = new List<CatalogueItemDetailsViewModel>();
            SectionList = new List<LookupViewModel>();
            SubSectionList = new List<LookupViewModel>();
            // Section edits arrive as a message carrying the whole section tree under the
            // "ManageSections" token; Cleanup unregisters the handler with the same type, token
            // and delegate.
            Messenger.Default.Register<SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>>(this, "ManageSections", ManageSections);

            // Starts in initial-load mode, so SectionChanged may clear sub-sections that have no
            // parent section while pages load.
            _isInitialLoad = true;
        }

        /// <summary>
        /// Gets whether we can add a new item to the collection
        /// </summary>
        /// <returns></returns>
        protected bool CanAdd()
        {
            // Adding is blocked while busy or while a row is being edited; BeginEdit and EndEdit
            // toggle IsInEditMode and refresh this state.
            bool result = !IsBusy && !IsInEditMode;
            return result;
        }
        /// <summary>
        /// Executes adding a new item to the collection
        /// </summary>
        private void Add()
        {
            if (AddMethodAction != null)
            {
                AddMethodAction();
            }
        }

        /// <summary>
        /// Executes when all the items are loaded
        /// </summary>
        private void OnAllItemsLoad()
        {
            // The host callback runs first, then every command's can-execute state is refreshed
            // against the loaded rows.
            if (OnAllItemsLoadAction != null)
            {
                OnAllItemsLoadAction();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Begins an editing transaction
        /// </summary>
        /// <remarks>This method is invoked by the VGridView after it captures the old values for editing</remarks>
        /// <param name="item">The item entering edit mode</param>
        /// <param name="cancel">Cancel flag</param>
        public void BeginEdit(object item, ref bool cancel)
        {
            // Items that are not catalogue rows are ignored, so edit mode and the dirty mark
            // change only for CatalogueItemDetailsViewModel rows.
            CatalogueItemDetailsViewModel wrapper = item as CatalogueItemDetailsViewModel;
            if (wrapper != null)
            {
                AddIsDirty();
                // While true, CanAdd, CanDelete and CanNavigateImport return false; EndEdit clears
                // it.
                IsInEditMode = true;
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Cancels the ongoing editing transaction
        /// </summary>
        /// <remarks>This method is invoked by the VGridView if the user cancels the editing transaction</remarks>
        /// <param name="item"></param>
        /// <param name="oldValues"></param>
        public void CancelEdit(object item, IDictionary<string, object> oldValues)
        {
            // Only refreshes command states; the old values are not used here.
            CatalogueItemDetailsViewModel wrapper = item as CatalogueItemDetailsViewModel;
            if (wrapper != null)
            {
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Create a new default instance of this collection type
        /// </summary>
        /// <remarks>This method is invoked by the VGridView when the user wants to add a new item to the collection</remarks>
        /// <returns></returns>
        public object Create()
        {
            // Rows added from the grid share the collection's unit and DGL lookups and call back
            // into this collection for attachment, section and sub-section changes.
            return new CatalogueItemDetailsViewModel(new CatalogueItemDetails(), NavigationContext)
            {
                UOMList = this.UOMList,
                DGLList = this.DGLList,
                OnAttachmentAddEdit = AddEditAttachment,
                OnSubSectionChanged = SubSectionChanged,
                OnSectionChanged = SectionChanged
            };
        }
        /// <summary>
        /// Determines if the item related to the VGirdView command can be deleted
        /// </summary>
        /// <returns>A true or false indicating wether the item can be deleted or not</returns>
        protected bool CanDelete()
        {
            // Needs a selected row and neither busy nor editing; selection changes call
            // RaiseCommandChanges, so this state stays current.
            bool result = !IsBusy && SelectedItem != null && !IsInEditMode;
            return result;
        }

        /// <summary>
        /// Executes deleting the related item
        /// </summary>
        protected void ExecuteDelete(List<CatalogueItemDetailsViewModel> item)
        {
            if (Items != null)
            {
                // Saved rows, those with a non-blank CatalogueItemId, are only flagged IsDeleted
                // and stay in the collection.
                Items.Where(x => x.IsSelected && !string.IsNullOrWhiteSpace(x.CatalogueItemId)).ToList().ForEach(x =>
                {
                    x.IsDeleted = true;
                });

                // Unsaved selected rows are removed outright. The count is taken first and the
                // first matching row is looked up again on each pass, because Remove changes Items
                // and a live query cannot be enumerated while it changes. Example: 3 selected
                // rows, 1 saved and 2 new, flags the saved one and runs this loop twice.
                var count = Items.Count(x => x.IsSelected && string.IsNullOrWhiteSpace(x.CatalogueItemId));
                for (var i = 0; i < count; i++)
                {
                    if (Items.Any(x => x.IsSelected && string.IsNullOrWhiteSpace(x.CatalogueItemId)))
                    {
                        var catalogueItem = Items.FirstOrDefault(x => x.IsSelected && string.IsNullOrWhiteSpace(x.CatalogueItemId));
                        catalogueItem.IsDeleted = true;
                        Remove(catalogueItem);
                    }
                }

                // Flagged rows are excluded from the count: with 5 rows of which 1 is flagged,
                // ItemCounts becomes 4.
                if (Items != null && Items.Count() > 0)
                {
                    ItemCounts = Items.Where(x => !x.IsDeleted).Count();
                }
                else
                {
                    ItemCounts = 0;
                }
                RaiseCommand();
            }
        }

        /// <summary>
        /// Deletes the selected item, prompting the user first if he is sure about deleting
        /// </summary>
        protected void Delete()
        {
            // itemToRemove is captured now so the dialog callback records the row that was
            // selected when the question was asked, even if the selection moves before the answer.
            if (CanDelete() && SelectedItem != null)
            {
                var itemToRemove = SelectedItem;
                DialogParameters parameters = new DialogParameters()
                {
                    Content = "Are you sure you want to delete the selected item?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = new Action<bool?>(value =>
                    {
                        if (Equals(value, true))
                        {
                            RemovedItemsFromGrid.Add(itemToRemove);
                            this.AddIsBusy();
                            // ExecuteDelete acts on every row with IsSelected, not only
                            // itemToRemove; busy is raised around it so CanDelete and CanAdd
                            // report false meanwhile.
                            this.ExecuteDelete(this.Items.Where(x => x.IsSelected).ToList());
                            this.RemoveIsBusy();
                        }
                    })
                };
                // Created before the dialog opens so the Closed callback has a list to add to.
                if (RemovedItemsFromGrid == null)
                {
                    RemovedItemsFromGrid = new SpecialisedObservableCollection<CatalogueItemDetailsViewModel>();
                }
                // The selected item is recorded in RemovedItemsFromGrid only when the user
                // answers Yes.
                this.VMService.DialogService.Confirm(parameters);
            }
        }

        public void Delete(object item)
        {
        }
        /// <summary>
        /// Ends an editing transaction
        /// </summary>
        /// <remarks>This method is invoked by the VGridView if the user successfully choosed to update an item to the collection</remarks>
        /// <param name="item">The edited item</param>
        public void EndEdit(object item)
        {
            CatalogueItemDetailsViewModel wrapper = item as CatalogueItemDetailsViewModel;
            if (wrapper != null)
            {
                // Leaving edit mode re-enables Add, Delete and Import, and then the host is told
                // through RaiseCommand when it has set one.
                IsInEditMode = false;
                RaiseCommandChanges();

                if (RaiseCommand != null)
                {
                    RaiseCommand();
                }
            }
        }

        /// <summary>
        /// Sets filters for the collection
        /// </summary>
        /// <param name="catalogueId">The id of the related catalogue</param>
        /// <param name="catalogueDetail">The header details of the related catalogue</param>
        public void SetFilters(string catalogueId, CatalogueHeaderDetailViewModel catalogueDetail = null)
        {
            // Blank ids and null headers are ignored, so a later call that passes only one of them
            // keeps the other value set earlier.
            if (!string.IsNullOrEmpty(catalogueId))
            {
                _catalogueId = catalogueId;
            }
            if (catalogueDetail != null)
            {
                _catalogueDetail = catalogueDetail;
            }
        }

        /// <summary>
        /// Updates the item count after an item has been updated
        /// </summary>
        /// <param name="item">Item to update</param>
        public void Update(object item)
        {
            // Called by the grid after an item update; the count excludes IsDeleted rows and is 0
            // for an empty collection.
            if (Items != null && Items.Count() > 0)
            {
                ItemCounts = Items.Where(x => !x.IsDeleted).Count();
            }
            else
            {
                ItemCounts = 0;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Validates a collection item
        /// </summary>
        /// <remarks>This method is invoked by the VGridView in order to determine if the user edited item can be saved</remarks>
        /// <param name="item">The edited item</param>
        /// <param name="oldValues">The old values of the item</param>
        /// <returns></returns>
        public bool Validate(object item, IDictionary<string, object> oldValues)
        {
            CatalogueItemDetailsViewModel wrapper = item as CatalogueItemDetailsViewModel;
            // A row with a blank part name or maker reference fails at once, without touching
            // IsItemValid and without calling the row's own Validate.
            if (wrapper != null && !string.IsNullOrWhiteSpace(wrapper.PartName) && !string.IsNullOrWhiteSpace(wrapper.MakersRef))
            {
                wrapper.IsItemValid = true;

                // The row's own rules run first; a failure there skips the duplicate checks.
                if (!wrapper.Validate())
                {
                    wrapper.IsItemValid = false;
                    return false;
                }

                // The edited row is itself in this collection and matches itself, so a count above
                // 1 means another row matches. Rows match on part name and maker reference
                // compared case-insensitively, and rows whose UOM is exactly "serv" never match.
                // Example: "Pump"/"A-1" and "PUMP"/"a-1" give a count of 2 and fail.
                if (this != null && this.Any() && this.Where(x =>
                ((x.PartName.ToLower() == wrapper.PartName.ToLower() && x.UOM != "serv") ?
                x.MakersRef.ToLower() == wrapper.MakersRef.ToLower() : false)
                    ).Count() > 1)
                {
                    wrapper.ValidationMsgDuplicateCatalogoue = string.Format("Catalogue item with part name {0} and maker ref no. {1} is already exist in list."
                         , wrapper.PartName, wrapper.MakersRef);
                    // The alert is suppressed while busy, but the message is still stored on the
                    // row and IsItemValid is still set to false.
                    if (!IsBusy)
                    {
                        this.VMService.DialogService.Alert(wrapper.ValidationMsgDuplicateCatalogoue);
                    }
                    wrapper.IsItemValid = false;
                    return false;
                }
                else if (RemovedItemsFromGrid != null && RemovedItemsFromGrid.Any() && RemovedItemsFromGrid.Any(x =>
                ((!string.IsNullOrWhiteSpace(x.PartName) && x.PartName.ToLower() == wrapper.PartName.ToLower() &&
                !string.IsNullOrWhiteSpace(x.UOM) && x.UOM != "serv") ?
                x.MakersRef.ToLower() == wrapper.MakersRef.ToLower() : false)
                    ))
                {
                    // Rows in RemovedItemsFromGrid are not counted against themselves here, so a
                    // single match is enough; removed entries with a blank part name or UOM are
                    // skipped.
                    wrapper.ValidationMsgDuplicateCatalogoue = string.Format("Catalogue item with part name {0} and maker ref no. {1} is already exist in deleted items list."
                         , wrapper.PartName, wrapper.MakersRef);
                    if (!IsBusy)
                    {
                        this.VMService.DialogService.Alert(wrapper.ValidationMsgDuplicateCatalogoue);
                    }
                    wrapper.IsItemValid = false;
                    return false;
                }
                else
                {
                    // A passing row has its duplicate message cleared so an earlier failure does
                    // not linger on it.
                    wrapper.ValidationMsgDuplicateCatalogoue = string.Empty;
                    wrapper.IsItemValid = true;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Import variant of Validate: it has no blank part name or maker reference guard of its
        /// own and checks duplicates against _localCatalogueList, which during import holds the
        /// previous rows plus every parsed row. A null or non-catalogue item returns true.
        /// </summary>
        public bool ValidateImportFromExcel(object item, IDictionary<string, object> oldValues)
        {
            CatalogueItemDetailsViewModel wrapper = item as CatalogueItemDetailsViewModel;
            if (wrapper != null)
            {
                wrapper.IsItemValid = true;
                // An item that fails its own validation is marked invalid. The import runs
                // duplicate checks against the pending import list, not against the grid.
                if (wrapper.Validate())
                {
                    // As in Validate, the item is itself in the staging list, so more than one
                    // match marks a duplicate.
                    if (_localCatalogueList != null && _localCatalogueList.Any() && _localCatalogueList.Where(x =>
                    ((x.PartName.ToLower() == wrapper.PartName.ToLower() && x.UOM != "serv") ?
                    x.MakersRef.ToLower() == wrapper.MakersRef.ToLower() : false)
                        ).Count() > 1)
                    {
                        wrapper.ValidationMsgDuplicateCatalogoue = string.Format("Catalogue item with part name {0} and maker ref no. {1} is already exist in list."
                             , wrapper.PartName, wrapper.MakersRef);
                        if (!IsBusy)
                        {
                            this.VMService.DialogService.Alert(wrapper.ValidationMsgDuplicateCatalogoue);
                        }
                        wrapper.IsItemValid = false;
                        return false;
                    }
                    else if (RemovedItemsFromGrid != null && RemovedItemsFromGrid.Any() && RemovedItemsFromGrid.Any(x =>
                    ((x.PartName.ToLower() == wrapper.PartName.ToLower() && x.UOM != "serv") ?
                    x.MakersRef.ToLower() == wrapper.MakersRef.ToLower() : false)
                        ))
                    {
                        wrapper.ValidationMsgDuplicateCatalogoue = string.Format("Catalogue item with part name {0} and maker ref no. {1} is already exist in deleted items list."
                             , wrapper.PartName, wrapper.MakersRef);
                        if (!IsBusy)
                        {
                            this.VMService.DialogService.Alert(wrapper.ValidationMsgDuplicateCatalogoue);
                        }
                        wrapper.IsItemValid = false;
                        return false;
                    }
                    else
                    {
                        wrapper.ValidationMsgDuplicateCatalogoue = string.Empty;
                        wrapper.IsItemValid = true;
                    }
                }
                else
                {
                    wrapper.IsItemValid = false;
                    return false;
                }
            }
            return true;
        }

        protected void RaiseCommandChanges()
        {
            //Ensure that the commands are up to date
            if (_deleteCommand != null)
            {
                // The delete and add commands are checked through their fields, so they are not
                // created here if they were never used.
                DeleteCommand.RaiseCanExecuteChanged();
            }
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            // These are read through their properties, which create the command on first access,
            // so each of these branches runs.
            if (ExportToExcelCommand != null)
            {
                ExportToExcelCommand.RaiseCanExecuteChanged();
            }
            if (ImportFromExcelCommand != null)
            {
                ImportFromExcelCommand.RaiseCanExecuteChanged();
            }
            if (EditAttachmentCommand != null)
            {
                EditAttachmentCommand.RaiseCanExecuteChanged();
            }
            if (AddAttachmentCommand != null)
            {
                AddAttachmentCommand.RaiseCanExecuteChanged();
            }
            if (DeleteAttachmentCommand != null)
            {
                DeleteAttachmentCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets whether we can export the items
        /// </summary>
        private bool CanExportLogs(VGridView gridView)
        {
            bool result = this.Any() && IsAllPagesLoaded;
            return result;
        }

        /// <summary>
        /// Exports the grid to excel
        /// </summary>
        private void NavigateExport(VGridView gridView)
        {
            // The export is started without being awaited; a null grid does nothing.
            if (gridView != null)
            {
                Task t = ExportToExcelAsync(gridView);
            }
        }

        #region Validation

        public void ValidateAddedData(List<CatalogueItemDetailsViewModel> addedItems)
        {
            // Runs Validate on each row with no old values, setting IsItemValid and the duplicate
            // message on each one.
            addedItems.ForEach(x => Validate(x, null));
        }

        #endregion

        /// <summary>
        /// To view document and file
        /// </summary>
        /// <param name="entity"></param>
        public void ViewFile(CatalogueItemDetailsViewModel entity)
        {
            // ViewDocument is started and not awaited; a null row does nothing.
            if (entity != null)
            {
                Task t = ViewDocument(entity);
            }
        }

        public async Task ViewDocument(CatalogueItemDetailsViewModel entity)
        {
            string documentPath = null;
            if (!string.IsNullOrWhiteSpace(entity.CatalogueItemId))
            {
                this.AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                this.RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                if (File.Exists(documentPath))
                    System.Diagnostics.Process.Start(documentPath);
            }
        }

        #region Attachments

        private bool CanAddAttachment()
        {
            // Needs exactly one selected row and, for that row, either a loaded but empty
            // attachment list with no DatId, or HasAttachment false.
            return !IsBusy && SelectedItem != null && Items != null && Items.Count(x => x.IsSelected) == 1
                && SelectedItem != null && ((SelectedItem.Items != null && !SelectedItem.Items.Any() && string.IsNullOrWhiteSpace(SelectedItem.DatId)) || !SelectedItem.HasAttachment);
        }

        private void AddAttachment()
        {
            // The image-only file filter is applied only when the row's attachment list already
            // holds entries and has parameters; the add command is executed in either case.
            if (SelectedItem != null && SelectedItem.Items != null && SelectedItem.Items.Any() &&
                SelectedItem.Items.Parameters != null)
            {
                SelectedItem.Items.Parameters.FileFilter = "All supported graphics|*.jpg;*.jpeg;*.png;*.gif|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png";
            }
            SelectedItem.Items.AddAttachmentsCommand.Execute(null);
        }


        private bool CanEditAttachment()
        {
            // Needs one selected row with an attachment, and either exactly one loaded attachment
            // or an unloaded list with a DatId, which EditAttachment then loads.
            return !IsBusy && SelectedItem != null && SelectedItem.HasAttachment && Items != null && Items.Count(x => x.IsSelected) == 1
                && ((SelectedItem != null && SelectedItem.Items != null && SelectedItem.Items.Any() && SelectedItem.Items.AttachmentCount == 1)
                || ((SelectedItem != null && SelectedItem.Items != null && !SelectedItem.Items.Any()) && !string.IsNullOrWhiteSpace(SelectedItem.DatId)));
        }

        private void EditAttachment()
        {
            // An attachment known only by DatId is not in memory yet, so the list is refreshed and
            // AttachmentLoaded opens the editor when it completes; the completion handler is
            // attached only if none is set.
            if (SelectedItem.Items != null && !SelectedItem.Items.Any() && !string.IsNullOrWhiteSpace(SelectedItem.DatId))
            {
                if (SelectedItem.Items.OnRefreshComplete == null)
                {
                    SelectedItem.Items.OnRefreshComplete = AttachmentLoaded;
                }
                _isDelete = false;
                SelectedItem.Items.Refresh();
            }
            else
            {
                // An attachment already in memory goes straight to the edit view.
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToEditAttachmentCatalogueItem(NavigationContext, SelectedItem.Items);
            }
        }


        /// <summary>
        /// Row callback after an attachment is added or edited: tells the host, selects the row's
        /// first attachment so its view command can run, and refreshes command states.
        /// </summary>
        private void AddEditAttachment()
        {
            if (RaiseCommand != null)
            {
                RaiseCommand();
            }
            if (SelectedItem != null && SelectedItem.Items != null && SelectedItem.Items.Any())
            {
                SelectedItem.Items.SelectedItem = SelectedItem.Items.FirstOrDefault();
                SelectedItem.Items.ViewFileCommand.RaiseCanExecuteChanged();
            }
            RaiseCommandChanges();
        }


        private bool CanDeleteAttachment()
        {
            // Needs one selected row with an attachment, and either a non-deleted attachment in
            // memory or a DatId that allows loading it.
            return !IsBusy && SelectedItem != null && SelectedItem.HasAttachment && Items != null && Items.Count(x => x.IsSelected) == 1
                && ((SelectedItem != null && SelectedItem.Items != null && SelectedItem.Items.Any(x => !x.IsDeleted)) || SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.DatId));
        }

        private void DeleteAttachment()
        {
            // With nothing undeleted in memory, the attachment is loaded first, and
            // AttachmentLoaded flags it deleted because _isDelete is set before the refresh.
            if (SelectedItem.Items != null && !SelectedItem.Items.Any(x => !x.IsDeleted))
            {
                if (SelectedItem.Items.OnRefreshComplete == null)
                {
                    SelectedItem.Items.OnRefreshComplete = AttachmentLoaded;
                }
                _isDelete = true;
                SelectedItem.Items.Refresh();
            }
            else
            {
                // An attachment with an EttId is deleted through the attachment collection's own
                // delete command.
                if (SelectedItem.Items != null && SelectedItem.Items.Any(x => !x.IsDeleted) && !string.IsNullOrWhiteSpace(SelectedItem.Items.FirstOrDefault(x => !x.IsDeleted).EttId))
                {
                    SelectedItem.Items.DeleteCommand.Execute(null);
                }
                else
                {
                    // An attachment without an EttId is removed from the row's list after
                    // confirmation, and the row's count is reset to 0 so HasAttachment is re-read.
                    DialogParameters parameters = new DialogParameters()
                    {
                        Content = "Are you sure you want to delete selected item?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = new Action<bool?>(value =>
                        {
                            if (Equals(value, true))
                            {
                                SelectedItem.Items.Remove(SelectedItem.Items.FirstOrDefault(x => !x.IsDeleted));
                                SelectedItem.Items.AttachmentCount = 0;
                                RaiseCommandChanges();
                                RaisePropertyChanged(() => SelectedItem.HasAttachment);
                                SelectedItem.Items.Refresh();
                            }
                        })
                    };
                    VMService.DialogService.Confirm(parameters);

                }
            }
        }

        /// <summary>
        /// Completion handler for the reloads started by EditAttachment and DeleteAttachment;
        /// _isDelete, set by whichever started the reload, picks the branch, and an empty list does
        /// nothing.
        /// </summary>
        private void AttachmentLoaded()
        {
            if (SelectedItem != null && SelectedItem.Items != null && SelectedItem.Items.Any())
            {
                if (_isDelete)
                {
                    SelectedItem.Items.FirstOrDefault().IsDeleted = true;
                    SelectedItem.Items.AttachmentCount = 0;
                    RaisePropertyChanged(() => SelectedItem.HasAttachment);
                }
                else
                {
                    VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToEditAttachmentCatalogueItem(NavigationContext, SelectedItem.Items);
                }
            }
        }

        /// <summary>
        /// Returns an empty Lookup when the service call throws, since the exception is swallowed;
        /// the busy flag is cleared in the finally block either way.
        /// </summary>
        private async Task<Lookup> GetMakerDetailByName(string maker)
        {
            ReleaseCurrentCancelationToken();
            Lookup data = new Lookup();
            this.AddIsBusy();
            try
            {
                data = await VMService.DataService.PurchasingDataserviceAPI.GetMakerDetailByName(maker, CreateCurrentCancelationToken());
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            return data;
        }



        #endregion

        #region Manage Section


        private void ManageSection()
        {

            // Passes the current catalogue id and section tree to the manage-sections view.
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToManageSectionsView(NavigationContext, _catalogueId, CatalogSections);

        }
        #endregion

        #region Sub-Section Change
        /// <summary>
        /// Row callback when a sub-section is picked: selects the section whose Description equals
        /// the sub-section's LongDescription; when no section matches, the row's section is left
        /// unchanged.
        /// </summary>
        private void SubSectionChanged(CatalogueItemDetailsViewModel selectedcatalogueItem)
        {
            if (selectedcatalogueItem != null && selectedcatalogueItem.SelectedSubSection != null &&
                SectionList != null && SectionList.Any(x => x.Description == selectedcatalogueItem.SelectedSubSection.LongDescription))
            {
                selectedcatalogueItem.SelectedSection = SectionList.FirstOrDefault(x => x.Description == selectedcatalogueItem.SelectedSubSection.LongDescription);
            }
        }
        #endregion

        #region Section Change
        private void SectionChanged(CatalogueItemDetailsViewModel selectedcatalogueItem)
        {
            // Row callback when a section is picked: the row's sub-section choices are narrowed to
            // those whose LongDescription equals the row's SectionName exactly.
            if (SubSectionList != null && SubSectionList.Any() && selectedcatalogueItem != null)
            {
                selectedcatalogueItem.SubSectionList.Clear();
                selectedcatalogueItem.SubSectionList.AddRange(SubSectionList.Where(x => x.LongDescription == selectedcatalogueItem.SectionName));
                // Only while _isInitialLoad is true, a row whose sub-section name matches a lookup
                // with no parent section name loses its selected sub-section; NavigateImport turns
                // the flag off so imported rows keep theirs.
                if (_isInitialLoad && SubSectionList.Any(x => x.Description == selectedcatalogueItem.SubSectionName)
                && string.IsNullOrWhiteSpace(SubSectionList.FirstOrDefault(x => x.Description == selectedcatalogueItem.SubSectionName).LongDescription))
                {
                    selectedcatalogueItem.SelectedSubSection = null;
                }
            }
        }
        #endregion



        #region Export

        private async Task ExportToExcelAsync(VGridView gridView)
        {
            // The thread culture is switched to the grid's language before the workbook is built,
            // so dates formatted by AddDataRows follow that language; RestoreCulture switches it
            // back after the download.
            SetCulture(gridView);
            //Get the export format provider
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            //Set the file name
            string fileName = _catalogueDetail != null && !string.IsNullOrEmpty(_catalogueDetail.CatName) ? _catalogueDetail.CatName : "Catalogue Items";
            //Remove unacceptable characters from the file name

            Regex regularExpression = new Regex(@"[;\/:*?""<>|&']");

            // The characters ; / : * ? " < > | & and ' become spaces, so "Deck/Engine: Spares"
            // becomes "Deck Engine  Spares".
            fileName = regularExpression.Replace(fileName, " ");

            // The workbook is written into memory and the stream is rewound so the document
            // service reads it from the start.
            Stream stream = new MemoryStream();

            Workbook workbook = new Workbook();
            if (_exportBlankTemplate)
            {
                workbook = CreateTemplateWorkbook(gridView);
            }
            else
            {
                workbook = CreateWorkbook(gridView);
            }
            //Export the workbook
            formatProvider.Export(workbook, stream);
            //Reset the position of the stream
            stream.Seek(0, SeekOrigin.Begin);
            //Open the file save dialog
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The download identifier is the file name plus the format provider's first supported
            // extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First<string>();
            string path = string.Empty;
            this.AddIsBusy();
            try
            {
                // A cancelled download is swallowed and leaves path empty, so no success message
                // is shown and no file is opened.
                path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException)
            {
            }
            this.RemoveIsBusy();
            RestoreCulture();
            // The saved file is opened with the system's default program for its type.
            if (!string.IsNullOrEmpty(path))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported to excel succesfully");
                System.Diagnostics.Process.Start(path);
            }
        }


        private void RestoreCulture()
        {
            // The saved culture is cleared after restoring, so a second call does nothing.
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        private void SetCulture(VGridView gridView)
        {
            // Only a grid set to respect its localization language changes the culture, and only
            // when the culture name differs, ignoring case, from the current one.
            if (gridView != null && gridView.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureInfo = null;
                cultureInfo = gridView.Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureInfo.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // The previous culture is saved so RestoreCulture can set it back.
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureInfo;
                }
            }
        }

        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();

            Worksheet ws = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            // Bound columns are exported in display order; when _exportBlankTemplate is true only
            // display positions below 10 are kept.
            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().Where(c => _exportBlankTemplate ? c.DisplayIndex < 10 : true).OrderBy(c => c.DisplayIndex).ToList();
            // Column widths and cell formats come from SpreadsheetHelper, using the grid's group
            // count and the chosen columns.
            ws = SpreadsheetHelper.SetWidthOfColumns(ws, grid.GroupDescriptors.Count, columns);
            SpreadsheetHelper.SetFormatForColumn(ws, columns);

            int exporttedIndex = 0;
            // With headers, exporttedIndex 1 moves data one row down: AddDataRows writes item i at
            // row 1 + i + 3, so the first item lands on row 4, the row NavigateImport starts
            // reading from. Without headers, data starts on row 3.
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, ws, columns);
                exporttedIndex = 1; // used as an index just in case when there is more than one header row
            }


            // Data rows, together with the title cell that AddDataRows fills, are written only
            // when not exporting the blank template.
            if (!_exportBlankTemplate)
            {
                AddDataRows(workbook, ws, exporttedIndex, 0, grid.Items, columns);
            }

            return workbook;
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            // Row 4 is set to 60 points, 80 pixels through PointToPixelConverter; AddDataRows
            // later sets heights up to the last data row, which includes row 4 whenever there is
            // at least one item.
            worksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            CellStyle gridHeader = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);

            gridHeader = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeader);

            //Merge header according to Excel requirement
            worksheet.Cells[new CellIndex(2, 0), new CellIndex(2, 7)].Merge();
            // Group captions go on row 2 over fixed column ranges: Part over 0 to 7 and, after the
            // optional groups, WEIGHT 17 to 18, VOLUME 19 to 20, MEASUREMENTS 21 to 24 and SHELF
            // LIFE 25 to 26. These ranges do not follow the exported column list.
            worksheet.Cells[new CellIndex(2, 0), new CellIndex(2, 7)].SetValue("Part");
            if (!IsDummyTemplate)
            {
                worksheet.Cells[new CellIndex(2, 11), new CellIndex(2, 12)].Merge();
                worksheet.Cells[new CellIndex(2, 11), new CellIndex(2, 12)].SetValue("Certificate");
                worksheet.Cells[new CellIndex(2, 13), new CellIndex(2, 14)].Merge();
                worksheet.Cells[new CellIndex(2, 13), new CellIndex(2, 14)].SetValue("Dangerous Goods");
                worksheet.Cells[new CellIndex(2, 15), new CellIndex(2, 16)].Merge();
                worksheet.Cells[new CellIndex(2, 15), new CellIndex(2, 16)].SetValue("Harmonized");
            }
            worksheet.Cells[new CellIndex(2, 17), new CellIndex(2, 18)].Merge();
            worksheet.Cells[new CellIndex(2, 17), new CellIndex(2, 18)].SetValue("WEIGHT");
            worksheet.Cells[new CellIndex(2, 19), new CellIndex(2, 20)].Merge();
            worksheet.Cells[new CellIndex(2, 19), new CellIndex(2, 20)].SetValue("VOLUME");
            worksheet.Cells[new CellIndex(2, 21), new CellIndex(2, 24)].Merge();
            worksheet.Cells[new CellIndex(2, 21), new CellIndex(2, 24)].SetValue("MEASUREMENTS");
            worksheet.Cells[new CellIndex(2, 25), new CellIndex(2, 26)].Merge();
            worksheet.Cells[new CellIndex(2, 25), new CellIndex(2, 26)].SetValue("SHELF LIFE");

            // Styles the 28 group cells 0 to 27; with IsDummyTemplate only cells 0 to 7 are
            // styled, matching the captions it leaves out.
            for (int i = 0; i < 28; i++)
            {
                if (!IsDummyTemplate || i < 8)
                {
                    worksheet.Cells[2, i].SetStyleName("GridHeaderRowStyle");
                }
            }

            // Column captions go on row 3 in export order: a TextBlock header gives its Text, any
            // other header its ToString, and a null header leaves the cell empty but still styled.
            for (int j = 0; j < columns.Count; j++)
            {
                if (columns[j].Header is TextBlock)
                {
                    worksheet.Cells[3, j].SetValue((columns[j].Header as TextBlock).Text);
                }
                else if (columns[j].Header != null)
                {
                    worksheet.Cells[3, j].SetValue((columns[j].Header).ToString());
                }

                worksheet.Cells[3, j].SetStyleName("GridHeaderRowStyle");
                // The sheet-wide default column width is set once, when the last column is
                // reached.
                if (j == columns.Count - 1)
                {
                    worksheet.Cells[3, j].Worksheet.DefaultColumnWidth = new ColumnWidth(40, false);
                }
                worksheet.Cells[2, j].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[3, j].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            }
        }

        /// <summary>
        /// Builds the import template: a title area merged over rows 0 to 1 and columns 0 to 31,
        /// group captions on row 2, 32 column captions on row 3 and no data, matching the cell
        /// positions NavigateImport reads.
        /// </summary>
        private Workbook CreateTemplateWorkbook(VGridView gridView)
        {
            Workbook workbook = new Workbook();

            Worksheet ws = workbook.Worksheets.Add();

            //Disable formatting on import and export
            workbook.History.IsEnabled = false;

            CellStyle gridHeader = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);

            gridHeader = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeader);
            // The merged title area starts empty; NavigateImport rejects a file whose cell at row
            // 0, column 0 is blank, so the catalogue name must be typed there before importing.
            ws.Cells[0, 0, 1, 31].Merge();
            ws.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetStyleName("GridHeaderRowStyle");
            ws.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            // Group spans: SECTION 0 to 1, PART 2 to 12, PACK SIZE 13 to 14, CERTIFICATE 15 to 16,
            // DANGEROUS GOODS 17 to 18, HARMONIZED 19 to 20, WEIGHT 21 to 22, VOLUME 23 to 24,
            // MEASUREMENTS 25 to 28 and SHELF LIFE 29 to 30, leaving column 31 without a group
            // caption.
            ws.Cells[new CellIndex(2, 0), new CellIndex(2, 1)].Merge();
            ws.Cells[new CellIndex(2, 0), new CellIndex(2, 1)].SetValue("SECTION");
            ws.Cells[new CellIndex(2, 2), new CellIndex(2, 12)].Merge();
            ws.Cells[new CellIndex(2, 2), new CellIndex(2, 12)].SetValue("PART");
            ws.Cells[new CellIndex(2, 13), new CellIndex(2, 14)].Merge();
            ws.Cells[new CellIndex(2, 13), new CellIndex(2, 14)].SetValue("PACK SIZE");
            ws.Cells[new CellIndex(2, 15), new CellIndex(2, 16)].Merge();
            ws.Cells[new CellIndex(2, 15), new CellIndex(2, 16)].SetValue("CERTIFICATE");
            ws.Cells[new CellIndex(2, 17), new CellIndex(2, 18)].Merge();
            ws.Cells[new CellIndex(2, 17), new CellIndex(2, 18)].SetValue("DANGEROUS GOODS");
            ws.Cells[new CellIndex(2, 19), new CellIndex(2, 20)].Merge();
            ws.Cells[new CellIndex(2, 19), new CellIndex(2, 20)].SetValue("HARMONIZED");
            ws.Cells[new CellIndex(2, 21), new CellIndex(2, 22)].Merge();
            ws.Cells[new CellIndex(2, 21), new CellIndex(2, 22)].SetValue("WEIGHT");
            ws.Cells[new CellIndex(2, 23), new CellIndex(2, 24)].Merge();
            ws.Cells[new CellIndex(2, 23), new CellIndex(2, 24)].SetValue("VOLUME");
            ws.Cells[new CellIndex(2, 25), new CellIndex(2, 28)].Merge();
            ws.Cells[new CellIndex(2, 25), new CellIndex(2, 28)].SetValue("MEASUREMENTS");
            ws.Cells[new CellIndex(2, 29), new CellIndex(2, 30)].Merge();
            ws.Cells[new CellIndex(2, 29), new CellIndex(2, 30)].SetValue("SHELF LIFE");



            // The whole group row, columns 0 to 31, gets the header style and centring, including
            // cells without a caption.
            ws.Cells[new CellIndex(2, 0), new CellIndex(2, 31)].SetStyleName("GridHeaderRowStyle");
            ws.Cells[new CellIndex(2, 0), new CellIndex(2, 31)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            // HEADER

            SetColumnHeader(ws, "SECTION", 3, 0, 100);
            // Each column index here is the one NavigateImport reads: for example column 3 (MAKER)
            // is read into MakersRef, column 5 (UOM) into the unit lookup and column 31
            // (DISCONTINUED) into Discontinued.
            SetColumnHeader(ws, "SUB-SECTION", 3, 1, 100);
            SetColumnHeader(ws, "NAME", 3, 2, 100);
            SetColumnHeader(ws, "MAKER", 3, 3, 100);
            SetColumnHeader(ws, "EQUIVALENT NO.", 3, 4, 100);
            SetColumnHeader(ws, "UOM", 3, 5, 50);
            SetColumnHeader(ws, "INTERNAL REF NO.", 3, 6, 100);
            SetColumnHeader(ws, "DRAWING POSITION", 3, 7, 100);
            SetColumnHeader(ws, "PLATE/SHEET NO", 3, 8, 100);
            SetColumnHeader(ws, "COMPONENT NAME", 3, 9, 120);
            SetColumnHeader(ws, "DESCRIPTION", 3, 10, 190);
            SetColumnHeader(ws, "EAN NO.", 3, 11, 190);
            SetColumnHeader(ws, "IMAGE URL", 3, 12, 190);
            SetColumnHeader(ws, "VALUE", 3, 13, 80);
            SetColumnHeader(ws, "UNIT", 3, 14, 80);
            SetColumnHeader(ws, "REQUIRED", 3, 15, 100);
            SetColumnHeader(ws, "NAME", 3, 16, 100);
            SetColumnHeader(ws, "MARKED", 3, 17, 100);
            SetColumnHeader(ws, "DESCRIPTION", 3, 18, 100);
            SetColumnHeader(ws, "NO.", 3, 19, 80);
            SetColumnHeader(ws, "WT", 3, 20, 80);
            SetColumnHeader(ws, "WEIGHT", 3, 21, 80);
            SetColumnHeader(ws, "UNIT", 3, 22, 80);
            SetColumnHeader(ws, "VOL", 3, 23, 80);
            SetColumnHeader(ws, "UNIT", 3, 24, 80);
            SetColumnHeader(ws, "LG", 3, 25, 80);
            SetColumnHeader(ws, "HT", 3, 26, 80);
            SetColumnHeader(ws, "WD", 3, 27, 80);
            SetColumnHeader(ws, "UNIT", 3, 28, 190);
            SetColumnHeader(ws, "DUR", 3, 29, 120);
            SetColumnHeader(ws, "UNIT", 3, 30, 150);
            SetColumnHeader(ws, "DISCONTINUED", 3, 31, 100);
            return workbook;
        }

        /// <summary>
        /// Writes one styled, centred caption at the given cell and also sets the sheet-wide
        /// default column width to coulmnSize.
        /// </summary>
        private void SetColumnHeader(Worksheet worksheet, string header, int row, int coulmn, int coulmnSize)
        {
            worksheet.Cells[row, coulmn].SetValue(header);
            worksheet.Cells[row, coulmn].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[row, coulmn].Worksheet.DefaultColumnWidth = new ColumnWidth(coulmnSize, true);
            worksheet.Cells[row, coulmn].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            worksheet.Cells[row, coulmn].SetHorizontalAlignment(RadHorizontalAlignment.Center);
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle gridHeader = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridHeader = SpreadsheetHelper.SetGridDataRowStyle(gridHeader);

            //set master header for excel
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            // Rows 0 to 1 across every exported column are merged into one bold title cell holding
            // the catalogue name, or empty text when there is no catalogue header.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(_catalogueDetail != null ? _catalogueDetail.CatName : "");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);


            // Loops to items.Count + 4 so row heights cover row 0 through the last data row: with
            // 2 items rows 0 to 5 get heights and the data sits on rows 4 and 5. Rows 2 and 3, the
            // caption rows, get 30 points (40 pixels); the others get 20 points (about 26.7
            // pixels).
            for (int i = 0; i < items.Count + 4; i++)
            {

                if (i == 2 || i == 3)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }
                // Cells are written only while i is a valid item index; the last four passes only
                // set row heights.
                for (int j = 0; j < columns.Count && i < items.Count; j++)
                {
                    object val = columns[j].GetValueForItem(items[i]);
                    // Dates become short date strings in the current thread culture, which
                    // ExportToExcelAsync may have switched to the grid's language.
                    if (val != null && val is DateTime)
                    {
                        val = ((DateTime)val).Date.ToShortDateString();
                    }
                    // Decimals are rounded to two places with decimal.Round's default banker's
                    // rounding: 2.345 becomes 2.34 and 2.355 becomes 2.36.
                    if (val != null && val is decimal)
                    {
                        val = decimal.Round((decimal)val, 2);
                    }
                    int row = startRowIndex + i + 3;
                    int column = startColumnIndex + j;

                    // Every value is written as text; a null value writes null to the cell.
                    worksheet.Cells[row, column].SetValue(val != null ? val.ToString() : null);
                    worksheet.Cells[row, column].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 pixels per inch, dividing by 0.75: 60 points gives 80
        /// pixels.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return (point / 0.75);
        }
        #endregion

        #region Import
        /// <summary>
        /// Import is blocked while busy or while a row is being edited.
        /// </summary>
        protected bool CanNavigateImport()
        {
            return !IsBusy && !IsInEditMode;
        }

        /// <summary>
        /// Reads the workbook returned by SharedFunctions.ImportExcelFile, rebuilds the grid from
        /// existing plus imported rows, then validates them all together; busy is raised for the
        /// whole run.
        /// </summary>
        private async System.Threading.Tasks.Task NavigateImport()
        {
            this.AddIsBusy();
            var isImportedItemsValid = true;
            // Turned off so SectionChanged keeps imported sub-sections; it is set back to true at
            // the end of a run that gets past the file read.
            _isInitialLoad = false;

            string importErrors;
            Workbook importedWorkbook = SharedFunctions.ImportExcelFile(out importErrors);
            if (!string.IsNullOrEmpty(importErrors))
            {
                this.RemoveIsBusy();
                // A file locked by another process shows the underlying message; any other read
                // error shows a generic one.
                if (!importErrors.Contains("used by another process"))
                {
                    this.VMService.DialogService.Alert("Not able to read excel file.");
                }
                else
                {
                    this.VMService.DialogService.Alert(importErrors);
                }

                return;
            }
            else
            {

                List<CatalogueItemDetailsViewModel> existingItems = null;
                try
                {
                    if (importedWorkbook != null && importedWorkbook.ActiveWorksheet != null)
                    {
                        // The catalogue name is taken from row 0, column 0; a blank value stops
                        // the import before any data row is read or any grid row changes.
                        string CatalogueName = importedWorkbook.ActiveWorksheet.Cells[0, 0].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        if (string.IsNullOrWhiteSpace(CatalogueName))
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Warning, "First line of the file is blank or complete file is blank.");
                            this.RemoveIsBusy();
                            return;
                        }

                        // Without CatalogueHeaderDetail no data rows are read, but the validation
                        // and section update below still run on whatever _localCatalogueList
                        // holds.
                        if (CatalogueHeaderDetail != null)
                        {
                            CatalogueHeaderDetail.CatalogueName = CatalogueName;

                            // Current rows are copied for rollback, moved into the staging list
                            // and cleared from the grid, so duplicates are judged over old and new
                            // rows together and the grid is refilled from the staging list.
                            if (Items != null && Items.Any())
                            {
                                existingItems = Items.ToList();
                                _localCatalogueList.AddRange(Items);
                                Items.Clear();
                            }

                            // Data starts at row 4 and may run to row index 1048575, the last row
                            // of an xlsx sheet; in practice the loop ends at the first empty row.
                            for (int i = 4; i < 1048576; i++)
                            {
                                var sectionName = importedWorkbook.ActiveWorksheet.Cells[i, 0].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var subSectionName = importedWorkbook.ActiveWorksheet.Cells[i, 1].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                                var PartName = importedWorkbook.ActiveWorksheet.Cells[i, 2].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var MakersRefNo = importedWorkbook.ActiveWorksheet.Cells[i, 3].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                // The unit text is upper-cased before it is compared or matched.
                                var UOM = importedWorkbook.ActiveWorksheet.Cells[i, 5].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat).ToUpper();
                                var InternalRefNumber = importedWorkbook.ActiveWorksheet.Cells[i, 6].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var DrawingPosition = importedWorkbook.ActiveWorksheet.Cells[i, 7].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var PlateSheetNo = importedWorkbook.ActiveWorksheet.Cells[i, 8].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var ComponenetName = importedWorkbook.ActiveWorksheet.Cells[i, 9].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var PartDescription = importedWorkbook.ActiveWorksheet.Cells[i, 10].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);



                                // Because UOM must also be blank, this stops at the first row
                                // whose part name, maker reference, UOM, internal reference,
                                // drawing position, plate/sheet number, component name and
                                // description are all blank; section, sub-section and later
                                // columns are not checked.
                                if (string.IsNullOrWhiteSpace(PartName) && (string.IsNullOrWhiteSpace(MakersRefNo) || UOM == "serv".ToUpper())
                                    && string.IsNullOrWhiteSpace(UOM) && string.IsNullOrWhiteSpace(InternalRefNumber)
                                    && string.IsNullOrWhiteSpace(DrawingPosition) && string.IsNullOrWhiteSpace(PlateSheetNo)
                                    && string.IsNullOrWhiteSpace(ComponenetName)
                                    && string.IsNullOrWhiteSpace(PartDescription)
                                    )
                                {
                                    break;
                                }

                                // Imported rows get the shared unit and DGL lookups and the
                                // section callbacks, but no attachment callback.
                                CatalogueItemDetailsViewModel item = new CatalogueItemDetailsViewModel(NavigationContext, true)
                                {
                                    UOMList = this.UOMList,
                                    DGLList = this.DGLList,
                                    OnSubSectionChanged = SubSectionChanged,
                                    OnSectionChanged = SectionChanged
                                };

                                var eanNo = importedWorkbook.ActiveWorksheet.Cells[i, 11].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var imageURL = importedWorkbook.ActiveWorksheet.Cells[i, 12].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                                var packSizeValue = importedWorkbook.ActiveWorksheet.Cells[i, 13].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var packSizeUnit = importedWorkbook.ActiveWorksheet.Cells[i, 14].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                                var CertificateRequired = importedWorkbook.ActiveWorksheet.Cells[i, 15].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var CertificateName = importedWorkbook.ActiveWorksheet.Cells[i, 16].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                                var DangerousGoodsMarked = importedWorkbook.ActiveWorksheet.Cells[i, 17].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var DangerousGoodsDescription = importedWorkbook.ActiveWorksheet.Cells[i, 18].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                                var HarmonizedNo = importedWorkbook.ActiveWorksheet.Cells[i, 19].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var HarmonizedWeight = importedWorkbook.ActiveWorksheet.Cells[i, 20].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                                var weightValue = importedWorkbook.ActiveWorksheet.Cells[i, 21].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var weightUnit = importedWorkbook.ActiveWorksheet.Cells[i, 22].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                                var volumneValue = importedWorkbook.ActiveWorksheet.Cells[i, 23].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var volumeUnit = importedWorkbook.ActiveWorksheet.Cells[i, 24].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                                var measueLength = importedWorkbook.ActiveWorksheet.Cells[i, 25].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var measueHeight = importedWorkbook.ActiveWorksheet.Cells[i, 26].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var measueWidth = importedWorkbook.ActiveWorksheet.Cells[i, 27].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var measueUnit = importedWorkbook.ActiveWorksheet.Cells[i, 28].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                                var shelfLifeDur = importedWorkbook.ActiveWorksheet.Cells[i, 29].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                var shelfLifeUnit = importedWorkbook.ActiveWorksheet.Cells[i, 30].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                // Harmonized weight goes through TryParse and is kept only when
                                // positive, so "0", "-1" or "n/a" leave the row's value unchanged.
                                if (!string.IsNullOrEmpty(HarmonizedWeight))
                                {
                                    decimal harmonizedWeight;
                                    decimal.TryParse(HarmonizedWeight, out harmonizedWeight);
                                    if (harmonizedWeight > 0)
                                    {
                                        item.HarmonizedWeight = harmonizedWeight;
                                    }
                                }
                                item.HarmonizedNumber = HarmonizedNo;
                                item.DangerousGoodDiscription = DangerousGoodsDescription;
                                // Dangerous goods accepts yes, true or 1 in any case; the
                                // certificate flag on the next line accepts only yes or true.
                                item.IsDangerousGoods = !string.IsNullOrEmpty(DangerousGoodsMarked) && (DangerousGoodsMarked.ToLower() == "yes" || DangerousGoodsMarked.ToLower() == "true" || DangerousGoodsMarked.ToLower() == "1");
                                item.IsCertificateRequired = !string.IsNullOrEmpty(CertificateRequired) && (CertificateRequired.ToLower() == "yes" || CertificateRequired.ToLower() == "true");
                                item.CertificateName = CertificateName;


                                // A sub-section is taken only together with a section. A new
                                // section and sub-section name pair, compared ignoring case, is
                                // added to SubSectionList with a "Temp" prefixed identifier so
                                // UpdateSectionsList can later show it under its section.
                                if (!string.IsNullOrWhiteSpace(subSectionName) && !string.IsNullOrWhiteSpace (sectionName)
                                    )
                                {
                                    if (!SubSectionList.Any(x => x.Description.ToUpper() == subSectionName.ToUpper() &&
                                    x.LongDescription.ToUpper() == sectionName.ToUpper()))
                                    {
                                        SubSectionList.Add(new LookupViewModel(new global::EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                                        {
                                            Description = subSectionName,
                                            Identifier = "Temp" + subSectionName,
                                            LongDescription = sectionName,
                                            LookupCode = subSectionName

                                        }, NavigationContext));

                                    }
                                    
                                    if (!string.IsNullOrWhiteSpace(subSectionName))
                                    {
                                        item.SubSectionName = subSectionName;
                                    }
                                }
                                // An unknown section name is added to SectionList with a "Temp"
                                // prefixed identifier, and the row's section is then set from that
                                // list by name, ignoring case.
                                if(!string.IsNullOrWhiteSpace(sectionName))
                                {
                                    if (!SectionList.Any(x => x.Description.ToUpper() == sectionName.ToUpper()))
                                    {
                                        SectionList.Add(new LookupViewModel(new global::EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                                        {
                                            Description = sectionName,
                                            Identifier = "Temp" + sectionName,
                                            LookupCode = sectionName

                                        }, NavigationContext));
                                    }
                                    item.SelectedSection = SectionList.FirstOrDefault(x => x.Description.ToUpper() == sectionName.ToUpper());
                                    if(item.SelectedSection != null)
                                { item.SectionName = sectionName; }

                                }
                                
                                item.EquivalentNumber = importedWorkbook.ActiveWorksheet.Cells[i, 4].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                item.EquipmentPartDescription = PartDescription;
                                item.PlateSheetNumber = PlateSheetNo;
                                item.DrawingPos = DrawingPosition;
                                item.InternalRefNumber = InternalRefNumber;
                                // Unit text is matched to UOMList by Description or Identifier,
                                // ignoring case; no match leaves SelectedUOM null.
                                item.SelectedUOM = UOMList.FirstOrDefault(x => x.Description.ToUpper() == UOM.ToUpper() || x.Identifier.ToUpper() == UOM.ToUpper());
                                if (!string.IsNullOrWhiteSpace(DangerousGoodsDescription))
                                {
                                    item.SelecteddGlItem = DGLList.FirstOrDefault(x => x.Description.ToUpper() == DangerousGoodsDescription.ToUpper() || x.Identifier.ToUpper() == DangerousGoodsDescription.ToUpper());
                                }
                                item.MakersRef = MakersRefNo;
                                item.PartName = PartName;
                                item.ComponentName = ComponenetName;
                                item.EANNumber = eanNo;
                                item.ImageUrl = imageURL;

                                // Numeric cells go through Convert.ToDecimal using the current
                                // culture; text that does not parse throws, the exception is
                                // swallowed, and the property keeps its default. Weight, volume
                                // and the three measurements below follow the same rule.
                                try
                                {
                                    item.PackSize = Convert.ToDecimal(packSizeValue);

                                }
                                catch (Exception)
                                {

                                }
                                if (!string.IsNullOrWhiteSpace(packSizeUnit))
                                {
                                    item.SelectedPackSizeUnitId = UOMList.FirstOrDefault(x => x.Description.ToUpper() == packSizeUnit.ToUpper()
                                    || x.Identifier.ToUpper() == packSizeUnit.ToUpper());
                                }
                                try
                                {
                                    item.Weight = Convert.ToDecimal(weightValue);

                                }
                                catch (Exception)
                                {

                                }
                                if (!string.IsNullOrWhiteSpace(weightUnit))
                                {
                                    item.SelectedWeightUnit = UOMList.FirstOrDefault(x => x.Description.ToUpper() == weightUnit.ToUpper()
                                    || x.Identifier.ToUpper().ToUpper() == weightUnit.ToUpper());
                                }
                                try
                                {
                                    item.Volume = Convert.ToDecimal(volumneValue);

                                }
                                catch (Exception)
                                {

                                }
                                if (!string.IsNullOrWhiteSpace(volumeUnit))
                                {
                                    item.SelectedVolumeUnit = UOMList.FirstOrDefault(x => x.Description.ToUpper() == volumeUnit.ToUpper()
                                    || x.Identifier.ToUpper() == volumeUnit.ToUpper());
                                }
                                try
                                {
                                    item.Length = Convert.ToDecimal(measueLength);

                                }
                                catch (Exception)
                                {

                                }
                                try
                                {
                                    item.Width = Convert.ToDecimal(measueWidth);

                                }
                                catch (Exception)
                                {

                                }
                                try
                                {
                                    item.Height = Convert.ToDecimal(measueHeight);
                                }
                                catch (Exception)
                                {

                                }
                                if (!string.IsNullOrWhiteSpace(measueUnit))
                                {
                                    item.SelectedMeasurementsUnit = UOMList.FirstOrDefault(x => x.Description.ToUpper() == measueUnit.ToUpper() ||
                                    x.Identifier.ToUpper() == measueUnit.ToUpper());
                                }
                                // Shelf life must be a whole number; "12.5" or "one year" is
                                // skipped and the duration keeps its default.
                                try
                                {
                                    item.ShelfLifeDuration = Convert.ToInt32(shelfLifeDur);
                                }
                                catch (Exception)
                                {

                                }
                                if (!string.IsNullOrWhiteSpace(shelfLifeUnit))
                                {
                                    item.SelectedShelfLifeUnit = ShelfLifeUnitList.FirstOrDefault(x => x.AttributeName.ToUpper() == shelfLifeUnit.ToUpper());
                                }
                                var discontinued = importedWorkbook.ActiveWorksheet.Cells[i, 31].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                // Discontinued accepts yes, true or 1 in any case; anything else,
                                // including blank, gives false.
                                item.Discontinued = !string.IsNullOrEmpty(discontinued) ? discontinued.ToLower() == "yes" || discontinued.ToLower() == "true" || discontinued.ToLower() == "1" : false;
                                
                                _localCatalogueList.Add(item);

                            }

                            // For every staged row, old and new, the row's sub-section choices are
                            // rebuilt from SubSectionList by exact SectionName match.
                            if (_localCatalogueList != null && _localCatalogueList.Any())
                            {
                                _localCatalogueList.ForEach(catalogItem =>
                                {
                                    if (SubSectionList != null && SubSectionList.Any() && catalogItem != null)
                                    {
                                        catalogItem.SubSectionList.Clear();
                                        catalogItem.SubSectionList.AddRange(SubSectionList.Where(x => x.LongDescription == catalogItem.SectionName));
                                        // New rows that named a sub-section but have none selected
                                        // get the choice whose name and parent section match,
                                        // ignoring case.
                                        if (string.IsNullOrWhiteSpace(catalogItem.CatalogueItemId) && !string.IsNullOrWhiteSpace(catalogItem.SubSectionName) &&
                                        catalogItem.SelectedSubSection == null)
                                        {
                                            catalogItem.SelectedSubSection = catalogItem.SubSectionList.FirstOrDefault(x => x.Description.ToUpper() == catalogItem.SubSectionName.ToUpper() &&
                                                x.LongDescription.ToUpper() == catalogItem.SectionName.ToUpper());

                                        }
                                        // A sub-section whose lookup has no parent section name is
                                        // cleared from the row.
                                        if (SubSectionList.Any(x => x.Description == catalogItem.SubSectionName)
                                        && string.IsNullOrWhiteSpace(SubSectionList.FirstOrDefault(x => x.Description == catalogItem.SubSectionName).LongDescription))
                                        {
                                            catalogItem.SelectedSubSection = null;
                                        }
                                    }
                                });
                                // Counts the staged rows before they are added back to the grid.
                                ItemCounts = _localCatalogueList.Where(x => !x.IsDeleted).Count();
                            }
                        }


                        // Rows with a section but no sub-section trigger a question; validation
                        // and the section update then run from the dialog's Closed callback,
                        // whichever answer is given.
                        if (_localCatalogueList != null && _localCatalogueList.Any(x => !string.IsNullOrWhiteSpace(x.SectionName) && string.IsNullOrWhiteSpace(x.SubSectionName)))
                        {
                            DialogParameters dialogParameters = new DialogParameters()
                            {
                                Content = "There are some items which don't have Sub-Sections mapped to them.\nWould you like auto map the Sub-Section to these items?",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = new Action<bool?>(value =>
                                {
                                   
                                    // On Yes, each such row gets a sub-section named after its own
                                    // section, created with that section as parent when no
                                    // sub-section of that name exists. Example: section "Engine"
                                    // without a sub-section gets sub-section "Engine" with parent
                                    // "Engine".
                                    if (Equals(value, true))
                                    {
                                        foreach (var item in _localCatalogueList.Where(x => !string.IsNullOrWhiteSpace(x.SectionName) && string.IsNullOrWhiteSpace(x.SubSectionName)))
                                        {
                                            var selectedSection = SectionList.FirstOrDefault(y => y.Description == item.SectionName );
                                            if (selectedSection != null)
                                            {

                                                // The existing-entry check and the lookup below
                                                // compare names only, so an existing sub-section
                                                // with the section's name is reused whatever its
                                                // parent.
                                                if (!SubSectionList.Any(x => x.Description.ToUpper() == selectedSection.Description.ToUpper()))
                                                {
                                                    SubSectionList.Add(new LookupViewModel(new global::EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                                                    {
                                                        Description = selectedSection.Description,
                                                        Identifier = "Temp" + selectedSection.Description,
                                                        LongDescription = selectedSection.Description,
                                                        LookupCode = selectedSection.Description

                                                    }, NavigationContext));

                                                }
                                                var selectedSubSection = SubSectionList.FirstOrDefault(x => x.Description.ToUpper() == selectedSection.Description.ToUpper());
                                                if (selectedSection != null)
                                                {
                                                    item.SelectedSubSection = selectedSubSection;

                                                }
                                            }
                                        }
                                    }

                                    // Duplicate checks, the grid refill and the section tree
                                    // update run after the mapping, so auto-mapped sub-sections
                                    // are included.
                                    isImportedItemsValid = ValidateCatalogsItems(isImportedItemsValid);
                                   UpdateSectionsList();
                                })
                            };
                            this.VMService.DialogService.Confirm(dialogParameters);
                        }
                        else
                        {
                                // Same validation and section update as the dialog path, run
                                // straight away when no row lacks a sub-section.
                                isImportedItemsValid = ValidateCatalogsItems(isImportedItemsValid);
                            UpdateSectionsList();
                        }

                    }
                    else
                    {
                        // Reached when the workbook or its active sheet is missing.
                        this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Error in reading excel file.");
                    }
                }
                catch (Exception)
                {
                    // If reading fails after the grid was emptied, the staging list is dropped and
                    // the original rows are restored with their count.
                    if (existingItems != null && !Items.Any())
                    {
                        _localCatalogueList.Clear();
                        this.AddRange(existingItems);
                        ItemCounts = existingItems.Count(x => !x.IsDeleted);
                    }
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Error in reading excel file.");
                }
                this.RemoveIsBusy();
                // Reports duplicates found by ValidateCatalogsItems; each failing row also carries
                // its own message and IsItemValid flag.
                if (!isImportedItemsValid)
                {
                    this.VMService.DialogService.Alert("Imported items contains duplicate items which are already exist in list or deleted items.");
                }
                _isInitialLoad = true;
            }

        }

        /// <summary>
        /// Refreshes each staged row's sub-section choices, validates it with
        /// ValidateImportFromExcel, then moves the whole staging list into the grid.
        /// </summary>
        private bool ValidateCatalogsItems(bool isImportedItemsValid)
        {
            if (_localCatalogueList != null && _localCatalogueList.Any())
            {
                _localCatalogueList.ForEach(catalogItem =>
                {
                    if (SubSectionList != null && SubSectionList.Any() && catalogItem != null)
                    {
                        catalogItem.SubSectionList.Clear();
                        catalogItem.SubSectionList.AddRange(SubSectionList.Where(x => x.LongDescription == catalogItem.SectionName));
                        if (string.IsNullOrWhiteSpace(catalogItem.CatalogueItemId) && !string.IsNullOrWhiteSpace(catalogItem.SubSectionName) &&
                        catalogItem.SelectedSubSection == null)
                        {
                            catalogItem.SelectedSubSection = catalogItem.SubSectionList.FirstOrDefault(x => x.Description.ToUpper() == catalogItem.SubSectionName.ToUpper());

                        }
                        if (SubSectionList.Any(x => x.Description == catalogItem.SubSectionName)
                        && string.IsNullOrWhiteSpace(SubSectionList.FirstOrDefault(x => x.Description == catalogItem.SubSectionName).LongDescription))
                        {
                            catalogItem.SelectedSubSection = null;
                        }
                    }
                    if (catalogItem != null)
                    {
                        bool isvalidItem = ValidateImportFromExcel(catalogItem, null);
                        // Once any row fails the flag stays false: results true, true, false, true
                        // give false.
                        isImportedItemsValid = isImportedItemsValid ? isvalidItem : false;

                    }
                }
                );
                // Validation has to finish before the list is cleared, because
                // ValidateImportFromExcel checks duplicates against this list. Rows are added with
                // IsValid false first, then ordered by CatalogueItemId.
                this.AddRange(_localCatalogueList.OrderBy(x => x.IsValid).ThenBy(x => x.CatalogueItemId));
                _localCatalogueList.Clear();
            }
            return isImportedItemsValid;
        }

        /// <summary>
        /// Adds to CatalogSections any section or sub-section from the lookups that it does not yet
        /// hold, without removing anything; NavigateImport calls it so imported names reach the
        /// manage-sections view.
        /// </summary>
        private void UpdateSectionsList()
        {
            if (CatalogSections == null)
            {
                CatalogSections = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
            }
            // Sections are matched by Description; new entries are flagged IsSection and keep
            // their name as OldSectionName.
            if (SectionList != null && SectionList.Any())
            {
                CatalogSections.AddRange(SectionList.Where(x => !CatalogSections.Any(y => y.SectionDescription == x.Description)).Select(x => new CatalogItemSectionDetailViewModel(new CatalogItemSectionDetail()
                {
                    SectionDescription = x.Description,
                    CgsId = x.Identifier,

                }, NavigationContext)
                { OldSectionName = x.Description, IsSection = true}));
            }

            // Sub-sections join the section whose SectionDescription equals their LongDescription;
            // a section without a ChildSectionItems list receives none.
            if (SubSectionList != null && SubSectionList.Any())
            {
                foreach (var item in CatalogSections)
                {
                    // Child sub-sections of this section are added when the section does not
                    // already hold one with the same name.
                    if (item.ChildSectionItems != null)
                    {
                        item.ChildSectionItems.AddRange(SubSectionList.Where(x => item.SectionDescription == x.LongDescription
                            && !item.ChildSectionItems.Any(y => y.SectionDescription == x.Description))
                            .Select(x => new CatalogItemSectionDetailViewModel(new CatalogItemSectionDetail()
                            {
                                SectionDescription = x.Description,
                                CgsId = x.Identifier,
                                CgsParentId = item.CgsId

                            }, NavigationContext)
                            {
                                OldCgsParentId = item.CgsId,
                                OldSectionName = x.Description,
                                IsSection = false
                            }).ToList());
                    }
                }

            }
        }

        /// <summary>
        /// Messenger handler for the "ManageSections" token: replaces the section tree, rebuilds
        /// both lookups from it, and remaps every row's selections. A null or empty tree is
        /// ignored.
        /// </summary>
        private void ManageSections(SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> sections)
        {
            if (sections != null && sections.Any())
            {

                CatalogSections = sections;

                if (SectionList != null)
                {
                    SectionList.Clear();

                    foreach (var item in sections)
                    {
                        // LookupCode keeps the section's old name, so rows whose selected section
                        // carried that code are remapped even after a rename.
                        SectionList.Add(new LookupViewModel(new global::EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                        {
                            Description = item.SectionDescription,
                            Identifier = item.CgsId,
                            LookupCode = item.OldSectionName

                        }, NavigationContext));
                    }
                }
                if (SubSectionList != null)
                {
                    SubSectionList.Clear();

                    foreach (var item in sections)
                    {
                        if (item.ChildSectionItems != null)
                        {
                            foreach (var subSection in item.ChildSectionItems)
                            {
                                // Each sub-section's LongDescription is its parent's current name,
                                // which SubSectionChanged and SectionChanged use to link them.
                                SubSectionList.Add(new LookupViewModel(new global::EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                                {
                                    Description = subSection.SectionDescription,
                                    Identifier = subSection.CgsId,
                                    LongDescription = item.SectionDescription,
                                    LookupCode = subSection.OldSectionName

                                }, NavigationContext) );
                            }
                        }
                    }
                }
                // Rows are remapped by LookupCode rather than by name; a row whose code is not
                // found keeps its old lookup object.
                foreach (var item in Items)
                {
                    if (SectionList != null && SectionList.Any() && item != null &&
                        item.SelectedSection != null)
                    {
                        if (SectionList.Any(x => x.LookupCode == item.SelectedSection.LookupCode))
                        {
                            item.SelectedSection = SectionList.FirstOrDefault(x => x.LookupCode == item.SelectedSection.LookupCode);
                        }
                    }
                    if (SubSectionList != null && SubSectionList.Any() && item != null && item.SelectedSubSection != null)
                    {


                        if (item.SelectedSubSection != null)
                        {
                            if (SubSectionList.Any(x => x.LookupCode == item.SelectedSubSection.LookupCode))
                            {
                                // The sub-section is looked up first under the same parent name,
                                // then under the row's current section, then by code alone, so
                                // same-named sub-sections under different sections resolve to the
                                // right parent where possible.
                                item.SelectedSubSection = SubSectionList.FirstOrDefault(x => x.LongDescription == item.SelectedSubSection.LongDescription
                                && x.LookupCode == item.SelectedSubSection.LookupCode)
                                ?? SubSectionList.FirstOrDefault(x => item.SelectedSection != null && x.LongDescription == item.SelectedSection.Description
                                && x.LookupCode == item.SelectedSubSection.LookupCode)
                                ?? SubSectionList.FirstOrDefault(x => x.LookupCode == item.SelectedSubSection.LookupCode);
                            }
                            // If the chosen sub-section belongs to a different section, the row's
                            // section is changed to that sub-section's parent.
                            if (item.SelectedSubSection != null && !string.IsNullOrWhiteSpace(item.SelectedSubSection.LongDescription) && item.SelectedSubSection.LongDescription != item.SelectedSection.Description)
                            {
                                item.SelectedSection = SectionList.FirstOrDefault(x => x.Description == item.SelectedSubSection.LongDescription);
                            }
                        }
                    }
                }
                if (RaiseCommand != null)
                {
                    RaiseCommand();
                }

            }
        }
        #endregion

        /// <summary>
        /// Besides the base clearing, the removed-rows list is disposed and dropped; Delete creates
        /// a new one when needed.
        /// </summary>
        protected override void ClearAll()
        {
            base.ClearAll();

            if (_removedItemsFromGrid != null)
            {
                _removedItemsFromGrid.Cleanup();
                _removedItemsFromGrid = null;
            }
        }

        /// <summary>
        /// Selection changes affect every can-execute check that reads SelectedItem, so command
        /// states are refreshed before the base handling.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<CatalogueItemDetailsViewModel> items)
        {
            RaiseCommandChanges();
            base.OnSelectedItemsChanged(items);
        }
        /// <summary>
        /// Loads the items based on paging specifications
        /// </summary>
        /// <param name="request">Contains the paging specifications</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>The catalogue items for the current page</returns>
        protected override async System.Threading.Tasks.Task<ScrollResult<List<CatalogueItemDetailsViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // Without a catalogue id set through SetFilters no request is made and an empty result
            // is returned.
            if (!string.IsNullOrEmpty(_catalogueId))
            {
                // A page size of 0 is replaced by 4000 rows per request.
                if (request != null && request.PageSize == 0)
                {
                    request.PageSize = 4000;
                }

                this.AddIsBusy();
                PagedResponse<List<CatalogueItemDetails>> result = null;
                try
                {
                    CorePagedRequest<GetCatalogueItemDetailsRequest> corePagedRequest
                        = new CorePagedRequest<GetCatalogueItemDetailsRequest>(request, new GetCatalogueItemDetailsRequest() { CatalogueId = _catalogueId });
                    result = await this.VMService.DataService.PurchasingDataserviceAPI.GetCatalogueItemDetails(corePagedRequest, token);
                }
                catch (Exception)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // Service errors are swallowed, so a failed call and an empty page both end in an
                // empty result.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    // Loaded rows receive the attachment and section callbacks; the unit and DGL
                    // lookups are not handed to them here.
                    var data = result.Result.Select(x => new CatalogueItemDetailsViewModel(x, NavigationContext, false)
                    {
                        OnAttachmentAddEdit = AddEditAttachment,
                        OnSubSectionChanged = SubSectionChanged,
                        OnSectionChanged = SectionChanged
                    }).ToList();
                    foreach (var item in data)
                    {
                        var record = item;
                        // A row's section name is replaced by the matching lookup's name, or null
                        // when none matches exactly, and ParentCgsId is cleared with it.
                        if (SectionList != null && SectionList.Any())
                        {
                            record.SelectedSection = SectionList.FirstOrDefault(y => y.Description == record.SectionName);
                            record.SectionName = record.SelectedSection != null ? record.SelectedSection.Description : null;
                            if (string.IsNullOrWhiteSpace(record.SectionName))
                            {
                                record.ParentCgsId = null;
                            }
                        }
                        // Sub-sections are matched by name only; an unmatched name clears
                        // SubSectionName and CgsId.
                        if (SubSectionList != null && SubSectionList.Any())
                        {
                            record.SelectedSubSection = SubSectionList.FirstOrDefault(y => y.Description == record.SubSectionName);
                            record.SubSectionName = record.SelectedSubSection != null ? record.SelectedSubSection.Description : null;
                            if (string.IsNullOrWhiteSpace(record.SubSectionName))
                            {
                                record.CgsId = null;
                            }
                        }
                        // Called once per row, after its section fields have been set.
                        item.SetStartMarkDirty();
                    }

                    // Counts the rows of this page only.
                    ItemCounts = data.Where(x => !x.IsDeleted).Count();
                    return new ScrollResult<List<CatalogueItemDetailsViewModel>>(data, result.TotalPages,
                        result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<CatalogueItemDetailsViewModel>>.EmptyResult();
        }
        /// <summary>
        /// Unregisters the message handler with the same type, token and delegate used in the
        /// constructor, drops host callbacks, disposes the owned collections and clears command
        /// fields; base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>>(this, "ManageSections", ManageSections);

            if(_raiseCommand != null)
            {
                _raiseCommand = null;
            }
            if (_addMethodAction != null)
            {
                _addMethodAction = null;
            }
            if (_removedItemsFromGrid != null)
            {
                _removedItemsFromGrid.Cleanup();
                _removedItemsFromGrid = null;
            }
            if(OnAllItemsLoadAction != null)
            {
                OnAllItemsLoadAction = null;
            }
            if (_uOMList != null)
            {
                _uOMList.Cleanup();
                _uOMList = null;
            }
            if (_localCatalogueList != null) { _localCatalogueList.Clear(); _localCatalogueList = null; }
            if (_shelfLifeUnitList != null)
            {
                _shelfLifeUnitList.Cleanup();
                _shelfLifeUnitList = null;
            }
            if(_catalogueHeaderDetail != null)
            {
                _catalogueHeaderDetail = null;
            }
            if(_sectionList != null) { _sectionList.Clear(); _sectionList = null; }
            if (_subSectionList != null) { _subSectionList.Clear(); _subSectionList = null; }
            if (_catalogSections != null) { _catalogSections.Cleanup(); _catalogSections = null; }
            _catalogueDetail = null;
            _cultureToRestore = null;
            // Commands cleared here are built again on next access through their properties.
            _exportToExcelCommand = null;
            _importFromExcelCommand = null;
            _dummnyTemplateCommand = null;
            _addCommand = null;
            _editAttachmentCommand = null;
            _addAttachmentCommand = null;
            _deleteAttachmentCommand = null;
            _manageSectionCommand = null;
            base.Cleanup();
        }
    }

    
}
