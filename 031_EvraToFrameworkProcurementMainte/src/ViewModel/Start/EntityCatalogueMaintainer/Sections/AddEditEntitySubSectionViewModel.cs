/*
 * Backs a dialog that adds a sub-section under a catalogue section or edits an existing one.
 * RefreshAsync reads the navigation parameters and loads the parent sections. In edit mode it also
 * loads the catalogue items with their current selection and the existing attachment. Once loading
 * ends, _isInitialLoad is set, and from then on edits mark the view dirty and re-check Save. Save
 * validates and sends the description, parent and (in edit mode) the selected or removed items,
 * uploads the attachment under the returned id, sends a refresh message and closes; Cleanup
 * detaches item handlers and releases the collections.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Sections
{
    public class AddEditEntitySubSectionViewModel:BaseNavigationViewModel
    {
        #region Private Members
        private string _echId;
        /// <summary>
        /// Stays false until RefreshAsync finishes. Because of this, the description copied from
        /// _section and the section preselected in GetSectionsByCatalogId are not counted as user
        /// edits.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Section detail passed under the "SectionId" key. It supplies the starting description
        /// and the parent used for preselection. In edit mode its EcsId is also the attachment
        /// source and the request EcsId.
        /// </summary>
        private Contracts.Custom.EntityPurchasing.EntityCatalogItemSectionDetail _section;
        #endregion

        #region Public Properties
        private List<Lookup> _sectionList;
        public List<Lookup> SectionList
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
        private Lookup _selectedSection;
        public Lookup SelectedSection
        {
            get
            {
                return _selectedSection;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // section again does nothing.
                if (Set(() => SelectedSection, ref _selectedSection, value))
                {
                    if (_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        private string _subSectionDiscription;
        public string SubSectionDiscription
        {
            get
            {
                return _subSectionDiscription;
            }
            set
            {
                if (Set(() => SubSectionDiscription, ref _subSectionDiscription, value))
                {
                    if (_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }


        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private bool _isEditMode;
        public bool IsEditMode
        {
            get
            {
                return _isEditMode;
            }
            set
            {
                Set(() => IsEditMode, ref _isEditMode, value);
            }
        }

        private EntityCatalogueSectionItemsScrollCollectionViewModel _availableCatalogueItems;
        public EntityCatalogueSectionItemsScrollCollectionViewModel AvailableCatalogueItems
        {
            get
            {
                return _availableCatalogueItems;
            }
            set
            {
                Set(() => AvailableCatalogueItems, ref _availableCatalogueItems, value);
            }
        }

        private bool _isSelectAllRecords;
        public bool IsSelectAllRecords
        {
            get
            {
                return _isSelectAllRecords;
            }
            set
            {
                // Only a real change pushes the new value to every loaded item through
                // SelectAllAction.
                if (Set(() => IsSelectAllRecords, ref _isSelectAllRecords, value))
                {
                    SelectAllAction();
                }
            }
        }
        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. CanSave is asked again each time RaiseCommandChanges
                // calls RaiseCanExecuteChanged.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion
        public AddEditEntitySubSectionViewModel() : base("Add Sub - Section", "Add Sub - Section", null)
        {
            // Checked by Validate in Save, so a null, empty or whitespace-only name blocks the
            // save.
            AddPropertyValidation(() => SubSectionDiscription, () =>
            {
                return string.IsNullOrWhiteSpace(SubSectionDiscription) ? "Sub section name cannot be blank." : string.Empty;
            });

            // Sample values shown only in the designer.
            if (IsInDesignMode)
            {
                SubSectionDiscription = "Sun Section 1";
                SectionList = new List<Lookup>(new[]
                {
                    new Lookup() { Description = "Section 1" },
                    new Lookup() { Description = "Section 2" },
                });
                SelectedSection = SectionList.FirstOrDefault();
                Items = new DocumentDetailCollectionViewModel();
            }
        }

        #region Action methods
        private void SelectAllAction()
        {
            if (AvailableCatalogueItems != null && AvailableCatalogueItems.Any())
            {
                // The flag is read once so that every item gets the same value. ToList iterates a
                // separate list while each IsSelected change fires that item's PropertyChanged
                // handler.
                var isSelectAll = IsSelectAllRecords;
                AvailableCatalogueItems.ToList().ForEach(delegate (EntityCatalogItemSectionDetailViewModel x) { x.IsSelected = isSelectAll; });
            }
        }
        #endregion

        #region Overrides
        protected override void Initialise()
        {
            // Starts empty; GetSectionsByCatalogId appends the fetched sections to this list.
            SectionList = new List<Lookup>();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Any other parameter type leaves the view untouched. The three keys are read with the
            // indexer and cast directly, so each must be present with the matching type.
            var passedParameter = parameter as Dictionary<string, object>;
            if (passedParameter != null)
            {
                _echId = (string)passedParameter["CatalogueId"];
                _section = (Contracts.Custom.EntityPurchasing.EntityCatalogItemSectionDetail)passedParameter["SectionId"];
                IsEditMode = (bool)passedParameter["IsEditMode"];

                if (_section != null)
                {
                    // Assigned while _isInitialLoad is still false, so it does not mark the view
                    // dirty.
                    SubSectionDiscription = _section.SectionDescription;
                }

                // The sections are awaited first, so SelectedSection is already chosen before the
                // item and attachment loads start.
                await GetSectionsByCatalogId(GetCurrentCancellationToken());

                if (IsEditMode)
                {
                    Title = "Edit Sub - Section";
                    AvailableCatalogueItems = new EntityCatalogueSectionItemsScrollCollectionViewModel(NavigationContext, _echId);
                    AvailableCatalogueItems.IncludeUnassignedItems = true;
                    AvailableCatalogueItems.EcsId = _section != null ? _section.EcsId : null;

                    // Busy is raised here and released in AvailableCatalogueItemsLoaded. The
                    // callback is assigned before Refresh, so the completion is not missed;
                    // Refresh itself is not awaited.
                    AddIsBusy();

                    AvailableCatalogueItems.OnRefreshComplete = AvailableCatalogueItemsLoaded;
                    AvailableCatalogueItems.Refresh();
                }

                // Single-file, image-only attachment list. SourceId is given only in edit mode, so
                // a new sub-section starts with no stored attachment. The add and delete
                // predicates keep the count at zero or one.
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters() { SourceId = IsEditMode?_section.EcsId:null, DocumentSubModule = SubModule.PurchaseCatalogSubSection, Category = DocumentCategory.SubSectionAttachment, CanAddFunc = RaiseAddAttachmentCommand, CanDeleteFunc = RaiseDeleteAttachmentCommand , MaxUploadFileCount = 1 ,IsInlineEditing=true, IsLinkButtonVisible = false, FileFilter = "All supported graphics|*.jpg;*.jpeg;*.png;*.gif|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png",EtxId="GLAS00000171"}) ;
                // Adding, removing or editing an attachment re-evaluates whether Save is enabled.
                Items.OnDocumentCollectionChanged = RaiseCommandChanges;
                Items.OnPropertyValuesChanged = RaiseCommandChanges;

                if (IsEditMode)
                {
                    Items.Refresh();
                }
                // Set last, so later changes to the name or section count as edits.
                _isInitialLoad = true;
            }
        }

        public override void RaiseCommandChanges()
        {

            // Save's enabled state is re-queried before the base class refreshes its own commands.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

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

            if (Items != null)
            {
                // Each attachment's dirty flag is reset before the collection is cleaned up and
                // released.
                ClearAllDirty();

                Items.Cleanup();
                Items = null;
            }

            if (_section != null)
            {
                _section = null;
            }

            if (_availableCatalogueItems!=null )
            {
                // Removes the handlers attached in AvailableCatalogueItemsLoaded, so the items no
                // longer call back into this view model after cleanup.
                _availableCatalogueItems.ToList().ForEach(delegate (EvraTo.Framework.Common.Module.ViewModelBase.EntityCatalogItemSectionDetailViewModel x)
                {
                    x.PropertyChanged -= AvailableCatalogueItems_PropertyChanged;
                });

                _availableCatalogueItems.Cleanup();
                _availableCatalogueItems = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }
        #endregion Overrides

        #region Private Methods
        #region Command Private methods
        bool CanSave()
        {
            // Save is enabled only while the navigation context reports unsaved changes, which
            // AddIsDirty records.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        void Save()
        {
            if (Validate())
            {
                #region Data Manupulation

                // The task is not awaited. SaveCatalogSection handles its own exceptions, busy
                // state and alerts.
                Task saveTask = SaveCatalogSection();
                #endregion
            }
        }
        #endregion

        #region Private Helper methods
        private async Task SaveCatalogSection()
        {
            // Releases any earlier token and creates a fresh one for this save.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<AddEditEntityCatalogSectionRequest> result = null;

            if (IsEditMode && AvailableCatalogueItems.Any())
            {
                AvailableCatalogueItems.ToList().ForEach(delegate (EvraTo.Framework.Common.Module.ViewModelBase.EntityCatalogItemSectionDetailViewModel x)
                {
                    // An item with an EcsId that is now unchecked is flagged for deletion. For
                    // example, EcsId set and unchecked gives IsDeleted true; no EcsId and checked
                    // gives false and the item is sent as selected; no EcsId and unchecked is left
                    // out of the request.
                    x.IsDeleted = !string.IsNullOrWhiteSpace(x.EcsId) && !x.IsSelected;
                });
            }

            // In edit mode CatalogItems carries both the checked items and those flagged for
            // removal; for a new sub-section it stays null. The parent id comes from
            // SelectedSection.
            var _catalogueRequest = new AddEditEntityCatalogSectionRequest()
            {
                SectionDescription = SubSectionDiscription,
                EchId = _echId,
                EcsId = IsEditMode ? _section.EcsId : null,
                EcsParentId = SelectedSection.Identifier,
                CatalogItems = IsEditMode ? AvailableCatalogueItems.Where(x => x.IsSelected || x.IsDeleted).Select(y => y.Entity).ToList() : null
            };

            AddIsBusy();

            try
            {
                var request = new SaveEntityCatalogSectionRequest()
                {
                    Item = _catalogueRequest,
                    RefetchAfterSave = true
                };
                // RefetchAfterSave asks for the saved record back, and its EcsId is used below for
                // the attachment upload.
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityCatalogSection(request, token);

            }
            catch (OperationCanceledException)
            {
                
            }

            catch (Exception)
            {
                // Any other failure leaves result null and is reported below.
            }

            // A cancelled call, any exception or an empty response leaves no Result, and each of
            // these takes the failure branch.
            if (result != null && result.Result != null)
            {
                if (Items != null && Items.Any())
                {
                    // Attachments are uploaded only after the section save succeeds, because a new
                    // sub-section has no EcsId until then.
                    await Items.UploadAttachments(null, result.Result.EcsId, DocumentCategory.SubSectionAttachment);
                }

                // The wording depends on whether the edited section already had an EcsId;
                // otherwise it reports a new save.
                if (IsEditMode && !string.IsNullOrWhiteSpace(_section.EcsId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Sub section updated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Sub section saved successfully.");
                }

                // A null payload on the "RefreshSectionTab" token tells receivers registered for
                // that token to reload.
                Messenger.Default.Send((Framework.Common.Module.ViewModelBase.EntityCatalogItemSectionDetailViewModel)null, "RefreshSectionTab");

                // Busy is cleared before the view closes.
                RemoveIsBusy();
                CloseAfterSave();
            }
            else
            {
                RemoveIsBusy();

                if (IsEditMode && !string.IsNullOrWhiteSpace(_section.EcsId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Sub section could not be updated.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Sub section could not be saved.");
                }
            }
        }

        /// <summary>
        /// Runs only when a catalogue id was passed. Fetched sections are sorted by description and
        /// appended; for example, a result of B then A becomes A, B.
        /// </summary>
        private async Task GetSectionsByCatalogId(CancellationToken token)
        {
            List<Lookup> result = null;

            if (!string.IsNullOrWhiteSpace(_echId))
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySectionsByCatalogId(new EvraTo.Framework.Common.Model.Purchasing.GetEntitySectionsByCatalogIdRequest()
                    {
                        CatalogId = _echId,
                        CatalogSectionType = CatalogSectionType.Section
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    
                }
                finally
                {
                    // Busy is released even when the request is cancelled. In that case result
                    // stays null and the list is left unchanged.
                    RemoveIsBusy(); 
                }
                if (result != null && result.Any())
                {
                    SectionList.AddRange(result.OrderBy(x => x.Description));
                    if (_section != null)
                    {
                        // Preselects the edited section's parent, or the section's own EcsId when
                        // it has no parent id. A new sub-section takes the first section
                        // alphabetically.
                        SelectedSection = SectionList.FirstOrDefault(x => x.Identifier == (!string.IsNullOrWhiteSpace(_section.EcsParentId) ? _section.EcsParentId : _section.EcsId));
                    }
                    else
                    {
                        SelectedSection = SectionList.FirstOrDefault();
                    }
                }
            }
        }

        #endregion

        #region Dirty manipulation methods
        private void ClearAllDirty()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(delegate (DocumentDetailViewModel x) { x.ClearIsDirty(); });
            }

        }
        #endregion

        #region Property Changed Methods
        private bool RaiseAddAttachmentCommand(object selectedItem)
        {
            // Adding is allowed only while no attachment exists, matching the one-file limit.
            return Items != null && Items.AttachmentCount < 1;
        }

        private bool RaiseDeleteAttachmentCommand(object selectedItem)
        {
            // Deleting is allowed only when at least one attachment exists.
            return Items != null && Items.AttachmentCount >= 1;
        }
        #endregion

        private void AvailableCatalogueItemsLoaded()
        {
            if (AvailableCatalogueItems.Any())
            {
                AvailableCatalogueItems.ToList().ForEach(delegate (EvraTo.Framework.Common.Module.ViewModelBase.EntityCatalogItemSectionDetailViewModel x)
                {
                    // Items that already have an EcsId start checked. The handler is attached
                    // after IsSelected is set, so these initial checks do not trigger per-item
                    // command refreshes.
                    x.IsSelected = !string.IsNullOrWhiteSpace(x.EcsId);
                    x.PropertyChanged += AvailableCatalogueItems_PropertyChanged;
                    x.SetStartMarkDirty();
                });
            }

            // Pairs with the AddIsBusy call made before Refresh in RefreshAsync.
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        private void AvailableCatalogueItems_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArg)
        {
            // Any item property change makes bindings re-read IsSelectAllRecords and re-evaluates
            // Save.
            RaisePropertyChanged(() => IsSelectAllRecords);
            RaiseCommandChanges();
        }
        #endregion
    }
}
