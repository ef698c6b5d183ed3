/*
 * Builds an editable grid of travel airfare costs, with one row per nationality and one dynamic
 * column per trading area. RefreshItems first builds the columns from the trading areas, then
 * GetPagedData creates a new detail collection for the current header and refreshes it. That
 * collection's OnRefreshComplete event calls PagedServiceLoaded, which loads nationalities,
 * creates the rows and fills each cell from the matching detail record. SaveMasterData turns only
 * the edited cells back into detail records and sends them in one service call. Nationalities and
 * columns are cached across refreshes, but the detail collection is rebuilt on every load.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.TravelAirfare
{
    public class TravelAirfareMasterAssumptionEditableCollection : BaseEditableCollection<MasterTableMappingResponseWrapperViewModel>
    {
        #region Properties and Variables
        /// <summary>
        /// Detail records for the current header, matched to cells by NationalityId and
        /// TradingAreaId. Rebuilt by GetPagedData, and read both when filling cells and when
        /// saving, to reuse existing ids.
        /// </summary>
        TravelAirfareMasterAssumptionDetailCollection _travelAirfareCostList;
        /// <summary>
        /// Cached nationality master, fetched only while null or empty; each entry becomes one grid
        /// row.
        /// </summary>
        List<MasterTableMappingResponse> _nationalitiesList;
        SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns;

        /// <summary>
        ///  Holds the columns values, left fixed ones. 
        /// </summary>
        public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        /// <summary>
        ///  Indicates to the Telerik grid that all changes to columns are done 
        /// </summary>
        bool  _isColumnLoaded;

        /// <summary>
        ///  Indicates to the Telerik grid that all changes to columns are done 
        /// </summary>
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        /// <summary>
        /// Holds the request whose HeaderId decides whether GetPagedData loads data at all; its
        /// Entity becomes the detail collection's MasterRequest.
        /// </summary>
        MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;
        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get
            {
                return _refreshGridRequestObj;
            }
            set
            {
                Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigationContext"></param>
        public TravelAirfareMasterAssumptionEditableCollection(INavigationContext navigationContext) : base(navigationContext)
        {
        }
        #endregion

        #region Private methods
        /// <summary>
        ///  Generates dynamic columns to be displayed as per the service response 
        /// </summary>
        /// <param name="tradingArea">Trading areas</param>
        void GenerateColumns(List<Lookup> tradingArea)
        {
            // The flag stays false for the whole rebuild. If no trading areas arrive, Columns ends
            // up null but the flag is still set back to true.
            IsColumnLoaded = false;
            if (Columns != null)
            {
                // The previous column set is cleaned up before it is dropped, so a rebuild never
                // keeps old columns alive.
                Columns.Cleanup();
                Columns = null;
            }
            if (tradingArea != null && tradingArea.Any())
            {
                // Each trading area gives one column. The header is the upper-cased description,
                // or an empty string when the description is null.
                Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(tradingArea.Select(x => new BudgetCostsGenericColumn(NavigationContext)
                {
                    Identifier = x.Identifier,
                    Header = x.Description?.ToUpper() != null ? x.Description.ToUpper() : "",
                    HeaderStyle = "RoatatedHeaderTextStyle300",
                    ContentTemplate = "GenericBudgetMaintainerCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate",
                    IsColumnVisible = true,
                    DataMemberBinding = "Columns[{0}].CostValue"
                }));
            }
            IsColumnLoaded = true;
        }

        /// <summary>
        /// Nationalities Master
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        async Task GetNationalities(CancellationToken token)
        {
            // The fetch runs only when the cache is empty, and existing rows are cleared first.
            // This way new rows are built later from the fresh list instead of being kept from an
            // earlier load.
            if (_nationalitiesList == null || (_nationalitiesList != null && !_nationalitiesList.Any()))
            {
                if (Items != null)
                {
                    CleanupItemsOnUI();
                    Clear();
                }
                BudgetTemplateHierarchyInput inputRequest = new BudgetTemplateHierarchyInput()
                {
                    CanGetWithoutBudget = true,
                    IsSplitupLevelRequired = true,
                    ViewIds = BudgetMenuItemType.BudgetSalary.GetKeyValue()
                };

                try
                {
                    // A cancelled call is swallowed and leaves the list null, so
                    // PagedServiceLoaded then creates no rows.
                    _nationalitiesList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(new MasterTableMappingRequest { TableName = MasterMappingTablesEnum.Nationality, ModuleName = MasterTableMappingModule.Others }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        /// <summary>
        ///  Gets the trading areas used as the dynamic columns of the Master Assumption table
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        async Task GetTradingArea(CancellationToken token)
        {
            // Columns are built only when none exist, so later refreshes reuse the same column
            // set. A cancelled fetch leaves tradingArea null, and GenerateColumns then leaves
            // Columns null.
            if (Columns == null || (Columns != null && !Columns.Any()))
            {
                List<Lookup> tradingArea = null;
                try
                {
                    tradingArea = await VMService.DataService.AccountsServiceCoreAPI.GetTradingArea(true, null, token);
                }
                catch (OperationCanceledException)
                {
                }
                GenerateColumns(tradingArea);
            }
        }

        /// <summary>
        /// Runs as the OnRefreshComplete handler, after the detail collection has loaded. Because
        /// it is async void, callers cannot await it, and any exception it throws is not returned
        /// to them.
        /// </summary>
        async void PagedServiceLoaded()
        {
            IsColumnLoaded = false;
            AddIsBusy();
            await GetNationalities(GetCurrentCancellationToken());
            if (_nationalitiesList != null && _nationalitiesList.Any())
            {
                // Rows are created only when the grid is empty, so a refresh with cached
                // nationalities keeps the existing rows and only updates their values. Each row
                // gets its nationality, the shared Columns collection and its position as a
                // string; for example, three nationalities give rows "0", "1" and "2".
                if (Items.Count <= 0)
                {
                    CleanupItems();
                    ClearItems();
                    AddRange(new SpecialisedObservableCollection<MasterTableMappingResponseWrapperViewModel>(
                       _nationalitiesList.Select((u, i) => new MasterTableMappingResponseWrapperViewModel(_nationalitiesList.FirstOrDefault(x => x == u), Columns, Convert.ToString(i), NavigationContext, false)
                       { })));
                }
            }
            if (_travelAirfareCostList != null && Items.Count > 0)
            {
                // For every cell, the cost comes from the detail record whose NationalityId equals
                // the row's Identifier and whose TradingAreaId equals the column's Identifier. If
                // no record exists, or its AirfairCost is null, the cell gets 0.00. Each cell is
                // marked initialised only after its value is assigned.
                Items.ToList().ForEach(item => item.Columns.ToList().ForEach(x =>
                {
                    x.CostValue = _travelAirfareCostList.Any(y => y.NationalityId == item.Identifier && y.TradingAreaId == x.Identifier) ?
                                  _travelAirfareCostList.FirstOrDefault(y => y.NationalityId == item.Identifier && y.TradingAreaId == x.Identifier).AirfairCost.GetValueOrDefault() :
                                  (decimal)0.00;
                    x.IsInitialised = true;
                }));
            }
            ClearIsBusy();
            IsColumnLoaded = true;
        }
        #endregion

        #region Implement BaseEditableCollection
        /// <summary>
        /// Trading areas are awaited first so that Columns exists before any row is built.
        /// GetPagedData is not awaited: it only starts the detail refresh, so this busy marker is
        /// removed before the data arrives, and PagedServiceLoaded adds its own marker.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            AddIsBusy();
            await GetTradingArea(token);
            GetPagedData();
            RemoveIsBusy();
        }
        #endregion

        #region Public/Internal methods
        /// <summary>
        /// Without a request that has a non-blank HeaderId, the grid is emptied instead of loaded.
        /// Otherwise the old detail collection is cleaned up and replaced, and the handler is
        /// attached to the new instance.
        /// </summary>
        private void GetPagedData()
        {
            if (_refreshGridRequestObj != null && !string.IsNullOrWhiteSpace(_refreshGridRequestObj.HeaderId))
            {
                AddIsBusy();
                if (_travelAirfareCostList != null)
                {
                    _travelAirfareCostList.Cleanup();
                    _travelAirfareCostList = null;
                }
                if (_travelAirfareCostList == null)
                {
                    _travelAirfareCostList = new TravelAirfareMasterAssumptionDetailCollection(NavigationContext);
                    _travelAirfareCostList.OnRefreshComplete += PagedServiceLoaded;
                }
                _travelAirfareCostList.MasterRequest = _refreshGridRequestObj.Entity;
                _travelAirfareCostList.Refresh();
            }
            else
            {
                CleanupItems();
                Clear();
            }
        }

        /// <summary>
        /// Returns false when there is no request, when no cell is dirty, or when the save is
        /// cancelled. Otherwise it returns the service result.
        /// </summary>
        public async Task<bool> SaveMasterData()
        {
            bool result = false;
            if (_refreshGridRequestObj != null)
            {
                List<TravelAirfairCostDetail> travelAirfareCostList = new List<TravelAirfairCostDetail>();
                if (Items.Count > 0)
                {
                    foreach (var item in Items)
                    {
                        if (item != null && item.Columns != null && item.Columns.Any(x => x.IsDirty))
                        {
                            // Only dirty cells are sent. AirFairCostId and AirFairDetId are copied
                            // from the matching detail record, and stay null when no record exists
                            // for that nationality and trading area pair. Every record carries the
                            // same fixed cost split-up id and the current HeaderId.
                            item.Columns.Where(x => x.IsDirty).ToList().ForEach(x => travelAirfareCostList.Add(new TravelAirfairCostDetail
                            {
                                CostSplitupId = "GLAS00000003",
                                AirFairCostId = _travelAirfareCostList.Any(y => y.TradingAreaId == x.Identifier && y.NationalityId == item.Identifier) ? _travelAirfareCostList.FirstOrDefault(y => y.TradingAreaId == x.Identifier && y.NationalityId == item.Identifier).AirFairCostId : null,
                                AirFairDetId = _travelAirfareCostList.Any(y => y.TradingAreaId == x.Identifier && y.NationalityId == item.Identifier) ? _travelAirfareCostList.FirstOrDefault(y => y.TradingAreaId == x.Identifier && y.NationalityId == item.Identifier).AirFairDetId : null,
                                NationalityId = item.Identifier,
                                AirfairCost = x.CostValue,
                                AirFairHeaderId = _refreshGridRequestObj != null ? _refreshGridRequestObj.HeaderId : null,
                                TradingAreaId = x.Identifier
                            }));
                        }
                    }
                }
                if (travelAirfareCostList.Any())
                {
                    try
                    {
                        AddIsBusy();
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveTravelAirfairMstAssumpCost(travelAirfareCostList, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // The finally block removes the busy marker even when the call is
                        // cancelled, and also when another exception propagates to the caller.
                        RemoveIsBusy();
                    }
                }
                
            }
            return result;
        }
        #endregion

        #region Dispose and Cleanup
        /// <summary>
        /// Releases the detail collection, the nationality cache, the request object and the
        /// columns, then the rows, then the base state. Because the caches are set to null, a later
        /// refresh would fetch nationalities and trading areas again.
        /// </summary>
        public override void Cleanup()
        {
            if (_travelAirfareCostList != null)
            {
                _travelAirfareCostList.Cleanup();
                _travelAirfareCostList.CleanupItems();
                _travelAirfareCostList = null;
            }
            if (_nationalitiesList != null)
            {
                _nationalitiesList.Clear();
                _nationalitiesList = null;
            }
            if (_refreshGridRequestObj != null)
            {
                _refreshGridRequestObj.Cleanup();
                _refreshGridRequestObj = null;
            }
            if (_columns != null)
            {
                _columns.Cleanup();
                _columns.CleanupItems();
                _columns = null;
            }
            CleanupItems();
            base.Cleanup();
        }
        #endregion
    }
}
