/*
 * Maintains an editable grid of CBA wage-scale costs, where each row is a cost element and each
 * column is a crew rank. RefreshItems reloads the rank columns when the rank category changes,
 * then GetPagedData starts a refresh of the stored cost records. When that refresh completes,
 * PagedServiceLoaded fetches the split-up cost elements, builds the rows if there are none yet,
 * and copies each stored cost into its cell. Ranks and cost elements can also be added through
 * navigation callbacks, and SaveMasterData sends only the dirty rows and cells back to the
 * service.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale
{
    public class CbaWageScaleMasterAssumptionEditableCollection : BaseEditableCollection<BudgetTemplateHierarchyWrapperViewModel>
    {
        #region Variables

        /// <summary>
        /// Callback handed to the add-rank view; the constructor points it at AddNewRanksToMaster,
        /// and Cleanup sets it to null.
        /// </summary>
        private Action<SpecialisedObservableCollection<BudgetDetailLookupExtension>> _getData;
        private RelayCommand _addRankCommand;
        private RelayCommand _addCostElementCommand;
        /// <summary>
        /// The ids of the last rank category, agreement and nationality that were loaded; they
        /// decide whether columns or cost elements must be fetched again.
        /// </summary>
        private string _existingRankCategoryId;
        private string _existingCbaId;
        private string _existingNationalityId;
        /// <summary>
        /// Stored cost records, matched to grid cells by CtsId (row) and RankId (column). This
        /// collection is rebuilt on every GetPagedData call.
        /// </summary>
        private CbaWageScaleMasterAssumptionDetailCollection _cbaWagesCostList;
        /// <summary>
        /// Cost-element templates cached by GetCostElement and reused while the agreement and
        /// nationality stay the same.
        /// </summary>
        private List<BudgetTemplateHierarchy> _costSplitupList = null;
        private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns = null;
        private bool _isColumnLoaded;
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj = null;
        private bool _isDropDownOpen;
        #endregion Variables

        #region Commands

        public RelayCommand AddRankCommand => _addRankCommand ?? (_addRankCommand = new RelayCommand(AddRank, CanAddRank));

        public RelayCommand AddCostElementCommand =>
            _addCostElementCommand ?? (_addCostElementCommand = new RelayCommand(AddCostElement, CanAddCostElement));

        #endregion Commands
        #region Properties

        public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get { return _refreshGridRequestObj; }
            set { Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value); }
        }

        public bool IsDropDownOpen
        {
            get { return _isDropDownOpen; }
            set { Set(() => IsDropDownOpen, ref _isDropDownOpen, value); }
        }
        #endregion Properties
        public CbaWageScaleMasterAssumptionEditableCollection(INavigationContext navigationContext) :
            base(navigationContext)
        {
            // IsInitialLoad lets GetRankElement fetch ranks only once per rank-category change.
            IsInitialLoad = true;
            _getData = AddNewRanksToMaster;
        }

        #region Methods

        #region CommandMethos
        /// <summary>
        /// Closes the drop-down, then opens the add-rank view with a title, the callback and the
        /// current rank category.
        /// </summary>
        private void AddRank()
        {
            IsDropDownOpen = false;
            var parameter = new Dictionary<string, object>
                {
                    {
                        "Title",
                        ManningPerVesselTyeCrewRank.CrewRank.GetDescription ()
                    }
                };
            var lstIdentifier = new List<string>();
            // Existing rank identifiers are passed only when rows and columns both exist; with an
            // empty grid, the key is left out of the parameters.
            if (Items != null && Items.Any() && Columns != null)
            {
                lstIdentifier.AddRange(Columns.Select(x => x.Identifier).ToList());
                parameter.Add("VesselSubTypeOrCrewRankList", lstIdentifier);
            }

            parameter.Add("Action", _getData);
            parameter.Add("RankCategory", _refreshGridRequestObj?.RankCategoryId);
            VMService.ModuleNavigationService.Budget.NavigateAddRank(NavigationContext, parameter);
        }

        /// <summary>
        /// Opens the cost-element picker with the template ids of the current rows, and
        /// CostElementAdded as the callback.
        /// </summary>
        private void AddCostElement()
        {
            IsDropDownOpen = false;
            Action<List<Lookup>> action = CostElementAdded;
            VMService.ModuleNavigationService.Budget.NavigateAddCostElementView(NavigationContext,
               Items.Select(x => x.TemplateId).ToList(), action, BudgetMenuItemType.Crew, true);
        }

        /// <summary>
        /// Appends picked cost elements as new rows. IsColumnLoaded is false while rows are added
        /// and true again afterwards, even when nothing was picked.
        /// </summary>
        private void CostElementAdded(List<Lookup> costElementList)
        {
            IsColumnLoaded = false;
            AddIsBusy();
            if (costElementList != null && costElementList.Any())
            {
                // Row keys continue from the current count: with 3 rows and 2 picked elements, the
                // new rows get "3" and "4". Distinct here compares the Lookup objects themselves.
                var itemCount = Items.Count();
                var lstItems = new SpecialisedObservableCollection<BudgetTemplateHierarchyWrapperViewModel>(costElementList.Distinct().Select((u, i) => new BudgetTemplateHierarchyWrapperViewModel(new BudgetTemplateHierarchy
                {
                    TemplateId = u.Identifier,
                    TemplateDescription = u.Description
                }, Columns, Convert.ToString(i + itemCount), NavigationContext, true))
                );
                lstItems.ToList().ForEach(item =>
                {
                    // New rows are marked dirty so that SaveMasterData puts their TemplateId into
                    // CostSplitupElements. Their cells are marked initialised.
                    item.AddIsDirty();
                    item.Columns.ToList().ForEach(x => x.IsInitialised = true);
                });
                AddRange(lstItems);
            }
            RemoveIsBusy();
            IsColumnLoaded = true;
        }

        private bool CanAddRank()
        {
            return true;
        }

        private bool CanAddCostElement()
        {
            return true;
        }
        #endregion CommandMethos

        /// <summary>
        /// Callback from the add-rank view. It adds only ranks whose identifier is not already a
        /// column, both to the shared Columns and as separate cells in every row.
        /// </summary>
        private void AddNewRanksToMaster(SpecialisedObservableCollection<BudgetDetailLookupExtension> vesselTypeOrRankChangeList)
        {
            if (vesselTypeOrRankChangeList != null && Columns != null)
            {
                AddIsBusy();
                // Filters out ranks already shown. For example, with columns R1 and R2, a returned
                // list R2 and R3 adds only R3.
                var data = vesselTypeOrRankChangeList
                    .Where(x => !Columns.Select(y => y.Identifier).Contains(x.Entity.Identifier)).ToList();
                var newColumns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>();
                IsColumnLoaded = false;
                if (data != null && data.Any())
                {
                    newColumns =
                        new SpecialisedObservableCollection<BudgetCostsGenericColumn>(
                            data.Select(x => new BudgetCostsGenericColumn(NavigationContext)
                            {
                                Identifier = x.Entity.Identifier,
                                Header =
                                    x.Entity.Description != null
                                        ? x.Entity.Description.ToUpper()
                                        : "",
                                HeaderStyle = "RoatatedHeaderTextStyle300",
                                ContentTemplate = "GenericBudgetMaintainerCrewCostTemplate",
                                ContentEditTemplate = "GenericBudgetEditCrewCostTemplate",
                                DataMemberBinding = "Columns[{0}].CostValue"
                            }));
                }
                // When every returned rank is already present, newColumns is empty, so nothing is
                // added, but the success alert still shows.
                Columns.AddRange(newColumns);
                if (Items != null && Items.Any())
                {
                    foreach (var item in Items)
                    {
                        // Each row gets its own column objects, marked initialised, rather than
                        // the instances held in Columns.
                        item.Columns.AddRange(newColumns.Select(x => new BudgetCostsGenericColumn(NavigationContext)
                        {
                            Identifier = x.Identifier,
                            Header = x.Header,
                            HeaderStyle = "RoatatedHeaderTextStyle300",
                            ContentTemplate = "GenericBudgetMaintainerCrewCostTemplate",
                            ContentEditTemplate = "GenericBudgetEditCrewCostTemplate",
                            IsInitialised = true,
                            DataMemberBinding = "Columns[{0}].CostValue"
                        }));
                    }
                }
                IsColumnLoaded = true;
                VMService.DialogService.AlertOnUI(MessageType.Save, "Rank added successfully.");
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Replaces all columns with one per rank. Headers are upper-cased, a null description
        /// becomes an empty header, and the rank-category sequence number is kept.
        /// </summary>
        private void GenerateColumns(List<MasterTableMappingResponse> ranks)
        {
            IsColumnLoaded = false;
            if (Columns != null)
            {
                Columns.Cleanup();
                Columns = null;
            }

            // With a null or empty rank list, Columns stays null after the earlier cleanup.
            if (ranks != null && ranks.Any())
            {
                Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(
                    ranks.Select(x => new BudgetCostsGenericColumn(NavigationContext)
                    {
                        Identifier = x.Identifier,
                        Header = x.Description != null ? x.Description.ToUpper() : "",
                        HeaderStyle = "RoatatedHeaderTextStyle300",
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
        /// Loads the crew cost-element templates for the current agreement and nationality,
        /// filtered and with split-up levels.
        /// </summary>
        private async Task GetCostElement(CancellationToken token)
        {
            // Cost elements are fetched while the cached list is null or empty, or when the agreement
            // or nationality differs from the last fetch. Otherwise the cached list is reused.
            if (_costSplitupList == null || (_costSplitupList != null && !_costSplitupList.Any())
                || _existingCbaId != _refreshGridRequestObj?.CbaId || _existingNationalityId != _refreshGridRequestObj?.NationalityId)
            {
                // Rows are removed before a refetch. PagedServiceLoaded only builds rows when
                // Items is empty, so this lets the new templates produce new rows.
                if (Items != null)
                {
                    CleanupItemsOnUI();
                    Clear();
                }
                var inputRequest = new BudgetTemplateHierarchyInput
                {
                    CanGetWithoutBudget = true,
                    IsSplitupLevelRequired = true,
                    ViewIds = BudgetMenuItemType.Crew.GetKeyValue(),
                    CBAId = _refreshGridRequestObj?.CbaId,
                    NationalityId = _refreshGridRequestObj?.NationalityId,
                    IsFilterData = true
                };
                try
                {
                    _costSplitupList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetTemplateHierarchy(inputRequest, token);
                    // The ids are recorded only after a successful fetch. If the call is
                    // cancelled, they keep their old values and the next call fetches again.
                    _existingCbaId = inputRequest.CBAId;
                    _existingNationalityId = inputRequest.NationalityId;
                }
                catch (OperationCanceledException) { }
            }
        }

        /// <summary>
        /// Fetches the ranks mapped to the current rank category, only when there are no columns
        /// and IsInitialLoad is set.
        /// </summary>
        private async Task GetRankElement(CancellationToken token)
        {
            if ((Columns == null || (Columns != null && !Columns.Any())) && IsInitialLoad)
            {
                List<MasterTableMappingResponse> ranks = null;
                try
                {
                    // The flag is cleared before the await so another call during the fetch does
                    // not start a second request.
                    IsInitialLoad = false;
                    var request = new MasterTableMappingRequest();
                    request.TableName = MasterMappingTablesEnum.BudgetMasterRankCategoryMapping;
                    request.ModuleName = MasterTableMappingModule.Accounts;
                    request.Identifier = _refreshGridRequestObj?.RankCategoryId;
                    ranks = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(request,
                           token);
                }
                catch (OperationCanceledException) { }

                if (ranks != null)
                {
                    GenerateColumns(ranks);
                }
                else
                {
                    // A cancelled or null result resets the flag so the next RefreshItems tries to
                    // load the ranks again.
                    IsInitialLoad = true;
                }
            }
        }

        /// <summary>
        /// Starts loading stored costs only when the header, nationality, vessel-group and
        /// agreement ids are all non-blank. Otherwise it empties the grid.
        /// </summary>
        private void GetPagedData()
        {
            if (_refreshGridRequestObj != null && !string.IsNullOrWhiteSpace(_refreshGridRequestObj.WageScaleHeaderId) && !string.IsNullOrWhiteSpace(_refreshGridRequestObj.NationalityId)
                && !string.IsNullOrWhiteSpace(_refreshGridRequestObj.VmgId) && !string.IsNullOrWhiteSpace(_refreshGridRequestObj.CbaId))
            {
                AddIsBusy();
                // Any earlier detail collection is cleaned up and replaced, so handlers from a
                // previous refresh are not kept on the new one.
                if (_cbaWagesCostList != null)
                {
                    _cbaWagesCostList.Cleanup();
                    _cbaWagesCostList = null;
                }
                if (_cbaWagesCostList == null)
                {
                    _cbaWagesCostList = new CbaWageScaleMasterAssumptionDetailCollection(NavigationContext);
                    // PagedServiceLoaded continues the load when this refresh completes. The
                    // AddIsBusy above has no matching RemoveIsBusy in this method;
                    // PagedServiceLoaded ends the busy state through ClearIsBusy.
                    _cbaWagesCostList.OnRefreshComplete += PagedServiceLoaded;
                }
                _cbaWagesCostList.MasterRequest = _refreshGridRequestObj.Entity;
                _cbaWagesCostList.Refresh();
            }
            else
            {
                CleanupItems();
                Clear();
            }
        }

        /// <summary>
        /// Builds one header for the selected agreement, wage-scale header, nationality and vessel
        /// group. It sends it only if there are dirty cells or dirty rows, and returns true when
        /// the service returns a non-zero result.
        /// </summary>
        public async Task<bool> SaveMasterData()
        {
            int result = 0;
            if (_refreshGridRequestObj != null)
            {

                var header = new WagesAssumptionHeader
                {
                    CBAID = _refreshGridRequestObj.CbaId,
                    HeaderID = _refreshGridRequestObj.WageScaleHeaderId,
                    NationalityID = _refreshGridRequestObj.NationalityId,
                    WageGroupTypeID = _refreshGridRequestObj.VmgId,
                    ListOfWagesAssumptionDetail = new List<WagesAssumptionDetail>(),
                    CostSplitupElements = new List<string>()
                };
                if (Items.Count > 0)
                {
                    foreach (var item in Items)
                    {
                        // A dirty row, such as one added by CostElementAdded, is sent as a new
                        // cost split-up element by its TemplateId.
                        if (item.IsDirty)
                        {
                            header.CostSplitupElements.Add(item.TemplateId);
                        }
                        // Each dirty cell becomes a detail. WageScaleCostId and WageScaleDetailId
                        // are taken from the first stored record with the same row and rank, and
                        // are null when the cell had no stored record.
                        if (item != null && item.Columns != null && item.Columns.Any(x => x.IsDirty))
                        {
                            item.Columns.Where(x => x.IsDirty).ToList().ForEach(x => header.ListOfWagesAssumptionDetail.Add(new WagesAssumptionDetail
                            {
                                CtsId = item.TemplateId,
                                WageScaleCostId = _cbaWagesCostList.Any(y => y.CtsId == item.TemplateId && y.RankId == x.Identifier) ?
                                _cbaWagesCostList.FirstOrDefault(y => y.CtsId == item.TemplateId && y.RankId == x.Identifier).WageScaleCostId : null,
                                WageScaleDetailId = _cbaWagesCostList.Any(y => y.CtsId == item.TemplateId && y.RankId == x.Identifier) ?
                                _cbaWagesCostList.FirstOrDefault(y => y.CtsId == item.TemplateId && y.RankId == x.Identifier).WageScaleDetailId : null,
                                RankId = x.Identifier,
                                Cost = x.CostValue,
                                VmgId = _refreshGridRequestObj?.VmgId
                            }));
                        }
                    }
                }
                // The header is never null here, so this reduces to: at least one detail or at
                // least one split-up element.
                if (header != null && (header.ListOfWagesAssumptionDetail != null && header.ListOfWagesAssumptionDetail.Any())
                    || (header.CostSplitupElements != null && header.CostSplitupElements.Any()))
                {
                    try
                    {
                        AddIsBusy();
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveWageScaleAssumptionMaster(header, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }
            // Stays 0, so false, when the request is missing, nothing is dirty, or the save is
            // cancelled.
            return Convert.ToBoolean(result);
        }

        /// <summary>
        /// Handler for the detail collection's refresh-complete event. It is async void, so
        /// exceptions are not returned to any caller.
        /// </summary>
        private async void PagedServiceLoaded()
        {
            IsColumnLoaded = false;
            AddIsBusy();
            // Waits for the cost-element templates, which may be the cached list, before rows are
            // built.
            await GetCostElement(GetCurrentCancellationToken());
            // Rows are built only when the grid has none, so rows that already exist, including
            // unsaved added rows, are kept.
            if (_costSplitupList != null && _costSplitupList.Any() && !(Items.Count > 0))
            {
                CleanupItems();
                ClearItems();
                // Only split-up templates other than CrewDirect and CrewOverheads become rows,
                // with one row per distinct description. For example, descriptions A, A, B give
                // row "0" for the first split-up A template and row "1" for B.
                AddRange(new SpecialisedObservableCollection<BudgetTemplateHierarchyWrapperViewModel>(_costSplitupList.Where(x =>
                    x.IsSplitUp && x.CtsCode != CostSplitupCode.CrewDirect && x.CtsCode != CostSplitupCode.CrewOverheads)
                    .Select(x => x.TemplateDescription).Distinct().Select((u, i) => new BudgetTemplateHierarchyWrapperViewModel
                    (_costSplitupList.Where(x => x.IsSplitUp).FirstOrDefault(x => x.TemplateDescription == u), Columns, Convert.ToString(i), NavigationContext, false))));
            }
            
            if (_cbaWagesCostList != null && Items.Count > 0)
            {
                Items.ToList().ForEach(item => item.Columns.ToList().ForEach(x =>
                {
                    // Each cell takes the Cost of the first stored record with the same CtsId and
                    // RankId. It is 0 when there is no such record or when Cost is null.
                    x.CostValue = _cbaWagesCostList.Any(y => y.CtsId == item.TemplateId && y.RankId == x.Identifier) ?
                        _cbaWagesCostList.FirstOrDefault(y => y.CtsId == item.TemplateId && y.RankId == x.Identifier).Cost
                        .GetValueOrDefault() :
                        default(decimal);
                    x.IsInitialised = true;
                }));
            }
            // Clears the busy state, including the one left open by GetPagedData, before the
            // columns are marked as loaded.
            ClearIsBusy();
            IsColumnLoaded = true;
        }

        #region Overrides

        /// <summary>
        /// Entry point for a grid refresh. Rank columns are reloaded only when the rank category
        /// changes; the cost data is reloaded every time.
        /// </summary>
        public async override Task RefreshItems(CancellationToken token)
        {
            AddIsBusy();
            // Changing the rank category drops all rows and columns, so rows are rebuilt later
            // against the new rank columns.
            if (_refreshGridRequestObj != null && _existingRankCategoryId != _refreshGridRequestObj.RankCategoryId)
            {
                _existingRankCategoryId = _refreshGridRequestObj.RankCategoryId;
                if (Items != null)
                {
                    CleanupItems();
                    Clear();
                }
                if (Columns != null)
                {
                    Columns.Cleanup();
                    Columns = null;
                }
                IsInitialLoad = true;
                await GetRankElement(token);
            }
            // Runs after any rank reload so that PagedServiceLoaded fills cells against the
            // current Columns.
            GetPagedData();
            RemoveIsBusy();
        }

        /// <summary>
        /// Releases the detail collection, the cached templates, the request object, the columns,
        /// the commands and the rows before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_cbaWagesCostList != null)
            {
                _cbaWagesCostList.Cleanup();
                _cbaWagesCostList.CleanupItems();
                _cbaWagesCostList = null;
            }
            if (_costSplitupList != null)
            {
                _costSplitupList.Clear();
                _costSplitupList = null;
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
            _addRankCommand = null;
            _addCostElementCommand = null;
            CleanupItems();
            _getData = null;
            base.Cleanup();
        }

        #endregion Overrides

        #endregion Methods
    }
}
