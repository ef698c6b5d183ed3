/*
 * Backs the sections tab of a catalogue screen. It loads a catalogue's sections, sub sections and
 * mapped items into a three-level tree, and runs adding, editing, deleting, item mapping and
 * component image viewing for the selected node. Refresh starts an item load for the catalogue id.
 * When that load completes, its callback fetches the section list and hangs each item under the
 * sub section whose CgsId matches the item's CgsParentId. SelectedSection is the shared state the
 * commands read, and changing it re-evaluates their can-execute checks; a "RefreshSectionTab"
 * message registration made in the constructor is removed in Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Sections
{
    /// <summary>
    /// Tab item whose Parameter is the catalogue header; its CatId is the key every load here
    /// needs, and most can-execute checks fail while it is blank.
    /// </summary>
    public class SectionsTabViewModel : TabItemViewModel<CatalogueHeaderDetailViewModel>
    {
        #region Private variables
        /// <summary>
        /// Holds the CgsId of the most recent selection that had a non-blank one; a later null or
        /// blank selection leaves it unchanged.
        /// </summary>
        private string _selectedCgsId;
        /// <summary>
        /// Top-level sections from the section list call; each one's ChildSectionItems holds its
        /// sub sections, and those may in turn hold items grafted from
        /// _catalogItemSectionDetailList.
        /// </summary>
        private SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> _catalogSections;
        private CatalogItemSectionDetailViewModel _selectedSection;
        /// <summary>
        /// Rebuilt on every Refresh for the current catalogue id; its items become the leaves
        /// grafted under sub sections.
        /// </summary>
        private CatalogItemSectionDetailScrollCollectionViewModel _catalogItemSectionDetailList;
        /// <summary>
        /// Last image decoded by the document download path, handed to the image editor view.
        /// </summary>
        private ImageSource _componentImageSource;
        private RelayCommand _addSectionCommand;
        private RelayCommand _addSubSectionCommand;
        private RelayCommand _mapItemsCommand;
        private RelayCommand _editSectionCommand;
        private RelayCommand _deleteSectionCommand;
        private RelayCommand<CatalogItemSectionDetailViewModel> _viewDocumentCommand;
        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> CatalogSections
        {
            get { return _catalogSections; }
            set { Set(() => CatalogSections, ref _catalogSections, value); }
        }

        public CatalogItemSectionDetailViewModel SelectedSection
        {
            get { return _selectedSection; }
            set
            {
                // Set returns false when the value is unchanged, so re-selecting the same node
                // neither touches the recorded id nor re-raises command state.
                if (Set(() => SelectedSection, ref _selectedSection, value))
                {
                    // A null selection or one with a blank id keeps the previously recorded id.
                    if (SelectedSection != null && !string.IsNullOrWhiteSpace(SelectedSection.CgsId))
                    {
                        _selectedCgsId = SelectedSection.CgsId;
                    }
                    // The add, map, edit and delete commands all depend on the selection, so their
                    // enabled state is re-queried here.
                    RaiseCommandChanges();
                }
            }
        }

        public CatalogItemSectionDetailScrollCollectionViewModel CatalogItemSectionDetailList
        {
            get { return _catalogItemSectionDetailList; }
            set { Set(() => CatalogItemSectionDetailList, ref _catalogItemSectionDetailList, value); }
        }

        public ImageSource ComponentImageSource
        {
            get { return _componentImageSource; }
            set { Set(() => ComponentImageSource, ref _componentImageSource, value); }
        }
        #endregion

        #region Commands
        public RelayCommand AddSectionCommand
        {
            // Commands are created on first access and cached; RaiseCommandChanges reads these
            // getters, which builds any command not yet created.
            get { return _addSectionCommand ?? (_addSectionCommand = new RelayCommand(AddSection, CanAddSection)); }
        }

        public RelayCommand AddSubSectionCommand
        {
            get { return _addSubSectionCommand ?? (_addSubSectionCommand = new RelayCommand(AddSubSection, CanAddSubSection)); }
        }

        public RelayCommand MapItemsCommand
        {
            get { return _mapItemsCommand ?? (_mapItemsCommand = new RelayCommand(MapItems, CanMapItems)); }
        }

        public RelayCommand EditSectionCommand
        {
            get { return _editSectionCommand ?? (_editSectionCommand = new RelayCommand(EditSection, CanEditSection)); }
        }

        public RelayCommand DeleteSectionCommand
        {
            get { return _deleteSectionCommand ?? (_deleteSectionCommand = new RelayCommand(DeleteSection, CanDeleteSection)); }
        }

        public RelayCommand<CatalogItemSectionDetailViewModel> ViewDocumentCommand
        {
            // No can-execute predicate, so this command is always enabled; ViewDocument itself
            // ignores a null argument.
            get { return _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand<CatalogItemSectionDetailViewModel>(ViewDocument)); }
        }

        #endregion

        #region Constructors
        public SectionsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "SECTIONS", false)
        {
            CatalogSections = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
            // Listens under the "RefreshSectionTab" token; Cleanup unregisters with the same type,
            // token and handler so the callback stops firing after teardown.
            Messenger.Default.Register<CatalogItemSectionDetailViewModel>(this, "RefreshSectionTab", RefreshSectionTab);
        }



        /// <summary>
        /// Designer-only constructor: at runtime it leaves CatalogSections null and registers no
        /// message handler, so the sample tree below appears only in design mode.
        /// </summary>
        public SectionsTabViewModel()
        {
            if (IsInDesignMode)
            {
                CatalogSections = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
                CatalogSections.Add(new CatalogItemSectionDetailViewModel(new CatalogItemSectionDetail
                {
                    SectionDescription = "901 - Cylinder Cover",
                    ChildItems = new System.Collections.Generic.List<CatalogItemSectionDetail>()
                    {
                        new CatalogItemSectionDetail { DrawingPosition = "0019",
                            MakerReferenceNumber = "90612-22-148",
                            MeasurementUnitDescription="PC",
                            MeasurementUnitShortCode="PC",
                            PartName = "Indicator cock",
                            PlateSheetNumber = "GH000004",
                            SectionDescription = "90103 - Indicator Cock - Mounting",
                        }
                    }
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
        }


        #endregion

        #region Public Functions 
        /// <summary>
        /// Refresh for all tabs in system.
        /// </summary>
        public override void Refresh(CatalogueHeaderDetailViewModel parameter)
        {
            // A missing header or blank CatId leaves the previous lists and tree untouched.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.CatId))
            {
                CatalogItemSectionDetailList = new CatalogItemSectionDetailScrollCollectionViewModel(NavigationContext, parameter.CatId);
                // The section list is fetched only after the item load finishes, because grafting
                // items under sub sections needs the loaded item list.
                CatalogItemSectionDetailList.OnRefreshComplete = CatalogItemSectionItemLoaded;
                // This busy mark is balanced by the trailing RemoveIsBusy in
                // GetCatalogSectionListByCatalogId, which is reached through OnRefreshComplete.
                AddIsBusy();
                CatalogItemSectionDetailList.Refresh();
            }
        }
        #endregion

        #region Private functions

        private void RefreshSectionTab(CatalogItemSectionDetailViewModel item)
        {
            // Without a loaded header there is no entity to re-announce, so the message is
            // ignored.
            if (Parameter != null)
            {
                ClearIsDirty();
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                // Dirty flags on both the tab and the navigation context are cleared before the
                // Edit change message is raised for the header.
                Parameter.RaiseEntityChangeMessage(ChangeTypes.Edit);
            }
        }

        private void ViewDocument(CatalogItemSectionDetailViewModel selectedSubSection)
        {
            if (selectedSubSection != null)
            {
                // The returned task is held in a local and not awaited, so the command returns at
                // once while the lookup and download continue.
                var task = DowonloadDocumnent(selectedSubSection);
            }
        }
        /// <summary>
        /// Two steps: look up document records attached to the section's CgsId under the catalogue
        /// sub module, then download the first record's file, decode it and open the image editor
        /// with it.
        /// </summary>
        private async Task DowonloadDocumnent(CatalogItemSectionDetailViewModel selectedDoc)
        {
            if (selectedDoc != null && !string.IsNullOrWhiteSpace(selectedDoc.CgsId))
            {
                // This starts as null and stays null unless the lookup returns a non-null first
                // entry, so the download step is attempted only when that entry exists.
                DocumentDetail previousComponentImage = null;
                // Reuses the current token, unlike the load and delete methods, which release it
                // and create a fresh one first.
                var cancelToken = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    var documents = await VMService.DataService.SSMarineDocumentAPI.GetDocumentDetails(
                        new DocumentDetailRequest()
                        {
                            SourceId = selectedDoc.CgsId,
                            SsmId = EnumsHelper.GetKeyValue(SubModule.Catalogue)
                        }, cancelToken);
                    // The first record in the order the service returned is used; any later
                    // records are ignored.
                    if (documents != null && documents.Any())
                    {
                        previousComponentImage = documents.FirstOrDefault();
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Runs on success, cancellation or any other exception, keeping the busy count
                    // balanced with the AddIsBusy above; a cancelled lookup leaves
                    // previousComponentImage null and skips the download.
                    RemoveIsBusy();
                }
                if (previousComponentImage != null)
                {
                    var request = new CloudDocumentDownloadRequest();
                    request.Identifier = previousComponentImage.EttId;
                    request.DocumentCategory = DocumentCategory.ComponentImg;
                    // Path.GetExtension keeps the leading dot, so this picks the DocumentFileType
                    // whose key value equals that dotted extension; with no match FirstOrDefault
                    // yields the enum's default value.
                    request.DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().Where(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(previousComponentImage.CloudFileName)).FirstOrDefault();
                    string documentPath = null;

                    AddIsBusy();
                    try
                    {
                        // Only the document record's EttId from the request above is passed to the
                        // download call.
                        documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
                        {
                            EttId = request.Identifier,
                            EtxId = "GLAS00000117"
                        },
                        new CustomQueueRequest
                        {
                            HideDownloadedDocumentOnUI = true,
                        },
                        cancelToken);
                        // A null path skips decoding and leaves ComponentImageSource as it was.
                        if (documentPath != null)
                        {
                            FileStream fileStream = File.OpenRead(documentPath);
                            // Position is set to zero so GetImage copies the file from its start;
                            // GetImage also disposes this stream when done.
                            ProgressStream uploadStream = new ProgressStream(fileStream) { Position = 0 };
                            ComponentImageSource = GetImage(uploadStream);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Raised explicitly because the setter's Set does not notify when the same
                    // image instance is assigned again.
                    RaisePropertyChanged(() => ComponentImageSource);
                    // Runs after a cancelled or empty download too, passing whatever
                    // ComponentImageSource holds at that point, which may be null or an earlier
                    // section's image.
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateImageEditorView(NavigationContext, ComponentImageSource, "CategoryId", selectedDoc.SectionDescription, true);
                }
            }
        }
        /// <summary>
        /// Copies the stream into memory and decodes it; returns null when the stream is null,
        /// unreadable or fails to decode, logging the last case.
        /// </summary>
        private BitmapImage GetImage(System.IO.Stream result)
        {
            BitmapImage image = null;
            try
            {
                if (result != null && result.CanRead)
                {
                    // Chunks of 16 * 1024 = 16,384 bytes: a 40,000-byte file is read as 16,384 +
                    // 16,384 + 7,232 bytes, and the fourth read returns 0, ending the loop.
                    byte[] buffer = new byte[16 * 1024];
                    using (var ms = new System.IO.MemoryStream())
                    {
                        int read;
                        while ((read = result.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            ms.Write(buffer, 0, read);
                        }

                        image = new BitmapImage();
                        // The memory stream must be rewound after writing, or the decoder would
                        // start at its end and find no data.
                        ms.Seek(0, System.IO.SeekOrigin.Begin);

                        image.BeginInit();
                        // OnLoad makes EndInit decode the whole image at once, which is needed
                        // because the using block disposes the memory stream right after.
                        image.CacheOption = BitmapCacheOption.OnLoad;
                        image.StreamSource = ms;
                        image.EndInit();
                    }
                }
            }
            catch (Exception ex)
            {
                VMService.LoggerService.Error("An error occurred rendering image!", ex.Message, ex);
            }
            finally
            {
                try
                {
                    // Disposal runs whether decoding succeeded or not; errors from disposing are
                    // swallowed so they cannot replace the return value.
                    result?.Dispose();
                }
                catch
                {

                }
            }
            return image;
        }
        /// <summary>
        /// Delete Catalog Section according to its hierarchy.
        /// </summary>
        private bool CanDeleteSection()
        {
            // Requires a catalogue id and a selected node with a CgsId; the hierarchy rules are
            // applied by DeleteSection only when the command runs.
            return Parameter != null && !string.IsNullOrWhiteSpace(Parameter.CatId) && CatalogSections != null && SelectedSection != null && !string.IsNullOrWhiteSpace(SelectedSection.CgsId);
        }
        /// <summary>
        /// Delete Catalog Section according to its hierarchy.
        /// </summary>
        private void DeleteSection()
        {
            // A blank CgsParentId marks a top-level section; if its entry in CatalogSections still
            // has sub sections, the user is told to delete them first and nothing is removed.
            if (string.IsNullOrWhiteSpace(SelectedSection.CgsParentId) && CatalogSections.Where(x => x.CgsId == SelectedSection.CgsId).Any(y => y.ChildSectionItems != null && y.ChildSectionItems.Any()))
            {
                VMService.DialogService.Alert("Please delete the sub section mapped to section.");
            }
            else if (string.IsNullOrWhiteSpace(SelectedSection.CgsParentId))
            {
                // Confirm passes a nullable answer; GetValueOrDefault treats null as no.
                VMService.DialogService.Confirm("Do you want to delete section?", obj =>
                {
                    if (obj.GetValueOrDefault())
                    {
                        // Not awaited, so the delete continues after the dialog callback returns.
                        var t = DeleteCatalogSection();
                    }
                });
            }
            else if (SelectedSection.ChildSectionItems != null && SelectedSection.ChildSectionItems.Any())
            {
                // A sub section with mapped items is deleted after a warning that those items
                // become unmapped, rather than being blocked as a parent section is.
                VMService.DialogService.Confirm("All mapped items will get unmapped,\nDo you still want to delete subsection?", obj =>
                {
                    if (obj.GetValueOrDefault())
                    {
                        var t = DeleteCatalogSection();
                    }
                });
            }
            else
            {
                VMService.DialogService.Confirm("Do you want to delete sub section?", obj =>
                {
                    if (obj.GetValueOrDefault())
                    {
                        var t = DeleteCatalogSection();
                    }
                });
            }
        }

        /// <summary>
        /// Delete Catalog Section.
        /// </summary>
        private async Task DeleteCatalogSection()
        {
            // Replaces the current cancellation token with a fresh one before issuing the delete.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            bool result = false;
            // Ids are captured before the await because SelectedSection may change while the
            // request is in flight, and both the message wording and the local removal must refer
            // to the deleted node.
            string sectionId = SelectedSection.CgsId;
            string parentSectionId = SelectedSection.CgsParentId;
            AddIsBusy();
            try
            {
                var request = new DeleteCatalogSectionRequest
                {
                    CatalogId = Parameter.CatId,
                    SectionId = SelectedSection.CgsId
                };
                result = await VMService.DataService.PurchasingDataserviceAPI.DeleteCatalogSection(request, token);
            }
            catch (OperationCanceledException)
            {
            }

            // A cancelled request leaves result false and takes the failure branch.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.IsNullOrWhiteSpace(parentSectionId) ? "Section deleted successfully." : "Sub section deleted successfully.");
                RemoveIsBusy();
                // Removes the deleted node from any top-level section's sub section list; ToList
                // snapshots the top level, and only child collections are changed inside the loop.
                CatalogSections.ToList().ForEach(x =>
                 {
                     if (x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.CgsId == sectionId))
                     {
                         x.ChildSectionItems.Remove(x.ChildSectionItems.FirstOrDefault(y => y.CgsId == sectionId));
                     }
                 });
                // Then removes the node from the top level when it was a section itself.
                if (CatalogSections.Any(x => x.CgsId == sectionId))
                {
                    CatalogSections.Remove(CatalogSections.FirstOrDefault(x => x.CgsId == sectionId));
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.IsNullOrWhiteSpace(parentSectionId) ? "Section delete failed." : "Sub section delete failed.");
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Edit Catalog Section.
        /// </summary>
        private bool CanEditSection()
        {
            // Same checks as delete, except that CatalogSections may be null.
            return Parameter != null && !string.IsNullOrWhiteSpace(Parameter.CatId) && SelectedSection != null && !string.IsNullOrWhiteSpace(SelectedSection.CgsId);
        }
        /// <summary>
        /// Edit Catalog Section.
        /// </summary>
        private void EditSection()
        {
            // A top-level section is edited in the section view by id and description; a sub
            // section is edited in the sub section view, which receives the whole entity.
            if (string.IsNullOrWhiteSpace(SelectedSection.CgsParentId))
            {
                // Navigate to section view
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditSectionView(NavigationContext, Parameter.CatId, SelectedSection.CgsId, SelectedSection.SectionDescription);
            }
            else
            {
                // The final true is what separates editing from AddSubSection, which opens the
                // same view with false.
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditSubSectionView(NavigationContext, Parameter.CatId, SelectedSection.Entity, true);
            }
        }
        /// <summary>
        /// Map Items to Catalog Section.
        /// </summary>
        private bool CanMapItems()
        {
            // Enabled only once some top-level section has sub sections and the selection has a
            // CgsId.
            return CatalogSections != null && CatalogSections.Any() && CatalogSections.Any(x => x.ChildSectionItems != null && x.ChildSectionItems.Any()) && SelectedSection != null && !string.IsNullOrWhiteSpace(SelectedSection.CgsId);
        }
        /// <summary>
        /// Map Items to Catalog Section.
        /// </summary>
        private void MapItems()
        {
            // Sends the selected CgsId, falling back to CgsParentId when it is blank.
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToMapCatalogueItemsView(NavigationContext, Parameter.CatId, !string.IsNullOrWhiteSpace(SelectedSection.CgsId) ? SelectedSection.CgsId : SelectedSection.CgsParentId);
        }
        /// <summary>
        /// Add Sub Section.
        /// </summary>
        private bool CanAddSubSection()
        {
            // Unlike edit and delete, the selected node need not have a CgsId, but at least one
            // section must already exist.
            return Parameter != null && !string.IsNullOrWhiteSpace(Parameter.CatId) && CatalogSections != null && CatalogSections.Any() && SelectedSection != null;
        }
        /// <summary>
        /// Add Sub Section.
        /// </summary>
        private void AddSubSection()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditSubSectionView(NavigationContext, Parameter.CatId, SelectedSection.Entity, false);
        }
        /// <summary>
        /// Add Section.
        /// </summary>
        private bool CanAddSection()
        {
            return Parameter != null && !string.IsNullOrWhiteSpace(Parameter.CatId);
        }
        /// <summary>
        /// Add Section.
        /// </summary>
        private void AddSection()
        {
            // Re-checks the can-execute condition; the null id and description take the place of
            // the selected section's values that EditSection passes.
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.CatId))
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditSectionView(NavigationContext, Parameter.CatId, null, null);
            }
        }

        /// <summary>
        /// Rebuilds CatalogSections from the service, then, when items are loaded, attaches each
        /// item under the sub section whose CgsId equals the item's CgsParentId.
        /// </summary>
        private async Task GetCatalogSectionListByCatalogId()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            System.Collections.Generic.List<CatalogItemSectionDetail> data = null;
            // With no header the fetch is skipped, but the trailing RemoveIsBusy and command
            // refresh still run.
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.CatId))
            {
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogSectionListByCatalogId(new GetCatalogSectionListByCatalogIdRequest { catalogId = Parameter.CatId }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Three outcomes: sections with grafted items, sections alone when the item list
                // is empty or missing, or an empty tree when the call returned nothing or was
                // cancelled.
                if (data != null && data.Any() && CatalogItemSectionDetailList != null && CatalogItemSectionDetailList.Any())
                {
                    CatalogSections.Clear();
                    CatalogSections.AddRange(data.Select(x => new CatalogItemSectionDetailViewModel(x, NavigationContext)));
                    CatalogSections.ToList().ForEach(x =>
                    {
                        if (x.ChildSectionItems != null && x.ChildSectionItems.Any())
                        {
                            x.ChildSectionItems.ToList().ForEach(y =>
                            {
                                // Example: an item with CgsParentId "B" lands under the sub
                                // section whose CgsId is "B"; sub sections with no matching item
                                // keep the ChildSectionItems built from the service data.
                                if (CatalogItemSectionDetailList.Any(z => z.CgsParentId == y.CgsId))
                                {
                                    y.ChildSectionItems = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
                                    // Items are sorted by SectionDescription first, then each
                                    // one's SectionDescription is overwritten with its PartName,
                                    // so the order follows the original descriptions rather than
                                    // the part names shown.
                                    y.ChildSectionItems.AddRange(CatalogItemSectionDetailList.Where(z => z.CgsParentId == y.CgsId).OrderBy(a => a.SectionDescription));
                                    y.ChildSectionItems.ToList().ForEach(s => s.SectionDescription = s.PartName);
                                }
                            });
                        }
                    });
                }
                else if (data != null && data.Any())
                {
                    CatalogSections.Clear();
                    CatalogSections.AddRange(data.Select(x => new CatalogItemSectionDetailViewModel(x, NavigationContext)));
                }
                else
                {
                    CatalogSections.Clear();
                }
            }
            // Balances the AddIsBusy made in Refresh before the item load started.
            RemoveIsBusy();
            // CatalogSections has just been rebuilt, so map and add-sub-section availability must
            // be recomputed.
            RaiseCommandChanges();
        }

        private void CatalogItemSectionItemLoaded()
        {
            // The completion callback returns at once while the section fetch continues.
            var t = GetCatalogSectionListByCatalogId();
        }
        /// <summary>
        /// Re-queries can-execute for the five selection-dependent commands; ViewDocumentCommand
        /// has no predicate to re-query.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (AddSectionCommand != null)
            {
                AddSectionCommand.RaiseCanExecuteChanged();
            }
            if (AddSubSectionCommand != null)
            {
                AddSubSectionCommand.RaiseCanExecuteChanged();
            }
            if (MapItemsCommand != null)
            {
                MapItemsCommand.RaiseCanExecuteChanged();
            }
            if (EditSectionCommand != null)
            {
                EditSectionCommand.RaiseCanExecuteChanged();
            }
            if (DeleteSectionCommand != null)
            {
                DeleteSectionCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Overridden Methods
        public override void Cleanup()
        {
            // Unregistered first so no refresh message reaches the tab while its collections are
            // being torn down.
            Messenger.Default.Unregister<CatalogItemSectionDetailViewModel>(this, "RefreshSectionTab", RefreshSectionTab);
            if (_catalogSections != null)
            {
                // Child view models are cleaned up before the references are dropped.
                _catalogSections.Cleanup();
                _catalogSections = null;
            }
            if (_catalogItemSectionDetailList != null)
            {
                _catalogItemSectionDetailList.Cleanup();
                _catalogItemSectionDetailList = null;
            }
            if (_componentImageSource != null)
            {
                _componentImageSource = null;
            }
            if (_selectedSection != null)
            {
                _selectedSection.Cleanup();
                _selectedSection = null;
            }
            // Nulling the cached commands makes their getters build new ones if the bindings read
            // them again.
            _addSectionCommand = null;
            _addSubSectionCommand = null;
            _mapItemsCommand = null;
            _editSectionCommand = null;
            _viewDocumentCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
