/*
 * Builds an editable grid with one row per vessel type and one column per crew rank slot, where a
 * checked cell means a complement assumption exists for that vessel type and rank. RefreshItems
 * first needs a header from SetSearchParameter; it loads vessel types and ranks together and reads
 * the edit permission. It then replaces the ComplementAssumptionScrollCollection and subscribes
 * SetColumnData to its OnRefreshComplete. SetColumnData builds the columns from the loaded
 * assumptions plus the remaining ranks, then builds the rows and ticks cells from the assumptions.
 * Busy marks are added and removed across several of these methods.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Budget.ViewModel.Data;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType
{
    public class ManningPerVesselTypeCollectionViewModel : BaseEditableCollection<ComplementAssumptionWrapperViewModel>
    {
        #region Properties
        private List<Lookup> _listVesselType;
        public List<Lookup> ListVesselType
        {
            get { return _listVesselType; }
            set { this.Set(() => ListVesselType, ref _listVesselType, value); }
        }
        private List<Lookup> _crewRankList;
        public List<Lookup> CrewRankList
        {
            get { return _crewRankList; }
            set { this.Set(() => CrewRankList, ref _crewRankList, value); }
        }
        private ComplementAssumptionScrollCollection _complementAssumptionCollection;
        public ComplementAssumptionScrollCollection ComplementAssumptionCollection
        {
            get { return _complementAssumptionCollection; }
            set { this.Set(() => ComplementAssumptionCollection, ref _complementAssumptionCollection, value); }
        }
        private List<ComplementAssumptionWrapperViewModel> _listOfColumnDetail;
        public List<ComplementAssumptionWrapperViewModel> ListOfColumnDetail
        {
            get { return _listOfColumnDetail; }
            set { this.Set(() => ListOfColumnDetail, ref _listOfColumnDetail, value); }
        }
        private SpecialisedObservableCollection<AssumptionGenericColumn> _columnList;
        /// <summary> Gets or sets the property for operation column in grid</summary>
        public SpecialisedObservableCollection<AssumptionGenericColumn> ColumnList
        {
            get { return _columnList; }
            set { this.Set(() => ColumnList, ref _columnList, value); } 
        }        
        private bool _isColumnLoaded;

        /// <summary>Gets or sets the flag indicating whether the columns are loaded</summary>
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { this.Set(() => this.IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        /// <summary>
        /// Header chosen by the caller through SetSearchParameter; RefreshItems does nothing
        /// without it and its HeaderId, and GetRankList reads its RankCategoryId.
        /// </summary>
        private BudgetMaintainerHeaderDetailViewModel _searchData;
        /// <summary>
        /// Handed to every generated row and invoked after each refresh starts, so the parent can
        /// re-evaluate its commands.
        /// </summary>
        public Action parentRaiseCommandChanges;
        public bool initialLoaded;
        #endregion
        #region constant

        /// <summary>
        /// Security key checked under the "Budget" module in RefreshItems to set HasRights.
        /// </summary>
        private const string MANNINGPERVESSEL = "E321BD87-E06A-491D-9E00-F724988F0957";
        #endregion

        private bool _hasRights;
        /// <summary>
        /// Read when columns are generated: a column gets an edit template only if this is true at
        /// that moment, so it must be set before SetColumnData runs.
        /// </summary>
        public bool HasRights
        {
            get { return _hasRights; }
            set { this.Set(() => HasRights, ref _hasRights, value); }
        }

        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;

        /// <summary>Gets or sets the request object for Refreshing the grid content</summary>
        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get { return _refreshGridRequestObj; }
            set { this.Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value); }
        }

        /// <summary> Initializes a new instance of the <see cref="ManningPerVesselTypeCollectionViewModel" /> class. </summary>
        #region Constructor
        public ManningPerVesselTypeCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }
        /// <summary>
        /// Columns start as not loaded, and the detail list starts empty rather than null.
        /// </summary>
        public ManningPerVesselTypeCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            IsColumnLoaded = false;
            ListOfColumnDetail = new List<ComplementAssumptionWrapperViewModel>();
        }
        #endregion
        #region Methods

        #region Column and Row Methods

        /// <summary>
        /// Rebuilds ColumnList from scratch, first with one column per occurrence of a rank found
        /// in the assumptions, then with one column for each crew rank not yet covered.
        /// </summary>
        private void GenerateColumns()
        {
            if (ColumnList != null)
                ColumnList = null;
            ColumnList = new SpecialisedObservableCollection<AssumptionGenericColumn>();
            int AssumptionColumnIdentifier = 0;

            // The assumption-based columns need CrewRankList as well, even though this block reads
            // only the assumptions.
            if (ComplementAssumptionCollection != null && ComplementAssumptionCollection.Any() && CrewRankList != null)
            {
                #region Genrate column For Vessel Rank
                // Counts how often each rank appears per vessel type, for example vessel A with R1
                // twice and R2 once, and vessel B with R1 once, gives (A,R1,2), (A,R2,1) and
                // (B,R1,1).
                var VesselRankList = (from li in ComplementAssumptionCollection.ItemsUnFiltered
                                      group li by new { li.VesselTypeId, li.RankId, li.RankDescription } into g
                                      select new
                                      {
                                          VesselTypeId = g.Key.VesselTypeId,
                                          RankId = g.Key.RankId,
                                          RankDescription = g.Key.RankDescription != null ? g.Key.RankDescription : null,
                                          RankCount = g.Count()
                                      }).ToList();
                if (VesselRankList != null && VesselRankList.Any())
                {
                    // Keeps the largest count per rank across vessel types, so the example becomes
                    // R1 with 2 and R2 with 1, which is enough slots for the vessel type that
                    // needs the most.
                    var vesselRAnrAndCnt = (from li in VesselRankList
                                            group li by new { li.RankId, li.RankDescription } into g
                                            select new
                                            {
                                                RankId = g.Key.RankId,
                                                RankDescription = g.Key.RankDescription,
                                                RankCount = g.Max(x => x.RankCount)
                                            }).ToList();
                    if (vesselRAnrAndCnt != null)
                    {
                        foreach (var item in vesselRAnrAndCnt)
                        {
                            // Adds one column per slot: R1 gets two columns and R2 one. The
                            // identifier grows per rank, not per column, so both R1 columns carry
                            // "0" and the R2 column carries "1".
                            for (int RankCount = 1; RankCount <= item.RankCount; RankCount++)
                            {
                                ColumnList.Add(new AssumptionGenericColumn(this.NavigationContext)
                                {
                                    Identifier = AssumptionColumnIdentifier.ToString(),
                                    RankId = item.RankId,
                                    Header = item.RankDescription != null ? item.RankDescription.ToUpper() : null,
                                    HeaderGroupText = item.RankDescription != null ? item.RankDescription.ToUpper() : null,
                                    HeaderStyle = "ManningPerVesselHeaderTextStyle",
                                    ContentTemplate = "GenericBudgetManningPerVesselTemplate",
                                    ContentEditTemplate = HasRights ? "GenericBudgetManningPerVesselTemplate" : null,
                                    IsNewlyAdded = false,
                                });
                            }
                            AssumptionColumnIdentifier += 1;
                        }
                    }
                }
                #endregion
            }

            #region Generate Column for normal rank
            if (CrewRankList != null && CrewRankList.Any())
            {

                var normalRank = new List<Lookup>();
                // Ranks that already have assumption columns are excluded by matching a column's
                // RankId to the lookup Identifier; with no columns yet, every crew rank is used as
                // is.
                if (ColumnList != null && ColumnList.Any())
                {
                    normalRank = (from p in CrewRankList
                                  where !ColumnList.ItemsUnFiltered.Any(p2 => p2.RankId == p.Identifier)
                                  select p).Select(x => x).ToList();
                }
                else
                {
                    normalRank = CrewRankList;

                }


                // Each remaining rank gets a single column, and identifiers continue after the
                // assumption-based ones, so in the example they start at "2".
                foreach (var item in normalRank)
                {
                    ColumnList.Add(new AssumptionGenericColumn(this.NavigationContext)
                    {
                        Identifier = AssumptionColumnIdentifier.ToString(),
                        RankId = item.Identifier,
                        Header = item.Description != null ? item.Description.ToUpper() : null,
                        HeaderGroupText = item.Description != null ? item.Description.ToUpper() : null,
                        HeaderStyle = "ManningPerVesselHeaderTextStyle",
                        ContentTemplate = "GenericBudgetManningPerVesselTemplate",
                        ContentEditTemplate = HasRights ? "GenericBudgetManningPerVesselTemplate" : null,
                        IsNewlyAdded = false,
                    });
                    AssumptionColumnIdentifier += 1;
                }


            }
            #endregion // Generate Column for normal rank

            ColumnList.OrderBy(x => x.Header).ToList();
           
        }

        /// <summary>
        /// Gets the Rank List
        /// </summary>
        private async Task GetRankList(CancellationToken token)
        {
            try
            {
                #region Rank - For Reference
                MasterTableMappingRequest masterTable = new MasterTableMappingRequest();
                masterTable.TableName = MasterMappingTablesEnum.BREAK_DOWN_MASTER_COST_CENTER;
                masterTable.ModuleName = MasterTableMappingModule.NONE;
                masterTable.Identifier = _searchData?.RankCategoryId;
                List<MasterTableMappingResponse> result = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(masterTable, token);
                CrewRankList = (new List<Lookup>
                        (result.Select(x => new Lookup
                        {
                            Identifier = x.Identifier,
                            Description = x.Description
                        })));
                #endregion               
            }
            catch (OperationCanceledException ex)
            {

            }
        }

        /// <summary>
        /// Handler for the assumption collection's OnRefreshComplete. The columns must exist before
        /// GenerateRows, because every row is built from ColumnList. GenerateRows also removes a
        /// busy mark itself on both of its paths.
        /// </summary>
        private void SetColumnData()
        {
            AddIsBusy();
            this.GenerateColumns();
            IsColumnLoaded = true;
            this.GenerateRows();
            RemoveIsBusy();
            RemoveIsBusy();
        }

        /// <summary>
        /// Cancels any earlier load and starts a new token, so a newer refresh supersedes an older
        /// one. Both lookups run at the same time because each writes its own property.
        /// </summary>
        private async Task GetVesselTypeAndRankList()
        {
            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                await Task.WhenAll(
                    GetVesselTypes(token), GetRankList(token)); //await it all together
            }
            catch (OperationCanceledException) { /*We ignore that we cancelled*/ }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Loads the vessel-type lookups that become the grid rows. Cancellation leaves
        /// ListVesselType unchanged.
        /// </summary>
        private async Task GetVesselTypes(CancellationToken token)
        {
            try
            {
                MasterTableMappingRequest masterTable = new MasterTableMappingRequest();
                masterTable.TableName = MasterMappingTablesEnum.BUDGET_VESSEL;
                masterTable.ModuleName = MasterTableMappingModule.NONE;
                List<MasterTableMappingResponse> result = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(masterTable, this.GetCurrentCancellationToken());
                ListVesselType = (new List<Lookup>
                        (result.Select(x => new Lookup
                        {
                            Identifier = x.Identifier,
                            Description = x.Description
                        })));

            }
            catch (OperationCanceledException ex)
            {

            }
        }

        /// <summary>
        /// Creates one row per vessel type, with row identifiers "0", "1", and so on, and ticks
        /// cells if assumptions were loaded. The rows are added to this collection only after all
        /// their cells are set.
        /// </summary>
        private void GenerateRows()
        {
            var tempCollection = new List<ComplementAssumptionWrapperViewModel>();
            if (ListVesselType != null && ListVesselType.Any())
            {
                int RowIdentifier = 0;
                foreach (var item in ListVesselType)
                {
                    tempCollection.Add(new ComplementAssumptionWrapperViewModel(this.NavigationContext, ColumnList, RowIdentifier.ToString(), item.Identifier)
                    {
                        VesselType = item.Description,
                        VesselTypeId = item.Identifier,
                        parentRaiseCommandChanges = parentRaiseCommandChanges,
                        initialLoaded = true,
                        IsNewlyAdded = false,
                    });
                    RowIdentifier++;
                }
            }
            if (ComplementAssumptionCollection != null && ComplementAssumptionCollection.Any())
            {
                SetItemsCheckedUncheckedValue(tempCollection);
            }
            else
            {
                // With no assumptions nothing is ticked, but the cells are still marked
                // initialised and the rows leave the initial-load state, just as on the ticking
                // path.
                if (tempCollection != null && tempCollection.Any())
                {
                    tempCollection.SelectMany(x => x.Columns).ToList().ForEach(x => x.IsInitialised = true);
                    tempCollection.ToList().ForEach(x => x.initialLoaded = false);
                }
                RemoveIsBusy();
            }
            this.AddRange(tempCollection);
        }

        /// <summary>
        /// For each assumption, finds rows of the same vessel type and ticks the first unticked
        /// column of that rank, storing the assumption's detail id. An assumption set with R1 twice
        /// for vessel A therefore ticks both R1 columns of A's row in order. If there are more
        /// assumptions than slots, the extra ones are skipped.
        /// </summary>
        private void SetItemsCheckedUncheckedValue(List<ComplementAssumptionWrapperViewModel> tempCollection)
        {
            foreach (var item in ComplementAssumptionCollection)
            {
                var list = tempCollection.Where(x => x.VesselTypeId == item.VesselTypeId).ToList();
                list.ForEach(z => {
                    if (z.Columns != null)
                    {
                        var selectedColumn = z.Columns.Where(y => y.RankId == item.RankId && !y.IsSelected).FirstOrDefault();
                        if (selectedColumn != null)
                        {
                            selectedColumn.IsSelected = true;
                            selectedColumn.Id = item.ComplementDetailid;
                        }
                    }
                });
            }
            // Cells are marked initialised only after ticking, and rows leave the initial-load
            // state last.
            tempCollection.SelectMany(x => x.Columns).ToList().ForEach(x => x.IsInitialised = true);
            tempCollection.ToList().ForEach(x => x.initialLoaded = false);
            RemoveIsBusy();
        }

        /// <summary>
        /// Only stores the header; RefreshItems must be called afterwards for it to take effect.
        /// Cleanup later disposes this same object.
        /// </summary>
        public void SetSearchParameter(BudgetMaintainerHeaderDetailViewModel searchParameter)
        {
            _searchData = searchParameter;
        }

        /// <summary>
        /// Runs only when a header with a HeaderId is set. The lookups are awaited first so that
        /// rows and rank columns can be built once the assumptions arrive.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (_searchData != null && _searchData.HeaderId != null)
                {
                    await GetVesselTypeAndRankList();
                    // Read here, before the new collection is refreshed, so that SetColumnData
                    // sees the current permission when it builds column templates.
                    HasRights = VMService.ModuleService.GetSecurityKey("Budget", MANNINGPERVESSEL).Permission;
                    if (ComplementAssumptionCollection != null)
                    {
                        // Unsubscribes before disposing, so the old collection can no longer
                        // trigger SetColumnData on this grid.
                        ComplementAssumptionCollection.OnRefreshComplete -= SetColumnData;
                        ComplementAssumptionCollection.Cleanup();
                        ComplementAssumptionCollection.Clear();
                        ComplementAssumptionCollection = null;
                    }

                    ComplementAssumptionCollection = new ComplementAssumptionScrollCollection(_searchData, this.NavigationContext);
                    // Subscribes before calling Refresh, so the completion event that builds
                    // columns and rows is not missed.
                    ComplementAssumptionCollection.OnRefreshComplete += SetColumnData;
                    ComplementAssumptionCollection.Refresh();
                  
                    if (parentRaiseCommandChanges != null)
                    {
                        parentRaiseCommandChanges();
                    }
                }
            }
            catch (OperationCanceledException ex)
            {

            }
            finally { RemoveIsBusy(); }
           
        }

        /// <summary>
        /// Clean up memory allocations
        /// </summary>
        public override void Cleanup()
        {
            if (_refreshGridRequestObj != null)
            {
                _refreshGridRequestObj.Cleanup();
                _refreshGridRequestObj = null;
            }

            if (_listVesselType != null)
            {
                _listVesselType.Clear();
                _listVesselType = null;
            }

            if (_crewRankList != null)
            {
                _crewRankList.Clear();
                _crewRankList = null;
            }

            if (_listOfColumnDetail != null)
            {
                _listOfColumnDetail.Clear();
                _listOfColumnDetail = null;
            }

            if (_columnList != null)
            {
                _columnList.Cleanup();
                _columnList = null;
            }

            if (_searchData != null)
            {
                _searchData.Cleanup();
                _searchData = null;
            }

            if (_complementAssumptionCollection != null)
            {
                _complementAssumptionCollection.Cleanup();
                _complementAssumptionCollection = null;
            }

            parentRaiseCommandChanges = null;
            base.Cleanup();
        }
        #endregion

        #endregion
    }
}
