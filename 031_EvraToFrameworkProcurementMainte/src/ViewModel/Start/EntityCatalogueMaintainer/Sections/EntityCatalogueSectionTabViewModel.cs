/*
 * Runs the "SECTIONS" tab of an entity catalogue header. It loads the header's sections from the
 * purchasing data service and hangs the loaded item rows under matching sub-sections. It also
 * exposes commands that open add, edit, map and delete views for the selected section. Refresh
 * starts the work: it builds an item collection for the header's EchId, and that collection's
 * OnRefreshComplete callback starts the section load. SelectedSection decides which commands are
 * enabled, and deletion calls the service before pruning the deleted id from the in-memory tree.
 * Busy indication is counted through AddIsBusy/RemoveIsBusy pairs that span the async calls, one
 * of which runs from Refresh to the end of the section load.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Sections
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Document;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.DocumentAPI;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

    /// <summary>
    /// Define <see cref="EntityCatalogueSectionTabViewModel"/> Class
    /// </summary>
    public class EntityCatalogueSectionTabViewModel : TabItemViewModel<EntCatalogueHeaderDetailViewModel>
    {
        #region Declaration
        /// <summary>
        /// Root level of the tree shown in the tab. It is rebuilt by
        /// GetCatalogSectionListByCatalogId, pruned by DeleteCatalogSection and cleaned up and
        /// nulled in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> _catalogSections;
        private EntityCatalogItemSectionDetailViewModel _selectedSection;
        private ImageSource _componentImageSource;
        /// <summary>
        /// Item rows for the whole catalogue. The section load uses them as the third tree level by
        /// matching each row's EcsId to a sub-section's EcsId.
        /// </summary>
        private EntityCatalogueSectionItemsScrollCollectionViewModel _catalogItemSectionDetailList;
        /// <summary>
        /// Command backing fields are created lazily by their properties. RaiseCommandChanges skips
        /// the ones that are still null.
        /// </summary>
        private RelayCommand<EntityCatalogItemSectionDetailViewModel> _viewDocumentCommand;
        private RelayCommand _addSectionCommand;
        private RelayCommand _editSectionCommand;
        private RelayCommand _addSubSectionCommand;
        private RelayCommand _mapItemsCommand;
        private RelayCommand _deleteSectionCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of CatalogSections
        /// </summary>
        public SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> CatalogSections
        {
            get { return this._catalogSections; }
            set { this.Set(() => this.CatalogSections, ref this._catalogSections, value); }
        }

        /// <summary>
        /// Gets or sets the value of SelectedSection
        /// </summary>
        public EntityCatalogItemSectionDetailViewModel SelectedSection
        {
            get { return this._selectedSection; }
            set
            {
                // Set returns true only when the value actually changes, so command availability
                // is re-queried only on a real selection change.
                if (this.Set(() => this.SelectedSection, ref this._selectedSection, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of ComponentImageSource
        /// </summary>
        public ImageSource ComponentImageSource
        {
            get { return this._componentImageSource; }
            set { this.Set(() => this.ComponentImageSource, ref this._componentImageSource, value); }
        }

        /// <summary>
        /// Gets or sets the CatalogItemSectionDetailList.
        /// </summary>
        public EntityCatalogueSectionItemsScrollCollectionViewModel CatalogItemSectionDetailList
        {
            get
            {
                return this._catalogItemSectionDetailList;
            }

            set
            {
                this.Set(() => this.CatalogItemSectionDetailList, ref this._catalogItemSectionDetailList, value);
            }
        }
        public RelayCommand<EntityCatalogItemSectionDetailViewModel> ViewDocumentCommand
        {
            get
            {
                // Created without a CanExecute predicate, so it is always enabled. A null argument
                // is ignored by ViewDocument.
                return this._viewDocumentCommand ?? (this._viewDocumentCommand = new RelayCommand<EntityCatalogItemSectionDetailViewModel>(this.ViewDocument));
            }
        }


        public RelayCommand AddSectionCommand
        {
            get
            {
                // Assigns and returns in one step, so the command is built once, on first access,
                // with CanAddSection as its predicate.
                return this._addSectionCommand = this._addSectionCommand ?? new RelayCommand(this.AddSection, this.CanAddSection);
            }

        }

        public RelayCommand EditSectionCommand
        {
            get
            {
                return this._editSectionCommand = this._editSectionCommand ?? new RelayCommand(this.EditSection, this.CanEditSection);
            }

        }

        public RelayCommand AddSubSectionCommand
        {
            get
            {
                return this._addSubSectionCommand = this._addSubSectionCommand ?? new RelayCommand(this.AddSubSection, this.CanAddSubSection);
            }

        }


        public RelayCommand MapItemsCommand
        {
            get
            {
                return this._mapItemsCommand = this._mapItemsCommand ?? new RelayCommand(this.MapItems, this.CanMapItems);
            }

        }

        public RelayCommand DeleteSectionCommand
        {
            get
            {
                return this._deleteSectionCommand = this._deleteSectionCommand ?? new RelayCommand(this.DeleteSection, this.CanDeleteSection);
            }

        }
        #endregion

        #region Constructor

        /// <summary>
        /// Define <see cref="EntityCatalogueSectionTabViewModel" /> Constructor
        /// </summary>
        /// <param name="context">Instance of <see cref="INavigationContext" /> Class</param>
        public EntityCatalogueSectionTabViewModel(INavigationContext context)
            : base(context, "SECTIONS", false)
        {
            // Creates the collection before any load so the Clear calls in
            // GetCatalogSectionListByCatalogId have a target.
            this.CatalogSections = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
            // Only messages of this type sent with the token "RefreshSectionTab" reach this
            // handler. The payload item is not used.
            Messenger.Default.Register<EntityCatalogItemSectionDetailViewModel>(this, "RefreshSectionTab", this.RefreshSectionTab);
        }

        /// <summary>
        /// Defines the <see cref="EntityCatalogueSectionTabViewModel" />
        /// </summary>
        public EntityCatalogueSectionTabViewModel()
        {
            // Design-time sample data for the XAML designer: one section with one child. At run
            // time this constructor sets nothing here.
            if (this.IsInDesignMode)
            {
                this.CatalogSections = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
                this.CatalogSections.Add(new EntityCatalogItemSectionDetailViewModel(
                    new EntityCatalogItemSectionDetail()
                    {
                        SectionDescription = "901 - Cylinder Cover",
                        ChildItems = new System.Collections.Generic.List<EntityCatalogItemSectionDetail>()
                        {
                            new EntityCatalogItemSectionDetail()
                            {
                                DrawingPosition = "0019",
                                MakerReferenceNumber = "90612-22-148",
                                MeasurementUnitDescription = "PC",
                                MeasurementUnitShortCode = "PC",
                                PartName = "Indicator cock",
                                SectionDescription = "90103 - Indicator Cock - Mounting"
                            }
                        }
                    }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
        }

        /// <summary>
        /// RefreshSectionTab
        /// </summary>
        private void RefreshSectionTab(EntityCatalogItemSectionDetailViewModel item)
        {
            // Without a header there is nothing to mark as saved, so the message is ignored.
            if(this.Parameter != null)
            {
                // Clears the dirty flag on the tab and on the navigation context, then raises
                // Saved on the header so listeners to that header see the change.
                this.ClearIsDirty();
                if (this.NavigationContext != null)
                {
                    this.NavigationContext.ClearIsDirty();
                }
                this.Parameter.RaiseEntityChangeMessage(EvraTo.Framework.Common.Messaging.ChangeTypes.Saved);
            }
        }

        /// <summary>
        /// GetCatalogSectionListByCatalogId
        /// </summary>
        private async Task GetCatalogSectionListByCatalogId()
        {
            // Cleared up front so that a header with no EchId leaves the tab empty instead of
            // showing stale sections.
            this.CatalogSections.Clear();
            System.Threading.CancellationToken cancelToken = this.GetCurrentCancellationToken();
            List<EntityCatalogItemSectionDetail> data = null;
            if (this.Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.EchId))
            {
                this.AddIsBusy();
                try
                {
                    // If the call is cancelled, data stays null and no rows are added.
                    data = await this.VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogSectionListByCatalogId(this.Parameter.EchId, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally { this.RemoveIsBusy(); }
                // Builds three levels when item rows exist: sections, then sub-sections, then
                // items. Example: a sub-section with EcsId "S1" and two item rows with EcsId "S1"
                // gets those two rows as children, ordered by their SectionDescription; after
                // that, each child's SectionDescription is overwritten with its PartName so the
                // tree shows part names.
                if (data != null && data.Any() && this.CatalogItemSectionDetailList != null && this.CatalogItemSectionDetailList.Any())
                {
                    this.CatalogSections.Clear();
                    this.CatalogSections.AddRange(data.Select(x => new EntityCatalogItemSectionDetailViewModel(x, this.NavigationContext)));
                    // ToList takes a snapshot so the lambda iterates a fixed copy while child
                    // collections are being replaced.
                    this.CatalogSections.ToList().ForEach(x => 
                    {
                        if (x.ChildSectionItems != null && x.ChildSectionItems.Any())
                        {
                            x.ChildSectionItems.ToList().ForEach(y =>
                            {
                                // A sub-section with no matching item rows keeps the child list it
                                // came with from the service.
                                if(this.CatalogItemSectionDetailList.Any(z => z.EcsId == y.EcsId))
                                {
                                    y.ChildSectionItems = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
                                    y.ChildSectionItems.AddRange(this.CatalogItemSectionDetailList
                                        .Where(z => z.EcsId == y.EcsId)
                                        .OrderBy(a => a.SectionDescription));

                                    // Runs after OrderBy has materialised into the collection, so
                                    // the order follows the old SectionDescription, not PartName.
                                    y.ChildSectionItems.ToList().ForEach(s => s.SectionDescription = s.PartName);

                                }

                            });
                         
                        }
                    });
                  
                }
                else if (data != null && data.Any())
                {
                    this.CatalogSections.Clear();
                    this.CatalogSections.AddRange(data.Select(x => new EntityCatalogItemSectionDetailViewModel(x, this.NavigationContext)));
                }
            }
            // Balances the AddIsBusy that Refresh makes before refreshing the item collection. The
            // inner AddIsBusy/RemoveIsBusy pair balances itself.
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Set as OnRefreshComplete in Refresh. It starts the section load without awaiting it.
        /// </summary>
        private void CatalogItemSectionItemLoaded()
        {
            _ = this.GetCatalogSectionListByCatalogId();
        }


        /// <summary>
        /// Command target for viewing a sub-section's document. It starts the download without
        /// awaiting it.
        /// </summary>
        private void ViewDocument(EntityCatalogItemSectionDetailViewModel selectedSubSection)
        {
            if (selectedSubSection != null)
            {
                _ = this.DowonloadDocumnent(selectedSubSection);
            }
        }

        /// <summary>
        /// Looks up the document attached to the section, downloads it to a local path, decodes it
        /// into ComponentImageSource and opens the image editor with it.
        /// </summary>
        private async Task DowonloadDocumnent(EntityCatalogItemSectionDetailViewModel selectedDoc)
        {

            if (selectedDoc != null && !string.IsNullOrWhiteSpace(selectedDoc.EcsId))
            {
                // Starts as an empty DocumentDetail. If no documents come back or the lookup is
                // cancelled, this empty detail is what the download step receives.
                DocumentDetail previousComponentImage = new DocumentDetail();
                System.Threading.CancellationToken cancelToken = this.GetCurrentCancellationToken();

                this.AddIsBusy();
                try
                {
                    // Documents are keyed by the section's EcsId as SourceId and by the key value
                    // of the CatalogueItemSectionList sub-module.
                    List<DocumentDetail> documents = await this.VMService.DataService.SSMarineDocumentAPI.GetDocumentDetails(
                      new DocumentDetailRequest() { SourceId = selectedDoc.EcsId, SsmId = EvraTo.DataServices.Shared.Enumerations.Common.SubModule.CatalogueItemSectionList.GetKeyValue() }, cancelToken);
                    if (documents != null && documents.Any())
                    {
                        previousComponentImage = documents.FirstOrDefault();
                    }
                }
                catch (OperationCanceledException) { }
                finally { this.RemoveIsBusy(); }
                if (previousComponentImage != null)
                {
                    CloudDocumentDownloadRequest request = new CloudDocumentDownloadRequest();
                    request.Identifier = previousComponentImage.EttId;
                    request.DocumentCategory = EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.GlobalDocuments;
                    // Picks the DocumentFileType whose key value equals the file's extension as
                    // Path.GetExtension returns it, with a leading dot (for example ".jpg"). If
                    // nothing matches, FirstOrDefault yields the enum's default value.
                    request.DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().Where(x => x.GetKeyValue() == Path.GetExtension(previousComponentImage.CloudFileName)).FirstOrDefault();

                    string documentPath = null;
                    this.AddIsBusy();
                    try
                    {
                        // Asks for the download to be hidden from the downloads UI. The result is
                        // a local file path, or null.
                        documentPath = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(
                            new DownloadDocumentRequest() { EttId = request.Identifier, EtxId = "GLAS00000171" }, new CustomQueueRequest()
                            {
                                HideDownloadedDocumentOnUI = true
                            }, cancelToken);

                        if (documentPath != null)
                        {
                            // The file stream is wrapped and handed to GetImage, which disposes it
                            // in its finally block.
                            FileStream fileStream = File.OpenRead(documentPath);
                            ProgressStream uploadStream = new ProgressStream(fileStream) { Position = 0 };

                            this.ComponentImageSource = this.GetImage(uploadStream);
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally { this.RemoveIsBusy(); }
                    // Raised again after the busy scope. The editor is opened with the current
                    // ComponentImageSource and the section's description as a title, even when the
                    // image could not be built.
                    this.RaisePropertyChanged(() => this.ComponentImageSource);
                    this.VMService.ModuleNavigationService.PlannedMaintenance.NavigateImageEditorView(
                        this.NavigationContext, this.ComponentImageSource, "CategoryId", selectedDoc.SectionDescription, true);
                }
            }
        }

        /// <summary>
        /// Copies the stream into memory and decodes it into a frozen-in-memory BitmapImage. Any
        /// failure is logged and returns null. The input stream is disposed in every case.
        /// </summary>
        private BitmapImage GetImage(Stream result)
        {
            BitmapImage objImg = null;
            try
            {
                if (result != null && result.CanRead)
                {
                    // 16 * 1024 = 16384-byte chunks. A file of 40000 bytes is read as 16384 +
                    // 16384 + 7232, then Read returns 0 and the loop ends.
                    byte[] buffer = new byte[16 * 1024];
                    using (MemoryStream outputStream = new MemoryStream())
                    {
                        int read;
                        while ((read = result.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            outputStream.Write(buffer, 0, read);
                        }

                        objImg = new BitmapImage();
                        // Writing left the position at the end, so it is rewound or the decoder
                        // would read nothing.
                        outputStream.Seek(0, SeekOrigin.Begin);
                        objImg.BeginInit();
                        // OnLoad makes EndInit read the whole stream immediately, which is why the
                        // MemoryStream can be disposed when the using block ends.
                        objImg.CacheOption = BitmapCacheOption.OnLoad;
                        objImg.StreamSource = outputStream;
                        objImg.EndInit();
                    }
                }
            }
            catch (Exception ex)
            {
                this.VMService.LoggerService.Error("An error occurred rendering image!", ex.Message, ex, false, "");
            }
            finally
            {
                try
                {
                    // Errors while disposing are swallowed so they cannot hide the image result or
                    // a logged render error.
                    result?.Dispose();
                }
                catch
                {
                }
            }
            return objImg;
        }

        /// <summary>
        /// Adding a section needs only a header with an EchId; the selection does not matter.
        /// </summary>
        private bool CanAddSection()
        {
            return this.Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.EchId);

        }
        /// <summary>
        /// Null section id and description tell the add/edit view to create a new section.
        /// </summary>
        private void AddSection()
        {

            if (this.Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.EchId))
            {
                this.VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditEntitySectionView(this.NavigationContext, this.Parameter.EchId, null, null);
            }
        }

        /// <summary>
        /// Editing needs both a header and a selected section that has an EcsId.
        /// </summary>
        private bool CanEditSection()
        {
            return this.Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.EchId)
                && this.SelectedSection != null && !string.IsNullOrWhiteSpace(this.SelectedSection.EcsId);
        }
        private void EditSection()
        {

            // A blank EcsParentId marks a top-level section, edited by id and description.
            // Otherwise the sub-section view gets the entity with the flag true, where
            // AddSubSection passes false.
            if (string.IsNullOrWhiteSpace(this.SelectedSection.EcsParentId)) // Section Edit
            {
                this.VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditEntitySectionView(
              this.NavigationContext, this.Parameter.EchId, this.SelectedSection.EcsId, this.SelectedSection.SectionDescription);
            }
            else //SubSection Edit
            {
                this.VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditEntitySubSectionView(
                this.NavigationContext, this.Parameter.EchId, this.SelectedSection.Entity, true);
            }
        }

        /// <summary>
        /// Makes bound controls re-query CanExecute after the selection changes. Commands not yet
        /// created are skipped, since they are queried when first bound.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_addSubSectionCommand != null) _addSubSectionCommand.RaiseCanExecuteChanged();
            if (_editSectionCommand != null) _editSectionCommand.RaiseCanExecuteChanged();
            if (_mapItemsCommand != null) _mapItemsCommand.RaiseCanExecuteChanged();
            if (_deleteSectionCommand != null) DeleteSectionCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Needs a header, at least one loaded section and any selection, top-level or sub-section.
        /// </summary>
        private bool CanAddSubSection()
        {
            return this.Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.EchId)
                && this.CatalogSections != null && this.CatalogSections.Any() && this.SelectedSection != null;


        }
        /// <summary>
        /// Passes the selected section's entity with the flag false, the add counterpart of the
        /// edit call in EditSection.
        /// </summary>
        private void AddSubSection()
        {
            this.VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditEntitySubSectionView(this.NavigationContext, this.Parameter.EchId, this.SelectedSection.Entity, false);

        }
        /// <summary>
        /// Requires some loaded section to have children and a selected section with an EcsId.
        /// </summary>
        private bool CanMapItems()
        {
            return this.CatalogSections != null && this.CatalogSections.Any() && this.CatalogSections.Any(x => x.ChildSectionItems != null && x.ChildSectionItems.Any())
                && this.SelectedSection != null && !string.IsNullOrWhiteSpace(this.SelectedSection.EcsId);


        }
        private void MapItems()
        {
            // Sends the selected EcsId, or the parent id when the EcsId is blank, as the section
            // to map items into.
            this.VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToMapEntityCatalogueItemsView(this.NavigationContext, this.Parameter.EchId,
                (!string.IsNullOrWhiteSpace(this.SelectedSection.EcsId)) ? this.SelectedSection.EcsId : this.SelectedSection.EcsParentId);

        }
        private bool CanDeleteSection()
        {
            return this.Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.EchId) &&
                this.CatalogSections != null && this.SelectedSection != null && !string.IsNullOrWhiteSpace(this.SelectedSection.EcsId);
        }

        /// <summary>
        /// Chooses among four cases: a top-level section with children is blocked, a plain section
        /// asks for confirmation, a sub-section with mapped items warns that they will be unmapped,
        /// and a plain sub-section asks for confirmation. Only a confirmed dialog (true) runs the
        /// delete.
        /// </summary>
        private void DeleteSection()
        {
            // A top-level section is blocked when its entry in CatalogSections still has
            // sub-sections, so children must be deleted first.
            if ((string.IsNullOrWhiteSpace(this.SelectedSection.EcsParentId)) && this.CatalogSections.Where(x => x.EcsId == this.SelectedSection.EcsId)
                .Any(y => y.ChildSectionItems != null && y.ChildSectionItems.Any()))
            {
                this.VMService.DialogService.Alert("Please delete the sub section mapped to section.");
            }
            else if ((string.IsNullOrWhiteSpace(this.SelectedSection.EcsParentId))) // Section Delete
            {
                this.VMService.DialogService.Confirm("Do you want to delete section?", (obj) =>
                {
                    if (obj == true)
                    {
                        _ = this.DeleteCatalogSection();
                    }
                });
            }
            else if ((this.SelectedSection.ChildSectionItems != null && this.SelectedSection.ChildSectionItems.Any()))//SubSection Delete with Mapped component item
            {
                this.VMService.DialogService.Confirm("All mapped items will get unmapped,\nDo you still want to delete subsection?", (obj) =>
                {
                    if (obj == true)
                    {
                        _ = this.DeleteCatalogSection();
                    }
                });

            }
            else //SubSection Deleted
            {
                this.VMService.DialogService.Confirm("Do you want to delete sub section?", (obj) =>
                {
                    if (obj == true)
                    {
                        _ = this.DeleteCatalogSection();
                    }
                });
            }
        }

        /// <summary>
        /// Deletes the selected section through the service and, on success, removes it from the
        /// tree. The ids are read before the await, and the pruning uses them.
        /// </summary>
        private async Task DeleteCatalogSection()
        {
            var token = this.GetCurrentCancellationToken();
            bool result = false;
            var sectionId = this.SelectedSection.EcsId;
            var parentSectionId = this.SelectedSection.EcsParentId;
            this.AddIsBusy();
            try
            {
                var request = new DeleteEntityCatalogSectionRequest() { CatalogId = this.Parameter.EchId, SectionId = this.SelectedSection.EcsId };
                result = await this.VMService.DataService.PurchasingDataserviceAPI.DeleteEntityCatalogSection(request, token);

            }
            catch (OperationCanceledException) { }


            // A cancelled call leaves result false, so cancellation is reported as a failed
            // delete.
            if (result)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Successful, (string.IsNullOrWhiteSpace(this.SelectedSection.EcsParentId)) ? ("Section deleted successfully.") : "Sub section deleted successfully.");
                this.RemoveIsBusy();
                // First removes the id from any section's child list, which covers sub-sections.
                // Only the first match in each list is removed.
                this.CatalogSections.ToList().ForEach(x =>
                {
                    if (x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.EcsId == sectionId))
                    {
                        x.ChildSectionItems.Remove(x.ChildSectionItems.FirstOrDefault(y => y.EcsId == sectionId));

                    }
                });
                // Then removes it from the root, which covers top-level sections.
                if (this.CatalogSections.Any(x => x.EcsId == sectionId))
                {
                    this.CatalogSections.Remove(this.CatalogSections.FirstOrDefault(x => x.EcsId == sectionId));
                }

            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, (string.IsNullOrWhiteSpace(parentSectionId)) ? ("Section delete failed.") : "Sub section delete failed.");
                this.RemoveIsBusy();
            }
        }


        #endregion
        /// <summary>
        /// Refreshes the current instance with the specified parameter
        /// </summary>
        /// <param name="parameter">The parameter<see cref="EntCatalogueHeaderDetailViewModel"/></param>
        public override void Refresh(EntCatalogueHeaderDetailViewModel parameter)
        {
            // A fresh item collection is built for each header so rows from a previous header do
            // not leak into the merge.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.EchId))
            {
                this.CatalogItemSectionDetailList = new EntityCatalogueSectionItemsScrollCollectionViewModel(this.NavigationContext, parameter.EchId);
                this.CatalogItemSectionDetailList.OnRefreshComplete = this.CatalogItemSectionItemLoaded;
                // This busy count is released at the end of GetCatalogSectionListByCatalogId once
                // the item refresh completes and the sections load.
                this.AddIsBusy();
                this.CatalogItemSectionDetailList.Refresh();
            }
            // The base refresh runs for every parameter, including null or one without an EchId.
            base.Refresh(parameter);
        }

        /// <summary>
        /// The Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up and releases the collections so their items can be collected. Commands are
            // nulled so they are rebuilt if accessed again.
            if (this._catalogSections != null)
            {
                this._catalogSections.Cleanup();
                this._catalogSections = null;
            }

            if (this._catalogItemSectionDetailList != null)
            {
                this._catalogItemSectionDetailList.Cleanup();
                this._catalogItemSectionDetailList = null;
            }

            this._addSectionCommand = null;
            this._editSectionCommand = null;
            this._viewDocumentCommand = null;
            this._addSubSectionCommand = null;
            this._deleteSectionCommand = null;


            base.Cleanup();
        }
    }
}
