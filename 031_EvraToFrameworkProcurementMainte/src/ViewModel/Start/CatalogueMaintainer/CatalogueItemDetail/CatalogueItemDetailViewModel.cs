/*
 * Shows a read-only preview of one catalogue: its header, mapped suppliers, a section tree and a
 * paged part list. RefreshAsync takes a catalogue id, creates the part list and hooks its events,
 * then loads the header and suppliers in parallel. Once the header is loaded it builds the section
 * tree and selects the root. Selecting a section loads that section's image and refreshes the part
 * list filtered by the section id. Selecting a part loads its attachments, which enable the part
 * image preview. Busy indicators are paired AddIsBusy/RemoveIsBusy calls, and requests share the
 * base class's current cancellation token, which several loaders replace.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using System.IO;
using System.Windows.Media;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.CatalogueItemDetail
{
    /// <summary>
    /// Navigation view model behind the catalogue item preview screen; it is filled by RefreshAsync
    /// and released by Cleanup.
    /// </summary>
    public class CatalogueItemDetailViewModel : BaseNavigationViewModel
    {
        #region Fields

        private CatalogueHeaderDetailViewModel _catalogueHeaderDetail;
        private SpecialisedObservableCollection<CatalogSupplierDetailsViewModel> _supplierList;
        private CatalogueItemDetailScrollCollectionViewModel _partList;

        private bool _isSectionGroupBoxVisible;
        private SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> _catalogSectionTree;
        /// <summary>
        /// Written only through SelectedCatalogSection so that a change reloads the section image
        /// and the part list; the loaders read the field directly.
        /// </summary>
        private CatalogItemSectionDetailViewModel _selectedCatalogSection;
        /// <summary>
        /// Image document of the selected section. It is replaced on each section change and
        /// enables ShowImagePreviewCommand when present.
        /// </summary>
        private DocumentDetailViewModel _imageAttachment;
        private bool _isImagePreviewVisible;
        private bool _isSectionImageOpen;
        private bool _isCatalogueImagePreviewVisible;

        #region Command

        private RelayCommand _navigateURLCommand;
        private RelayCommand _showImagePreviewCommand;
        private RelayCommand _showCatalogueImagePreviewCommand;
        private RelayCommand<CatalogueItemDetailResponseViewModel> _viewDocumentCommand;

        #endregion Command

        #endregion Fields

        #region Contructor

        public CatalogueItemDetailViewModel()
            : base("Preview", "Preview", null)
        {

        }

        #endregion Contructor

        #region Properties

        #region Parameter Type

        /// <summary>
        /// Gets or sets the CatalogueHeaderDetail
        /// </summary>
        public CatalogueHeaderDetailViewModel CatalogueHeaderDetail
        {
            get { return _catalogueHeaderDetail; }
            set { Set(() => CatalogueHeaderDetail, ref _catalogueHeaderDetail, value); }
        }

        /// <summary>
        /// Gets or sets the SupplierList
        /// </summary>
        public SpecialisedObservableCollection<CatalogSupplierDetailsViewModel> SupplierList
        {
            get { return _supplierList; }
            set { Set(() => SupplierList, ref _supplierList, value); }
        }

        /// <summary>
        /// Gets or sets the PartList
        /// </summary>
        public CatalogueItemDetailScrollCollectionViewModel PartList
        {
            get { return _partList; }
            set { Set(() => PartList, ref _partList, value); }
        }

        /// <summary>
        /// Gets or sets the IsSectionGroupBoxVisible
        /// </summary>
        public bool IsSectionGroupBoxVisible
        {
            get { return _isSectionGroupBoxVisible; }
            set { Set(() => IsSectionGroupBoxVisible, ref _isSectionGroupBoxVisible, value); }
        }

        /// <summary>
        /// Gets or sets the CatalogSectionTree
        /// </summary>
        public SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> CatalogSectionTree
        {
            get { return _catalogSectionTree; }
            set { Set(() => CatalogSectionTree, ref _catalogSectionTree, value); }
        }

        /// <summary>
        /// Gets or sets the SelectedCatalogSection
        /// </summary>
        public CatalogItemSectionDetailViewModel SelectedCatalogSection
        {
            get { return _selectedCatalogSection; }
            set
            {
                // Set returns true only when the value actually changes, so selecting the same
                // section again triggers no reload.
                if (Set(() => SelectedCatalogSection, ref _selectedCatalogSection, value))
                {
                    // Starts the section reload without awaiting it, because a property setter
                    // cannot await.
                    var action = GetSectionItems();
                }
            }
        }

        /// <summary>
        /// Gets or sets the ImageAttachment
        /// </summary>
        public DocumentDetailViewModel ImageAttachment
        {
            get { return _imageAttachment; }
            set { Set(() => ImageAttachment, ref _imageAttachment, value); }
        }

        /// <summary>
        /// Gets or sets the IsImagePreviewVisible
        /// </summary>
        public bool IsImagePreviewVisible
        {
            get { return _isImagePreviewVisible; }
            set { Set(() => IsImagePreviewVisible, ref _isImagePreviewVisible, value); }
        }

        /// <summary>
        /// Gets or sets the IsSectionImageOpen
        /// </summary>
        public bool IsSectionImageOpen
        {
            get { return _isSectionImageOpen; }
            set { Set(() => IsSectionImageOpen, ref _isSectionImageOpen, value); }
        }

        /// <summary>
        /// Gets the PartListCount
        /// </summary>
        public int PartListCount
        {
            get
            {
                // Reports 0 until RefreshAsync has created the part list.
                return PartList != null ? PartList.ItemsCount : 0;
            }
        }

        /// <summary>
        /// Starts as true, so the section tree is open until a binding changes it.
        /// </summary>
        private bool _isSectionTreeOpen = true;
        public bool IsSectionTreeOpen
        {
            get { return _isSectionTreeOpen; }
            set { Set(() => IsSectionTreeOpen, ref _isSectionTreeOpen, value); }
        }

        /// <summary>
        /// Gets or sets the IsCatalogueImagePreviewVisible
        /// </summary>
        public bool IsCatalogueImagePreviewVisible
        {
            get { return _isCatalogueImagePreviewVisible; }
            set { Set(() => IsCatalogueImagePreviewVisible, ref _isCatalogueImagePreviewVisible, value); }
        }
        #endregion Parameter Type

        #region Command

        /// <summary>
        /// Gets NavigateURLCommand
        /// </summary>
        public RelayCommand NavigateURLCommand
        {
            // Commands are created on first use. Cleanup nulls these fields, so a later get builds
            // a fresh command.
            get { return _navigateURLCommand ?? (_navigateURLCommand = new RelayCommand(NavigateURL)); }
        }

        /// <summary>
        /// Gets ShowImagePreviewCommand
        /// </summary>
        public RelayCommand ShowImagePreviewCommand
        {
            // CanShowImagePreview ties the button to ImageAttachment; RaiseCommandChanges
            // re-evaluates it when that changes.
            get { return _showImagePreviewCommand ?? (_showImagePreviewCommand = new RelayCommand(ShowImagePreview, CanShowImagePreview)); }
        }

        /// <summary>
        /// Gets ShowCatalogueImagePreviewCommand
        /// </summary>
        public RelayCommand ShowCatalogueImagePreviewCommand
        {
            // Enabled only after the selected part's attachments have loaded and supplied an image
            // (see OnCatalogueDocumentLoaded).
            get { return _showCatalogueImagePreviewCommand ?? (_showCatalogueImagePreviewCommand = new RelayCommand(ShowCatalogueImagePreview, CanShowCatalogueImagePreview)); }
        }

        /// <summary>
        /// Gets ViewDocumentCommand
        /// </summary>
        public RelayCommand<CatalogueItemDetailResponseViewModel> ViewDocumentCommand
        {
            get { return _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand<CatalogueItemDetailResponseViewModel>(ViewDocument)); }
        }
        #endregion Command

        #endregion Properties

        #region Methods

        /// <summary>
        /// A null document parameter is ignored. Otherwise the download runs without being awaited,
        /// so the command returns at once.
        /// </summary>
        private void ViewDocument(CatalogueItemDetailResponseViewModel selectedDoc)
        {
            if (selectedDoc != null)
            {
                var action = DowonloadDocumnent(selectedDoc);
            }
        }

        /// <summary>
        /// Looks up the documents stored for the part's CidId under the catalogue item sub-module
        /// and uses the first one. It then downloads that document's cloud image and opens the
        /// image editor with the part name as its title. Cancellation is swallowed at each step, so
        /// a cancelled image load leaves _componentImageSource null.
        /// </summary>
        private async Task DowonloadDocumnent(CatalogueItemDetailResponseViewModel selectedDoc)
        {
            if (selectedDoc != null && !string.IsNullOrWhiteSpace(selectedDoc.CidId))
            {
                DocumentDetail previousComponentImage = new DocumentDetail();

                // Reuses the current token without replacing it, so the lookup and the image
                // download can both be cancelled by whatever replaces that token next.
                var cancelToken = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    var documents = await VMService.DataService.SSMarineDocumentAPI.GetDocumentDetails(
                        new DocumentDetailRequest
                        {
                            SourceId = selectedDoc.CidId,
                            SsmId = EnumsHelper.GetKeyValue(SubModule.CatalogueItem),
                        }, cancelToken);

                    if (documents != null && documents.Any())
                    {
                        previousComponentImage = documents.FirstOrDefault();
                    }
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (previousComponentImage != null)
                {
                    CloudDocumentDownloadRequest request = new CloudDocumentDownloadRequest();

                    request.Identifier = previousComponentImage.EttId;
                    request.DocumentCategory = DocumentCategory.CatalogueItemAttachment;
                    // Picks the file type whose key value equals Path.GetExtension of the cloud
                    // file name, which includes the leading dot: "plan.png" gives ".png". If no
                    // key matches, FirstOrDefault returns the enum's default value.
                    request.DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().Where(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(previousComponentImage.CloudFileName)).FirstOrDefault();

                    AddIsBusy();
                    System.Windows.Media.ImageSource _componentImageSource = null;
                    try
                    {
                        _componentImageSource = await VMService.DataService.DocumentService.GetCloudImageEntityDocument(request, cancelToken);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateImageEditorView(NavigationContext, _componentImageSource, "CategoryId", selectedDoc.PartName, true);
                }
            }
        }

        private bool CanShowImagePreview()
        {
            return ImageAttachment != null;
        }

        private void ShowImagePreview()
        {
            // Previews the selected section's image, titled with the section description.
            var action = ShowImagePreviewAsync(ImageAttachment.EttId, DocumentCategory.CatalogueItemSectionAttachment, ImageAttachment.CloudFileName, _selectedCatalogSection.SectionDescription);
        }

        /// <summary>
        /// The section image is loaded before the part list is touched. The root node has no CgsId,
        /// so selecting it sets SectionId to null before the refresh.
        /// </summary>
        private async Task GetSectionItems()
        {
            await GetSectionDocument();
            if (PartList != null)
            {
                PartList.SectionId = SelectedCatalogSection != null ? SelectedCatalogSection.CgsId : null;
                PartList.Refresh();
            }
        }

        /// <summary>
        /// Releases the previous section's attachment first, so the image of the old section is
        /// never shown for the new one. For the root node, whose CgsId is blank, no lookup runs and
        /// ImageAttachment stays null.
        /// </summary>
        private async Task GetSectionDocument()
        {
            if (ImageAttachment != null)
            {
                ImageAttachment.Cleanup();
                ImageAttachment = null;
            }

            if (_selectedCatalogSection != null && !string.IsNullOrWhiteSpace(_selectedCatalogSection.CgsId))
            {
                // Replaces the shared current token before the request, so this lookup runs on a
                // fresh token rather than on one handed out earlier.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                AddIsBusy();
                List<DocumentDetail> documents = null;
                try
                {
                    documents = await VMService.DataService.SSMarineDocumentAPI.GetDocumentDetails(
                          new DocumentDetailRequest
                          {
                              SourceId = _selectedCatalogSection.CgsId,
                              SsmId = EnumsHelper.GetKeyValue(SubModule.Catalogue),
                              IsVeselView = IsVesselView,
                          }, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (documents != null && documents.Any())
                {
                    // Only the first returned document becomes the section image. It is wrapped as
                    // a finally saved, non-inline-editable catalogue section attachment.
                    ImageAttachment = new DocumentDetailViewModel(documents.FirstOrDefault(), NavigationContext, new AttachmentParameters()
                    {
                        SourceId = _selectedCatalogSection.CgsId,
                        IsFinalSave = true,
                        IsInlineEditing = false,
                        DocumentSubModule = SubModule.Catalogue,
                        Category = DocumentCategory.CatalogueItemSectionAttachment
                    }, ID, false);
                }
            }
        }

        /// <summary>
        /// All four checks must pass. ImageAttachment on a part is set only by
        /// OnCatalogueDocumentLoaded, so the command stays disabled while the part's attachments
        /// are loading.
        /// </summary>
        private bool CanShowCatalogueImagePreview()
        {
            return PartList != null && PartList.SelectedItem != null && !string.IsNullOrWhiteSpace(PartList.SelectedItem.EttId) &&
                PartList.SelectedItem.ImageAttachment != null;
        }
        private void ShowCatalogueImagePreview()
        {
            // Previews the selected part's image, titled with the part name.
            var action = ShowImagePreviewAsync(PartList.SelectedItem.EttId, DocumentCategory.CatalogueItemAttachment, PartList.SelectedItem.ImageAttachment.CloudFileName, PartList.SelectedItem.PartName);
        }

        /// <summary>
        /// Shared by both preview commands: it downloads one cloud image by entity id and category
        /// and opens it in the image editor. A blank ettId does nothing. A cancelled download still
        /// navigates, with a null image source.
        /// </summary>
        private async Task ShowImagePreviewAsync(string ettId, DocumentCategory docCategory, string cloudFileName, string title)
        {
            if (!string.IsNullOrWhiteSpace(ettId))
            {
                CloudDocumentDownloadRequest request = new CloudDocumentDownloadRequest();

                request.Identifier = ettId;
                request.DocumentCategory = docCategory;
                // Same extension-to-file-type match as in DowonloadDocumnent.
                request.DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().Where(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(cloudFileName)).FirstOrDefault();

                AddIsBusy();
                System.Windows.Media.ImageSource _componentImageSource = null;
                try
                {
                    // Creates a new current token for the download without releasing the previous
                    // one first.
                    _componentImageSource = await VMService.DataService.DocumentService.GetCloudImageEntityDocument(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                VMService.ModuleNavigationService.PlannedMaintenance.NavigateImageEditorView(NavigationContext, _componentImageSource, "CategoryId", title, true);
            }
        }

        private void NavigateURL()
        {
            if (CatalogueHeaderDetail != null && !string.IsNullOrWhiteSpace(CatalogueHeaderDetail.CatCatalogueUrl))
            {
                var url = CatalogueHeaderDetail.CatCatalogueUrl;
                Uri uri;
                if (url.StartsWith(@"\"))
                {
                    if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || !uri.IsUnc)
                    {
                        return;
                    }
                }
                else
                {
                    if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || !IsWebUri(uri))
                    {
                        url = "http://" + url;
                        if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || !IsWebUri(uri))
                        {
                            return;
                        }
                    }
                    url = uri.AbsoluteUri;
                }
                var action = StartProcessInBackground(url);
            }
        }

        /// <summary>
        /// Uri keeps schemes in lower case, so a plain comparison with the lower-case scheme
        /// constants is enough here.
        /// </summary>
        private static bool IsWebUri(Uri uri)
        {
            return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps;
        }

        /// <summary>
        /// Runs Process.Start on a thread-pool task so the caller does not wait for the launch. A
        /// Win32Exception, raised when the target cannot be started, is swallowed and the task
        /// yields null.
        /// </summary>
        private Task<Process> StartProcessInBackground(string weblink)
        {
            return Task<Process>.Factory.StartNew(
                new Func<Process>(() =>
                {
                    Process po = null;
                    try
                    {
                        po = Process.Start(weblink);
                    }
                    catch (Win32Exception) { }
                    return po;
                })
            );
        }

        /// <summary>
        /// Handler for PartList.SelectedItemChanged. The attachment collection is created and
        /// refreshed only the first time a part is selected, and is cached on the part afterwards.
        /// The preview area is shown for any part with an EttId even before its image arrives.
        /// Selecting nothing, or a part without an EttId, hides it.
        /// </summary>
        private void CatalogueItemsChanged(CatalogueItemDetailResponseViewModel selectedPart)
        {
            if (selectedPart != null && !string.IsNullOrWhiteSpace(selectedPart.EttId))
            {
                if (selectedPart.Attachments == null)
                {
                    // Attachments are looked up by the part's CidId under the catalogue item
                    // sub-module, although the guard above checks EttId.
                    selectedPart.Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                    {
                        SourceId = selectedPart.CidId,
                        IsFinalSave = true,
                        IsInlineEditing = false,
                        DocumentSubModule = SubModule.CatalogueItem,
                        Category = DocumentCategory.CatalogueItemAttachment
                    });
                    // The completion callback must be set before Refresh so that it runs when the
                    // load finishes.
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
        /// Runs when a part's attachment load completes. It acts on whichever part is selected at
        /// that moment and takes its first attachment as the part image. It then re-evaluates the
        /// preview command.
        /// </summary>
        private void OnCatalogueDocumentLoaded()
        {
            if (PartList != null && PartList.SelectedItem != null && !string.IsNullOrWhiteSpace(PartList.SelectedItem.EttId))
            {
                PartList.SelectedItem.ImageAttachment = PartList.SelectedItem.Attachments.FirstOrDefault();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Every exception is caught, so a failed lookup leaves CatalogueHeaderDetail unchanged.
        /// RefreshAsync tests for null afterwards to decide whether to load sections.
        /// </summary>
        private async Task GetCatalogueHeaderDetails(string catalogueId, CancellationToken cancelToken)
        {
            AddIsBusy();
            CatalogueHeaderDetail result = null;
            try
            {
                // The request uses the current token returned by GetCurrentCancellationToken.
                result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueDetailById(new GetCatalogueDetailByIdRequest() { CatalogueId = catalogueId }, GetCurrentCancellationToken());
            }
            catch (Exception)
            { }
            if (result != null)
            {
                CatalogueHeaderDetail = new CatalogueHeaderDetailViewModel(result, NavigationContext);
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Always assigns a collection, empty when there is no data, so bindings never see a null
        /// list after load. Only cancellation is caught, so other errors propagate after RemoveIsBusy.
        /// </summary>
        private async Task GetSupplierList(string catalogueId, CancellationToken cancelToken)
        {
            List<CatalogSupplierDetails> list = null;
            AddIsBusy();
            try
            {
                // ExcludeExpiredSuppliers is false, so suppliers with expired mappings are listed
                // as well.
                list = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueMappedSuppliers(new GetCatalogueMappedSuppliersRequest()
                {
                    CatalogueId = catalogueId,
                    ExcludeExpiredSuppliers = false
                }, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (list != null && list.Any())
            {
                SupplierList = new SpecialisedObservableCollection<CatalogSupplierDetailsViewModel>(list.Select(x => new CatalogSupplierDetailsViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                SupplierList = new SpecialisedObservableCollection<CatalogSupplierDetailsViewModel>();
            }
        }

        /// <summary>
        /// Builds a three-level tree from flat section rows. The root is named after the catalogue,
        /// its children are the distinct parent sections, and their children are the distinct
        /// sections. For example, rows (P1,S1), (P1,S2) and (P2,S3) give the root, then P1 with S1
        /// and S2, then P2 with S3. With no rows, the section panel is hidden and the part list is
        /// refreshed without a section filter. CatalogueHeaderDetail must already be set, because
        /// the root label reads CatName.
        /// </summary>
        private async Task GetCatalogueSectionDetail(string catalogueId)
        {
            List<CatalogueSectionDetail> result = null;
            // Replaces the token that RefreshAsync created, so the section request is governed by
            // a new token.
            ReleaseCurrentCancelationToken();
            CancellationToken cancellationToken = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetCatalogueSectionDetail(catalogueId, cancellationToken);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // The tree is created on demand. When the query returns nothing, the existing contents
            // are left in place.
            if (CatalogSectionTree == null)
            {
                CatalogSectionTree = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
            }
            if (result != null && result.Any())
            {
                CatalogSectionTree.Clear();
                // The root node has no CgsId, which later makes the part list unfiltered and skips
                // the section image lookup.
                CatalogSectionTree.Add(new CatalogItemSectionDetailViewModel(NavigationContext, false) { SectionDescription = CatalogueHeaderDetail.CatName, IsExpanded = true });

                IsSectionGroupBoxVisible = true;

                if (PartList != null)
                {
                    // Keeps the part list's section column visibility in step with this view.
                    PartList.IsSectionGroupBoxVisible = IsSectionGroupBoxVisible;
                }

                List<CatalogItemSectionDetail> catalogsSections = new List<CatalogItemSectionDetail>();

                // GroupBy keeps the order in which each key first appears, so sorting by parent
                // name first orders the parent nodes alphabetically.
                List<IGrouping<string, CatalogueSectionDetail>> catalogeData = result.OrderBy(y => y.ParentSectionName).GroupBy(x => x.ParentSectionId).ToList();
                if (CatalogSectionTree.FirstOrDefault().ChildSectionItems == null)
                {
                    CatalogSectionTree.FirstOrDefault().ChildSectionItems = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
                }
                foreach (var record in catalogeData)
                {
                    // Rows with a null or blank parent id form no parent node and are left out of
                    // the tree.
                    if (record.Any() && !string.IsNullOrWhiteSpace(record.Key) && result.Any(x => x.ParentSectionId == record.Key))
                    {
                        // The first row of the group supplies the parent's display name.
                        var data = result.FirstOrDefault(x => x.ParentSectionId == record.Key);

                        // The "Unassigned" parent gets an empty child list. Every other parent
                        // gets its distinct sections from GetSubSectionCategory.
                        CatalogSectionTree.FirstOrDefault().ChildSectionItems.Add(new CatalogItemSectionDetailViewModel(NavigationContext, false) { SectionDescription = data.ParentSectionName, CgsId = data.ParentSectionId, ChildSectionItems = record.Key == "Unassigned" ? new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>() : new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>(GetSubSectionCategory(result.Where(x => x.ParentSectionId == record.Key).ToList())) });
                    }
                }
                if (CatalogSectionTree.Any())
                {
                    // Selecting the root runs the SelectedCatalogSection setter, which clears the
                    // section image and refreshes the part list with a null section id.
                    SelectedCatalogSection = CatalogSectionTree.FirstOrDefault();
                }
            }
            else
            {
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
        /// Get 3 level
        /// </summary>
        /// <param name="sections"></param>
        /// <returns></returns>
        private List<CatalogItemSectionDetailViewModel> GetSubSectionCategory(List<CatalogueSectionDetail> sections)
        {
            List<CatalogItemSectionDetailViewModel> subCategories = new List<CatalogItemSectionDetailViewModel>();
            // Rows are sorted by name and then grouped by SectionId, so duplicate section ids
            // produce one child, named from the first matching row.
            var groupedRecords = sections.OrderBy(y => y.SectionName).GroupBy(x => x.SectionId).ToList();
            foreach (var record in groupedRecords)
            {
                if (record.Any() && sections.Any(x => x.SectionId == record.Key))
                {
                    var data = sections.FirstOrDefault(x => x.SectionId == record.Key);
                    subCategories.Add(new CatalogItemSectionDetailViewModel(NavigationContext, false) { SectionDescription = data.SectionName, CgsId = data.SectionId, CgsParentId = record.Key });
                }
            }
            return subCategories;
        }

        /// <summary>
        /// Called when the part list finishes a refresh, so the preview commands reflect the newly
        /// loaded items.
        /// </summary>
        private void OnRefreshComplete()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// The parameter must be non-null because its ToString is the catalogue id. A new part list
        /// is created on each refresh and both of its events are hooked here. The header and the
        /// suppliers load in parallel on one shared token. Sections are loaded only afterwards,
        /// because the tree's root label needs the header.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            var catalogueId = parameter.ToString();

            CatalogSectionTree = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();

            PartList = new CatalogueItemDetailScrollCollectionViewModel(NavigationContext, catalogueId);
            PartList.OnRefreshComplete += OnRefreshComplete;
            PartList.SelectedItemChanged += CatalogueItemsChanged;

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Both loaders handle their own busy count, so waiting on the pair keeps the indicator
            // up until the slower one ends.
            await Task.WhenAll(new Task[]
            {
                GetCatalogueHeaderDetails(catalogueId,cancelToken),
                GetSupplierList(catalogueId, cancelToken),
            });
            if (CatalogueHeaderDetail != null && !string.IsNullOrWhiteSpace(catalogueId))
            {
                await GetCatalogueSectionDetail(catalogueId);
            }

        }

        /// <summary>
        /// Derives IsImagePreviewVisible from ImageAttachment, then asks both preview commands to
        /// re-query their can-execute state before the base class does its own.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            IsImagePreviewVisible = ImageAttachment != null;

            if (ShowImagePreviewCommand != null)
            {
                ShowImagePreviewCommand.RaiseCanExecuteChanged();
            }
            if (ShowCatalogueImagePreviewCommand != null)
            {
                ShowCatalogueImagePreviewCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Unhooks the part list handlers before cleaning up the list, so events raised afterwards
        /// no longer reach this view model. Every child view model is cleaned up and dropped. The
        /// command fields are nulled, so their getters would build new commands on later access.
        /// </summary>
        public override void Cleanup()
        {
            if (_catalogueHeaderDetail != null)
            {
                _catalogueHeaderDetail.Cleanup();
                _catalogueHeaderDetail = null;
            }
            if (_supplierList != null)
            {
                _supplierList.Cleanup();
                _supplierList = null;
            }
            if (_partList != null)
            {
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

            _navigateURLCommand = null;
            _viewDocumentCommand = null;
            _showImagePreviewCommand = null;
            _showCatalogueImagePreviewCommand = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
