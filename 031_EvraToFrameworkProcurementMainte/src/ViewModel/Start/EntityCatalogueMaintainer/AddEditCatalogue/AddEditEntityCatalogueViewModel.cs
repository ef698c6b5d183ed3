/*
 * Creates or edits an entity catalogue, which has a header (maker, type, dates and names) and a
 * collection of item rows with sections, lookup lists and image attachments. RefreshAsync reads a
 * CatalogueId from a parameter dictionary and loads the lookup lists and sections in parallel. It
 * then loads the header and the items, and gives the header, the type list and the maker lookup to
 * the item collection. Edits to the header or the items re-evaluate the Save and Cancel commands
 * through RaiseCommandChanges. Save validates, then sends the header fields and an XML of the
 * changed rows and attachments. It uploads or deletes cloud documents listed in the returned
 * attachment XML, broadcasts an EntityChangedMessage and closes the screen, while Cancel clears
 * dirty flags and reloads with the same parameter.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.AddEditCatalogue
{
    /// <summary>
    /// The add / edit entity catalogue view model.
    /// </summary>
    public class AddEditEntityCatalogueViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Set by RefreshAsync from whether the CatalogueId is non-blank. Only
        /// GetSectionsByCatalogId reads it, and it loads sections just for an existing catalogue.
        /// </summary>
        private bool _isEditMode;
        /// <summary>
        /// The parameter dictionary from the last RefreshAsync, kept so Cancel can reload the
        /// screen with the same CatalogueId.
        /// </summary>
        private Dictionary<string, object> _param;

        /// <summary>
        /// Allowed upload extensions, fetched by the first upload that finds this list empty. Being
        /// static, the list is shared by every instance. Cleanup on any instance empties it, so the
        /// next upload from any screen fetches it again.
        /// </summary>
        private static List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets Catalogue Details.
        /// </summary>
        private EntCatalogueHeaderDetailViewModel _catalogueDetail;
        /// <summary>
        /// Replaced on each load by GetCatalogueDetailByIdAsync. RefreshAsync then hands the same
        /// instance to CatalogueItems as its CatalogueHeaderDetail.
        /// </summary>
        public EntCatalogueHeaderDetailViewModel CatalogueDetail
        {
            get { return _catalogueDetail; }
            set { Set(() => CatalogueDetail, ref _catalogueDetail, value); }
        }

        /// <summary>
        /// List for GetCatalogueType
        /// </summary>
        private List<PurchasingAttributeLookupCodeDetail> _catalogueType;
        /// <summary>
        /// Marketplace attribute lookups with the Unspecified entry removed. RefreshAsync also
        /// passes this list to CatalogueItems as CatalogueTypeList.
        /// </summary>
        public List<PurchasingAttributeLookupCodeDetail> CatalogueType
        {
            get { return _catalogueType; }
            set { Set(() => CatalogueType, ref _catalogueType, value); }
        }

        /// <summary>
        /// Gets or sets maker lookup popup view model.
        /// </summary>
        private MakerLookupControlViewModel _makerLookup;
        /// <summary>
        /// Created in Initialise with MakerLookup_SelectedItemChanged as its selection callback, so
        /// choosing a maker writes into CatalogueDetail.
        /// </summary>
        public MakerLookupControlViewModel MakerLookup
        {
            get { return _makerLookup; }
            set { Set(() => MakerLookup, ref _makerLookup, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is spare part.
        /// </summary>
        private bool _isSparePart;
        public bool IsSparePart
        {
            get { return _isSparePart; }
            set { Set(() => IsSparePart, ref _isSparePart, value); }
        }

        /// <summary>
        /// Gets or sets the catalogue items.
        /// </summary>
        private EntityCatalogueItemCollectionViewModel _catalogueItems;
        /// <summary>
        /// Rebuilt by InitialiseCatalogueItems at the start of every RefreshAsync, after the
        /// previous collection has been cleaned up, so each load fills a fresh collection.
        /// </summary>
        public EntityCatalogueItemCollectionViewModel CatalogueItems
        {
            get { return _catalogueItems; }
            set { Set(() => CatalogueItems, ref _catalogueItems, value); }
        }

        /// <summary>
        /// Save Command for save
        /// </summary>
        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily on first access. CanSave is re-queried whenever RaiseCommandChanges runs.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        /// <summary>
        /// Cancel Command for cancel
        /// </summary>
        private RelayCommand _cancelCommand;
        /// <summary>
        /// Created lazily. Enabled only while the navigation context reports unsaved changes, per
        /// CanCancel.
        /// </summary>
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditEntityCatalogueViewModel"/> class. 
        /// Constructor.
        /// </summary>
        public AddEditEntityCatalogueViewModel()
            : base("Add Catalogue", "Add Catalogue", new ResourceIcon("CatalogueGeometry"))
        {
        }
        #endregion

        /// <summary>
        /// Gets catalogue type async.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task GetCatalogueTypeAsync(CancellationToken token)
        {
            // Stays null if the request is cancelled.
            List<PurchasingAttributeLookupCodeDetail> response = null;

            try
            {
                // Requests only the Marketplace lookup code, so the result holds just that
                // attribute group.
                response = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest
                {
                    LookupCodeList = new List<PurchAttributeLookupCode>
                    {
                        PurchAttributeLookupCode.Marketplace
                    }
                }, token);
            }
            catch (OperationCanceledException)
            {
                // The operation is performed on a non-owning container, so do nothing
            }

            // Drops the entry whose PatId equals the key of EntityPurchaseOrderType.Unspecified,
            // so that value is not offered as a catalogue type.
            CatalogueType = new List<PurchasingAttributeLookupCodeDetail>(response.Where(x => x.PatId != EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Unspecified)).ToList());
        }
        /// <summary>
        /// This Method is use for have to rise on user selection of Equipment Maker 
        /// </summary>
        private void MakerLookup_SelectedItemChanged(BaseScrollItem<Lookup> selectedMaker)
        {
            // A null selection or a missing header changes nothing, so clearing the lookup does
            // not blank the header's maker fields.
            if (CatalogueDetail != null && selectedMaker != null)
            {
                // EchMaker holds the identifier that SaveAsync sends as Maker. Maker holds the
                // display text.
                CatalogueDetail.EchMaker = selectedMaker.Entity.Identifier;
                CatalogueDetail.Maker = selectedMaker.Entity.Description;
            }
        }
        /// <summary>
        /// Gets catalogue detail by catalogue id async.
        /// </summary>
        /// <param name="catalogueId">The catalogue identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task GetCatalogueDetailByIdAsync(string catalogueId, CancellationToken token)
        {
            // A non-blank id means edit mode, and the stored header is fetched. Otherwise a blank
            // header is created for a new catalogue.
            if (!string.IsNullOrWhiteSpace(catalogueId))
            {
                // Get entity catalogue details
                EntCatalogueHeaderDetail details = null;
                try
                {
                    details = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueDetailById(catalogueId, token);
                }
                catch (OperationCanceledException)
                {
                    // The operation is performed on a non-owning container, so do nothing
                }

                // If the fetch was cancelled, details stays null and the previous CatalogueDetail
                // is kept.
                if (details != null)
                {
                    CatalogueDetail = new EntCatalogueHeaderDetailViewModel(details, NavigationContext, false);
                }

                if (MakerLookup != null)
                {
                    // Builds a lookup item from the stored maker id and description, so the
                    // control shows the catalogue's current maker without a search.
                    MakerLookup.SelectedItem = new BaseScrollItem<Lookup>()
                    {
                        Entity = new Lookup()
                        {
                            Identifier = details.EchMaker,
                            Description = details.Maker
                        }
                    };
                }
            }
            else
            {
                // A new catalogue starts with no maker selected.
                MakerLookup.SelectedItem = null;
                CatalogueDetail = new EntCatalogueHeaderDetailViewModel(NavigationContext, false);
            }
            // Runs on both paths once the header instance is final, so dirty tracking and the
            // PropertyChanged subscription apply to the header the user actually edits.
            CatalogueDetail.SetStartMarkDirty();
            CatalogueDetail.PropertyChanged += CatalogueDetail_PropertyChanged;
        }
        /// <summary>
        /// This method was for catalogue detail property change
        /// </summary>
        private void CatalogueDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any header edit can change the result of CanSave, so both commands are re-evaluated.
            RaiseCommandChanges();
        }
        /// <summary>
        /// This method was for Initialize the catalogue items.
        /// </summary>
        private void InitialiseCatalogueItems()
        {
            // Called at the start of every RefreshAsync, before the lookup loaders, which then
            // check and fill this new instance's lists.
            CatalogueItems = new EntityCatalogueItemCollectionViewModel(NavigationContext, true);
            // Row additions and removals, and changes reported through RaiseParentCommandChanges,
            // both re-evaluate Save and Cancel.
            CatalogueItems.CollectionChanged += CatalogueItems_CollectionChanged;
            CatalogueItems.RaiseParentCommandChanges = CatalogueItemAdded;
        }
        /// <summary>
        /// This method was for when the activity catalogue item was added.s
        /// </summary>
        private void CatalogueItemAdded()
        {
            // Invoked by the item collection through its RaiseParentCommandChanges delegate.
            RaiseCommandChanges();
        }
        /// <summary>
        /// This method was to determine whether or not the CatalogueItems collection has changed.
        /// </summary>
        private void CatalogueItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Refreshes catalogue items async.
        /// </summary>
        /// <param name="catalogueId">The catalogue identifier.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task RefreshCatalogueItemsAsync(string catalogueId)
        {
            if (CatalogueItems != null && !string.IsNullOrWhiteSpace(catalogueId))
            {
                // The filter is set before refreshing so the reload returns only this catalogue's
                // items. Nothing is loaded for a new catalogue.
                CatalogueItems.SetFilter(catalogueId);

                await CatalogueItems.RefreshAsync();
            }
    }
        /// <summary>
        /// Gets uom list for grid binding.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task GetUOMListAsync(CancellationToken token)
        {
            // Fetches units only when the current collection holds none, so an already filled list
            // is not requested again.
            if (CatalogueItems != null && (CatalogueItems.UOMList == null || !CatalogueItems.UOMList.Any()))
            {
                List<Lookup> list = new List<Lookup>();
                // The busy indicator is removed in finally, so a cancelled or failed request does
                // not leave the view busy.
                AddIsBusy();
                try
                {
                    list = await VMService.DataService.SSMarinePMSOrdersAPI.GetMeasurementUnitList(null, token);
                }
                catch (OperationCanceledException)
                {
                    // The operation is performed on a non-owning container, so do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A fresh list is assigned even after cancellation, leaving an empty unit list
                // rather than null. Since it is empty, a later call will request the units again.
                CatalogueItems.UOMList = new SpecialisedObservableCollection<LookupViewModel>();
                if (list != null && list.Any())
                {
                    list.ForEach(x => CatalogueItems.UOMList.Add((new LookupViewModel(x, NavigationContext, false))));
                }
            }
        }
        /// <summary>
        /// This method bind the items to CatalogueItems
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task GetDGLListAsync(CancellationToken token)
        {
            // Follows the same pattern as GetUOMListAsync: it requests only when the dangerous
            // goods list is empty, keeps the busy indicator around the call, and assigns an empty
            // list on cancellation.
            if (CatalogueItems != null && (CatalogueItems.DGLList == null || !CatalogueItems.DGLList.Any()))
            {
                List<Lookup> list = new List<Lookup>();

                AddIsBusy();
                try
                {
                    list = await VMService.DataService.VesselServiceCoreAPI.GetDangerousGoodsType(token);
                }
                catch (OperationCanceledException)
                {
                    // The operation is performed on a non-owning container, so do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }

                // The list is a plain List, so the additions below raise no collection change
                // notifications.
                CatalogueItems.DGLList = new List<LookupViewModel>();

                if (list != null && list.Any())
                {
                    list.ForEach(x => CatalogueItems.DGLList.Add((new LookupViewModel(x, NavigationContext, false))));
                }
            }
        }
        /// <summary>
        /// This method bind items to ShelfLifeUnitList
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task GetShelfLifeUnit(CancellationToken token)
        {

            // Unlike the other loaders, this one shows no busy indicator and catches every
            // exception, so any failure leaves an empty shelf life unit list.
            if (CatalogueItems != null && (CatalogueItems.ShelfLifeUnitList == null || !CatalogueItems.ShelfLifeUnitList.Any()))
            {
                List<MaintenanceAttributeLookup> result = new List<MaintenanceAttributeLookup>();
                List<MaintenanceAttributeLookupCode> param = new List<MaintenanceAttributeLookupCode>();
                // Only the ShelfLifeUnit attribute code is requested.
                param.Add(MaintenanceAttributeLookupCode.ShelfLifeUnit);

                try
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(param, token);
                }
                catch (Exception)
                {
                    //do nothing
                }
                CatalogueItems.ShelfLifeUnitList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>();
                if (result != null && result.Any())
                {
                    // The attribute records are added as they are, without the LookupViewModel
                    // wrapping used for the unit and dangerous goods lists.
                    CatalogueItems.ShelfLifeUnitList.AddRange(result);
                }
            }
        }
        /// <summary>
        /// This method bind the items to Sectionlist
        /// </summary>
        private async Task GetSectionsByCatalogId(string catalogueId, CancellationToken token)
        {
            // Runs only in edit mode. For a new catalogue the section lists keep whatever the new
            // item collection starts with.
            if (_isEditMode && !string.IsNullOrWhiteSpace(catalogueId))
            {
                List<EntityCatalogItemSectionDetail> data = null;
                try
                {
                    data = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogSectionListByCatalogId(catalogueId, token);
                }
                catch (OperationCanceledException)
                {
                    // The operation is performed on a non-owning container, so do nothing
                }
                
                // An empty or cancelled result leaves SectionList and SubSectionList untouched.
                if (data != null && data.Any())
                {
                    if (CatalogueItems.SectionList != null)
                    {
                        CatalogueItems.SectionList.Clear();
                        // Top-level sections are the records with a blank EcsParentId. Each
                        // becomes a lookup whose Identifier is its EcsId and whose Description and
                        // LookupCode are the section text.
                        CatalogueItems.SectionList.AddRange(data.Where(x => string.IsNullOrWhiteSpace(x.EcsParentId)).Select(x => new LookupViewModel(new Lookup { Description = x.SectionDescription, Identifier = x.EcsId, LookupCode = x.SectionDescription }, NavigationContext)));
                    }
                    if (CatalogueItems.SubSectionList != null)
                    {
                        CatalogueItems.SubSectionList.Clear();
                        // Must run after the SectionList fill, because the parent lookup reads it.
                        // For example, child "Pumps" whose EcsParentId is the id of top-level
                        // section "Engine" gets LongDescription "Engine", and a child whose parent
                        // is not top-level gets null.
                        data.ForEach(x =>
                        {
                            if (x.ChildItems != null && x.ChildItems.Any())
                            {
                                CatalogueItems.SubSectionList.AddRange(x.ChildItems.Select(y => new LookupViewModel(new Lookup
                                {
                                    Description = y.SectionDescription,
                                    Identifier = y.EcsId,
                                    LongDescription = CatalogueItems.SectionList.Any(z => z.Identifier == y.EcsParentId) ? CatalogueItems.SectionList.FirstOrDefault(z => z.Identifier == y.EcsParentId).Description : null,
                                    LookupCode = y.SectionDescription
                                }, NavigationContext)));
                            }
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Determines whether the save command can be executed.
        /// </summary>
        /// <returns> Whether the save command can be executed. </returns>
        private bool CanSave()
        {
            // True when the header is dirty, when any row has a dirty attachment in its Items, or
            // when the navigation context is dirty.
            return (CatalogueDetail != null && CatalogueDetail.IsDirty)
                || (CatalogueItems != null && CatalogueItems.Any(x => x.Items != null && x.Items.Any(y => y.IsDirty))) || (NavigationContext != null && NavigationContext.IsDirty);
        }
        /// <summary>
        /// This method execute when user wants to save the details.
        /// </summary>
        private void Save()
        {
            // Saving needs a valid header, at least one item, every dirty row passing Validate and
            // no row with IsItemValid false. Because Where precedes All, only dirty rows run
            // Validate, while untouched rows are checked only through IsItemValid.
            if (CatalogueDetail != null && CatalogueDetail.Validate() &&
                CatalogueItems != null && CatalogueItems.Any() && CatalogueItems.Where(x => x.IsDirty).All(x => x.Validate()) && !CatalogueItems.Any(x => !x.IsItemValid))
            {
                // Started without awaiting because RelayCommand actions are synchronous. SaveAsync
                // shows its own alerts and closes the screen.
                Task task = SaveAsync();
            }
            else if (CatalogueItems == null || CatalogueItems.Any() == false)
            {
                // The only failure reported here is an empty item list. Other validation failures
                // return without a message from this method.
                VMService.DialogService.Alert("Atleast one item is mandatory for catalogue.");
            }
        }
        /// <summary>
        /// Saves async.
        /// </summary>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task SaveAsync()
        {
            // When IsCatNameExist is set on the header, nothing is sent and the screen stays open.
            if (CatalogueDetail.IsCatNameExist)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Catalogue already exists.");
            }
            else
            {
                // Header fields map one to one onto the request. Maker carries EchMaker, the
                // identifier, not the display name.
                SaveEntityCatalogueRequest request = new SaveEntityCatalogueRequest()
                {
                    CatalogueId = CatalogueDetail.EchId,
                    CatalogueName = CatalogueDetail.Name,
                    StartDate = CatalogueDetail.FromDate,
                    ExpiryDate = CatalogueDetail.ToDate,
                    CatalogueUrl = CatalogueDetail.CatalogueURL,
                    Type = CatalogueDetail.TypeId,
                    SerialNumber = CatalogueDetail.SerialNo,
                    IsActive = CatalogueDetail.IsActive, 
                    IsReplicateToAllCoy = CatalogueDetail.ReplicateToAllCoy,
                    Maker = CatalogueDetail.EchMaker,
                    Model = CatalogueDetail.ModelNo,
                    CatalogueEquipmentName = CatalogueDetail.EquipmentName
                };

                // Null when no row or attachment is dirty or any row is invalid, so a header-only
                // edit sends no item XML.
                request.ItemsXml = ConvertItemsToXML();

                // Show loading animation on window while save request with attachment in transit.
                AddIsBusy();
                // The old token is released and a new one is created for the save call, so the
                // save is not bound to the token used while loading.
                ReleaseCurrentCancelationToken();

                CancellationToken token = GetCurrentCancellationToken();
                var response = await VMService.DataService.PurchasingDataserviceAPI.AddEditEntityCatalogueDetails(request, CreateCurrentCancelationToken());
                // A blank CatalogueId in the response skips the success alert and the document
                // upload. Clearing, the message and closing still follow.
                if (response != null && !string.IsNullOrWhiteSpace(response.CatalogueId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Catalogue saved successfully.");

                    //Save uploaded documents as well.
                    await SaveCatalogueItemsDocuments(response);
                }

                // Remove the loading animation on the window when the save response is returned.
                RemoveIsBusy();

                // Dirty flags are cleared before the message is sent and before CloseAfterSave
                // runs.
                ClearAddEditCatalogue();

                // Broadcasts the saved id with ChangeTypes.MasterSaveUpdate and the navigation
                // context id, so listeners can refresh. The id is null when the save returned
                // none, and the context id is an empty string when there is no context.
                Messenger.Default.Send(new EntityChangedMessage<EntCatalogueHeaderDetail>(new EntCatalogueHeaderDetail() { EchId = (response != null && !string.IsNullOrWhiteSpace(response.CatalogueId)) ? response.CatalogueId : null }, ChangeTypes.MasterSaveUpdate, NavigationContext != null ? NavigationContext.ID : string.Empty));

                CloseAfterSave();
            }
        }
        /// <summary>
        /// Clear AddEditCatalogueItem Detail
        /// </summary>
        private void ClearAddEditCatalogue()
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            if (CatalogueItems != null)
            {
                // Only dirty attachments are touched. Each gets ClearIsDirty, so CanSave no longer
                // counts them.
                CatalogueItems.ToList().ForEach(x => x.Items.Where(y => y.IsDirty).ToList().ForEach(z => z.ClearIsDirty())); ;
            }
            ClearIsDirty();
        }

        /// <summary>
        /// Builds the root/row XML sent as ItemsXml. A row is written only if the row itself or one
        /// of its attachments is dirty, and within a row only dirty attachments are written. LINQ
        /// to XML ignores null content, so each conditional adds an element only when its value is
        /// present, and XCData writes each value as a CDATA section.
        /// </summary>
        private string ConvertItemsToXML()
        {
            // Returns null when nothing changed or when any row fails IsItemValid.
            if (CatalogueItems != null && (CatalogueItems.Any(x => x.IsDirty || (x.Items != null && x.Items.Any(y => y.IsDirty)))) && !CatalogueItems.Any(x => !x.IsItemValid))
            {
                StringBuilder itemXML = new StringBuilder();
                // Example: a dirty row with EcsId "Temp1", SectionName "Engine" and no dirty
                // attachments gets ECS_Description_Parent "Engine", IsDeleted and Discontinued,
                // but no ECS_ID, because ids starting with Temp are left out. IsDeleted and
                // Discontinued are always written as their bool text, and DocumentPath takes
                // FilePath, falling back to CloudFileName.
                XElement customCatalogItems = new XElement("root",
                    CatalogueItems.Where(x => x.IsDirty || (x.Items != null && x.Items.Any(y => y.IsDirty)))
                          .Select(li => new XElement("row",
                                    !(string.IsNullOrWhiteSpace(li.EcsId) || li.EcsId.StartsWith("Temp")) ? new XElement("ECS_ID", new XCData(li.EcsId)) : null,
                                    !(string.IsNullOrWhiteSpace(li.ParentEcsId) || li.ParentEcsId.StartsWith("Temp")) ? new XElement("ECS_ID_Parent", new XCData(li.ParentEcsId)) : null,
                                    !string.IsNullOrWhiteSpace(li.SectionName) ? new XElement("ECS_Description_Parent", new XCData(li.SectionName)) : null,
                                    !string.IsNullOrWhiteSpace(li.SubSectionName) ? new XElement("ECS_Description", new XCData(li.SubSectionName)) : null,
                                    li.SelectedSection != null ? new XElement("UniqueRowId_ECS_Parent", new XCData(li.SelectedSection.ID)) : null,
                                    li.SelectedSubSection != null ? new XElement("UniqueRowId_ECS", new XCData(li.SelectedSubSection.ID)) : null,
                                    !string.IsNullOrWhiteSpace(li.CatalogueItemId) ? new XElement("ECI_ID", new XCData(li.CatalogueItemId)) : null,
                                    !string.IsNullOrWhiteSpace(li.PartName) ? new XElement("PartName", new XCData(li.PartName)) : null,
                                    !string.IsNullOrWhiteSpace(li.MakersRef) ? new XElement("MakersRef", new XCData(li.MakersRef)) : null,
                                    !string.IsNullOrWhiteSpace(li.UOM) ? new XElement("MUN_ID", new XCData(li.UOM)) : null,
                                    !string.IsNullOrWhiteSpace(li.DrawingPos) ? new XElement("DrawingPos", new XCData(li.DrawingPos)) : null,
                                    !string.IsNullOrWhiteSpace(li.ComponentName) ? new XElement("ComponentName", new XCData(li.ComponentName)) : null,
                                    !string.IsNullOrWhiteSpace(li.EquipmentPartDescription) ? new XElement("EquipmentPartDescription", new XCData(li.EquipmentPartDescription)) : null,
                                    new XElement("IsDeleted", new XCData(li.IsDeleted.ToString())),
                                    !string.IsNullOrWhiteSpace(li.ID) ? new XElement("UniqueRowId", new XCData(li.ID)) : null,
                                    new XElement("Discontinued", new XCData(li.Discontinued.ToString())),
                                    li.Items != null && li.Items.Any(x => x.IsDirty) ? new XElement("attachments", li.Items.Where(x => x.IsDirty).Select(attachment => new XElement("attachment",
                                        !string.IsNullOrWhiteSpace(attachment.EttId) ? new XElement("ETT_ID", new XCData(attachment.EttId)) : null,
                                        !string.IsNullOrWhiteSpace(attachment.DatId) ? new XElement("DAT_ID", new XCData(attachment.DatId)) : null,
                                        !string.IsNullOrWhiteSpace(attachment.DctId) ? new XElement("DCT_ID", new XCData(attachment.DctId)) : null,
                                        !string.IsNullOrWhiteSpace(attachment.SsmId) ? new XElement("SSM_ID", new XCData(attachment.SsmId)) : null,
                                        !string.IsNullOrWhiteSpace(attachment.SourceId) ? new XElement("SourceId", new XCData(attachment.SourceId)) : null,
                                        !string.IsNullOrWhiteSpace(attachment.Title) ? new XElement("Title", new XCData(attachment.Title)) : null,
                                        !string.IsNullOrWhiteSpace(attachment.Description) ? new XElement("Description", new XCData(attachment.Description)) : null,
                                        new XElement("RequiredToSync", new XCData(attachment.RequiredToSync.ToString())),
                                        new XElement("IsDeleted", new XCData(attachment.IsDeleted.ToString())),
                                        !string.IsNullOrWhiteSpace(attachment.FilePath) ? new XElement("DocumentPath", new XCData(attachment.FilePath)) :
                                        (!string.IsNullOrWhiteSpace(attachment.CloudFileName) ? new XElement("DocumentPath", new XCData(attachment.CloudFileName)) : null),
                                        attachment.DocumentType != null ? new XElement("AttachmentType", new XCData(attachment.DocumentType.ToString())) : null,
                                        !string.IsNullOrWhiteSpace(attachment.WebAddress) ? new XElement("WebAddress", new XCData(attachment.WebAddress)) : null,
                                        !string.IsNullOrWhiteSpace(attachment.ID) ? new XElement("UniqueRowId", new XCData(attachment.ID)) : null,
                                        !string.IsNullOrWhiteSpace(li.ID) ? new XElement("UniqueParentRowId", new XCData(li.ID)) : null
                                        ))) : null
                                     )));
                // XElement.ToString produces indented XML text, which is the only content
                // appended.
                itemXML.Append(customCatalogItems.ToString());

                return itemXML.ToString();
            }
            return null;
        }
        /// <summary>
        /// Saves the catalogue item documents async.
        /// </summary>
        /// <param name="sender"> The save response holding the attachments xml.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task SaveCatalogueItemsDocuments(SaveEntityCatalogueRequest sender)
        {
            // Parses the XmlAttachments text of the save result into Attachments. XmlSerializer
            // reports malformed XML as InvalidOperationException, and catching it below means a
            // bad attachment XML skips the upload without failing the save.
            XmlSerializer serializer = new XmlSerializer(typeof(Attachments));
            Attachments objModel;
            using (TextReader reader = new StringReader(sender.XmlAttachments))
            {
                try
                {
                    objModel = (Attachments)serializer.Deserialize(reader);

                    // Released here, and UploadCloudDocuments releases and creates a token again
                    // before its calls.
                    ReleaseCurrentCancelationToken();
                    if (objModel != null && objModel.attachmentList != null && objModel.attachmentList.Any())
                    {
                        // Every attachment is mapped as a catalogue image, and FilePath fills both
                        // CloudFileName and FilePath.
                        var documents = objModel.attachmentList.Select(x =>
                            new DocumentDetail
                            {
                                CategoryName = EnumsHelper.GetDescription(DocumentCategory.EPCatalogImage),
                                CloudFileName = x.FilePath,
                                DatId = x.DatId,
                                DctId = x.DctId,
                                Description = x.Description,
                                EttId = x.EttId,
                                FilePath = x.FilePath,
                                IsDeleted = x.IsDeleted,
                                SourceId = x.SourceId,
                                RequiredToSync = x.RequiredToSync,
                                SsmId = x.SsmId,
                                Title = x.Title,
                                WebAddress = x.WebAddress
                            }).ToList();

                        await UploadCloudDocuments(documents, DocumentCategory.EPCatalogImage);
                    }
                }
                catch (InvalidOperationException)
                {
                    // The attachments xml could not be read, so do nothing
                    
                }
            }
        }
        /// <summary>
        /// Upload Cloud Documents.
        /// </summary>
        /// <param name="documents"></param>
        /// <param name="category"></param>
        private async Task<bool> UploadCloudDocuments(List<EvraTo.Contracts.Custom.Document.DocumentDetail> documents, DocumentCategory category)
        {
            // Flag to indicate whether the cloud document has been successfully uploaded.
            bool isSuccess = false;
            
            // Release the cancellation token and create a new one.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();

            try
            {
                // Loop through all the selected documents.
                foreach (EvraTo.Contracts.Custom.Document.DocumentDetail item in documents)
                {
                    // A document with no EttId, a local FilePath and no delete mark is uploaded.
                    // One with an EttId and a delete mark is removed through the branch below. Any
                    // other document is skipped.
                    if (string.IsNullOrWhiteSpace(item.EttId) && !string.IsNullOrWhiteSpace(item.FilePath) && !item.IsDeleted)
                    {
                        // The allowed extensions are requested only while the static cache is
                        // empty, and the result is kept there for later uploads.
                        if (_cloudEntityExtensionDetails == null || !_cloudEntityExtensionDetails.Any())
                        {
                            _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000170", null, cancellationToken);
                        }

                        // Find the cloud entity extension based on the file path.
                        CloudEntityExtensionDetail extDetail = null;
                        // Matching compares the lowercased file extension, including the dot. For
                        // example, "photo.JPG" yields ".jpg" and matches an entry ".jpg". With no
                        // match, extDetail stays null and is still passed to the upload.
                        if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(item.FilePath).Extension.ToLower()))
                        {
                            // If several entries share an extension, the first match is used.
                            extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(item.FilePath).Extension.ToLower());
                        }

                        // Call the cloud upload API to save the specified document.
                        ApiCloudDocumentUploadResponse res = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew(), item.DatId, item.FilePath, item.Title, item.RequiredToSync == true, extDetail, GetCurrentCancellationToken());

                        // Mark as true after attempting to upload the cloud document, as it will return false when the cancellation is requested.
                        isSuccess = res != null ? true : false;
                        extDetail = null;
                    }
                    // Only delete the document if the cloud entity has already been assigned - the case when the user uploads a cloud document and then deletes it before saving the report to the database.
                    else if (!string.IsNullOrWhiteSpace(item.EttId) && item.IsDeleted)
                    {
                        // Call the cloud delete API to remove the specified document.
                        var res = await VMService.DataService.SolmeLixDocumentServiceAPI.DeleteDocument(item.EttId, cancellationToken);

                        // Mark as true after attempting to delete the cloud document, as it will return false when the cancellation is requested.
                        isSuccess = res == true ? true : false;
                    }
                }

                // isSuccess reflects only the last document uploaded or deleted, since each
                // attempt overwrites it, and skipped documents leave it unchanged.
                if (isSuccess)
                {
                    // With one document, the message depends on whether it was deleted. With
                    // several, a deletion message and a save message are each shown when such
                    // documents exist in the list.
                    if (documents.Count() == 1)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, (documents.FirstOrDefault().IsDeleted ? "Company Certificate deleted successfully." : "Success! This document has been saved."));
                    }
                    else
                    {
                        if (documents.Any(x => x.IsDeleted))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Document(s) deleted successfully.");
                        }
                        if (documents.Any(x => !x.IsDeleted))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Document(s) saved successfully.");
                        }
                    }
                }

            }
            catch (OperationCanceledException)
            {
                // The operation is performed on a non-owning container, so do nothing
            }
            // A cancellation caught above returns the value set so far.
            return isSuccess;
        }
        /// <summary>
        /// Cancel the action.
        /// </summary>
        private void Cancel()
        {
            // Clears dirty flags and then reloads with the saved parameter, which discards local
            // edits by rebuilding the header and items from the service.
            AddIsBusy();
            ClearAddEditCatalogue();
            RemoveIsBusy();
            // Not awaited. RefreshAsync adds and removes its own busy indicator.
            Task task = RefreshAsync(_param);
        }
        /// <summary>
        /// Determines whether the escape command can be executed.
        /// </summary>
        /// <returns> Whether the escape command can be executed. </returns>
        public bool CanCancel()
        {
            // Depends only on the navigation context's dirty flag, so Cancel stays disabled until
            // some change marks the context dirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Initialises the ViewModel.
        /// </summary>
        protected override void Initialise()
        {
            // RefreshAsync relies on MakerLookup existing: adding a catalogue sets its
            // SelectedItem, and the item collection receives it.
            MakerLookup = new MakerLookupControlViewModel(NavigationContext, MakerLookup_SelectedItemChanged);
            base.Initialise();
        }

        /// <summary>
        /// Loads this instance.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // The previous item collection is cleaned up before a new one is created for this
            // load.
            if (CatalogueItems != null)
            {
                CatalogueItems.Cleanup();
            }

            InitialiseCatalogueItems();

            _param = parameter as Dictionary<string, object>;
            // The parameter must be a dictionary holding a CatalogueId key. A null or empty value
            // opens the screen in add mode.
            var catalogueId = _param["CatalogueId"] as string;
            Title = string.IsNullOrEmpty(catalogueId) ? "Add Catalogue" : "Edit Catalogue";

            _isEditMode = !string.IsNullOrWhiteSpace(catalogueId);

            CancellationToken token = GetCurrentCancellationToken();

            // Before any data is retrieved, add an IsBusy to the view.
            AddIsBusy();
            // The lookup lists and the sections load concurrently on the same token, each filling
            // a different list on the new CatalogueItems.
            await Task.WhenAll(
                GetCatalogueTypeAsync(token),
                GetUOMListAsync(token),
                GetDGLListAsync(token),
                GetShelfLifeUnit(token),                
                GetSectionsByCatalogId(catalogueId,token));

            // The header and items load only after the lookups finish, so item rows are refreshed
            // with the unit, dangerous goods, shelf life and section lists already in place.
            await Task.WhenAll(
                GetCatalogueDetailByIdAsync(catalogueId, token),
                RefreshCatalogueItemsAsync(catalogueId));

            // These shared references let the item collection read the header, the type list and
            // the maker lookup directly.
            CatalogueItems.CatalogueHeaderDetail = CatalogueDetail;
            CatalogueItems.CatalogueTypeList = CatalogueType;
            CatalogueItems.MakerLookup = MakerLookup;
            RemoveIsBusy();
        }
        /// <summary>
        /// Closes this instance.
        /// </summary>
        public override void Close()
        {
            ClearIsDirty();
            // NavigationContext is used without a null check here, unlike elsewhere in this class.
            NavigationContext.ClearIsDirty();
            base.Close();
        }

        /// <summary>
        /// Raises the can execute changes of the commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Checking the backing fields avoids creating the commands through the lazy properties
            // just to notify them.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Cleans up this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Each handler is removed before its child is cleaned up and released, so the released
            // header and collection no longer call back into this instance.
            if (_catalogueDetail != null)
            {
                _catalogueDetail.PropertyChanged -= CatalogueDetail_PropertyChanged;
                _catalogueDetail.Cleanup();
                _catalogueDetail = null;
            }

            if (_makerLookup != null)
            {
                _makerLookup.Cleanup();
                _makerLookup = null;
            }

            if (_catalogueItems != null)
            {
                _catalogueItems.CollectionChanged -= CatalogueItems_CollectionChanged;
                _catalogueItems.Cleanup();
                _catalogueItems = null;
            }

            if (_catalogueType != null)
            {
                _catalogueType.Clear();
                _catalogueType = null;
            }

            // The cache is static, so clearing it affects every instance.
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
            
            // Only the save command is reset here; the cancel command keeps its instance.
            _saveCommand = null;
            _param = null;

            base.Cleanup();
        }
    }
}
