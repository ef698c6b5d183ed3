/*
 * Backs a catalogue preview screen. RefreshAsync takes a catalogue id and creates a fresh section
 * tree and part list. It then loads the header and the suppliers in parallel, and loads the
 * sections only once a header has arrived. The sections become a tree: one root named after the
 * catalogue, a node for each parent section with its subsections, and "Unassigned" nodes last.
 * Selecting a section swaps in that section's first document as ImageAttachment and refilters the
 * part list by the section's EcsId. Selecting a part loads its attachments once, and the preview
 * commands are re-evaluated through RaiseCommandChanges. Cleanup detaches the part list events and
 * releases every child view model.
 */
#region USING DIRECTIVES

using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity.Utility;
using Microsoft.Win32;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
#endregion USING DIRECTIVES

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.CatalogueItemDetail
{
    /// <summary>
    /// Defines the <see cref="EntityCatalogueItemDetailViewModel" />
    /// </summary>
    public class EntityCatalogueItemDetailViewModel : BaseNavigationViewModel
    {
        #region Properties

        private EntCatalogueHeaderDetailViewModel _catalogueHeaderDetail;
        private SpecialisedObservableCollection<EntCatalogueSupplierDetailsViewModel> _supplierList;
        private SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> _catalogSectionTree;
        private bool _isSectionGroupBoxVisible;
        /// <summary>
        /// Recreated on every RefreshAsync; its SectionId is the filter that section selection
        /// drives.
        /// </summary>
        private EntityCatalogueItemDetailScrollCollectionViewModel _partList;
        private EntityCatalogItemSectionDetailViewModel _selectedCatalogSection;
        /// <summary>
        /// Holds the first document of the selected section, or null; it is replaced each time the
        /// selection changes.
        /// </summary>
        private DocumentDetailViewModel _imageAttachment;
        private bool _isCatalogueImagePreviewVisible;
        private bool _isImagePreviewVisible;
        private RelayCommand _navigateURLCommand;
        private RelayCommand _showImagePreviewCommand;
        private RelayCommand _showCatalogueImagePreviewCommand;
        private RelayCommand<EntityCatalogueItemDetailResponseViewModel> _viewDocumentCommand;

        /// <summary>
        /// Starts true so the section tree is open before any user interaction.
        /// </summary>
        private bool _isSectionTreeOpen = true;

        public EntCatalogueHeaderDetailViewModel CatalogueHeaderDetail
        {
            get { return _catalogueHeaderDetail; }
            set { Set(() => CatalogueHeaderDetail, ref _catalogueHeaderDetail, value); }
        }

        public SpecialisedObservableCollection<EntCatalogueSupplierDetailsViewModel> SupplierList
        {
            get { return _supplierList; }
            set { Set(() => SupplierList, ref _supplierList, value); }
        }

        public SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> CatalogSectionTree
        {
            get { return _catalogSectionTree; }
            set { Set(() => CatalogSectionTree, ref _catalogSectionTree, value); }
        }

        public bool IsSectionGroupBoxVisible
        {
            get { return _isSectionGroupBoxVisible; }
            set { Set(() => IsSectionGroupBoxVisible, ref _isSectionGroupBoxVisible, value); }
        }

        public EntityCatalogueItemDetailScrollCollectionViewModel PartList
        {
            get { return _partList; }
            set { Set(() => PartList, ref _partList, value); }
        }

        /// <summary>
        /// Set returns true only when the value really changes, so reselecting the same node does
        /// not reload anything. The reload task is discarded so the setter returns at once.
        /// </summary>
        public EntityCatalogItemSectionDetailViewModel SelectedCatalogSection
        {
            get { return _selectedCatalogSection; }
            set
            {
                if (Set(() => SelectedCatalogSection, ref _selectedCatalogSection, value))
                {
                    _ = GetSectionItems();
                }
            }
        }

        public DocumentDetailViewModel ImageAttachment
        {
            get { return _imageAttachment; }
            set { Set(() => ImageAttachment, ref _imageAttachment, value); }
        }

        public bool IsCatalogueImagePreviewVisible
        {
            get { return _isCatalogueImagePreviewVisible; }
            set { Set(() => IsCatalogueImagePreviewVisible, ref _isCatalogueImagePreviewVisible, value); }
        }

        public bool IsSectionTreeOpen
        {
            get { return _isSectionTreeOpen; }
            set { Set(() => IsSectionTreeOpen, ref _isSectionTreeOpen, value); }
        }

        public bool IsImagePreviewVisible
        {
            get { return _isImagePreviewVisible; }
            set { Set(() => IsImagePreviewVisible, ref _isImagePreviewVisible, value); }
        }

        /// <summary>
        /// Each command is built on first access. Cleanup nulls these fields, so a later access
        /// builds a new command.
        /// </summary>
        public RelayCommand NavigateURLCommand => _navigateURLCommand ?? (_navigateURLCommand = new RelayCommand(NavigateURL));
        public RelayCommand ShowImagePreviewCommand => _showImagePreviewCommand ?? (_showImagePreviewCommand = new RelayCommand(ShowImagePreview, CanShowImagePreview));
        public RelayCommand ShowCatalogueImagePreviewCommand => _showCatalogueImagePreviewCommand ?? (_showCatalogueImagePreviewCommand = new RelayCommand(ShowCatalogueImagePreview, CanShowCatalogueImagePreview));
        public RelayCommand<EntityCatalogueItemDetailResponseViewModel> ViewDocumentCommand => _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand<EntityCatalogueItemDetailResponseViewModel>(ViewDocument));

        #endregion Properties

        #region Constructor

        public EntityCatalogueItemDetailViewModel() : base("Preview", "Preview", null)
        {
        }

        #endregion Constructor

        #region  Methods

        /// <summary>
        /// Cancellation is swallowed and leaves headerDetail null, so CatalogueHeaderDetail keeps
        /// its previous value. Other exceptions still propagate, but the finally block always
        /// balances AddIsBusy.
        /// </summary>
        private async Task GetCatalogueHeaderDetailsAsync(string catalogueId, CancellationToken token)
        {
            EntCatalogueHeaderDetail headerDetail = null;
            AddIsBusy();
            try
            {
                headerDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueDetailById(catalogueId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (headerDetail != null)
            {
                CatalogueHeaderDetail = new EntCatalogueHeaderDetailViewModel(headerDetail, NavigationContext, false);
            }
        }

        /// <summary>
        /// Builds the section tree from flat records in which each record names its parent section
        /// and its own section. RefreshAsync calls this only when CatalogueHeaderDetail is
        /// non-null, which the root node's description needs.
        /// </summary>
        private async Task GetCatalogueSectionDetail(string catalogueId, CancellationToken cancellationToken)
        {
            List<EntityCatalogueSectionDetail> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueSectionDetail(catalogueId, cancellationToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (CatalogSectionTree is null)
            {
                CatalogSectionTree = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
            }
            // An empty, null or cancelled result goes to the else branch instead, which hides the
            // section box.
            if (result != null && result.Any())
            {
                CatalogSectionTree.Clear();
                // The root stands for the whole catalogue and is given no EcsId. Selecting it
                // therefore skips the document fetch, and the part list filter takes whatever
                // EcsId the node holds by default.
                CatalogSectionTree.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext, false)
                {
                    SectionDescription = CatalogueHeaderDetail.Name,
                    IsExpanded = true
                });

                // The part list keeps its own copy of this flag, so the two are set together here
                // and in the else branch.
                IsSectionGroupBoxVisible = true;
                if (PartList != null)
                {
                    PartList.IsSectionGroupBoxVisible = IsSectionGroupBoxVisible;
                }

                List<EntityCatalogueSectionDetail> catalogsSections = new List<EntityCatalogueSectionDetail>();

                // Records are sorted by parent name before grouping by parent id. Groups keep
                // first-occurrence order, so they come out in parent-name order. For example,
                // parent P2 named "Alpha" and parent P1 named "Beta" give the groups P2 then P1.
                List<IGrouping<string, EntityCatalogueSectionDetail>> catalogeData = result.OrderBy(y => y.ParentSectionName).GroupBy(x => x.ParentSectionId).ToList();

                if (CatalogSectionTree.FirstOrDefault().ChildSectionItems == null)
                {
                    CatalogSectionTree.FirstOrDefault().ChildSectionItems = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
                }
                // First pass: one child per group with a non-blank parent id. Its name and id come
                // from the group's first record, and its children come from that group's records
                // only.
                foreach (var record in catalogeData)
                {
                    if (record.Any() && !String.IsNullOrWhiteSpace(record.Key) && result.Any(x => x.ParentSectionId == record.Key))
                    {
                        var data = result.FirstOrDefault(x => x.ParentSectionId == record.Key);
                        CatalogSectionTree.FirstOrDefault().ChildSectionItems.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext, false)
                        {
                            SectionDescription = data.ParentSectionName,
                            EcsId = data.ParentSectionId,
                            ChildSectionItems = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>(GetSubSectionCategory(result.Where(x => x.ParentSectionId == record.Key).ToList()))
                        });
                    }
                }
                // Second pass, run after the named parents so blank-parent groups are appended
                // last. Each such group adds a childless node whose EcsId "Unassigned" is
                // non-blank, so selecting it fetches documents and filters parts by that literal
                // id.
                foreach (var record in catalogeData)
                {
                    if (record.Any() && String.IsNullOrWhiteSpace(record.Key))
                    {
                        CatalogSectionTree.FirstOrDefault().ChildSectionItems.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext, false)
                        {
                            EcsId = "Unassigned",
                            SectionDescription = "Unassigned",
                        });
                    }
                }

                if (CatalogSectionTree.Any())
                {
                    // Going through the property rather than the field fires the setter, which
                    // loads the root's document and refreshes the part list.
                    SelectedCatalogSection = CatalogSectionTree.FirstOrDefault();
                }
            }
            else
            {
                // No section will be selected on this path, so the part list filter is cleared and
                // the refresh is called here directly.
                IsSectionGroupBoxVisible = false;
                if (PartList != null)
                {
                    PartList.IsSectionGroupBoxVisible = IsSectionGroupBoxVisible;
                    PartList.SectionId = null;
                    PartList.Refresh();
                }
            }
        }

        /// <summary>
        /// Turns one parent's records into leaf nodes, one for each distinct SectionId, ordered by
        /// section name. Each node's description comes from the first record carrying that id, so
        /// duplicate ids collapse into a single node.
        /// </summary>
        private List<EntityCatalogItemSectionDetailViewModel> GetSubSectionCategory(List<EntityCatalogueSectionDetail> sections)
        {
            var resultList = new List<EntityCatalogItemSectionDetailViewModel>();
            var catalogeData = sections.OrderBy(y => y.SectionName).GroupBy(x => x.SectionId).ToList();
            foreach (var record in catalogeData)
            {
                if (record.Any() && sections.Any(x => x.SectionId == record.Key))
                {
                    var data = sections.FirstOrDefault(x => x.SectionId == record.Key);
                    resultList.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext, false)
                    {
                        SectionDescription = data.SectionName,
                        EcsId = data.SectionId,
                        EcsParentId = record.Key
                    });
                }
            }
            return resultList;
        }

        /// <summary>
        /// The section document is awaited before the part list refresh, so the image and the part
        /// filter both reflect the same selection.
        /// </summary>
        private async Task GetSectionItems()
        {
            await GetSectionDocument();
            if (PartList != null)
            {
                PartList.SectionId = SelectedCatalogSection != null ? SelectedCatalogSection.EcsId : null;
                PartList.Refresh();
            }
        }

        /// <summary>
        /// Any previous attachment is cleaned up and cleared first. A section without a usable
        /// EcsId therefore leaves ImageAttachment null rather than showing the last section's
        /// image.
        /// </summary>
        private async Task GetSectionDocument()
        {
            if (ImageAttachment != null)
            {
                ImageAttachment.Cleanup();
                ImageAttachment = null;
            }

            if (_selectedCatalogSection != null &&
                !String.IsNullOrWhiteSpace(_selectedCatalogSection.EcsId))
            {
                // A new current token replaces the old one before this request, so this fetch runs
                // under a token of its own.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                AddIsBusy();
                List<DocumentDetail> documents = null;
                DocumentDetailRequest request = new DocumentDetailRequest();
                request.SourceId = _selectedCatalogSection.EcsId;
                request.SsmId = EnumsHelper.GetKeyValue(SubModule.EntityCatalogueSection);
                request.IsVeselView = IsVesselView;
                try
                {
                    documents = await VMService.DataService.SSMarineDocumentAPI.GetDocumentDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // Only the first returned document is used. IsImagePreviewVisible stays unchanged
                // until RaiseCommandChanges runs.
                if (documents != null && documents.Any())
                {
                    ImageAttachment = new DocumentDetailViewModel(documents.FirstOrDefault(), NavigationContext, new AttachmentParameters()
                    {
                        SourceId = _selectedCatalogSection.EcsId,
                        IsFinalSave = true,
                        IsInlineEditing = false,
                        DocumentSubModule = SubModule.EntityCatalogueSection,
                        Category = DocumentCategory.POEntityCatalogueSections
                    }, ID, false);
                }
            }
        }

        /// <summary>
        /// Wired to PartList.OnRefreshComplete in RefreshAsync, so the command states and preview
        /// visibility are re-evaluated after each part list load.
        /// </summary>
        private void OnRefreshComplete()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handles PartList.SelectedItemChanged. A part without an EttId hides the part preview.
        /// Otherwise the preview is shown, and the part's attachments are created and loaded at
        /// most once per part instance, keyed by its EciId.
        /// </summary>
        private void CatalogueItemsChanged(EntityCatalogueItemDetailResponseViewModel selectedPart)
        {
            if (selectedPart != null && !String.IsNullOrWhiteSpace(selectedPart.EttId))
            {
                if (selectedPart.Attachments == null)
                {
                    selectedPart.Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                    {
                        SourceId = selectedPart.EciId,
                        IsFinalSave = true,
                        IsInlineEditing = false,
                        DocumentSubModule = SubModule.EntityCataloguePart,
                        Category = DocumentCategory.POEntityCatalogueParts
                    });

                    // The callback sets the part's ImageAttachment once loading ends; until then,
                    // CanShowCatalogueImagePreview stays false.
                    selectedPart.Attachments.OnRefreshComplete = OnCatalogueDocumentLoaded;
                    selectedPart.Attachments.Refresh();
                }
                IsCatalogueImagePreviewVisible = true;
            }
            else
            {
                IsCatalogueImagePreviewVisible = false;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reads whichever part is selected when the load completes, which may differ from the part
        /// that started the load.
        /// </summary>
        private void OnCatalogueDocumentLoaded()
        {
            if (PartList != null && PartList.SelectedItem != null && !string.IsNullOrWhiteSpace(PartList.SelectedItem.EttId))
            {
                PartList.SelectedItem.ImageAttachment = PartList.SelectedItem.Attachments.FirstOrDefault();
                RaiseCommandChanges();
            }
        }

        private void NavigateURL()
        {
            if (CatalogueHeaderDetail != null && !string.IsNullOrWhiteSpace(CatalogueHeaderDetail.CatalogueURL))
            {
                string weblink = CatalogueHeaderDetail.CatalogueURL;
                if (!weblink.StartsWith(@"\"))
                {
                    Uri uri;
                    if (!IsHttpUri(weblink, out uri) && !IsHttpUri("http://" + weblink, out uri))
                        return;
                    weblink = uri.AbsoluteUri;
                }

                _ = StartProcessInBackground(weblink);
            }
        }

        private static bool IsHttpUri(string value, out Uri uri)
        {
            return Uri.TryCreate(value, UriKind.Absolute, out uri) &&
                   (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Process.Start runs on a pool thread so the UI is not blocked. A Win32Exception yields a
        /// null process, and the caller discards the task.
        /// </summary>
        private Task<Process> StartProcessInBackground(string weblink)
        {
            return Task<Process>.Factory.StartNew(() =>
            {
                Process process = null;
                try
                {
                    process = Process.Start(weblink);
                }
                catch (Win32Exception) { }
                return process;
            });
        }

        /// <summary>
        /// Downloads one cloud image and opens it in the image editor with the given title. A blank
        /// ettId does nothing.
        /// </summary>
        private async Task ShowImagePreviewAsync(string ettId, DocumentCategory docCategory, string cloudFileName, string title)
        {
            if (!string.IsNullOrWhiteSpace(ettId))
            {
                CloudDocumentDownloadRequest request = new CloudDocumentDownloadRequest();

                request.Identifier = ettId;
                request.DocumentCategory = docCategory;
                // The file type is the enum value whose key equals the extension, dot included,
                // taken from the cloud file name. When nothing matches, FirstOrDefault gives the
                // enum's default value.
                request.DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().Where(x => EnumsHelper.GetKeyValue(x) == System.IO.Path.GetExtension(cloudFileName)).FirstOrDefault();
                AddIsBusy();
                ImageSource _componentImageSource = null;
                try
                {
                    // Uses a newly created current token. If the download is cancelled, the editor
                    // is still opened with a null image.
                    _componentImageSource = await VMService.DataService.DocumentService.GetCloudImageEntityDocument(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateImageEditorView(NavigationContext, _componentImageSource, "CategoryId", title, true);
            }
        }

        /// <summary>
        /// Re-queried through RaiseCommandChanges; it is true exactly when the selected section has
        /// a document.
        /// </summary>
        private bool CanShowImagePreview()
        {
            return ImageAttachment != null;
        }

        /// <summary>
        /// Relies on CanShowImagePreview having ensured ImageAttachment is set; the section
        /// description becomes the editor title.
        /// </summary>
        private void ShowImagePreview()
        {
            _ = ShowImagePreviewAsync(ImageAttachment.EttId, DocumentCategory.POEntityCatalogueSections, ImageAttachment.CloudFileName, _selectedCatalogSection.SectionDescription);
        }

        /// <summary>
        /// Every link in the chain is checked because the part list, its selection and the part's
        /// image can each be absent.
        /// </summary>
        private bool CanShowCatalogueImagePreview()
        {
            return PartList != null &&
                    PartList.SelectedItem != null &&
                    !string.IsNullOrWhiteSpace(PartList.SelectedItem.EttId) &&
                    PartList.SelectedItem.ImageAttachment != null;
        }

        private void ShowCatalogueImagePreview()
        {
            _ = ShowImagePreviewAsync(PartList.SelectedItem.EttId, DocumentCategory.POEntityCatalogueSections, PartList.SelectedItem.ImageAttachment.CloudFileName, PartList.SelectedItem.PartName);
        }

        /// <summary>
        /// Invoked by ViewDocumentCommand with the clicked part; a null argument does nothing.
        /// </summary>
        private void ViewDocument(EntityCatalogueItemDetailResponseViewModel selectedDoc)
        {
            if (selectedDoc != null)
            {
                _ = DowonloadDocumnent(selectedDoc);
            }
        }

        /// <summary>
        /// Fetches the part's documents by EciId under the part sub-module, downloads the first one
        /// as an image and opens it titled with the part name. Both calls share the current token
        /// rather than creating a new one.
        /// </summary>
        private async Task DowonloadDocumnent(EntityCatalogueItemDetailResponseViewModel selectedDoc)
        {
            if (selectedDoc != null && !String.IsNullOrWhiteSpace(selectedDoc.EciId))
            {
                DocumentDetail previousComponentImage = new DocumentDetail();
                CancellationToken cancelToken = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    List<DocumentDetail> documents = await VMService.DataService.SSMarineDocumentAPI.GetDocumentDetails(new DocumentDetailRequest()
                    {
                        SourceId = selectedDoc.EciId,
                        SsmId = EnumsHelper.GetKeyValue(SubModule.EntityCataloguePart)
                    }, cancelToken);
                    if (documents != null && documents.Any())
                    {
                        previousComponentImage = documents.FirstOrDefault();
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (previousComponentImage != null)
                {
                    CloudDocumentDownloadRequest request = new CloudDocumentDownloadRequest();

                    request.Identifier = previousComponentImage.EttId;
                    request.DocumentCategory = DocumentCategory.POEntityCatalogueParts;
                    request.DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().Where(x => EnumsHelper.GetKeyValue(x) == System.IO.Path.GetExtension(previousComponentImage.CloudFileName)).FirstOrDefault();
                    AddIsBusy();
                    ImageSource _componentImageSource = null;
                    try
                    {
                        _componentImageSource = await VMService.DataService.DocumentService.GetCloudImageEntityDocument(request, cancelToken);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateImageEditorView(NavigationContext, _componentImageSource, "CategoryId", selectedDoc.PartName, true);
                }
            }
        }

        #endregion Methods

        /// <summary>
        /// The parameter is taken as the catalogue id; a null parameter throws at ToString before
        /// anything is built. Each refresh replaces the section tree and the part list, subscribing
        /// this instance to the new list's events.
        /// </summary>
        public override async Task RefreshAsync(Object parameter)
        {
            string catId = parameter as string;
            CancellationToken token = GetCurrentCancellationToken();
            string catalogueId = parameter.ToString();
            CatalogSectionTree = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
            PartList = new EntityCatalogueItemDetailScrollCollectionViewModel(NavigationContext, catalogueId);
            PartList.OnRefreshComplete += OnRefreshComplete;
            PartList.SelectedItemChanged += CatalogueItemsChanged;
            CancellationToken cancelToken = GetCurrentCancellationToken();
            // The header and the suppliers do not depend on each other, so they load together. The
            // sections wait for both because the tree root needs the header name.
            await Task.WhenAll(GetCatalogueHeaderDetailsAsync(catId, token), GetSupplierListAsync(catalogueId, cancelToken));
            if (CatalogueHeaderDetail != null)
            {
                await GetCatalogueSectionDetail(catalogueId, token);
            }
        }

        /// <summary>
        /// SupplierList always ends up set when this completes, as an empty collection when there
        /// are no suppliers or the call was cancelled. The busy counter is released only after
        /// SupplierList is assigned.
        /// </summary>
        private async Task GetSupplierListAsync(string catalogueId, CancellationToken cancelToken)
        {
            List<EntCatalogueSupplierDetails> list = null;
            AddIsBusy();
            try
            {
                list = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueMappedSuppliers(catalogueId, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (list != null && list.Any())
            {
                SupplierList = new SpecialisedObservableCollection<EntCatalogueSupplierDetailsViewModel>(list.Select(x => new EntCatalogueSupplierDetailsViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                SupplierList = new SpecialisedObservableCollection<EntCatalogueSupplierDetailsViewModel>();
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Keeps IsImagePreviewVisible in step with ImageAttachment and makes both preview commands
        /// re-query their CanExecute methods.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            IsImagePreviewVisible = ImageAttachment != null;
            if (ShowImagePreviewCommand != null)
            { ShowImagePreviewCommand.RaiseCanExecuteChanged(); }
            if (ShowCatalogueImagePreviewCommand != null)
            { ShowCatalogueImagePreviewCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Child view models are cleaned up and their backing fields set to null directly, so no
        /// property-change notifications are raised during teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (_catalogueHeaderDetail != null)
            {
                _catalogueHeaderDetail.Cleanup();
                _catalogueHeaderDetail = null;
            }
            if (_partList != null)
            {
                // Handlers are detached before the part list is cleaned up, so no later callback
                // reaches this instance.
                _partList.OnRefreshComplete -= OnRefreshComplete;
                _partList.SelectedItemChanged -= CatalogueItemsChanged;

                _partList.Cleanup();
                _partList = null;
            }

            if (_catalogSectionTree != null)
            {
                _catalogSectionTree.Cleanup();
                _catalogSectionTree = null;
            }
            if (_selectedCatalogSection != null)
            {
                _selectedCatalogSection.Cleanup();
                _selectedCatalogSection = null;
            }
            if (_imageAttachment != null)
            {
                _imageAttachment.Cleanup();
                _imageAttachment = null;
            }

            if (_supplierList != null)
            {
                _supplierList.Cleanup();
                _supplierList = null;
            }

            // Only the references are dropped. The lazy command getters would build new commands
            // if they were accessed again.
            _navigateURLCommand = null;
            _viewDocumentCommand = null;
            _showImagePreviewCommand = null;
            _showCatalogueImagePreviewCommand = null;

            base.Cleanup();
        }
    }
}
