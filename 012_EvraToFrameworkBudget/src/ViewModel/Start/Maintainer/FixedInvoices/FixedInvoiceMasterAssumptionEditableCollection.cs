/*
 * Backs an editable grid of fixed invoice master assumption costs, where each row is a cost
 * split-up template and each column is a crew rank category. RefreshItems first builds the columns
 * once from rank-category master data. If the request object carries header, nationality, vessel
 * subtype, vessel flag and CBA ids, it then refreshes a fixed invoice cost collection whose
 * OnRefreshComplete event triggers PagedServiceLoaded. That handler loads the template hierarchy,
 * rebuilds the rows and copies matching costs into each cell. Rows added through
 * AddCostElementCommand are marked dirty and prefilled from existing assumption costs, and
 * SaveFixedInvoiceMasterData serialises dirty rows and cells to XML for one save call.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices
{
    /// <summary>
    /// RefreshGridRequestObj must be set before RefreshItems runs, because
    /// GetFixedInvoiceCostElement reads its CbaId and NationalityId without a null check.
    /// </summary>
    public class FixedInvoiceMasterAssumptionEditableCollection : BaseEditableCollection<BudgetTemplateHierarchyWrapperViewModel>
    {
        /// <summary>
        /// Cached template hierarchy, reused by GetFixedInvoiceCostElement; the two id fields below
        /// record which CBA and nationality it was loaded for.
        /// </summary>
        private List<BudgetTemplateHierarchy> _costSplitupList = null;
        /// <summary>
        /// Created lazily in GetFixedInvoicePagedData. Its entries are matched to cells by
        /// CostsplitupId and RankCategoryId, both when filling values and when saving to carry the
        /// existing FixInvCostId and FixInvDetId.
        /// </summary>
        private FixedInvoiceAssumptionMasterDetailCollection _fixedInvoiceCostList = null;
        private string _costSplitupCbaId = null;
        private string _costSplitupNationalityId = null;

        private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns;
        public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        /// <summary>
        /// Set to false while the columns or rows are being rebuilt and back to true afterwards, in
        /// GenerateColumns and CostElementAdded.
        /// </summary>
        private bool _isColumnLoaded;
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        /// <summary>
        /// Holds the filter ids and the Entity used for both refresh and save; saving also writes
        /// CtsXMLList into its Entity.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;
        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get { return _refreshGridRequestObj; }
            set { Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value); }
        }

        public FixedInvoiceMasterAssumptionEditableCollection(EvraTo.Framework.Common.Services.INavigationContext navigationContext)
            : base(navigationContext)
        { }

        /// <summary>
        /// Attached to the cost collection's OnRefreshComplete event; as an async void handler,
        /// nothing awaits its completion.
        /// </summary>
        async void PagedServiceLoaded()
        {
            this.AddIsBusy();
            // Awaited first so that the rows are built from a hierarchy matching the request's
            // current CBA and nationality.
            await GetFixedInvoiceCostElement(GetCurrentCancellationToken());
            // Rows are rebuilt only when both the hierarchy and the rank columns exist; otherwise
            // the grid stays empty, as GetFixedInvoiceCostElement left it.
            if (_costSplitupList != null && _costSplitupList.Any() && Columns != null)
            {
                CleanupItemsOnUI();
                this.ClearItems();
                // Builds one row per distinct TemplateDescription among split-up entries, using
                // the first split-up entry with that description, and its position becomes the row
                // index. For example, split-up entries described A, A, B give row A with index "0"
                // and row B with index "1".
                this.AddRange(new SpecialisedObservableCollection<BudgetTemplateHierarchyWrapperViewModel>(_costSplitupList.Where(x => x.IsSplitUp).ToList().Select(x => x.TemplateDescription).Distinct()
                    .Select((u, i) => new BudgetTemplateHierarchyWrapperViewModel(_costSplitupList.Where(x => x.IsSplitUp).FirstOrDefault(x => x.TemplateDescription == u), Columns, Convert.ToString(i), NavigationContext, false))));
            }

            // Each cell takes FixInvAssumCost from the first cost entry whose CostsplitupId equals
            // the row's TemplateId and whose RankCategoryId equals the column's Identifier;
            // unmatched cells get 0. IsInitialised is set for every cell after its value.
            if (_fixedInvoiceCostList != null && this.Items.Count > 0)
            {
                foreach (var item in this.Items)
                {
                    item.Columns.ToList().ForEach(x =>
                    {
                        x.CostValue = _fixedInvoiceCostList.Any(y => y.CostsplitupId == item.TemplateId && y.RankCategoryId == x.Identifier) ? _fixedInvoiceCostList
                        .FirstOrDefault(y => y.CostsplitupId == item.TemplateId && y.RankCategoryId == x.Identifier).FixInvAssumCost : 0;
                        x.IsInitialised = true;
                    });
                };
            }

            this.ClearIsBusy();
        }

        /// <summary>
        /// Replaces the column set by cleaning up the old collection and building one column per
        /// rank category. A null or empty input leaves Columns null, yet IsColumnLoaded still ends
        /// true.
        /// </summary>
        void GenerateColumns(List<MasterTableMappingResponse> rankCatgory)
        {
            IsColumnLoaded = false;
            if (Columns != null)
            {
                Columns.Cleanup();
                Columns = null;
            }

            if (rankCatgory != null && rankCatgory.Any())
            {
                // Columns follow RankCategorySequenceNumber, so sequence numbers 3, 1, 2 give
                // columns in the order 1, 2, 3.
                rankCatgory = rankCatgory.OrderBy(x => x.RankCategorySequenceNumber).ToList();
                // Headers are upper-cased descriptions, or empty when a description is null;
                // DataMemberBinding keeps a {0} placeholder in the cell path.
                Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(rankCatgory.Select(x => new BudgetCostsGenericColumn(NavigationContext)
                {
                    Identifier = x.Identifier,
                    Header = x.Description != null ? x.Description.ToUpper() : "",
                    HeaderStyle = "BudgetCrewHeaderTextStyle",
                    ContentTemplate = "GenericBudgetMaintainerCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate",
                    SequenceNumber = x.RankCategorySequenceNumber,
                    IsColumnVisible = true,
                    DataMemberBinding = "Columns[{0}].CostValue"
                }));
            }
            IsColumnLoaded = true;
        }

        /// <summary>
        /// Clears the current rows and reloads the hierarchy into _costSplitupList only when the
        /// cache can't be reused. No data is returned; callers read the field.
        /// </summary>
        async Task GetFixedInvoiceCostElement(CancellationToken token)
        {
            if (Items != null)
            {
                CleanupItemsOnUI();
                this.Clear();
            }
            // ViewIds limits the hierarchy to the fixed invoice view, and the CBA and nationality
            // come from the request object.
            var inputRequest = new BudgetTemplateHierarchyInput()
            {
                CanGetWithoutBudget = true,
                IsSplitupLevelRequired = true,
                ViewIds = BudgetMenuItemType.FixedInvoice.GetKeyValue(),
                CBAId = RefreshGridRequestObj.CbaId,
                NationalityId = RefreshGridRequestObj.NationalityId,
                IsFilterData = true
            };
            // The template hierarchy is requested while the cached list is null or empty, or when
            // the CBA or nationality in the request differs from the one the list was loaded for.
            if (_costSplitupList == null ||(_costSplitupList != null && !_costSplitupList.Any())
                || _costSplitupCbaId != RefreshGridRequestObj.CbaId || _costSplitupNationalityId != RefreshGridRequestObj.NationalityId)
            {
                try
                {
                    // The cache keys are stored only after a successful call. A cancelled request
                    // therefore leaves the old list and the old keys in place, and the next call
                    // checks again.
                    _costSplitupList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetTemplateHierarchy(inputRequest, token);
                    _costSplitupCbaId = inputRequest.CBAId;
                    _costSplitupNationalityId = inputRequest.NationalityId;
                }
                catch (OperationCanceledException)
                {
                }
            }
        }
        /// <summary>
        /// Loads rank categories as grid columns. Because &amp;&amp; binds tighter than ||, it runs
        /// when Columns is null, or when Columns is empty and IsInitialLoad is set.
        /// </summary>
        async Task GetRankElement(CancellationToken token)
        {
            if (Columns == null || (Columns != null && !Columns.Any()) && IsInitialLoad)
            {
                List<MasterTableMappingResponse> rankCatgory = null;
                try
                {
                    // Cleared before the awaited call and set back to true below when no data
                    // comes back, so a later refresh tries again.
                    IsInitialLoad = false;
                    MasterTableMappingRequest masterTableMappingRequest = new MasterTableMappingRequest();
                    masterTableMappingRequest.TableName = MasterMappingTablesEnum.CrewCategoryRank;
                    masterTableMappingRequest.ModuleName = MasterTableMappingModule.BudgetModule;
                    rankCatgory = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(masterTableMappingRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                // A cancelled request leaves rankCatgory null, which is handled the same way as no
                // data.
                if (rankCatgory != null)
                {
                    GenerateColumns(rankCatgory);
                }
                else
                {
                    IsInitialLoad = true; //set to true if data not load
                }
            }
        }

        #region Fixed Invoice Master Tab Assumption
        /// <summary>
        /// Starts the cost refresh only when the request object has non-blank header, nationality,
        /// vessel subtype, vessel flag and CBA ids; otherwise nothing loads and no busy marker is
        /// added. The rows are built later, by PagedServiceLoaded, once the refresh completes.
        /// </summary>
        void GetFixedInvoicePagedData()
        {
            if (RefreshGridRequestObj != null && !string.IsNullOrWhiteSpace(RefreshGridRequestObj.FixHeaderId) && !string.IsNullOrWhiteSpace(RefreshGridRequestObj.NationalityId)
               && !string.IsNullOrWhiteSpace(RefreshGridRequestObj.VesSubTypeId) && !string.IsNullOrWhiteSpace(RefreshGridRequestObj.VesselFlagId) && !string.IsNullOrWhiteSpace(RefreshGridRequestObj.CbaId))
            {
                this.AddIsBusy();
                // Created once and then reused, so the OnRefreshComplete handler is attached only
                // once; Cleanup detaches it.
                if (_fixedInvoiceCostList == null)
                {
                    _fixedInvoiceCostList = new FixedInvoiceAssumptionMasterDetailCollection(NavigationContext);
                    _fixedInvoiceCostList.OnRefreshComplete += PagedServiceLoaded;
                }
                // The current request entity is passed before every Refresh, so the cost list
                // follows the latest filter.
                _fixedInvoiceCostList.GetRequestEntity(RefreshGridRequestObj.Entity);
                _fixedInvoiceCostList.Refresh();
            }
        }

        /// <summary>
        /// Returns the service result, or false when nothing is dirty or the call is cancelled.
        /// Dirty rows contribute their TemplateId to the CTS list, and dirty cells become cost
        /// records.
        /// </summary>
        public async Task<bool> SaveFixedInvoiceMasterData()
        {
            var result = false;
            List<FixedInvAssumptionResponse> saveRecords = new List<FixedInvAssumptionResponse>();
            List<string> newCtsIds = new List<string>();
            if (this.Items.Count > 0)
            {
                foreach (var item in this.Items)
                {
                    // Rows added through CostElementAddedAsync are marked dirty, so their ids
                    // reach the CTS list even if no cell was edited.
                    if (item != null && item.IsDirty)
                    {
                        newCtsIds.Add(item.TemplateId);
                    }
                    if (item != null && item.Columns != null && item.Columns.Any(x => x.IsDirty))
                    {
                        // Existing FixInvCostId and FixInvDetId values are found with the same
                        // row-and-column match used when loading; cells with no existing entry
                        // send null ids.
                        item.Columns.Where(x => x.IsDirty).ToList().ForEach(x => saveRecords.Add(new FixedInvAssumptionResponse()
                        {
                            CostsplitupId = item.TemplateId,
                            FixInvCostId = _fixedInvoiceCostList.Any(y => y.CostsplitupId == item.TemplateId && y.RankCategoryId == x.Identifier) ? _fixedInvoiceCostList
                                    .FirstOrDefault(y => y.CostsplitupId == item.TemplateId && y.RankCategoryId == x.Identifier).FixInvCostId : null,
                            FixInvDetId = _fixedInvoiceCostList.Any(y => y.CostsplitupId == item.TemplateId && y.RankCategoryId == x.Identifier) ? _fixedInvoiceCostList
                                    .FirstOrDefault(y => y.CostsplitupId == item.TemplateId && y.RankCategoryId == x.Identifier).FixInvDetId : null,
                            RankCategoryId = x.Identifier,
                            FixInvAssumCost = x.CostValue,
                        }));
                    }
                };
            }

            if (saveRecords.Any() || newCtsIds.Any())
            {
                StringBuilder strXML = new StringBuilder();
                StringBuilder strCtsXML = new StringBuilder();
                // Each record becomes a row element with CDATA values, and null ids are written as
                // empty CDATA. The cost uses the invariant culture, so 1234.5 is written as 1234.5
                // whatever the UI locale, and IsDeleted is 0 for every row.
                XElement xmlResult = new XElement("root",
                                                 from li in saveRecords
                                                 select new XElement("row",
                                                                     new XElement("FIM_ID", new XCData(li.FixInvCostId ?? "")),
                                                                     new XElement("FID_ID", new XCData(li.FixInvDetId ?? "")),
                                                                     new XElement("CTS_ID", new XCData(li.CostsplitupId ?? "")),
                                                                     new XElement("CCA_ID", new XCData(li.RankCategoryId ?? "")),
                                                                     new XElement("FIM_Cost", new XCData(Convert.ToString(li.FixInvAssumCost, System.Globalization.CultureInfo.InvariantCulture))),
                                                                     new XElement("IsDeleted", new XCData("0"))));
                strXML.Append(Convert.ToString(xmlResult));


                // A second document lists the CTS ids of the dirty rows. It travels inside the
                // request Entity rather than in the save request's XML field.
                XElement xmlCtsResult = new XElement("root",
                                                 from li in newCtsIds
                                                 select new XElement("row",
                                                                     new XElement("CTS_ID", new XCData(li))));
                strCtsXML.Append(Convert.ToString(xmlCtsResult));

                if (RefreshGridRequestObj != null)
                {
                    RefreshGridRequestObj.Entity.CtsXMLList = strCtsXML.ToString();
                }

                // The busy marker is removed in finally, so a cancelled or failing call still
                // releases it.
                this.AddIsBusy();
                try
                {
                    SaveFixedInvMstrAssumptnCostRequest saveFixedInvMstrAssumptnCostRequest = new SaveFixedInvMstrAssumptnCostRequest();
                    saveFixedInvMstrAssumptnCostRequest.AssumptionRequest = RefreshGridRequestObj != null ? RefreshGridRequestObj.Entity : null;
                    saveFixedInvMstrAssumptnCostRequest.FixedInvoiceXml = strXML.ToString();
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveFixedInvMstrAssumptnCost(saveFixedInvMstrAssumptnCostRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
            return result;
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _addCostElementCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand AddCostElementCommand
        {
            get
            {
                // Created lazily on first access and cached; Cleanup drops the reference.
                return _addCostElementCommand ?? (_addCostElementCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddCostElement, CanAddCostElement));
            }
        }

        bool CanAddCostElement()
        {
            return true;
        }

        /// <summary>
        /// Passes the TemplateIds already in the grid to the add view, with CostElementAdded as the
        /// callback for the elements chosen there.
        /// </summary>
        void AddCostElement()
        {
            Action<List<Lookup>> costElementAddedCallback = new Action<List<Lookup>>(CostElementAdded);
            VMService.ModuleNavigationService.Budget.NavigateAddCostElementView(NavigationContext, this.Items.Select(x => x.TemplateId).ToList(), costElementAddedCallback, BudgetMenuItemType.FixedInvoice, false);
        }

        void CostElementAdded(List<Lookup> costElementList)
        {
            IsColumnLoaded = false;
            // The returned task is not awaited, so IsColumnLoaded goes back to true as soon as
            // CostElementAddedAsync reaches its first await.
            var res = CostElementAddedAsync(costElementList);
            IsColumnLoaded = true;
        }

        /// <summary>
        /// Appends one dirty row per distinct chosen element, prefilled from existing assumption
        /// costs. For a null or empty list, it only adds and removes the busy marker.
        /// </summary>
        async Task CostElementAddedAsync(List<Lookup> costElementList)
        {
            this.AddIsBusy();
            if (costElementList != null && costElementList.Any())
            {
                List<ChartTemplateCostSplitUp> existingCostSplitupsList = new List<ChartTemplateCostSplitUp>();
                // Existing costs are fetched only when the header, nationality, vessel subtype and
                // flag ids are present; the CBA is not required here. Otherwise, or on
                // cancellation, the list stays empty and every new cell starts at 0.
                if (RefreshGridRequestObj != null && !string.IsNullOrWhiteSpace(RefreshGridRequestObj.FixHeaderId) && !string.IsNullOrWhiteSpace(RefreshGridRequestObj.NationalityId)
                    && !string.IsNullOrWhiteSpace(RefreshGridRequestObj.VesSubTypeId) && !string.IsNullOrWhiteSpace(RefreshGridRequestObj.VesselFlagId))
                {
                    MasterAssumptionRequest request = new MasterAssumptionRequest()
                    {
                        HeaderId = RefreshGridRequestObj.FixHeaderId,
                        NationalityId = RefreshGridRequestObj.NationalityId,
                        VesSubTypeId = RefreshGridRequestObj.VesSubTypeId,
                        VesselFlagId = RefreshGridRequestObj.VesselFlagId,
                        CostSplitupsList = costElementList.Select(x => x.Identifier).ToList()
                    };
                    try
                    {
                        GetAssumptionCostByCtsIdRequest getAssumptionCostByCtsIdRequest = new GetAssumptionCostByCtsIdRequest();
                        getAssumptionCostByCtsIdRequest.MasterAssumption = request;
                        getAssumptionCostByCtsIdRequest.MaintainerType = BudgetMaintainerType.Fixed;
                        existingCostSplitupsList = await VMService.DataService.AccountsServiceCoreAPI.GetAssumptionCostByCtsId(getAssumptionCostByCtsIdRequest, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }
                // Row indexes continue after the existing rows: with 3 rows present, two new
                // elements get indexes "3" and "4".
                var count = Items.Count();
                // Distinct relies on Lookup's own equality, and each new row is built from a bare
                // hierarchy holding only the id and description.
                var tempList = new SpecialisedObservableCollection<BudgetTemplateHierarchyWrapperViewModel>(costElementList.Distinct()
                        .Select((u, i) => new BudgetTemplateHierarchyWrapperViewModel(new BudgetTemplateHierarchy()
                        {
                            TemplateId = u.Identifier,
                            TemplateDescription = u.Description
                        }, Columns, Convert.ToString(i + count), NavigationContext, true)));

                tempList.ToList().ForEach(item =>
                {
                    // Marked dirty so that SaveFixedInvoiceMasterData puts this row's id in the
                    // CTS list.
                    item.AddIsDirty();
                    item.Columns.ToList().ForEach(x =>
                    {
                        // Takes the Cost of the first existing entry whose CostSplitUpId matches
                        // the row and whose ScopeId matches the column, reading a null Cost as 0;
                        // unmatched cells get 0.
                        x.CostValue = existingCostSplitupsList != null && existingCostSplitupsList.Any(y => y.CostSplitUpId == item.TemplateId && y.ScopeId == x.Identifier) ? existingCostSplitupsList
                       .FirstOrDefault(y => y.CostSplitUpId == item.TemplateId && y.ScopeId == x.Identifier).Cost.GetValueOrDefault() : 0;
                        x.IsInitialised = true;
                    });
                });
                this.AddRange(tempList);
            }
            this.RemoveIsBusy();
        }
        #endregion

        /// <summary>
        /// The incoming token is replaced by the collection's current one. Columns are awaited
        /// before the cost refresh starts, because PagedServiceLoaded builds no rows while Columns
        /// is null.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            this.AddIsBusy();
            token = GetCurrentCancellationToken();
            await GetRankElement(token);
            GetFixedInvoicePagedData();
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Delete is offered only while at least one row is selected.
        /// </summary>
        protected override bool CanDelete()
        {
            return (SelectedItems != null) && SelectedItems.Any();
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Cost will get updated to zero for all the CBAs. \nAre you sure you want to continue?";
        }

        /// <summary>
        /// Rows are not removed. Each selected row is matched by TemplateId in Items, and all of
        /// its cells are set to 0.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (this.SelectedItems != null)
            {
                foreach (var item in SelectedItems)
                {
                    this.Items.FirstOrDefault(x => x.TemplateId != null && x.TemplateId.Equals(item.TemplateId)).Columns.ToList().ForEach(y =>
                    {
                        y.CostValue = 0;
                    });
                }
            }
        }

        /// <summary>
        /// Releases the columns, the hierarchy cache, the cost collection, the request object and
        /// the command, then the base collection. PagedServiceLoaded is detached first, so the cost
        /// collection can no longer call back into this one.
        /// </summary>
        public override void Cleanup()
        {
            if (_columns != null)
            {
                Columns.Cleanup();
                Columns = null;
            }

            if (_costSplitupList != null)
            {
                _costSplitupList.Clear();
                _costSplitupList = null;
            }

            if (_fixedInvoiceCostList != null)
            {
                _fixedInvoiceCostList.OnRefreshComplete -= PagedServiceLoaded;
                _fixedInvoiceCostList.Cleanup();
                _fixedInvoiceCostList.Clear();
                _fixedInvoiceCostList = null;
            }

            if (_refreshGridRequestObj != null)
            {
                _refreshGridRequestObj.Cleanup();
                _refreshGridRequestObj = null;
            }

            if (_addCostElementCommand != null)
            {
                _addCostElementCommand = null;
            }

            base.Cleanup();
        }
    }
}
