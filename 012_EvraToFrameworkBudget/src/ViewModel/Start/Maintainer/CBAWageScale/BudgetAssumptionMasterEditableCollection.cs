/*
 * Runs a cost grid whose rows are built from wage groups and whose columns are built from ranks,
 * filtered by the request in RefreshGridRequestObj. RefreshItems calls GetPagedData, which loads
 * rank columns through GetRankElement and GenerateColumns when needed, then rebuilds
 * _WagesCostList and refreshes it. Its OnRefreshComplete event runs PagedServiceLoaded, which
 * rebuilds the rows and fills each cell's cost by matching row and column identifiers. AddRank
 * opens the add-rank screen with the _getData callback, and AddNewRanksToMaster appends the picked
 * ranks to Columns and to every row. SaveMasterData gathers dirty cells and sends them, using
 * _WagesCostList to find existing record ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale
{
    public class BudgetAssumptionMasterEditableCollection : BaseEditableCollection<CbaWageGroupLookupWrapperViewModel>
    {
        #region Private Properties
        /// <summary>
        /// Callback handed to the add-rank screen; it points at AddNewRanksToMaster and is released
        /// in Cleanup.
        /// </summary>
        private Action<SpecialisedObservableCollection<BudgetDetailLookupExtension>> _getData;
        private RelayCommand _addRankCommand;
        /// <summary>
        /// Rank category whose columns are currently loaded; when the request's RankCategoryId
        /// differs, GetPagedData drops Columns and re-arms IsInitialLoad so GetRankElement fetches
        /// the new ranks.
        /// </summary>
        private string _existingRankCategoryId;
        #endregion

        #region Public Properties
        public RelayCommand AddRankCommand
        {
            // Created lazily on first access; CanAddRank returns true, so the command is always
            // enabled.
            get { return _addRankCommand ?? (_addRankCommand = new RelayCommand(AddRank, CanAddRank)); }
        }

        /// <summary>
        /// Cost records from the latest refresh, used to fill cells in PagedServiceLoaded and to
        /// look up existing ids in SaveMasterData; replaced by a new instance on every GetPagedData
        /// run.
        /// </summary>
        private BudgetAssumptionDetailCollection _WagesCostList = null;
        /// <summary>
        /// Wage group lookups, fetched only while this is null or empty and then kept across
        /// refreshes until Cleanup.
        /// </summary>
        private List<Lookup> _wageGroupsList = null;
        private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns = null;
        public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
        {
            get { return this._columns; }
            set { this.Set(() => this.Columns, ref this._columns, value); }
        }

        /// <summary>
        /// Set false while columns or rows are being rebuilt and true once they are complete.
        /// </summary>
        private bool _isColumnLoaded = false;
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        /// <summary>
        /// Filter for the grid; GetPagedData loads nothing unless WageScaleTypeHeaderId,
        /// NationalityId and RankCategoryId are all non-blank.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj = null;
        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get { return _refreshGridRequestObj; }
            set { Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// BudgetAssumptionMasterEditableCollection
        /// </summary>
        /// <param name="navigationContext"></param>
        public BudgetAssumptionMasterEditableCollection(INavigationContext navigationContext) : base(navigationContext)
        {
            // Starts armed so the first GetRankElement call fetches the rank columns.
            base.IsInitialLoad = true;
            _getData = new Action<SpecialisedObservableCollection<BudgetDetailLookupExtension>>(AddNewRanksToMaster);
        }
        #endregion

        #region Methods


        #region Generic
        private void AddRank()
        {
            Dictionary<string, object> vmNaviagtionDic = new Dictionary<string, object>();
            // Parameters for NavigateAddRank are passed under fixed string keys.
            vmNaviagtionDic.Add("Title", EnumsHelper.GetDescription(ManningPerVesselTyeCrewRank.CrewRank));
            List<String> existingRankorSubTypeIds = new List<String>();
            // Existing column identifiers are sent only when the grid has rows and columns;
            // otherwise the VesselSubTypeOrCrewRankList key is absent.
            if(this.Items != null && this.Items.Any() && this.Columns != null) 
            {
                existingRankorSubTypeIds.AddRange(this.Columns.Select(x => x.Identifier).ToList());
                vmNaviagtionDic.Add("VesselSubTypeOrCrewRankList", existingRankorSubTypeIds);
            }

            // The picked ranks come back through this delegate, which runs AddNewRanksToMaster.
            vmNaviagtionDic.Add("Action", _getData);

            
            // Sends null as the rank category when no request object is set.
            vmNaviagtionDic.Add("RankCategory", _refreshGridRequestObj != null ? this._refreshGridRequestObj.RankCategoryId : null); //RankCategoryId
            base.VMService.ModuleNavigationService.Budget.NavigateAddRank(base.NavigationContext, vmNaviagtionDic);
        }

        private bool CanAddRank()
        {
            return true;
        }
        #endregion

        #region Services Call
        private void AddNewRanksToMaster(SpecialisedObservableCollection<BudgetDetailLookupExtension> vesselTypeOrRankChangeList)
        {
            // With a null pick list or no columns nothing happens, not even the alert.
            if (vesselTypeOrRankChangeList != null && this.Columns != null)
            {
                base.AddIsBusy();
                // Drops picks already present as columns by identifier; e.g. columns A, B and
                // picks B, C leave only C. Duplicates within the picks themselves are kept.
                List<BudgetDetailLookupExtension> filteredRanks = vesselTypeOrRankChangeList.Where(x => !this.Columns.Select(y => y.Identifier).Contains(x.Entity.Identifier)).ToList();

                SpecialisedObservableCollection<BudgetCostsGenericColumn> generatedRanks = new SpecialisedObservableCollection<BudgetCostsGenericColumn>();
                IsColumnLoaded = false;
                if(filteredRanks != null && filteredRanks.Any())
                {
                    // Builds the same column shape as GenerateColumns, with the header
                    // upper-cased, or empty when the description is null, but with no
                    // SequenceNumber.
                    generatedRanks = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(filteredRanks.Select(x => new BudgetCostsGenericColumn(base.NavigationContext)
                    {
                        Identifier = x.Entity.Identifier,
                        Header = x.Entity.Description != null ? x.Entity.Description.ToUpper() : "",
                        HeaderStyle = "RoatatedHeaderTextStyle300",
                        ContentTemplate = "GenericBudgetMaintainerCrewCostTemplate",
                        ContentEditTemplate = "GenericBudgetEditCrewCostTemplate",
                        DataMemberBinding = "Columns[{0}].CostValue"
                    }));
                }

                // When every pick was already present this adds nothing, yet the success alert
                // below still shows.
                this.Columns.AddRange(generatedRanks);

                if(this.Items != null && this.Items.Any())
                {
                    foreach(var item in this.Items)
                    {
                        // Each row gets its own new column objects, copied from the master ones
                        // and marked IsInitialised, so rows do not share instances with Columns.
                        item.Columns.AddRange(generatedRanks.Select(x => new BudgetCostsGenericColumn(base.NavigationContext)
                        {
                            Identifier = x.Identifier,
                            Header = x.Header,
                            HeaderStyle = x.HeaderStyle,
                            ContentTemplate = x.ContentTemplate,
                            ContentEditTemplate = x.ContentEditTemplate,
                            IsInitialised = true,
                            DataMemberBinding = x.DataMemberBinding
                        }));
                    }
                }
                IsColumnLoaded = true;

                base.VMService.DialogService.AlertOnUI(MessageType.Information, "Rank added successfully.");

                base.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Generate Columns
        /// </summary>
        /// <param name="ranks"></param>
        private void GenerateColumns(List<MasterTableMappingResponse> ranks)
        {
            // Replaces rather than appends: the old collection is cleaned up, and a new one is
            // assigned through the setter so the change is notified. Null or empty ranks leave
            // Columns as an empty collection, not null.
            SpecialisedObservableCollection<BudgetCostsGenericColumn> generaedRanks = new SpecialisedObservableCollection<BudgetCostsGenericColumn>();
            IsColumnLoaded = false;
            if (Columns != null)
            {
                Columns.Cleanup();
                Columns = null;
            }

            if (ranks != null && ranks.Any())
            {
                // Columns keep the service's order and carry RankSequenceNumber as SequenceNumber.
                generaedRanks = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(ranks.Select(x => new BudgetCostsGenericColumn(base.NavigationContext)
                {
                    Identifier = x.Identifier,
                    Header = x.Description != null ?  x.Description.ToUpper() : "",
                    HeaderStyle = "RoatatedHeaderTextStyle300",
                    ContentTemplate = "GenericBudgetMaintainerCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate",
                    SequenceNumber = x.RankSequenceNumber,
                    DataMemberBinding = "Columns[{0}].CostValue"
                }));
            }

            Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(generaedRanks);

            IsColumnLoaded = true;
        }

        /// <summary>
        /// Get Wage Element
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetWageElement(CancellationToken token)
        {
            // Fetches wage groups only when the cached list is null or empty, clearing the current
            // rows first.
            if (_wageGroupsList == null || (_wageGroupsList != null && !_wageGroupsList.Any()))
            {
                if(Items != null)
                {
                    CleanupItemsOnUI();
                    this.Clear();
                }

                // A cancelled fetch is swallowed, leaving the cache null or as it was, so the next
                // call tries again.
                try
                {
                    _wageGroupsList = await base.VMService.DataService.AccountsServiceCoreAPI.GetAllWageGroup(token);
                }
                catch (OperationCanceledException)
                { }
            }
        }

        /// <summary>
        /// Get Rank Element
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetRankElement(CancellationToken token)
        {
            // Fetches only when there are no columns and IsInitialLoad is set. The flag is cleared
            // before awaiting, so a second call meanwhile does not fetch again.
            if ((Columns == null || (Columns != null && !Columns.Any())) && base.IsInitialLoad)
            {
                List<MasterTableMappingResponse> ranks = null;
                try
                {
                    base.IsInitialLoad = false;
                    // Asks the Accounts module for the RankCategorySequence mapping of the current
                    // rank category.
                    MasterTableMappingRequest request = new MasterTableMappingRequest()
                    {
                        TableName = MasterMappingTablesEnum.RankCategorySequence,
                        ModuleName = MasterTableMappingModule.Accounts,
                        Identifier = (this._refreshGridRequestObj != null) ? this._refreshGridRequestObj.RankCategoryId : null
                    };
                    ranks = await base.VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(request, token);
                }
                catch (OperationCanceledException)
                { }

                // A null result, from cancellation or from the service, restores IsInitialLoad so
                // the next refresh retries.
                if (ranks != null)
                {
                    GenerateColumns(ranks);
                }
                else
                    base.IsInitialLoad = true;
            }
           
        }

        /// <summary>
        /// Get Paged Data
        /// </summary>
        /// <returns></returns>
        private async Task GetPagedData()
        {
            // If any of the three ids is missing, the grid is emptied instead of loaded.
            if (_refreshGridRequestObj != null && !string.IsNullOrWhiteSpace(this._refreshGridRequestObj.WageScaleTypeHeaderId) && !string.IsNullOrWhiteSpace(this._refreshGridRequestObj.NationalityId) && !string.IsNullOrWhiteSpace(this._refreshGridRequestObj.RankCategoryId))
            {
                base.AddIsBusy();

                // E.g. switching from category X to Y cleans up X's columns and re-arms
                // IsInitialLoad, so GetRankElement loads Y's ranks.
                if(_existingRankCategoryId != this._refreshGridRequestObj.RankCategoryId)
                {
                    _existingRankCategoryId = this._refreshGridRequestObj != null ? this._refreshGridRequestObj.RankCategoryId : null;
                    if (Columns != null)
                    {
                        Columns.Cleanup();
                        Columns = null;
                    }
                    base.IsInitialLoad = true;
                }

                // Columns are loaded before the cost refresh, so the rows built in
                // PagedServiceLoaded receive the current Columns.
                await GetRankElement(GetCurrentCancellationToken());

                // The previous cost collection is cleaned up each time. The new one gets the
                // OnRefreshComplete subscription, so only its completion reaches
                // PagedServiceLoaded.
                if (_WagesCostList != null)
                {
                    _WagesCostList.Cleanup();
                    _WagesCostList = null;
                }

                if (_WagesCostList == null)
                {
                    _WagesCostList = new BudgetAssumptionDetailCollection(base.NavigationContext);
                    _WagesCostList.OnRefreshComplete += PagedServiceLoaded;
                }

                _WagesCostList.MasterRequest = this._refreshGridRequestObj.Entity;
                // Completion is reported through OnRefreshComplete; GetPagedData returns without
                // waiting for the rows to be rebuilt.
                _WagesCostList.Refresh();

            }
            else
            {
                CleanupItems();
                this.Clear();
            }

        }

        /// <summary>
        /// SaveMasterData
        /// </summary>
        /// <returns></returns>
        public async Task<bool> SaveMasterData()
        {
            // Stays 0, giving false, when there is no request, no dirty cell, or the save is
            // cancelled; any nonzero service result gives true.
            int result = 0;
            if (this._refreshGridRequestObj != null)
            {
                WagesAssumptionHeader header = new WagesAssumptionHeader()
                {
                    HeaderID = this._refreshGridRequestObj.WageScaleTypeHeaderId,
                    NationalityID = this._refreshGridRequestObj.NationalityId,
                    ListOfWagesAssumptionDetail = new List<WagesAssumptionDetail>()
                };

                if (base.Items.Count > 0)
                {
                    foreach (CbaWageGroupLookupWrapperViewModel item in base.Items)
                    {
                        // Only rows with at least one dirty column contribute, one detail per
                        // dirty cell.
                        if(item != null && item.Entity != null && item.Columns != null && item.Columns.Any(x => x.IsDirty))
                        {
                            // Existing WageScaleCostId and WageScaleDetailId come from the record
                            // whose VmgId is the row identifier and whose RankId is the column
                            // identifier; with no such record both are null.
                            item.Columns.Where(x => x.IsDirty).ToList().ForEach(x => header.ListOfWagesAssumptionDetail.Add(new WagesAssumptionDetail()
                            {
                                //Remain Unchanged for Update
                                WageScaleCostId = _WagesCostList.Any(y => y.VmgId == item.Entity.Identifier && y.RankId == x.Identifier) ? _WagesCostList.FirstOrDefault(y => y.VmgId == item.Entity.Identifier && y.RankId == x.Identifier).WageScaleCostId : null,
                                WageScaleDetailId = _WagesCostList.Any(y => y.VmgId == item.Entity.Identifier && y.RankId == x.Identifier) ? _WagesCostList.FirstOrDefault(y => y.VmgId == item.Entity.Identifier && y.RankId == x.Identifier).WageScaleDetailId : null, //Remain Unchanged for Update
                                RankId = x.Identifier,
                                Cost = x.CostValue,
                                VmgId = item.Entity.Identifier
                            }));
                        }
                    }
                }

                // The service is called only when at least one change was collected.
                if (header != null && header.ListOfWagesAssumptionDetail != null && header.ListOfWagesAssumptionDetail.Any())
                {
                    try
                    {
                        base.AddIsBusy();
                        result = await base.VMService.DataService.AccountsServiceCoreAPI.SaveWageScaleTypeAssumptionData(header, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        base.RemoveIsBusy();
                    }
                }
            }

            return Convert.ToBoolean(result);
        }

        /// <summary>
        /// Handler for OnRefreshComplete. It rebuilds the rows from the wage groups and then copies
        /// costs from _WagesCostList into every cell.
        /// </summary>
        private async void PagedServiceLoaded()
        {
            
            base.AddIsBusy();

            IsColumnLoaded = false;

            await GetWageElement(GetCurrentCancellationToken());

            if (_wageGroupsList != null && _wageGroupsList.Any())
            {
                CleanupItems();
                base.ClearItems();
                // Rows are ordered by Description, and the position i is passed as a string. Each
                // row's lookup is found by Description, so groups sharing a description get the
                // first match.
                this.AddRange(new SpecialisedObservableCollection<CbaWageGroupLookupWrapperViewModel>(
                                _wageGroupsList.OrderBy(x => x.Description).Select(
                                    (u, i) => new CbaWageGroupLookupWrapperViewModel(_wageGroupsList.FirstOrDefault(x => x.Description == u.Description), this.Columns, Convert.ToString(i), base.NavigationContext, false))));
            }

            if(_WagesCostList != null && base.Items.Count > 0)
            {
                base.Items.ToList().ForEach(item =>
                        item.Columns.ToList().ForEach(x =>
                        {
                            // Cell cost is the Cost of the record matching row VmgId and column
                            // RankId; a null Cost or no record gives 0. E.g. row G1, column R2,
                            // record (G1, R2, null) gives 0.
                            x.CostValue = _WagesCostList.Any(y => y.VmgId == item.Entity.Identifier && y.RankId == x.Identifier) ? _WagesCostList.FirstOrDefault(y => y.VmgId == item.Entity.Identifier && y.RankId == x.Identifier).Cost.GetValueOrDefault() : 0;
                            x.IsInitialised = true;
                        }));
            }

            IsColumnLoaded = true;
            
            base.ClearIsBusy();
        }

        /// <summary>
        /// Runs GetPagedData under the busy indicator; the rows themselves are filled later by
        /// PagedServiceLoaded.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            base.AddIsBusy();

            await GetPagedData();

            base.RemoveIsBusy();
        }
        #endregion

        /// <summary>
        /// Releases the cost collection, the wage group cache, the request object, the columns and
        /// the callback, then the rows, and finally the base state.
        /// </summary>
        public override void Cleanup()
        {
            if (_WagesCostList != null)
            {
                _WagesCostList.Cleanup();
                _WagesCostList = null;
            }

            if(_wageGroupsList != null)
            {
                _wageGroupsList.Clear();
                _wageGroupsList = null;
            }

            if(_refreshGridRequestObj != null)
            {
                _refreshGridRequestObj.Cleanup();
                _refreshGridRequestObj = null;
            }

            if (_columns != null)
            {
                _columns.Cleanup();
                _columns = null;
            }

            _getData = null;
            CleanupItems();
            base.Cleanup();
        }
        #endregion
    }
}
