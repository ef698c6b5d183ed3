/*
 * Drives a screen for adding catalogue spare parts as new lines to an existing purchase order.
 * RefreshAsync reads the company, order number, order preview and already-ordered part ids from a
 * parameter dictionary. It then loads the catalogue summary, the order's component, the order
 * details and the company chart header in parallel, and builds a section tree from the catalogue's
 * sections. Choosing a section reloads a backing catalogue item collection, whose refresh callback
 * turns the items into order line view models for CatalogueParts, hiding ones already chosen or
 * already on the order. Parts move between CatalogueParts and OrderLines through commands or drag
 * and drop, and Save maps the chosen catalogue items to inventory before saving the lines and
 * notifying the opening screen.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;
using DocumentDirection = EvraTo.DataServices.Shared.Enumerations.Accounts.DocumentDirection;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.AddOrderLines
{
    public class AddEntityOrderLinesCatalogueViewModel : BaseNavigationViewModel
    {
        #region private member

        private bool _isSystemAreaTreeOpen = true;
        private EntitySparePartScrollCollectionViewModel _catalogueParts;
        private EntityOrderLinesEditableCollectionViewModel _orderLines;
        /// <summary>
        /// Backing collection that fetches raw catalogue items for the current section; its refresh
        /// callback fills CatalogueParts. It is not exposed to the view and is recreated on every
        /// RefreshAsync.
        /// </summary>
        private EntCatalogueItemDetailsScrollCollectionViewModel _catalogueCollection;
        private EntCatalogueSummaryDetail _catalogueDetails;
        private EntityComponentSearchResponse _categoryDetail;
        /// <summary>
        /// Chart header id of the accounting company, loaded by GetCoyChhIdAsync and used as
        /// ChartHeaderId in each new line's account lookup filter; stays null if the lookup returns
        /// nothing.
        /// </summary>
        private string chhId;
        /// <summary>
        /// Order type from the navigation parameters, passed to
        /// SharedFunctions.SetChartDetailAccountLookupFilter for each added line.
        /// </summary>
        private string _orderType;
        /// <summary>
        /// Order preview passed in as "Details"; supplies the catalogue id and the default account
        /// for new lines, so RefreshAsync needs it before the section tree is built.
        /// </summary>
        private EntityOrderPreviewViewModel _orderDetail;
        private bool _isSectionGroupBoxVisible = true;
        private string _accountingCompanyId;
        private string _orderNumber;
        private bool _isSectionTreeOpen = true;

        /// <summary>
        /// Messenger token taken from "ParentNavigationIdKey"; the save success message is sent
        /// with it, so only recipients registered with that token receive it.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// EpiIds from "PartList" of parts already on the order; matching parts are removed from
        /// CatalogueParts after each catalogue refresh so they cannot be offered again.
        /// </summary>
        private List<string> _addedOrderLines;
        /// <summary>
        /// Full order details from GetOrderDetails; its AuxiliaryDetail seeds the auxiliary codes
        /// of each added line.
        /// </summary>
        private EntityOrderDetails _order;
        #endregion

        public AddEntityOrderLinesCatalogueViewModel() : base("Add Order Lines", "Add Order Lines", null)
        {
        }

        #region public member

        /// <summary>
        /// Catalogue parts shown for the current section that can still be added; items move out of
        /// it into OrderLines and back.
        /// </summary>
        public EntitySparePartScrollCollectionViewModel CatalogueParts
        {
            get => _catalogueParts;
            set => Set(() => CatalogueParts, ref _catalogueParts, value);
        }

        /// <summary>
        /// Lines chosen on this screen but not yet saved; SaveAsync sends exactly these.
        /// </summary>
        public EntityOrderLinesEditableCollectionViewModel OrderLines
        {
            get => _orderLines;
            set => Set(() => OrderLines, ref _orderLines, value);
        }

        public bool IsSystemAreaTreeOpen
        {
            get => _isSystemAreaTreeOpen;
            set => Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value);
        }

        public EntCatalogueSummaryDetail CatalogueDetails
        {
            get => _catalogueDetails;
            set => Set(() => CatalogueDetails, ref _catalogueDetails, value);
        }

        public EntityComponentSearchResponse CategoryDetail
        {
            get => _categoryDetail;
            set => Set(() => CategoryDetail, ref _categoryDetail, value);
        }

        /// <summary>
        /// Tree with a single root for the catalogue, parent section nodes beneath it and
        /// subsections beneath those; built by GetCatalogueSectionDetail.
        /// </summary>
        private SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> _catalogSectionTree;

        public SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> CatalogSectionTree
        {
            get => _catalogSectionTree;
            set => Set(() => CatalogSectionTree, ref _catalogSectionTree, value);
        }

        public bool IsSectionGroupBoxVisible
        {
            get => _isSectionGroupBoxVisible;
            set => Set(() => IsSectionGroupBoxVisible, ref _isSectionGroupBoxVisible, value);
        }

        private EntityCatalogItemSectionDetailViewModel _selectedSectionGroup;

        /// <summary>
        /// Changing the selection reloads the parts for that section. Set returns false when the
        /// same node is selected again, so no reload happens then, but command state is still
        /// refreshed.
        /// </summary>
        public EntityCatalogItemSectionDetailViewModel SelectedCatalogSection
        {
            get => _selectedSectionGroup;
            set
            {
                if (Set(() => SelectedCatalogSection, ref _selectedSectionGroup, value))
                {
                    // A reload needs both collections, the order lines and a section with an
                    // EcsId. The root node has no EcsId, so selecting it takes the else branch and
                    // only empties the lists; on the first RefreshAsync _catalogueCollection is
                    // still null, so the initial root selection also only clears.
                    if (CatalogueParts != null && _catalogueCollection != null && SelectedCatalogSection != null && !string.IsNullOrWhiteSpace(SelectedCatalogSection.EcsId) && OrderLines != null)
                    {
                        // Both collections are emptied before the new request so parts from the
                        // previous section never mix with the new ones.
                        CatalogueParts.CleanupItems();
                        CatalogueParts.Clear();
                        _catalogueCollection.CleanupItems();
                        _catalogueCollection.Clear();
                        _catalogueCollection.SetRequestDetails(SelectedCatalogSection.EcsId, _orderDetail.CatalogueId);
                        // The busy count raised here is lowered in
                        // OnCatalogueCollectionRefreshComplete, the collection's refresh callback,
                        // not when this setter returns; the fetch task is started without
                        // awaiting.
                        AddIsBusy();
                        var x = GetCatalogItem();
                    }
                    else
                    {
                        if (CatalogueParts != null)
                        {
                            CatalogueParts.CleanupItems();
                            CatalogueParts.Clear();
                        }

                        if (_catalogueCollection != null)
                        {
                            _catalogueCollection.CleanupItems();
                            _catalogueCollection.Clear();
                        }
                    }
                }
                RaiseCommandChanges();
            }
        }

        public bool IsSectionTreeOpen
        {
            get => _isSectionTreeOpen;
            set => Set(() => IsSectionTreeOpen, ref _isSectionTreeOpen, value);
        }

        private bool _isSelectAll = false;

        /// <summary>
        /// Setting this selects or clears the parts through SelectAllAction. SelectionChanged
        /// writes the backing field directly instead, so recomputing the box from item selection
        /// does not push a value back onto every item.
        /// </summary>
        public bool IsSelectAll
        {
            get => _isSelectAll;
            set
            {
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                    SelectAllAction();
            }
        }

        /// <summary>
        /// Read-only count with no backing field, so each change to CatalogueParts is followed by
        /// an explicit RaisePropertyChanged for it.
        /// </summary>
        public int PartListCount
        {
            get => CatalogueParts != null ? CatalogueParts.ItemsCount : 0;
        }

        private RelayCommand<IEnumerable> _addToOrderLinesCommand;
        private RelayCommand<IEnumerable> _removeFromOrderLinesCommand;
        private RelayCommand _saveCommand;

        /// <summary>
        /// Commands are created on first access; until then the fields are null, which
        /// RaiseCommandChanges and SelectAllAction check for.
        /// </summary>
        public RelayCommand<IEnumerable> AddToOrderLinesCommand =>
            _addToOrderLinesCommand ?? (_addToOrderLinesCommand = new RelayCommand<IEnumerable>(AddToOrderLines, CanAddToOrderLines));

        public RelayCommand<IEnumerable> RemoveFromOrderLinesCommand =>
            _removeFromOrderLinesCommand ?? (_removeFromOrderLinesCommand = new RelayCommand<IEnumerable>(RemoveFromOrderLines, CanRemoveFromOrderLines));

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion

        #region private

        /// <summary>
        /// Fetches items for the section set by SetRequestDetails, then refreshes the part count.
        /// </summary>
        private async Task GetCatalogItem()
        {
            await _catalogueCollection.GetCatalogueItemsAsync();
            RaisePropertyChanged(() => PartListCount);
        }

        /// <summary>
        /// Loads the catalogue summary whose Name labels the tree root and whose EchId is used when
        /// the catalogue has no sections. On cancellation the assignment never happens, so
        /// CatalogueDetails keeps its previous value.
        /// </summary>
        private async Task GetCatalogueDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CatalogueDetails = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogSummaryDetail(_orderDetail.CatalogueId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the component the order is for; its EppId and ComponentName go on every part built
        /// by AddPartFromCatalogue, and parts are only built when that EppId is set.
        /// </summary>
        private async Task GetCatalogueCategoryDetailAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CategoryDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderComponentDetail(new GetEntityOrderComponentDetailRequest() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Builds the section tree or, when no sections come back or the request was cancelled,
        /// loads catalogue items directly and hides the section box. Runs after the parallel loads
        /// in RefreshAsync because it reads CatalogueDetails.
        /// </summary>
        private async Task GetCatalogueSectionDetail(string catalogueId, CancellationToken cancellationToken)
        {
            List<EntityCatalogueSectionDetail> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueSectionDetail(catalogueId, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                //ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            // Created once and reused; later refreshes clear it and rebuild the content.
            if (CatalogSectionTree == null)
            {
                CatalogSectionTree = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
            }

            if (result != null && result.Any())
            {
                CatalogSectionTree.CleanupItems();
                CatalogSectionTree.Clear();
                // The root node has no EcsId, which keeps its selection from triggering a part
                // reload.
                CatalogSectionTree.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext) { SectionDescription = CatalogueDetails.Name, IsExpanded = true });
                // Sorting by parent name before grouping makes the groups, and so the parent
                // nodes, follow parent name order, since GroupBy keeps the order of first
                // occurrence. Example: sections A and B under parent "Pumps", C under "Engines"
                // and D with no parent give root, then Engines [C], Pumps [A, B], then Unassigned.
                List<IGrouping<string, EntityCatalogueSectionDetail>> catalogeData = result.OrderBy(y => y.ParentSectionName).GroupBy(x => x.ParentSectionId).ToList();
                if (CatalogSectionTree.FirstOrDefault().ChildSectionItems == null)
                {
                    CatalogSectionTree.FirstOrDefault().ChildSectionItems = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
                }

                foreach (var record in catalogeData)
                {
                    if (record.Any() && !string.IsNullOrWhiteSpace(record.Key) && result.Any(x => x.ParentSectionId == record.Key))
                    {
                        // The first section of the group provides the parent node's name and id;
                        // the group's sections become its child nodes through
                        // GetSubSectionCategory.
                        var data = result.FirstOrDefault(x => x.ParentSectionId == record.Key);
                        CatalogSectionTree.FirstOrDefault().ChildSectionItems.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext)
                        {
                            SectionDescription = data.ParentSectionName,
                            EcsId = data.ParentSectionId,
                            ChildSectionItems = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>(GetSubSectionCategory(result.Where(x => x.ParentSectionId == record.Key).ToList()))
                        });
                    }
                }

                // A second pass adds the Unassigned node for sections with a blank parent id, so
                // it comes after the named parents.
                foreach (var record in catalogeData)
                {
                    if (record.Any() && string.IsNullOrWhiteSpace(record.Key))
                    {
                        // The literal "Unassigned" doubles as an EcsId, which RemoveFromOrderLines
                        // checks for to return parts without filtering by section.
                        CatalogSectionTree.FirstOrDefault().ChildSectionItems.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext) { EcsId = "Unassigned", SectionDescription = "Unassigned" });
                    }
                }
                // Selects the root, which through the setter clears CatalogueParts until the user
                // picks a section.
                SelectedCatalogSection = CatalogSectionTree.FirstOrDefault();
                IsSectionGroupBoxVisible = true;
            }
            else
            {
                // Without sections, items are requested with a null section id and the summary's
                // EchId, and are shown without a section box.
                if (_catalogueCollection == null)
                {
                    _catalogueCollection = new EntCatalogueItemDetailsScrollCollectionViewModel(NavigationContext, _accountingCompanyId);
                    _catalogueCollection.OnRefreshComplete = OnCatalogueCollectionRefreshComplete;
                }

                _catalogueCollection.SetRequestDetails(null, CatalogueDetails.EchId);
                await _catalogueCollection.GetCatalogueItemsAsync();
                IsSectionGroupBoxVisible = false;
            }

            RaisePropertyChanged(() => PartListCount);
        }

        /// <summary>
        /// Turns the sections of one parent into child nodes, one per distinct SectionId in
        /// SectionName order; repeated SectionIds collapse into a single node named after the first
        /// entry.
        /// </summary>
        private List<EntityCatalogItemSectionDetailViewModel> GetSubSectionCategory(List<EntityCatalogueSectionDetail> sections)
        {
            List<EntityCatalogItemSectionDetailViewModel> VMs = new List<EntityCatalogItemSectionDetailViewModel>();
            List<IGrouping<string, EntityCatalogueSectionDetail>> subsectionData = sections.OrderBy(y => y.SectionName).GroupBy(x => x.SectionId).ToList();

            foreach (var record in subsectionData)
            {
                if (record.Any() && sections.Any(x => x.SectionId == record.Key))
                {
                    EntityCatalogueSectionDetail item = sections.FirstOrDefault(x => x.SectionId == record.Key);
                    VMs.Add(new EntityCatalogItemSectionDetailViewModel(NavigationContext) { SectionDescription = item.SectionName, EcsId = item.SectionId, EcsParentId = record.Key });
                }
            }
            return VMs;
        }

        /// <summary>
        /// Callback run when _catalogueCollection finishes refreshing. Rebuilds CatalogueParts from
        /// its items, leaving out any already in OrderLines (matched on EciId) and any whose EpiId
        /// is in _addedOrderLines, and ends with RemoveIsBusy to match the AddIsBusy in the
        /// SelectedCatalogSection setter.
        /// </summary>
        private void OnCatalogueCollectionRefreshComplete()
        {
            // When the refresh returns no items, CatalogueParts is left as it was.
            if (_catalogueCollection.Any())
            {
                CatalogueParts.CleanupItems();
                CatalogueParts.Clear();

                if (OrderLines != null && OrderLines.Any())
                {
                    // Example: if OrderLines holds EciId "c2" and the refresh returns "c1", "c2"
                    // and "c3", only "c1" and "c3" are shown. The matches are removed from
                    // _catalogueCollection itself, not just skipped.
                    List<EntCatalogueItemDetailsViewModel> records = _catalogueCollection.Where(y => OrderLines.Any(x => x.EciId == y.EciId)).ToList();
                    if (records != null && records.Any())
                    {
                        _catalogueCollection.RemoveRange(records);
                    }
                }
                CatalogueParts.AddRange(AddPartFromCatalogue(_catalogueCollection.ToList()));

                if (_addedOrderLines != null && _addedOrderLines.Any())
                {
                    // For each entry only the first part with that EpiId is removed.
                    foreach (var item in _addedOrderLines)
                    {
                        if (CatalogueParts.Any(x => x.EpiId == item))
                        {
                            CatalogueParts.Remove(CatalogueParts.Where(x => x.EpiId == item).FirstOrDefault());
                        }
                    }
                }
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Wraps catalogue items as order line view models tied to CategoryDetail's component.
        /// Returns an empty list when the input is null or the component has no EppId, which leaves
        /// the parts list empty.
        /// </summary>
        private List<EntityRequisitionOrderLineDetailViewModel> AddPartFromCatalogue(List<EntCatalogueItemDetailsViewModel> catalogues)
        {
            List<EntityRequisitionOrderLineDetailViewModel> orderLineVMs = new List<EntityRequisitionOrderLineDetailViewModel>();

            if (catalogues != null && CategoryDetail is EntityComponentSearchResponse && !string.IsNullOrWhiteSpace(CategoryDetail.EppId))
            {
                orderLineVMs.AddRange(catalogues.Select(x =>
                {
                    EntityRequisitionOrderLineDetailViewModel vm = new EntityRequisitionOrderLineDetailViewModel(new EntityRequisitionOrderLineDetail()
                    {
                        EquipmentDetail = new EntityOrderLineEquipmentDetail() { ComponentName = CategoryDetail.ComponentName, EppId = CategoryDetail.EppId },
                        PartName = x.PartName,
                        DrawingPosition = x.DrawingPosition,
                        MakerRefNumber = x.MakerReferenceNumber,
                        EpiId = x.EpiId,
                        MunId = x.UnitOfMeasurement
                    }, NavigationContext, new EntityOrderLineEquipmentDetailViewModel() { EppId = CategoryDetail.EppId, ComponentName = CategoryDetail.ComponentName }, _accountingCompanyId, false);
                    // EciId links a line back to its catalogue item, for duplicate checks and for
                    // mapping to inventory on save.
                    vm.EciId = x.EciId;
                    vm.OnSelectionChanged = SelectionChanged;
                    // A missing base cost becomes zero.
                    vm.UnitCost = x.BaseUnitCost.GetValueOrDefault();
                    vm.IsDiscontinued = x.IsDiscontinued;
                    vm.EttId = x.EttId;
                    vm.SectionId = x.SectionId;
                    return vm;
                }));
                // Unit costs are computed only after every field, including UnitCost, has been
                // set.
                orderLineVMs.ForEach(x => x.CalculateUnitCosts());
            }
            return orderLineVMs;
        }

        /// <summary>
        /// Recomputes the select-all box: it is checked only when there is at least one
        /// non-discontinued part and all of them are selected. Discontinued parts are ignored
        /// because select-all never selects them.
        /// </summary>
        private void SelectionChanged()
        {
            if (CatalogueParts.Any(x => !x.IsDiscontinued))
            {
                _isSelectAll = CatalogueParts.Where(x => !x.IsDiscontinued).All(obj => obj.IsSelected == true);
            }
            else
            {
                _isSelectAll = false;
            }
            RaisePropertyChanged(() => IsSelectAll);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Enabled by the order lines grid's own selection; the parameter is not used.
        /// </summary>
        private bool CanRemoveFromOrderLines(IEnumerable selectedItems)
        {
            return OrderLines != null && OrderLines.SelectedItems != null && OrderLines.SelectedItems.Any();
        }

        /// <summary>
        /// Enabled when any catalogue part is flagged IsSelected, whatever the parameter holds.
        /// </summary>
        private bool CanAddToOrderLines(IEnumerable selectedItems)
        {
            return CatalogueParts != null && CatalogueParts.Any(x => x.IsSelected);
        }

        /// <summary>
        /// Moves the given parts into OrderLines. Each new line gets zero quantity, a new EolId, an
        /// account lookup limited to the company's chart and defaulted to the order's account, and
        /// auxiliary codes copied from the order header, so _order, chhId and _orderDetail must
        /// already be loaded by RefreshAsync.
        /// </summary>
        private void AddToOrderLines(IEnumerable selectedItems)
        {
            if (CatalogueParts != null && OrderLines != null)
            {
                // Cast throws InvalidCastException if any selected or dropped element is of
                // another type, unlike the OfType used when removing.
                List<EntityRequisitionOrderLineDetailViewModel> vms = selectedItems.Cast<EntityRequisitionOrderLineDetailViewModel>().ToList();
                if (vms != null && vms.Any<EntityRequisitionOrderLineDetailViewModel>())
                {
                    foreach (var item in vms)
                    {
                        // Once OrderLines has content, each further item gets an
                        // OrderLineComponent set to the order's component EppId.
                        if (this.OrderLines.Any())
                        {
                            if (CategoryDetail != null)
                            {
                                item.OrderLineComponent = new EntityOrderLineEquipmentDetailViewModel() { EppId = CategoryDetail.EppId };
                            }
                        }
                        EntityRequisitionOrderLineDetailViewModel record = null;
                        // A part whose EciId is already in OrderLines is not added again, but it
                        // is still removed from CatalogueParts below.
                        record = this.OrderLines.FirstOrDefault(x => x != null && item != null && x.EciId == item.EciId);
                        if (record == null)
                        {
                            // Quantity starts at zero, so Validate rejects the line until the user
                            // enters a positive quantity.
                            item.ReqestedQuantity = 0;
                            item.EolId = Guid.NewGuid().ToString();
                            item.AccountCodeLookup.Filter = new ChartAccountDetailRequest { ChdPosting = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<AccountType>(AccountType.NotSet), IsPayingAccount = false, FetchOnlyActiveAccounts = true, ChartHeaderId = chhId };
                            SharedFunctions.SetChartDetailAccountLookupFilter(_orderType, item.AccountCodeLookup);
                            item.AccountCodeLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse() { AccountId = _orderDetail.AccountId, ChartDescription = _orderDetail.AccountDescription }, NavigationContext);
                            item.SetAuxiliaryDetailsFromHeader(new CreateEntityRequisitionDetailViewModel()
                            {
                                Aux7ShortCode = _order.AuxiliaryDetail.Aux7ShortCode,
                                Aux8ShortCode = _order.AuxiliaryDetail.Aux8ShortCode,
                                Aux9ShortCode = _order.AuxiliaryDetail.Aux9ShortCode,
                                DepartmentShortCode = _order.AuxiliaryDetail.DepartmentShortCode,
                                EmployeeShortCode = _order.AuxiliaryDetail.EmployeeShortCode,
                                EntityVesselShortCode = _order.AuxiliaryDetail.EntityVesselShortCode,
                                ExpenseShortCode = _order.AuxiliaryDetail.ExpenseShortCode,
                                GroupShortCode = _order.AuxiliaryDetail.GroupShortCode,
                                HfmC1ShortCode = _order.AuxiliaryDetail.Hfmc1ShortCode,
                                HfmC3ShortCode = _order.AuxiliaryDetail.Hfmc3ShortCode,
                                ProjectAuxShortCode = _order.AuxiliaryDetail.ProjectShortCode
                            });
                            this.OrderLines.Add(item);
                        }
                    }
                    // Removing the moved parts and then recomputing selection keeps the select-all
                    // box and command state in step with what is left.
                    CatalogueParts.RemoveRange(vms);
                    RaisePropertyChanged(() => PartListCount);
                    SelectionChanged();
                }
            }
        }

        /// <summary>
        /// Returns order lines to CatalogueParts only where they belong to what is on show. With
        /// the section box visible and a normal section selected, only lines whose SectionId is
        /// that section or one of its direct children come back; for Unassigned or with no section
        /// box, all come back; if the selected node has no EcsId, such as the root, none do. All
        /// given lines leave OrderLines either way.
        /// </summary>
        private void RemoveFromOrderLines(IEnumerable selectedItems)
        {
            if (CatalogueParts != null && OrderLines != null)
            {
                List<EntityRequisitionOrderLineDetailViewModel> vms = selectedItems.OfType<EntityRequisitionOrderLineDetailViewModel>().ToList();
                if (IsSectionGroupBoxVisible)
                {
                    if (SelectedCatalogSection != null && !string.IsNullOrWhiteSpace(SelectedCatalogSection.EcsId))
                    {
                        if (SelectedCatalogSection.EcsId == "Unassigned")
                        {
                            CatalogueParts.AddPartsWithoutRaise(selectedItems);
                        }
                        else
                        {
                            List<string> subSections = new List<string>();
                            if (!string.IsNullOrWhiteSpace(SelectedCatalogSection.EcsId))
                            {
                                subSections.Add(SelectedCatalogSection.EcsId);
                            }

                            if (SelectedCatalogSection.ChildSectionItems != null && SelectedCatalogSection.ChildSectionItems.Any(x => !string.IsNullOrWhiteSpace(x.EcsId)))
                            {
                                subSections.AddRange(SelectedCatalogSection.ChildSectionItems.Where(x => !string.IsNullOrWhiteSpace(x.EcsId)).Select(y => y.EcsId).ToList());
                            }

                            if (subSections != null && subSections.Any())
                            {
                                CatalogueParts.AddPartsWithoutRaise(vms.Where(x => subSections.Contains(x.SectionId)));
                            }
                            else
                            {
                                CatalogueParts.AddPartsWithoutRaise(selectedItems);
                            }
                        }
                    }
                }
                else
                {
                    CatalogueParts.AddPartsWithoutRaise(selectedItems);
                }

                // Resets the selection callback on every part so returned lines update the
                // select-all box like parts built from the catalogue.
                foreach (var item in CatalogueParts)
                {
                    item.OnSelectionChanged = SelectionChanged;
                }
                this.OrderLines.RemoveRange(vms);
                RaisePropertyChanged(() => PartListCount);
            }
        }
        /// <summary>
        /// Handler for lines dropped onto the catalogue list; handled as removal from the order
        /// lines.
        /// </summary>
        private void AddPartsDrop(IEnumerable<IDragData> selectedItems)
        {
            RemoveFromOrderLines(selectedItems);
        }

        /// <summary>
        /// Handler for parts dropped onto the order lines; SelectionChanged runs again after the
        /// add so the select-all box reflects the remaining parts.
        /// </summary>
        private void AddOrderLinesDrop(IEnumerable<EvraTo.Framework.Common.ViewModel.IDragData> selectedItems)
        {
            AddToOrderLines(selectedItems);
            SelectionChanged();
        }

        /// <summary>
        /// Applies the select-all box: checking selects only non-discontinued parts, unchecking
        /// clears every part. Assigning IsSelectAll = true again inside does nothing because Set
        /// returns false for an unchanged value, so SelectAllAction does not recurse.
        /// </summary>
        private void SelectAllAction()
        {
            if (IsSelectAll == true)
            {
                CatalogueParts.Where(x => !x.IsDiscontinued).ToList().ForEach(obj => obj.IsSelected = true);
                IsSelectAll = true;
            }
            else
            {
                CatalogueParts.ToList().ForEach(obj => obj.IsSelected = false);
            }
            RaisePropertyChanged(() => IsSelectAll);
            if (_addToOrderLinesCommand != null)
            {
                _addToOrderLinesCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The task is discarded, so the command returns before the save finishes.
        /// </summary>
        private void Save()
        {
            var x = SaveAsync();
        }

        /// <summary>
        /// Mapping to inventory must come first: it writes each line's EpiId, which
        /// SaveOrderLinesAsync then sends. Both calls share one cancellation token.
        /// </summary>
        private async Task SaveAsync()
        {
            if (CanSave() && Validate())
            {
                var token = GetCurrentCancellationToken();
                await MapCatalogueItemToInventoryAsync(token);
                await SaveOrderLinesAsync(token);
            }
        }

        private bool CanSave()
        {
            return OrderLines != null && OrderLines.Any();
        }

        /// <summary>
        /// Sends every order line's catalogue data with the company and component, then copies back
        /// the EpiId returned for each CatalogueItemId. Example: a line with EciId "c1" and a
        /// result entry with CatalogueItemId "c1" and EpiId "p9" ends with EpiId "p9"; lines with
        /// no matching entry keep their EpiId.
        /// </summary>
        private async Task MapCatalogueItemToInventoryAsync(CancellationToken token)
        {
            List<EntityCatalogueItemDetails> request = new List<EntityCatalogueItemDetails>();
            UpdateResponse<List<EntityCatalogueItemDetails>> response = null;
            if (OrderLines != null && OrderLines.Any())
            {
                request.AddRange(OrderLines.Select(y => new EntityCatalogueItemDetails() { DrawingPos = y.DrawingPosition, CatalogueItemId = y.EciId, PartName = y.PartName, MakersRef = y.MakerRefNumber, UOM = y.MunId }));
            }
            AddIsBusy();
            try
            {
                var req = new MivoVoCatalogueItemAndInventoryRequest() { CoyId = _accountingCompanyId, ComponentId = CategoryDetail.EppId, Item = request };
                response = await VMService.DataService.PurchasingDataserviceAPI.MivoVoCatalogueItemAndInventory(req, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // On cancellation the response stays null and no line is changed.
            if (response != null && response.Result.Any())
            {
                foreach (var item in OrderLines)
                {
                    var orderLine = response.Result.FirstOrDefault(x => x.CatalogueItemId == item.EciId);
                    if (orderLine != null)
                    {
                        item.EpiId = orderLine.EpiId;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the save request from OrderLines and asks the service to refetch after saving. A
        /// null response, including after cancellation, shows an error and keeps the screen open.
        /// </summary>
        private async Task SaveOrderLinesAsync(CancellationToken token)
        {
            UpdateResponse<AddEntityOrderLinesRequest> response = null;
            // Fallback component: a line whose EquipmentDetail is null or has a blank EppId is
            // saved against CategoryDetail's EppId.
            var eppId = CategoryDetail.EppId;
            var request = new AddEntityOrderLinesRequest()
            {
                AccountingCompanyId = _accountingCompanyId,
                OrderNumber = _orderNumber,
                OrderLines = OrderLines.Select(x => new AddEntityOrderLineDetail()
                {
                    EpiId = x.EpiId,
                    EppId = !(x.EquipmentDetail != null && !string.IsNullOrWhiteSpace(x.EquipmentDetail.EppId)) ? eppId : x.EquipmentDetail.EppId,
                    RequestedQty = x.ReqestedQuantity,
                    AccId = x.AccId,
                    AuxiliaryDetail = x.AuxiliaryDetail
                }).ToList()
            };
            AddIsBusy();
            try
            {
                var req = new SaveEntityOrderLinesRequest() { Item = request, RefetchAfterSave = true };
                response = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityOrderLines(req, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // On success every dirty flag is cleared (this view model, both collections, their
            // items and the navigation context) before Close is called.
            if (response != null)
            {
                ClearIsDirty();
                if (this.OrderLines != null)
                {
                    this.OrderLines.ClearIsDirty();
                    if (this.OrderLines.Any())
                    {
                        this.OrderLines.ToList().ForEach(x => x.ClearIsDirty());
                    }
                }

                if (CatalogueParts != null)
                {
                    CatalogueParts.ClearIsDirty();
                    if (CatalogueParts.Any())
                    {
                        CatalogueParts.ToList().ForEach(x => x.ClearIsDirty());
                    }
                }

                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                VMService.DialogService.AlertOnUI(MessageType.Success, "Order lines added successfully.");
                Dictionary<string, object> data = new Dictionary<string, object>();
                data.Add("AccountingCompanyId", _accountingCompanyId);
                data.Add("OrderNumber", _orderNumber);
                // The parent is told which order changed through a dictionary with the same keys
                // RefreshAsync reads, sent with _parentId as the token.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(data, _parentId);
                Close();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save order lines.");
            }
        }
        /// <summary>
        /// Loads the order header; _order stays null on cancellation.
        /// </summary>
        private async Task GetOrderDetails(CancellationToken cancelToken)
        {
            try
            {
                AddIsBusy();
                _order = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderDetails(new GetEntityOrderDetailsRequest() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            finally {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Looks up the chart header for the accounting company.
        /// </summary>
        private async Task GetCoyChhIdAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var details = await VMService.DataService.AccountsServiceCoreAPI.GetChartHeaderForAccCompany(new GetChartHeaderForAccCompanyRequest() { AccountingCompanyId = _accountingCompanyId }, token);
                if (details != null)
                {
                    chhId = details.Identifier;
                }
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        /// <summary>
        /// Creates both collections and hooks their selection events to command refresh before the
        /// base setup; drops onto the order lines go to AddOrderLinesDrop.
        /// </summary>
        protected override void Initialise()
        {
            this.OrderLines = new EntityOrderLinesEditableCollectionViewModel(NavigationContext);
            this.OrderLines.OnSelectedItemsChanged += RaiseCommandChanges;
            this.OrderLines.AddOrderLinesAction += AddOrderLinesDrop;
            CatalogueParts = new EntitySparePartScrollCollectionViewModel(NavigationContext);
            CatalogueParts.OnSelectedItemsChanged += RaiseCommandChanges;
            base.Initialise();
        }

        /// <summary>
        /// Keys absent from the parameter leave earlier values unchanged. The four independent
        /// loads run concurrently on one token; the section tree is built only afterwards because
        /// it reads CatalogueDetails.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> inputParam = parameter as Dictionary<string, object>;
            if (inputParam != null)
            {
                if (inputParam.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = Convert.ToString(inputParam["AccountingCompanyId"]);
                }
                if (inputParam.ContainsKey("OrderNumber"))
                {
                    _orderNumber = Convert.ToString(inputParam["OrderNumber"]);
                }
                if (inputParam.ContainsKey("ParentNavigationIdKey"))
                {
                    _parentId = Convert.ToString(inputParam["ParentNavigationIdKey"]);
                }
                if (inputParam.ContainsKey("OrderType"))
                {
                    _orderType = Convert.ToString(inputParam["OrderType"]);
                }
                if (inputParam.ContainsKey("Details"))
                {
                    // Direct casts throw InvalidCastException if a value is of another type, and
                    // "Details" must be present because its CatalogueId is read below.
                    _orderDetail = (EntityOrderPreviewViewModel)inputParam["Details"];
                }
                if (inputParam.ContainsKey("PartList"))
                {
                    _addedOrderLines = (List<string>)inputParam["PartList"];
                }
            }

            CancellationToken token = CreateCurrentCancelationToken();

            await Task.WhenAll(GetCatalogueDetailsAsync(token), GetCatalogueCategoryDetailAsync(token), GetOrderDetails(token), GetCoyChhIdAsync(token));
            await GetCatalogueSectionDetail(_orderDetail.CatalogueId, token);
            // A new item collection replaces any earlier one once the tree is built, so later
            // section selections fetch through it.
            _catalogueCollection = new EntCatalogueItemDetailsScrollCollectionViewModel(NavigationContext, _accountingCompanyId);
            _catalogueCollection.OnRefreshComplete = OnCatalogueCollectionRefreshComplete;
            // Drops onto the catalogue list are handled only from this point.
            CatalogueParts.AddPartsAction += AddPartsDrop;
        }


        /// <summary>
        /// Refreshes only the commands already created, then the base commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addToOrderLinesCommand != null)
            {
                _addToOrderLinesCommand.RaiseCanExecuteChanged();
            }

            if (_removeFromOrderLinesCommand != null)
            {
                _removeFromOrderLinesCommand.RaiseCanExecuteChanged();
            }

            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Checks every line with account validation switched on; &amp;= on bool does not
        /// short-circuit, so each line's Validate and base.Validate always run. The quantity
        /// message appears only when validation failed and some line has a quantity of zero or
        /// less; an empty OrderLines fails with its own message.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = false;
            if (OrderLines != null && OrderLines.Any())
            {
                bool temp = true;
                foreach (var item in OrderLines)
                {
                    item.ValidateAccId = true;
                    temp &= item.Validate();
                }
                isValid = temp;
                if (!isValid && OrderLines.Any(x => x.ReqestedQuantity <= 0))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Quantity requested should be greater than zero for all order line.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Add at least one order line.");
            }

            isValid &= base.Validate();
            return isValid;
        }

        /// <summary>
        /// Releases the collections, the tree and the selected node and drops the commands, writing
        /// the backing fields directly so no change notifications fire.
        /// </summary>
        public override void Cleanup()
        {
            if (_catalogueParts != null)
            {
                _catalogueParts.Cleanup();
                _catalogueParts = null;
            }

            if (_orderLines != null)
            {
                _orderLines.Cleanup();
                _orderLines = null;
            }

            _catalogueDetails = null;
            _categoryDetail = null;

            if (_catalogSectionTree != null)
            {
                _catalogSectionTree.Cleanup();
                _catalogSectionTree = null;
            }

            if (_selectedSectionGroup != null)
            {
                _selectedSectionGroup.Cleanup();
                _selectedSectionGroup = null;
            }

            _removeFromOrderLinesCommand = null;
            _addToOrderLinesCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
