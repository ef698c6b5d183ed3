/*
 * Loads the crew wage cost rows of a budget option and shows them as an editable grid. Each row is
 * one crew complement entry, and the columns are cost split-ups grouped under account headers.
 * RefreshItems loads saved rows and FetchWagesFromAssumptionDetailsAsync loads rows from
 * wage-scale assumptions; both fill _budgetCrewWagesList and hand over to
 * OnBudgetCrewWagesListFetched. That method sets rank sort orders, rebuilds DynamicColumnList in
 * three bands (before overlap, overlap totals, after overlap) and creates one wrapper row per
 * complement id. Group headers open an add-line-item dialog whose save callback inserts, moves or
 * renames columns across all rows, and column headers remove columns. Row events keep the monthly
 * and annual totals current.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.Model;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// Rows are BudgetCrewWagesWrapperViewModel instances held by the editable base collection.
    /// Enumerating this object with foreach or Sum walks those rows, which is how column edits
    /// reach every row.
    /// </summary>
    public class CrewWagesDetailsCollectionViewModel : BaseEditableCollection<BudgetCrewWagesWrapperViewModel>
    {
        /// <summary>
        /// Invoked at the end of every OnBudgetCrewWagesListFetched run, after columns and rows are
        /// built, so the owner learns when a reload finished. Cleanup sets it to null.
        /// </summary>
        private Action _onCompleteRefresh;
        private string _budgetOptionId;
        /// <summary>
        /// Cached crew complement entries used only to derive RankSortOrder. They are fetched when
        /// the cache is null or empty and then reused by later refreshes and assumption copies.
        /// </summary>
        private List<BudgetOptionCrewComplement> _crewComplementList;
        private string _viewId;
        private string _accountId;
        private bool _isInclusionExclusionCalled;
        /// <summary>
        /// Split-up ids whose columns GetColumnObj builds read-only with the read-only cell style.
        /// Both overlap totals and the overtime total appear here, so users cannot type into those
        /// columns. The list is created on first access.
        /// </summary>
        private List<string> CostSplitupIdForReadOnly => _costSplitupIdForReadOnly ?? (_costSplitupIdForReadOnly = new List<string>()
        {
            "OVERLAP_AFTER", "OVERLAP_BEFORE", "OVERTIME_TOTAL"
        });

        private List<string> _costSplitupIdForReadOnly;
        /// <summary>
        /// Smallest DynamicColumnList index of the current group's before-overlap columns, recorded
        /// by AddUpdateColumn. It is -1 when the group has none, and it serves as the insertion
        /// point for a placeholder column, with -1 bumped to 0.
        /// </summary>
        private int _minIndexForBeforeOverlap;
        /// <summary>
        /// Same as the field above, but for the group's after-overlap columns. GetNewPosition uses
        /// it when a column moves into an empty after-overlap band.
        /// </summary>
        private int _minIndexForAfterOverlap;
        /// <summary>
        /// Copied from the header's BudgetMonth on each RefreshItems; 0 when no header came back.
        /// </summary>
        public decimal Month { get; set; }

        /// <summary>
        /// One GroupHeaderKey per group name, which is the account id for data columns. Every
        /// column of an account therefore shares one header object and one add command.
        /// </summary>
        private Dictionary<string, GroupHeaderKey> _groupsObjByName = new Dictionary<string, GroupHeaderKey>();
        private BudgetCrewWagesWrapperViewModel _budgetCrewWagesWrap;

        public BudgetCrewWagesWrapperViewModel BudgetCrewWagesWrap
        {
            get
            {
                return _budgetCrewWagesWrap;
            }
            set
            {
                Set(() => BudgetCrewWagesWrap, ref _budgetCrewWagesWrap, value);
            }
        }

        private List<CrewWagesDetails> _budgetCrewWagesList;
        /// <summary>
        /// The unfiltered list from RefreshItems, kept before the posting filter narrows
        /// _budgetCrewWagesList. In posting mode, AddUpdateColumn checks new split-up names against
        /// every account through this list.
        /// </summary>
        private List<CrewWagesDetails> _budgetCrewWagesListSummeryNode;
        private bool _hasRights;

        public bool HasRights
        {
            get
            {
                return _hasRights;
            }
            set
            {
                Set(() => HasRights, ref _hasRights, value);
            }
        }
        private bool _isAddNewItemEnabled;
        /// <summary>
        /// Read by CanAddColumn and by the remove-button rule for columns built from data. It is
        /// copied into ShowAddButton only when a group header is first created, because later
        /// headers come from the cache.
        /// </summary>
        public bool IsAddNewLineItemEnabled
        {
            get
            {
                return _isAddNewItemEnabled;
            }
            set
            {
                Set(() => IsAddNewLineItemEnabled, ref _isAddNewItemEnabled, value);
            }
        }
        private bool _isCopyFromAssumptions;
        /// <summary>
        /// Becomes true only after FetchWagesFromAssumptionDetailsAsync has rebuilt the grid; both
        /// load paths reset it to false at their start.
        /// </summary>
        public bool IsCopyFromAssumtions
        {
            get
            {
                return _isCopyFromAssumptions;
            }
        }
        private bool _isColumnLoaded;
        public bool IsColumnLoaded
        {
            get
            {
                return _isColumnLoaded;
            }
            set
            {
                Set(() => IsColumnLoaded, ref _isColumnLoaded, value);
            }
        }
        private List<BudgetCrewWagesWrapperViewModel> _listOfCrewWages;

        public List<BudgetCrewWagesWrapperViewModel> ListOfCrewWages
        {
            get
            {
                return _listOfCrewWages;
            }
            set
            {
                Set(() => ListOfCrewWages, ref _listOfCrewWages, value);
            }
        }
        private BudgetCrewWages _objCrewWages;
        public BudgetCrewWages ObjCrewWages
        {
            get
            {
                return _objCrewWages;
            }
            set
            {
                Set(() => ObjCrewWages, ref _objCrewWages, value);
            }
        }
        private SpecialisedObservableCollection<FooterDataTemplate> _totalFooterList;
        public SpecialisedObservableCollection<FooterDataTemplate> TotalFooterList
        {
            get
            {
                return _totalFooterList;
            }
            set
            {
                Set(() => TotalFooterList, ref _totalFooterList, value);
            }
        }
        private string _totalCostLabel;
        public string TotalCostLabel
        {
            get
            {
                return _totalCostLabel;
            }
            set
            {
                Set(() => TotalCostLabel, ref _totalCostLabel, value);
            }
        }
        private decimal _totalMonthlyCost;
        public decimal TotalMonthlyCost
        {
            get
            {
                return _totalMonthlyCost;
            }
            set
            {
                Set(() => TotalMonthlyCost, ref _totalMonthlyCost, value);
            }
        }
        private decimal _totalAnnualCost;
        public decimal TotalAnnualCost
        {
            get
            {
                return _totalAnnualCost;
            }
            set
            {
                Set(() => TotalAnnualCost, ref _totalAnnualCost, value);
            }
        }
        private decimal _totalAnnualAdjustmentCost;
        public decimal TotalAnnualAdjustmentCost
        {
            get
            {
                return _totalAnnualAdjustmentCost;
            }
            set
            {
                Set(() => TotalAnnualAdjustmentCost, ref _totalAnnualAdjustmentCost, value);
            }
        }
        private ObservableCollection<IDataColumn<CrewWagesDetails>> _dynamicColumnList;

        /// <summary>
        /// Column order matters. Add, move and remove logic work with list indexes, and each
        /// account's columns sit contiguously inside the before-overlap or after-overlap band.
        /// </summary>
        public ObservableCollection<IDataColumn<CrewWagesDetails>> DynamicColumnList
        {
            get
            {
                return _dynamicColumnList;
            }
            set
            {
                Set(() => DynamicColumnList, ref _dynamicColumnList, value);
            }
        }
        /// <summary>
        /// When true, the grid is limited to one account (_accountId) plus overlap rows, and
        /// duplicate split-up names are checked against the full summary list instead of the
        /// visible columns.
        /// </summary>
        private bool _isPosting;
        /// <summary>
        /// Set by each SetColumnHeader(CrewWagesDetails, ...) call: true for placeholder columns,
        /// which get no header text. It keeps the remove button off those headers.
        /// </summary>
        private bool _isHeaderNull=false;
        /// <summary>
        /// Design-time constructor using the design navigation context; nothing is loaded.
        /// </summary>
        public CrewWagesDetailsCollectionViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {


            }
        }

        /// <summary>
        /// Registers with the default Messenger for NotificationMessage. Cleanup must run to
        /// unregister it, or the messenger keeps calling NotifyCostChange on this instance.
        /// </summary>
        public CrewWagesDetailsCollectionViewModel(INavigationContext context, string budgetOptionId, string viewId, Action onCompleteRefresh, string accountId, bool isPosting) : base(context)
        {
            // The callback is combined with +=; since the field starts null, this simply stores
            // the passed delegate.
            _onCompleteRefresh += onCompleteRefresh;
            _budgetOptionId = budgetOptionId;
            _viewId = viewId;
            _accountId = accountId;
            _isPosting = isPosting;
            Messenger.Default.Register<NotificationMessage>(this, NotifyCostChange);
        }

        public void SetFooterData(bool refreshAfterInclusionExclusion)
        {
        }

        /// <summary>
        /// Reacts only to the "UpdateFinalCrewWagesTotals" message and ignores it while
        /// IsInitialLoad is set. Messages raised while rows are being built therefore do not
        /// trigger a footer update halfway through a load.
        /// </summary>
        private void NotifyCostChange(NotificationMessage notificationMessage)
        {
            if (notificationMessage.Notification.Equals("UpdateFinalCrewWagesTotals") && !IsInitialLoad)
            {
                SetFooterData(false);
            }
        }
        /// <summary>
        /// Replaces the grid with rows computed from the assumptions of one wage scale type for
        /// this budget option and view. Existing rows are dropped before the new ones are built.
        /// </summary>
        public async Task FetchWagesFromAssumptionDetailsAsync(BudgetInclusionExclusionViewModel budgetInclusionExclusionViewModel,string id,string wagesScaleTypeId)
        {
            // Kept true for the whole copy so that NotifyCostChange ignores messages raised during
            // the rebuild.
            IsInitialLoad = true;

            ReleaseCurrentCancelationToken();
            _isInclusionExclusionCalled = false;
            _isCopyFromAssumptions = false;
          
           var request = new WageScaleTypeAssumptionRequest
                {
                    BudgetOptionID = _budgetOptionId,
                    ViewId = _viewId,
                    WageScaleTypeId=wagesScaleTypeId
                };
            // Busy state is counted up here and always counted down in the finally block, even
            // when the request is cancelled.
            AddIsBusy();
            try
            {
                // Pages of assumption rows are gathered into one list, and the request is tied to
                // the current cancellation token. On cancellation the exception is swallowed, and
                // _budgetCrewWagesList keeps whatever it held before; the rebuild below then uses
                // that list.
                _budgetCrewWagesList = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewWagesDetails>(1000,
                    (pageRequest) => VMService.DataService.AccountsServiceCoreAPI.GetCrewWagesAssumptionPaged(new CorePagedRequest<WageScaleTypeAssumptionRequest>(pageRequest, request), GetCurrentCancellationToken()));
  

        }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Before copying from assumptions the existing rows are dropped, so that the rows
            // built in OnBudgetCrewWagesListFetched replace them.
            if (Items.Any())
            {
                CleanupItemsOnUI();
                ClearOnUI();
                Items.Clear();
            }
            // Builds columns and rows from the fetched list; that method also sets IsInitialLoad
            // false at its end before the flags here are updated.
            await OnBudgetCrewWagesListFetched();
            _isCopyFromAssumptions = true;
            IsInitialLoad = false;
        }

      

        /// <summary>
        /// Creates one wrapper row per BudgetCrewComplementId. Each row receives every split-up
        /// record of that complement as its cells. For example, three records for complement A and
        /// two for B give two rows, with three and two cells. A null list adds nothing.
        /// </summary>
        private void InitialiseCrewWagesCollection(List<CrewWagesDetails> tempCrewWagesSplitUpDetail)
        {
            if (tempCrewWagesSplitUpDetail == null)
            {
                return;
            }
            // Groups by the identity fields of a crew entry. Grouping keeps first-seen order, so
            // rows appear in the order the caller sorted the list.
            var collection = tempCrewWagesSplitUpDetail.GroupBy(crewWagesItem =>
                new
                {
                    crewWagesItem.BudgetCrewComplementId,
                    crewWagesItem.SenorityId,
                    crewWagesItem.SenorityYear,
                    crewWagesItem.RankId,
                    crewWagesItem.NationalityId,
                    crewWagesItem.RankDescription,
                    crewWagesItem.NatDescription,
                    crewWagesItem.ContractLength,
                    crewWagesItem.RankShortCode,
                    crewWagesItem.IsTemplateIncluded,
                }).Select(selectItem => new
                {
                    selectItem.Key.BudgetCrewComplementId,
                    selectItem.Key.SenorityId,
                    selectItem.Key.SenorityYear,
                    selectItem.Key.RankId,
                    selectItem.Key.NationalityId,
                    selectItem.Key.RankDescription,
                    selectItem.Key.NatDescription,
                    selectItem.Key.ContractLength,
                    selectItem.Key.RankShortCode,
                    selectItem.Key.IsTemplateIncluded
                }).Distinct();

            foreach (var item in collection)
            {
                // A complement id already present in Items is skipped. If two groups share an id
                // but differ in another key field (for example nationality), only the first
                // becomes a row.
                if (!Items.Any(x => x.BudgetCrewComplementId == item.BudgetCrewComplementId))
                {
                    var crewWagesItem = new CrewWagesDetails
                    {
                        BudgetCrewComplementId = item.BudgetCrewComplementId,
                        SenorityId = item.SenorityId,
                        SenorityYear = item.SenorityYear,
                        RankId = item.RankId,
                        NationalityId = item.NationalityId,
                        RankDescription = item.RankDescription,
                        NatDescription = item.NatDescription,
                        ContractLength = item.ContractLength,
                        RankShortCode=item.RankShortCode,
                        IsTemplateIncluded = item.IsTemplateIncluded
                    };

                    var costSplitUpDetail =
                        tempCrewWagesSplitUpDetail.Where(y => y.BudgetCrewComplementId == crewWagesItem.BudgetCrewComplementId)
                            .ToList();


               
                    // Needs ObjCrewWages to be non-null and DynamicColumnList to be built already.
                    // The caller generates columns before calling this method and only calls it
                    // when ObjCrewWages exists.
                    var crewItem = new BudgetCrewWagesWrapperViewModel(crewWagesItem, NavigationContext,
                        DynamicColumnList, costSplitUpDetail, ObjCrewWages.BudgetMonth, ObjCrewWages.BudgetYear);
                    crewItem.SummaryTotalAnnualChanged += OnSummaryTotalAnnualChanged;
                    crewItem.SummaryTotalAmountChanged += OnSummaryTotalAmountChanged;
                    crewItem.CellCostChanged += OnCellCostChanged;
                    Add(crewItem);
                    // Called after the three handlers are attached, so any summary change it
                    // raises already reaches the collection totals and CellCostChanged.
                    crewItem.UpdateCostOnLoad();
                }
            }
        }

        /// <summary>
        /// Forwards each row's cell cost change to outside listeners with the changed row; Cleanup
        /// detaches every subscriber.
        /// </summary>
        public event Action<BudgetCrewWagesWrapperViewModel> CellCostChanged;
        private void OnCellCostChanged(BudgetCrewWagesWrapperViewModel selectedRowItem)
        {
            CellCostChanged?.Invoke(selectedRowItem);
        }

        /// <summary>
        /// Recomputes the total from all rows rather than applying a delta, so the argument is not
        /// needed. For example, rows with annual totals 1200 and 3000 give 4200.
        /// </summary>
        private void OnSummaryTotalAnnualChanged(CrewWagesDetailsViewModel item)
        {
            TotalAnnualCost = this.Sum(wage => wage.SummaryTotalAnnual);
        }

        /// <summary>
        /// Same full recomputation for the monthly figure, for example 100 + 250 = 350.
        /// </summary>
        private void OnSummaryTotalAmountChanged(CrewWagesDetailsViewModel item)
        {
            TotalMonthlyCost = this.Sum(wage => wage.SummaryTotalAmount);
        }

        /// <summary>
        /// Appends columns for one band. Records are grouped by AccountId, and groups are ordered
        /// by the account id text. Within an account, the first record of each CostSplitupId
        /// becomes a column, ordered by sequence number with null treated as 0. For example,
        /// split-ups X(seq 2), Y(seq 1), X(seq 2) give columns Y then X.
        /// </summary>
        private void GenerateDynamicColumns(List<CrewWagesDetails> costSplitupDetailsList)
        {
            if (DynamicColumnList == null)
            {
                DynamicColumnList = new ObservableCollection<IDataColumn<CrewWagesDetails>>();
            }
               


            if (costSplitupDetailsList != null && costSplitupDetailsList.Any())
            {

                var groupCollection =
                   costSplitupDetailsList.GroupBy(x => x.AccountId);

                foreach (var item in groupCollection.OrderBy(x => x.Key))
                {
                    var splitupCollection = item.GroupBy(x => x.CostSplitupId)
                        .Select(splt => splt.First()).OrderBy(splt => splt.ChartTempSplitupSequenceNo.GetValueOrDefault()).ToList();

                    foreach (var column in splitupCollection)
                    {

                        GroupHeaderKey groupHeader = null;
                        // Records with a null AccountId get a column without a group header. The
                        // overlap band uses an empty string instead, so all of its columns share
                        // one header keyed "".
                        if (column.AccountId != null)
                        {
                            string Description = !string.IsNullOrWhiteSpace(column.ChartTemplateDesc) ? column.ChartTemplateDesc.ToUpper() : string.Empty;
                            groupHeader = GetGroupHeaderObj(column.AccountId, column.AccountId,
                                                               Description, column.AccountId, IsAddNewLineItemEnabled);
                        }

                        DynamicColumnList.Add(GetColumnObj(column, groupHeader));
                    }
                }
            }
        }

        /// <summary>
        /// Builds the numeric grid column bound to Cost with two decimals and the crew templates.
        /// The Entity carries the column's account, split-up and band data, which later logic reads
        /// instead of the cells.
        /// </summary>
        private IDataColumn<CrewWagesDetails> GetColumnObj(GroupHeaderKey group, bool isDummyColumn,bool isReadOnlyColumn)
        {
            var column = new BudgetNumericDataColumnViewModel<CrewWagesDetails>(NavigationContext)
            {
                Entity = new CrewWagesDetails(),
                DataMemberBindingPropertyPath = "Cost",
                HeaderGroupTemplateStaticResourceKey = "BudgetCrewHeaderGroupTemplate",
                HeaderTemplateStaticResourceKey = "BudgetCrewColumnHeaderTemplate",
                CellTemplateStaticResourceKey = "BudgetCrewCostCellTemplate",
                IsInteger = false,
                NumberDecimalDigits = 2,
                MinWidth = 85,
                Width = new GridViewLength(1, GridViewLengthUnitType.Star),
                TextAlignment = TextAlignment.Right
            };

            if (group != null)
            {
                column.Entity.AccountId = group.Id;
                column.Entity.ChartTemplateDesc = group.Desc;
                column.HeaderGroupName = group.Name;
                column.HeaderGroup = group;
            }

            // Columns without an account id, such as the overlap totals, get a cap of
            // 100000000000000. Account columns are capped at 9999999999.99.
            column.Maximum = string.IsNullOrEmpty(column.Entity.AccountId) ? 100000000000000D : 9999999999.99D;

            // A placeholder column is read-only and shows blanks instead of 0.00 for missing
            // values.
            if (isDummyColumn)
            {
                column.IsReadOnly = true;
                column.DataMemberBindingFallbackValue = string.Empty;
                column.DataMemberBindingTargetNullValue = string.Empty;
                column.DataMemberBindingStringFormat = null;
                column.CellStyleStaticResourceKey = "GridViewCellReadOnlyStyle";
                column.TextAlignment = TextAlignment.Right;
            }
            else
            {
                column.IsReadOnly = isReadOnlyColumn;
                column.DataMemberBindingFallbackValue = 0.00M;
                column.DataMemberBindingTargetNullValue = 0.00M;
                column.DataMemberBindingStringFormat = "{0:N2}";
                column.TextAlignment = TextAlignment.Right;
                if (isReadOnlyColumn)
                {
                    column.CellStyleStaticResourceKey = "GridViewCellReadOnlyStyle";
                }
            }
            


           
            return column;
           
        }

        /// <summary>
        /// Builds a column from a data record. A blank CostSplitupId marks a placeholder, and an id
        /// in CostSplitupIdForReadOnly makes the column read-only. The record's split-up fields are
        /// copied into the column Entity for later matching.
        /// </summary>
        private IDataColumn<CrewWagesDetails> GetColumnObj(CrewWagesDetails item, GroupHeaderKey group)
        {
            var isDummyColumn = string.IsNullOrWhiteSpace(item.CostSplitupId);

            var isReadOnly = false;
          

            if (!isDummyColumn)
            {
                isReadOnly = CostSplitupIdForReadOnly.Contains(item.CostSplitupId);

            }

            
         
     


            var column = GetColumnObj(group, isDummyColumn, isReadOnly);
            column.Entity.CostSplitupId = item.CostSplitupId;
            column.Entity.ChartTemplateSplitupDesc = item.ChartTemplateSplitupDesc;
            column.Entity.ChartTempSplitupSequenceNo = item.ChartTempSplitupSequenceNo;
            column.Entity.CtsIsAfterOverlapPercentage = item.CtsIsAfterOverlapPercentage;
            column.Entity.CtsCode = item.CtsCode;
            // The remove button needs an account, a real split-up, add rights enabled, and a
            // column that is neither overtime nor overtime total. Those two are removed only
            // together with their Total Seafarers column. For example, account 5100 with split-up
            // BONUS and adding enabled shows the button.
            bool showRemoveButton = (!string.IsNullOrWhiteSpace(item.AccountId) && !isDummyColumn 
                && item.CtsCode != CostSplitupCode.OvertimeCode) && IsAddNewLineItemEnabled 
                && item.CostSplitupId!="OVERTIME_TOTAL";

            SetColumnHeader(item, column, isDummyColumn, showRemoveButton);
            return column;
        }

        /// <summary>
        /// Creates a column chosen in the dialog and adds a zero-cost cell marked dirty to every
        /// existing row under the new column id, so the new cells are picked up as changes. Its
        /// header always offers removal.
        /// </summary>
        private IDataColumn<CrewWagesDetails> GetColumnObj(Model.AddLineItem item, GroupHeaderKey group)
        {
            var column = GetColumnObj(group, false,false);
            column.Entity.CostSplitupId = item.CtsId;
            column.Entity.ChartTemplateSplitupDesc = item.CtsDescription;
            column.Entity.ChartTempSplitupSequenceNo = item.SortNumber;
            column.Entity.CtsIsAfterOverlapPercentage = item.IsAfterOverlap;
            column.Entity.CtsCode = item.CtsCode;
            SetColumnHeader(item, column,true);

            foreach (var row in this)
            {
                row.AddCrewWagesDetails(column.ID,
                    costDetails =>
                    {
                        costDetails.BudgetCrewComplementId = row.BudgetCrewComplementId;
                        costDetails.AccountId = group.Id;
                        costDetails.CostSplitupId = item.CtsId;
                        costDetails.ChartTemplateSplitupDesc = item.CtsDescription;
                        costDetails.ChartTempSplitupSequenceNo = item.SortNumber;
                        costDetails.CtsIsAfterOverlapPercentage = item.IsAfterOverlap;
                        costDetails.Cost = default(decimal);
                        costDetails.CtsCode = item.CtsCode;
                        costDetails.AddIsDirty();
                    });
            }

            return column;
        }

        /// <summary>
        /// Creates the overtime column placed by sequence just before its Total Seafarers item, for
        /// example SortNumber 5 gives 4.999. It also overwrites the passed item's CtsId and
        /// CtsDescription with the overtime values, so the caller's item describes this column
        /// afterwards. Its header has no remove button.
        /// </summary>
        private IDataColumn<CrewWagesDetails> GetOvertimeHoursColumnObj(Model.AddLineItem item, GroupHeaderKey group)
        {
            var column = GetColumnObj(group, false, false);
            column.Entity.AccountId = group.Id;
            column.Entity.CostSplitupId = EnumsHelper.GetKeyValue(CostSplitupCode.OvertimeCode);
            column.Entity.ChartTemplateSplitupDesc = EnumsHelper.GetDescription(CostSplitupCode.OvertimeCode).ToUpper();
            column.Entity.ChartTempSplitupSequenceNo = item.SortNumber - 0.001M;
            column.Entity.CtsIsAfterOverlapPercentage = item.IsAfterOverlap;
            column.Entity.CtsCode = CostSplitupCode.OvertimeCode;
            item.CtsDescription = EnumsHelper.GetDescription(CostSplitupCode.OvertimeCode).ToUpper();
            item.CtsId = EnumsHelper.GetKeyValue(CostSplitupCode.OvertimeCode);
            SetColumnHeader(item, column, false);

            foreach (var row in this)
            {
                row.AddCrewWagesDetails(column.ID,
                    costDetails =>
                    {
                        costDetails.BudgetCrewComplementId = row.BudgetCrewComplementId;
                        costDetails.AccountId = group.Id;
                        costDetails.CostSplitupId = EnumsHelper.GetKeyValue(CostSplitupCode.OvertimeCode);
                        costDetails.ChartTemplateSplitupDesc = EnumsHelper.GetDescription(CostSplitupCode.OvertimeCode).ToUpper();
                        costDetails.ChartTempSplitupSequenceNo = item.SortNumber + 0.001M;
                        costDetails.CtsIsAfterOverlapPercentage = item.IsAfterOverlap;
                        costDetails.Cost = default(decimal);
                        costDetails.CtsCode = CostSplitupCode.OvertimeCode;
                        costDetails.AddIsDirty();
                    });
            }

            return column;
        }

        /// <summary>
        /// Creates the read-only overtime total column sequenced just after the Total Seafarers
        /// item. It sets the passed item's CtsId to an empty string, and its cells carry no
        /// CtsCode.
        /// </summary>
        private IDataColumn<CrewWagesDetails> GetOvertimeHoursTotalColumnObj(Model.AddLineItem item, GroupHeaderKey group)
        {
            var column = GetColumnObj(group, false, true);
            column.Entity.AccountId = group.Id;
            column.Entity.CostSplitupId = "OVERTIME_TOTAL";
            column.Entity.ChartTemplateSplitupDesc = "OVERTIME TOTAL";
            column.Entity.ChartTempSplitupSequenceNo = item.SortNumber + 0.001M;
            column.Entity.CtsIsAfterOverlapPercentage = item.IsAfterOverlap;
            item.CtsDescription = "OVERTIME TOTAL";
            item.CtsId = string.Empty;
            SetColumnHeader(item, column, false);

            foreach (var row in this)
            {
                row.AddCrewWagesDetails(column.ID,
                    costDetails =>
                    {
                        costDetails.BudgetCrewComplementId = row.BudgetCrewComplementId;
                        costDetails.AccountId = group.Id;
                        costDetails.CostSplitupId = "OVERTIME_TOTAL";
                        costDetails.ChartTemplateSplitupDesc = "OVERTIME TOTAL";
                        costDetails.ChartTempSplitupSequenceNo = item.SortNumber + 0.001M;
                        costDetails.CtsIsAfterOverlapPercentage = item.IsAfterOverlap;
                        costDetails.Cost = default(decimal);
                        costDetails.AddIsDirty();
                    });
            }
            return column;
        }

        /// <summary>
        /// Placeholders get null header text, which sets _isHeaderNull and hides the remove button.
        /// A real column with an empty description gets "" instead, so the flag stays false.
        /// </summary>
        private void SetColumnHeader(CrewWagesDetails item, IDataColumn<CrewWagesDetails> column, bool isDummyColumn, bool showRemoveButton)
        {
            string headerText = null;
            if (!isDummyColumn)
            {
                headerText = !string.IsNullOrEmpty(item.ChartTemplateSplitupDesc) ? item.ChartTemplateSplitupDesc.ToUpper() : string.Empty;
            }
            if (headerText == null)
            {
                _isHeaderNull = true;
            }
            else
            {
                _isHeaderNull = false;
            }

            column.Header = new ColumnHeaderViewModel(headerText, new RelayCommand<ColumnHeaderViewModel>(RemoveColumn, CanRemoveColumn))
            {
                ColumnId = column.ID,
                ShowRemoveButton = showRemoveButton && !_isHeaderNull,
                CtsCode = item.CtsCode
            };
          

        }

        /// <summary>
        /// Header for dialog-driven columns. CtsDescription must be non-null because it is
        /// uppercased. Removal shows unless the caller passes false, as the overtime builders do.
        /// </summary>
        private void SetColumnHeader(Model.AddLineItem item, IDataColumn<CrewWagesDetails> column, bool showRemoveButton = true)
        {
            

            column.Header = new ColumnHeaderViewModel(item.CtsDescription.ToUpper(), new RelayCommand<ColumnHeaderViewModel>(RemoveColumn, CanRemoveColumn))
            {
                ColumnId = column.ID,
                CtsCode = item.CtsCode,
                ShowRemoveButton = showRemoveButton
            };


        }

        /// <summary>
        /// Central rebuild used by both load paths. It sets rank sort orders, clears and
        /// regenerates all columns, then builds rows from the sorted records, refreshes the footer
        /// and raises the completion callback. The footer call and the callback run even when
        /// ObjCrewWages is null.
        /// </summary>
        private async Task OnBudgetCrewWagesListFetched()
        {
            IsInitialLoad = true;
               if (ObjCrewWages != null && _budgetCrewWagesList != null)
               {
                   ObjCrewWages.CrewWagesSplitUpDetail = _budgetCrewWagesList;
                   if (_crewComplementList == null || _crewComplementList != null && !_crewComplementList.Any())
                   {
                       _crewComplementList = await VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementByBudgetId(
                           new GetCrewComplementByBudgetIdRequest { BudgetOptionId = _budgetOptionId, IsBudget8 = false }, GetCurrentCancellationToken());
                   }
                   if (_crewComplementList != null && _crewComplementList.Any() && ObjCrewWages.CrewWagesSplitUpDetail != null)
                   {
                       ObjCrewWages.CrewWagesSplitUpDetail.ForEach(x =>
                       {
                           // A record takes RankCategorySortOrder from the complement entry
                           // matching it on complement id, rank, nationality and pay-scale year
                           // (SenorityId); otherwise it stays null. For example, a record for
                           // C1/R/N/S whose matching entry has order 3 gets 3.
                           x.RankSortOrder =
                           _crewComplementList.Any(y => y.CrewComplementId == x.BudgetCrewComplementId && y.RankId == x.RankId && y.NationalityId == x.NationalityId && y.PayScaleYearId == x.SenorityId) ? 
                           _crewComplementList.FirstOrDefault(y => y.CrewComplementId == x.BudgetCrewComplementId && y.RankId == x.RankId && y.NationalityId == x.NationalityId && y.PayScaleYearId == x.SenorityId).RankCategorySortOrder
                           : null;

                       });
                   }
                }
                if (ObjCrewWages != null)
                {


                var costSplitupDetailsList = ObjCrewWages.CrewWagesSplitUpDetail.ToList();
                // The three bands are appended in order, so before-overlap columns come first,
                // then the overlap totals, then after-overlap columns; later index arithmetic
                // relies on this layout.
                DynamicColumnList?.Clear();
                GenerateDynamicColumnsBeforeOverlap(costSplitupDetailsList);
                GenerateDynamicColumnsForOverlap(costSplitupDetailsList);
                GenerateDynamicColumnsAfterOverlap(costSplitupDetailsList);

                var nonOvertimeSplitup = new List<CrewWagesDetails>();


                if (costSplitupDetailsList != null)
                {
                    // The stable sort puts null RankSortOrder first, then orders by
                    // RnkSequenceNumber. Since rows are created in first-seen order, this sort
                    // decides the row order.
                    nonOvertimeSplitup.AddRange(
                        costSplitupDetailsList.OrderBy(x => x.RankSortOrder)
                            .ThenBy(x => x.RnkSequenceNumber));
                }
                InitialiseCrewWagesCollection(nonOvertimeSplitup);
                }

                SetFooterData(false);

                _onCompleteRefresh?.Invoke();


            
            
                // Cleared only after footer and callback, so notifications raised by them are
                // still ignored.
                IsInitialLoad = false;

        }

        /// <summary>
        /// Takes records that are neither overlap-coded nor after-overlap. If a Total Seafarers
        /// record exists, it adds an OVERTIME TOTAL entry under the first such record's account,
        /// sequenced 0.02 after it, for example 4 becomes 4.02, so that column follows Total
        /// Seafarers.
        /// </summary>
        private void GenerateDynamicColumnsBeforeOverlap(List<CrewWagesDetails> costSplitupDetailsList)
        {
            
            var costSplitupDetailsBeforeOverlap = costSplitupDetailsList.Where(wg => wg.CtsCode != CostSplitupCode.OverlapCode && !wg.CtsIsAfterOverlapPercentage).
                ToList();
            
            // START -temprary fix to get summary total
            var overlapforSummary = costSplitupDetailsBeforeOverlap.Where(wg => wg.CtsCode == CostSplitupCode.TotalSeafarersCode && !wg.CtsIsAfterOverlapPercentage).
                ToList();
            if (overlapforSummary != null && overlapforSummary.Any())
            {
                var startSeq = overlapforSummary.FirstOrDefault().ChartTempSplitupSequenceNo;


                var item = overlapforSummary.FirstOrDefault();
                var crewWagesTotalItem = new CrewWagesDetails
                {
                    AccountId = item.AccountId,
                    ChartTemplateDesc = item.ChartTemplateDesc,
                    CostSplitupId = "OVERTIME_TOTAL",
                    ChartTemplateSplitupDesc = "OVERTIME TOTAL",
                    ChartTempSplitupSequenceNo = startSeq + 0.02M
                    
                };
                costSplitupDetailsBeforeOverlap.Add(crewWagesTotalItem);
            }
            // END
            GenerateDynamicColumns(costSplitupDetailsBeforeOverlap);
        }
        private void GenerateDynamicColumnsAfterOverlap(List<CrewWagesDetails> costSplitupDetailsList)
        {

            // Non-overlap records flagged after-overlap form the right-hand band.
            var costSplitupDetailsAfterOverlap = costSplitupDetailsList.Where(wg => wg.CtsCode != CostSplitupCode.OverlapCode && wg.CtsIsAfterOverlapPercentage).
                ToList();

            GenerateDynamicColumns(costSplitupDetailsAfterOverlap);
        }
        /// <summary>
        /// Builds the middle band. Overlap records are each given sequence 2 and placed between the
        /// synthetic TOTAL (EX. OVERLAP) at 1 and TOTAL (INC. OVERLAP) at 3. Because ToList copies
        /// references, the sequence and the cleared AccountId also change the record objects that
        /// later become row cells.
        /// </summary>
        private void GenerateDynamicColumnsForOverlap(List<CrewWagesDetails> costSplitupDetailsList)
        {
            var minVal = 1;
            var maxVal = 3;
            var costSplitupDetailsOverlap = costSplitupDetailsList.Where(wg => wg.CtsCode == CostSplitupCode.OverlapCode && !wg.CtsIsAfterOverlapPercentage).
                ToList();
            if (costSplitupDetailsOverlap == null)
            {
                costSplitupDetailsOverlap = new List<CrewWagesDetails>();
            }
            else
            {
                costSplitupDetailsOverlap.ForEach(x => {
                    int val =2;
                    x.ChartTempSplitupSequenceNo = val;
                });
            }
            
            costSplitupDetailsOverlap.Add(new CrewWagesDetails { CostSplitupId= "OVERLAP_BEFORE", ChartTemplateSplitupDesc = "TOTAL (EX. OVERLAP)", ChartTempSplitupSequenceNo=minVal });
            costSplitupDetailsOverlap.Add(new CrewWagesDetails { CostSplitupId = "OVERLAP_AFTER", ChartTemplateSplitupDesc = "TOTAL (INC. OVERLAP)", ChartTempSplitupSequenceNo = maxVal });
            costSplitupDetailsOverlap.ForEach(wg => { wg.AccountId = string.Empty; wg.ChartTemplateDesc = string.Empty; });
            GenerateDynamicColumns(costSplitupDetailsOverlap);
        }

        /// <summary>
        /// Returns the cached header for a group name and creates it on first request. Title,
        /// description and the add-button flag are therefore fixed by the first call for that name.
        /// </summary>
        public GroupHeaderKey GetGroupHeaderObj(string groupName, string groupTitle, string desc, string accountId, bool isAddButtonEnabled)
        {
            if (!_groupsObjByName.ContainsKey(groupName))
            {
                _groupsObjByName[groupName]
                      = new GroupHeaderKey(groupTitle, new RelayCommand<GroupHeaderKey>(AddColumn, CanAddColumn))
                      {
                          Id = accountId,
                          Name = groupName,
                          ShowAddButton = isAddButtonEnabled,
                          Desc = desc
                      };
            }
            return _groupsObjByName[groupName];
        }

        private bool CanAddColumn(GroupHeaderKey group)
        {
            if(IsAddNewLineItemEnabled)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Kept so that AddUpdateColumn, which runs inside the dialog's save callback, can call the
        /// dialog's CloseAfterSaveAction.
        /// </summary>
        AddLineItemsDialogParameter _addLineItemsDialogParameter;
        /// <summary>
        /// Opens the add-line-item dialog for one account with its existing named columns. Overtime
        /// and overtime total are left out because AddUpdateColumn recreates them from the Total
        /// Seafarers item. IsAfterOverlap is passed inverted and AddUpdateColumn inverts it back;
        /// for example, an after-overlap column goes out false and comes back true.
        /// </summary>
        private void AddColumn(GroupHeaderKey group)
        {

            var columnsObj = DynamicColumnList.Where(col => col.Entity != null && col.Entity.AccountId == group.Id
                             && !string.IsNullOrWhiteSpace(col.Entity.ChartTemplateSplitupDesc) 
                             && col.Entity.CtsCode != CostSplitupCode.OvertimeCode && col.Entity.CostSplitupId!= "OVERTIME_TOTAL")
                             .Select(col => new Model.AddLineItem
                             {
                                 ColumnId = col.ID,
                                 CtsId = col.Entity.CostSplitupId,
                                 CtsDescription = col.Entity.ChartTemplateSplitupDesc,
                                 SortNumber = col.Entity.ChartTempSplitupSequenceNo,
                                 IsAfterOverlap = !col.Entity.CtsIsAfterOverlapPercentage,
                                 CtsCode=col.Entity.CtsCode
                             }).ToList();

            _addLineItemsDialogParameter = new AddLineItemsDialogParameter
            {
                PostingAccountDescWithCode = group.GroupTitle + " - " + group.Desc,
                ColumnsList = columnsObj,
                SaveExecuted = (param) =>
                {
                    // Every row's cell set is put into bulk mode around the column changes, then
                    // all row costs are recomputed once.
                    BeginBulkInsert();
                    AddUpdateColumn(param, group);
                    EndBulkInsert();
                    UpdateTotalCostCalc();
                }
            };

            VMService.ModuleNavigationService.Budget.NavigateToAddLineItemsDialogView(
                NavigationContext, _addLineItemsDialogParameter);

        }
        private void BeginBulkInsert()
        {
            foreach (var row in this)
            {
                row.CrewWages.BeginBulkInsert();
            }
        }

        private void EndBulkInsert()
        {
            foreach (var row in this)
            {
                row.CrewWages.EndBulkInsert();
            }
        }

        /// <summary>
        /// Finds where a group with no columns in a band should go, based on neighbouring numeric
        /// account ids. It tries the last column of a lower account in that band, then the slot
        /// before the first column of a higher account. For the after band it finally uses the last
        /// before-overlap column. The caller increments the result before inserting.
        /// </summary>
        private int FindSlotIndexForAdd(long accountId, bool isAfterOverlap)
        {
            // Example: band columns for 5000 at indexes 3 to 5 and 6000 at 6 to 8; adding 5500
            // returns 5, and the caller inserts at 6.
            var rightSideSlotIndex = GetSlotIndexOfLastColumnBeforeAccountId(accountId, isAfterOverlap);

            if(rightSideSlotIndex == -1)
            {
                rightSideSlotIndex = GetSlotIndexBeforeOfRightSideColumnsForAccountId(accountId, isAfterOverlap);
                
            }
            if(rightSideSlotIndex == -1 & isAfterOverlap)
            {
                rightSideSlotIndex = GetSlotIndexOfLastColumnOfBeforeOverlap();
            }
            else if(rightSideSlotIndex==-1 && !isAfterOverlap)
            {
                rightSideSlotIndex = -1;
            }
            
            return rightSideSlotIndex;

        }

        private int GetSlotIndexOfLastColumnBeforeAccountId(long accountId, bool isAfterOverlap)
        {
            int result = -1;
            uint accId = 0;
            // Columns whose account id does not parse as uint, such as the overlap band's empty
            // ids, are ignored.
            var leftSideColumns = DynamicColumnList.Where(col => col.Entity != null
            && !string.IsNullOrWhiteSpace(col.Entity.AccountId) && uint.TryParse(col.Entity.AccountId, out accId) && accId < accountId
            && col.Entity.CtsIsAfterOverlapPercentage == isAfterOverlap).ToList();
            if (leftSideColumns != null && leftSideColumns.Any())
            {
                result = leftSideColumns.Select(col => DynamicColumnList.IndexOf(col)).Max();
            }
            return result;
        }
      

        private int GetSlotIndexBeforeOfRightSideColumnsForAccountId(long accountId, bool isAfterOverlap)
        {
            int result = -1;
            uint accId = 0;
            var rightSideColumns = DynamicColumnList.Where(col => col.Entity!=null 
                                                && !string.IsNullOrWhiteSpace(col.Entity.AccountId) 
                                                && uint.TryParse(col.Entity.AccountId ,out accId) && accId > accountId
                                                && col.Entity.CtsIsAfterOverlapPercentage==isAfterOverlap).ToList();
            if (rightSideColumns!=null && rightSideColumns.Any())
            {
                // One less than the first higher-account column, so the caller's increment lands
                // on that column's index and pushes it right.
                result = rightSideColumns.Select(col => DynamicColumnList.IndexOf(col)).Min() -1;
            }    
            return result;
        }

        private int GetSlotIndexOfLastColumnOfBeforeOverlap()
        {
            int result = -1;
            var lastCloumnIndex = DynamicColumnList.Where(col => col.Entity != null  && !col.Entity.CtsIsAfterOverlapPercentage).ToList();
            if (lastCloumnIndex != null && lastCloumnIndex.Any())
            {
                result = lastCloumnIndex.Select(col => DynamicColumnList.IndexOf(col)).Max();
            }
            else
            {
                // Falls back to index 2 when no before-overlap column exists.
                result = 2;
            }
                
            return result;
        }

        /// <summary>
        /// Applies a dialog save for one account group: rejects a clashing new name, otherwise
        /// inserts new columns, moves or renames existing ones, and tidies placeholder columns. New
        /// columns go to the end of the group's band, and existing columns keep their cells.
        /// </summary>
        private void AddUpdateColumn(AddLineItemsDialogParameter param, GroupHeaderKey group)
        {
            // Items are sorted by sequence and their IsAfterOverlap is inverted back from the
            // dialog's meaning to the column's band flag.
            var arrangedColumns = param.ColumnsList.OrderBy((col) => col.SortNumber.GetValueOrDefault()).ToList();
            if (arrangedColumns != null && arrangedColumns.Any()) 
            {
                foreach (var item in arrangedColumns)
                {
                    if (item.IsAfterOverlap)
                    {
                        item.IsAfterOverlap = false;
                    }
                    else
                    {
                        item.IsAfterOverlap = true;
                    }
                }
                param.ColumnsList = arrangedColumns;
            }


            long lHeaderId = 0;
            uint result = 0;
            // The group id as a number for neighbour lookups; it stays 0 when the id is not
            // numeric.
            if (long.TryParse(group.Id, out lHeaderId))
            {
                result = Convert.ToUInt32(group.Id);
            }
            

            // Current index range of this group in each band. A missing band gives -1 and is then
            // resolved through FindSlotIndexForAdd.
            var columnsIndexBefore = DynamicColumnList.Where(col => col.HeaderGroupName == group.Name
            && col.Entity != null && col.Entity.CtsIsAfterOverlapPercentage==false).ToList();

            var columnsIndexAfter = DynamicColumnList.Where(col => col.HeaderGroupName == group.Name
            && col.Entity != null && col.Entity.CtsIsAfterOverlapPercentage).ToList();

            var maxIndexBefore = columnsIndexBefore != null && columnsIndexBefore.Any()
                ? columnsIndexBefore.Select(col => DynamicColumnList.IndexOf(col)).Max()
                : -1;
            var minIndexBefore = columnsIndexBefore != null && columnsIndexBefore.Any()
                ? columnsIndexBefore.Select(col => DynamicColumnList.IndexOf(col)).Min()
                : -1;
            _minIndexForBeforeOverlap = minIndexBefore;

            var maxIndexAfter = columnsIndexAfter != null && columnsIndexAfter.Any()
                ? columnsIndexAfter.Select(col => DynamicColumnList.IndexOf(col)).Max()
                : -1;
            var minIndexAfter = columnsIndexAfter != null && columnsIndexAfter.Any()
                ? columnsIndexAfter.Select(col => DynamicColumnList.IndexOf(col)).Min()
                : -1;
            _minIndexForAfterOverlap = minIndexAfter;
            if (maxIndexBefore == -1)
            {
                maxIndexBefore = FindSlotIndexForAdd(result, false);

            }

            if (maxIndexAfter == -1)
            {
                maxIndexAfter = FindSlotIndexForAdd(result, true);

            }

            // The item without a ColumnId is the newly added line; only the first such item is
            // checked for a name clash.
            var newColumn = param.ColumnsList.Where(x => string.IsNullOrEmpty(x.ColumnId)).FirstOrDefault();
            bool isPostingAdding=false;
            bool isChartTemplateAdding=false;
            if (newColumn != null && _budgetCrewWagesListSummeryNode != null && _isPosting)
            {
                // Posting mode compares names case-insensitively against every account's records,
                // not just the visible grid.
                isPostingAdding = _budgetCrewWagesListSummeryNode.Any(col => (!string.IsNullOrEmpty(newColumn.CtsDescription)) && col.ChartTemplateSplitupDesc != null && col.ChartTemplateSplitupDesc.ToUpper().Equals(newColumn.CtsDescription.ToUpper()));
                if (!isPostingAdding)
                {
                    if (_addLineItemsDialogParameter != null && _addLineItemsDialogParameter.CloseAfterSaveAction != null)
                    {
                        _addLineItemsDialogParameter.CloseAfterSaveAction();
                    }
                }
            }
           // check for the existing data which is already in grid
            else if (newColumn != null && DynamicColumnList != null && !_isPosting)
            {
                isChartTemplateAdding = DynamicColumnList.Any(col => (!string.IsNullOrEmpty(newColumn.CtsDescription)) && col.Entity.ChartTemplateSplitupDesc != null && col.Entity.ChartTemplateSplitupDesc.ToUpper().Equals(newColumn.CtsDescription.ToUpper()));
                if (!isChartTemplateAdding)
                {
                    if (_addLineItemsDialogParameter != null && _addLineItemsDialogParameter.CloseAfterSaveAction != null)
                    {
                        _addLineItemsDialogParameter.CloseAfterSaveAction();
                    }
                }
            }
         

            // On a clash the user sees which account already has the name, and nothing is added or
            // changed. For example, adding "Bonus" while 5100 has "BONUS" names account 5100.
            if (isPostingAdding && _budgetCrewWagesListSummeryNode!=null)
            {
                var wg= _budgetCrewWagesListSummeryNode.Where(col => col.ChartTemplateSplitupDesc == newColumn.CtsDescription || ((!string.IsNullOrEmpty(newColumn.CtsDescription)) && col.ChartTemplateSplitupDesc != null && col.ChartTemplateSplitupDesc.ToUpper().Equals(newColumn.CtsDescription.ToUpper()))).FirstOrDefault();
                VMService.DialogService.Alert(string.Format("Splitup item '{0}' already exist against account \n '{1}'.", newColumn.CtsDescription, wg.AccountId+ " - "+wg.ChartTemplateDesc));
               
            }
            else if (isChartTemplateAdding && DynamicColumnList!=null)
            {
                
                    var wg = DynamicColumnList.Where(col => col.Entity.ChartTemplateSplitupDesc == newColumn.CtsDescription || ((!string.IsNullOrEmpty(newColumn.CtsDescription)) && col.Entity.ChartTemplateSplitupDesc != null && col.Entity.ChartTemplateSplitupDesc.ToUpper().Equals(newColumn.CtsDescription.ToUpper()))).FirstOrDefault().Entity;
                VMService.DialogService.Alert(string.Format("Splitup item '{0}' already exist against account \n '{1}'.", newColumn.CtsDescription, wg.AccountId + " - " + wg.ChartTemplateDesc));
            }
            else
            {
                // A Total Seafarers item brings overtime and overtime total items along at -0.001
                // and +0.001 of its sequence. Existing column ids for them are reused, so they are
                // updated rather than created twice.
                if (param.ColumnsList != null && param.ColumnsList.Any(x => x.CtsCode == CostSplitupCode.TotalSeafarersCode))
                {
                    var invItem = param.ColumnsList.FirstOrDefault(x => x.CtsCode == CostSplitupCode.TotalSeafarersCode);
                    param.ColumnsList.Add(new AddLineItem { CtsId = EnumsHelper.GetKeyValue(CostSplitupCode.OvertimeCode), CtsCode = CostSplitupCode.OvertimeCode, CtsDescription = EnumsHelper.GetDescription(CostSplitupCode.OvertimeCode).ToUpper(), IsAfterOverlap = invItem.IsAfterOverlap, SortNumber = invItem.SortNumber - 0.001M, ColumnId = DynamicColumnList.Any(x => x.Entity != null && x.Entity.CtsCode == CostSplitupCode.OvertimeCode) ? DynamicColumnList.FirstOrDefault(x => x.Entity != null && x.Entity.CtsCode == CostSplitupCode.OvertimeCode).ID : null });
                    param.ColumnsList.Add(new AddLineItem { CtsId = "OVERTIME_TOTAL", CtsDescription = "OVERTIME TOTAL", IsAfterOverlap = invItem.IsAfterOverlap, SortNumber = invItem.SortNumber + 0.001M, ColumnId = DynamicColumnList.Any(x => x.Entity != null && x.Entity.CostSplitupId == "OVERTIME_TOTAL") ? DynamicColumnList.FirstOrDefault(x => x.Entity != null && x.Entity.CostSplitupId == "OVERTIME_TOTAL").ID : null });
                }

                // Before-band items are processed first, then after-band items, each in sequence
                // order, so insertions keep that order inside each band.
                var addArrangedColumns = param.ColumnsList.OrderBy((col) => col.IsAfterOverlap ? 1 : 0).ThenBy((col) => col.SortNumber.GetValueOrDefault()).ToList();
                IDataColumn<CrewWagesDetails> lastColumnAdded = null;
                int overlaptotalSummaryIndex = -1;
                List<IDataColumn<CrewWagesDetails>> lastGroupAdded = new List<IDataColumn<CrewWagesDetails>>();
                foreach (var item in addArrangedColumns)
                {
                    if (string.IsNullOrWhiteSpace(item.ColumnId))
                    {
                        // A before-band insert shifts every after-band column right by one, so
                        // both counters advance. Example: before max 4 and after max 10; a before
                        // item goes to 5 and the after counter becomes 11, so a following after
                        // item goes to 12.
                        if (item.IsAfterOverlap)
                        {
                            ++maxIndexAfter;
                            overlaptotalSummaryIndex = maxIndexAfter;
                        }
                        else
                        {
                            overlaptotalSummaryIndex = ++maxIndexBefore;
                            ++maxIndexAfter;
                        }

                        if (item.CtsCode == CostSplitupCode.OvertimeCode)
                        {
                            lastColumnAdded = GetOvertimeHoursColumnObj(item, group);
                        }
                        else if(item.CtsId == "OVERTIME_TOTAL")
                        {
                            lastColumnAdded = GetOvertimeHoursTotalColumnObj(item, group);
                        }
                        else
                        {
                            lastColumnAdded = GetColumnObj(item, group);
                        }
                        item.ColumnId = lastColumnAdded.ID;
                        // An index past the end means the column is appended.
                        if (overlaptotalSummaryIndex < DynamicColumnList.Count)
                        {
                            DynamicColumnList.Insert(overlaptotalSummaryIndex, lastColumnAdded);
                        }
                        else
                        {
                            DynamicColumnList.Add(lastColumnAdded);
                        }
                    }
                    else
                    {
                        lastColumnAdded = DynamicColumnList.First(col => col.ID == item.ColumnId);

                        // True only when both descriptions exist and differ ignoring case; only
                        // then are split-up id and header rewritten.
                        var descNameCompare = lastColumnAdded.Entity.ChartTemplateSplitupDesc != null && item.CtsDescription != null && lastColumnAdded.Entity.ChartTemplateSplitupDesc.ToUpper() != item.CtsDescription.ToUpper();

                        var oldPosition = lastColumnAdded.Entity.CtsIsAfterOverlapPercentage;
                        var newPosition = item.IsAfterOverlap;
                        // A column whose band changed is taken out and reinserted after the
                        // group's columns in the new band, and its cells are marked dirty so the
                        // move is saved.
                        var isPositionChanged = lastColumnAdded.Entity.CtsIsAfterOverlapPercentage != item.IsAfterOverlap;
                        lastColumnAdded.Entity.CtsIsAfterOverlapPercentage = item.IsAfterOverlap;
                        if (isPositionChanged)
                        {
                            DynamicColumnList.Remove(lastColumnAdded);
                            var index = GetNewPosition(result, group, item.IsAfterOverlap);
                            DynamicColumnList.Insert(index, lastColumnAdded);
                        }
                        lastColumnAdded.Entity.ChartTempSplitupSequenceNo = item.SortNumber;
                        if (descNameCompare)
                        {
                            lastColumnAdded.Entity.CostSplitupId = item.CtsId;
                            lastColumnAdded.Entity.ChartTemplateSplitupDesc = item.CtsDescription;
                            lastColumnAdded.Entity.CtsIsAfterOverlapPercentage = item.IsAfterOverlap;
                            SetColumnHeader(item, lastColumnAdded);
                        }
                        // The column's sequence and any rename or band change are mirrored into
                        // each row's cell for this column; rows without such a cell are skipped.
                        foreach (var row in this)
                        {
                            var costDetails = row.CrewWages[lastColumnAdded.ID];
                            if (costDetails != null)
                            {
                                if (descNameCompare)
                                {
                                    costDetails.CostSplitupId = item.CtsId;
                                    costDetails.ChartTemplateSplitupDesc = item.CtsDescription;
                                    costDetails.CtsIsAfterOverlapPercentage = item.IsAfterOverlap;
                                }
                                if (isPositionChanged)
                                {
                                    costDetails.CtsIsAfterOverlapPercentage = item.IsAfterOverlap;
                                    costDetails.AddIsDirty();
                                }
                                costDetails.ChartTempSplitupSequenceNo = item.SortNumber;
                            }
                        }
                    }
                }


                //for refreshing header sequence when columns are added in middle.
                var leftColums = DynamicColumnList.Where(col => col.HeaderGroupName == group.Name && col.Entity != null && !col.Entity.CtsIsAfterOverlapPercentage).ToList();
                var rightColumns = DynamicColumnList.Where(col => col.HeaderGroupName == group.Name && col.Entity != null && col.Entity.CtsIsAfterOverlapPercentage).ToList();
                //to check if before OL column or after OL column is added to add dummy column.
                var isFilledBefore  = leftColums.Any(col => col.Entity != null && string.IsNullOrWhiteSpace(col.Entity.ChartTemplateSplitupDesc));
                var isFilledAfter   = rightColumns.Any(col => col.Entity != null && string.IsNullOrWhiteSpace(col.Entity.ChartTemplateSplitupDesc));
                // Once a band holds a real column, the group's blank placeholders in that band are
                // dropped. The counts are taken before removal, so a lone placeholder stays.
                if(leftColums.Count>1 & isFilledBefore)
                {
                    var columnsToRemove = leftColums.Where(col => col.Entity != null && string.IsNullOrWhiteSpace(col.Entity.ChartTemplateSplitupDesc)).ToList();
                    columnsToRemove.ForEach(col => DynamicColumnList.Remove(col));
                }
                if (rightColumns.Count > 1 & isFilledAfter)
                {
                    var columnsToRemove = rightColumns.Where(col => col.Entity != null && string.IsNullOrWhiteSpace(col.Entity.ChartTemplateSplitupDesc)).ToList();
                    columnsToRemove.ForEach(col => DynamicColumnList.Remove(col));
                }
                // If the group still has no before-band column, a placeholder is inserted at the
                // recorded minimum index, or 0 when none was recorded, so the group keeps a
                // header.
                if (leftColums.Count==0)
                {
                    if (_minIndexForBeforeOverlap==-1)
                    {
                        _minIndexForBeforeOverlap += 1;
                    }
                    AddDummyColumn(group, _minIndexForBeforeOverlap);
                }

                if (_addLineItemsDialogParameter != null && _addLineItemsDialogParameter.CloseAfterSaveAction != null) 
                {
                    _addLineItemsDialogParameter.CloseAfterSaveAction();
                }
                    
            }
    }

    /// <summary>
    /// Returns the index after the group's last column in the target band. A placeholder is
    /// inserted first when that band is empty. If still nothing matches, it falls back to neighbour
    /// search by account id.
    /// </summary>
    private int GetNewPosition(long accountId, GroupHeaderKey group, bool isAfter)
        {
            var slotIndex = -1;
            var leftSideColumns = DynamicColumnList.Where(col => col.HeaderGroupName == group.Name
            && col.Entity != null && col.Entity.CtsIsAfterOverlapPercentage == isAfter).ToList();
            if(leftSideColumns.Count == 0 && !isAfter)
            {
                if (_minIndexForBeforeOverlap == -1)
                {
                    _minIndexForBeforeOverlap += 1;
                }
                AddDummyColumn(group, _minIndexForBeforeOverlap);
            }
            if(leftSideColumns.Count == 0 & isAfter)
            {
                if (_minIndexForAfterOverlap == -1)
                {
                    _minIndexForAfterOverlap += 1;
                }
                AddDummyColumn(group, _minIndexForAfterOverlap);
            }

            leftSideColumns = DynamicColumnList.Where(col => col.HeaderGroupName == group.Name
            && col.Entity != null && col.Entity.CtsIsAfterOverlapPercentage == isAfter).ToList();
          
            
            var maxIndex = leftSideColumns != null && leftSideColumns.Any()
                ? leftSideColumns.Select(col => DynamicColumnList.IndexOf(col)).Max()
                : -1;
            
             
            

            if (maxIndex != -1)
            {
                slotIndex = maxIndex + 1;
            }
            else
            {
                slotIndex = FindSlotIndexForAdd(accountId , isAfter);
            }
            return slotIndex;

        }
       
        /// <summary>
        /// Removal is always allowed here; which headers offer it is decided by ShowRemoveButton.
        /// </summary>
        private bool CanRemoveColumn(ColumnHeaderViewModel header)
        {
            return true;
        }

        /// <summary>
        /// After confirmation, removes a column from the grid and its cells from every row.
        /// Removing Total Seafarers also removes the overtime total and overtime columns. Saved
        /// cells (non-blank CrewCostId) are flagged IsDeleted so the deletion can be saved, while
        /// unsaved cells are simply set to null.
        /// </summary>
        private void RemoveColumn(ColumnHeaderViewModel header)
        {
            VMService.DialogService.Confirm("Are you sure you want to delete this column?", isConfirmed =>
            {
                if (isConfirmed.GetValueOrDefault())
                {
                    var columnsToRemove = new List<IDataColumn<CrewWagesDetails>>();

                    var column = DynamicColumnList.FirstOrDefault(x => x.ID == header.ColumnId);

                    columnsToRemove.Add(column);
                    if (header.CtsCode == CostSplitupCode.TotalSeafarersCode)
                    {
                        var column2 = DynamicColumnList.FirstOrDefault(x => x.Entity != null && x.Entity.CostSplitupId == "OVERTIME_TOTAL"
                        && x.Entity.ChartTemplateSplitupDesc == "OVERTIME TOTAL");

                        if (column2 != null)
                        {
                            columnsToRemove.Add(column2);
                        }

                        var column3 = DynamicColumnList.FirstOrDefault(x => x.Entity != null && x.Entity.CtsCode == CostSplitupCode.OvertimeCode);

                        if (column3 != null)
                        {
                            columnsToRemove.Add(column3);
                        }
                    }

                    if (column != null)
                    {
                        var group = (GroupHeaderKey)column.HeaderGroup;
                        // For Total Seafarers, its two companions are not counted. For example, a
                        // group holding only Total Seafarers, overtime and overtime total counts 3
                        // - 2 = 1, so a placeholder is added and the group keeps a header column.
                        var isOvertimeColumn = header.CtsCode == CostSplitupCode.TotalSeafarersCode ? DynamicColumnList.Count(x => x.HeaderGroupName == group.Name) - 2
                          : DynamicColumnList.Count(x => x.HeaderGroupName == group.Name);
                        if (isOvertimeColumn == 1)
                        {
                            AddDummyColumn(group);
                        }
                        // Columns are removed from DynamicColumnList in the first row's pass; the
                        // same calls in later rows have no effect, while each row still updates
                        // its own cells.
                        foreach (var row in this)
                        {
                            foreach (var col in columnsToRemove)
                            {
                                DynamicColumnList.Remove(col);
                                var crewWagesDetailsViewModel = row.CrewWages[col.ID];
                                if (crewWagesDetailsViewModel != null && !string.IsNullOrWhiteSpace(crewWagesDetailsViewModel.CrewCostId))
                                {
                                    crewWagesDetailsViewModel.IsDeleted = true;
                                }
                                else
                                {
                                    row.CrewWages[col.ID] = null;
                                }
                            }
                        }

                        // Columns are cleaned up only after every row has dropped or flagged its
                        // cells.
                        foreach (var col in columnsToRemove)
                        {
                            col.Cleanup();
                        }
                        UpdateTotalCostCalc();
                    }
                }
            });
        }

        /// <summary>
        /// Recomputes each row's costs, which refreshes the collection totals through the row
        /// events.
        /// </summary>
        private void UpdateTotalCostCalc()
        {
            foreach (var row in this)
            {
                row.UpdateCostOnLoad();
            }
        }

        /// <summary>
        /// Inserts a placeholder at the group's first column index so it leads the group. The group
        /// must have at least one column, because Min throws on an empty sequence.
        /// </summary>
        private void AddDummyColumn(GroupHeaderKey group)
        {
            var lastDummyColIndex = DynamicColumnList.Where(col => col.HeaderGroupName == group.Name).Select(col => DynamicColumnList.IndexOf(col)).Min();

            // A record with no CostSplitupId makes GetColumnObj build a read-only placeholder with
            // no header text.
            var c = GetColumnObj(new CrewWagesDetails { AccountId = group.Id, ChartTemplateDesc = group.Desc }, group);

            DynamicColumnList.Insert(lastDummyColIndex, c);
        }

        private void AddDummyColumn(GroupHeaderKey group,int index)
        {
            DynamicColumnList.Insert(index, GetColumnObj(new CrewWagesDetails { AccountId = group.Id, ChartTemplateDesc = group.Desc }, group));
        }
        /// <summary>
        /// Normal load: fetches the header, the complement cache and all saved wage records,
        /// applies the posting filter, then rebuilds the grid. Cancellation ends the load quietly
        /// and busy state is always released.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            IsInitialLoad = true;
            _isCopyFromAssumptions = false;
            _isInclusionExclusionCalled = false;
            // Cleared first so that a failed or empty header fetch leaves
            // OnBudgetCrewWagesListFetched with nothing to rebuild.
            ObjCrewWages = null;
            AddIsBusy();
            try
            {
                ObjCrewWages = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCrewWagesHeader(_budgetOptionId,token);
                Month = ObjCrewWages != null ? ObjCrewWages.BudgetMonth : 0;
                if (_crewComplementList == null || _crewComplementList != null && !_crewComplementList.Any())
                {
                    _crewComplementList = await VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementByBudgetId(
                        new GetCrewComplementByBudgetIdRequest { BudgetOptionId = _budgetOptionId, IsBudget8 = false }, token);
                }

                _budgetCrewWagesList = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewWagesDetails>(1000,
                    (pageRequest) => VMService.DataService.AccountsServiceCoreAPI.GetBudgetCrewWagesPaged(new CorePagedRequest<GetBudgetCrewWagesPagedRequest>(pageRequest, new GetBudgetCrewWagesPagedRequest()
                    {
                        BudgetOptionId = _budgetOptionId,
                        ViewId = _viewId                    
                    }), token)

                    
                    );
                _budgetCrewWagesListSummeryNode = _budgetCrewWagesList;
                if (_isPosting)
                {
                    // Keeps records of the posting account plus overlap records of any account.
                    // For example, with account 5100, a 5200 overlap record stays and a 5200 basic
                    // record is dropped.
                    _budgetCrewWagesList = _budgetCrewWagesList.Where(x => x.AccountId == _accountId || (x.AccountId != null && x.CtsCode == CostSplitupCode.OverlapCode)).ToList();
                }
                
                await OnBudgetCrewWagesListFetched();
            }
            catch (OperationCanceledException)
            {
                // ignore cancel
            }
            finally
            {
                RemoveIsBusy();
            }
            
        }

        /// <summary>
        /// Releases this view model. The messenger registration goes first so no notification
        /// arrives during teardown, then footer, rows, columns, subscribers and cached data are
        /// released before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<NotificationMessage>(this, NotifyCostChange);

            if (TotalFooterList != null)
            {
                TotalFooterList.Cleanup();
                TotalFooterList = null;
            }

            if (BudgetCrewWagesWrap != null)
            {
                BudgetCrewWagesWrap.Cleanup();
                BudgetCrewWagesWrap = null;
            }

            if (ListOfCrewWages != null)
            {
             
               ListOfCrewWages.ForEach(wages => wages.Cleanup());
               ListOfCrewWages.Clear();
               ListOfCrewWages = null;
            }

            if (DynamicColumnList != null)
            {
                // Only columns implementing ICleanup are cleaned before the list is cleared.
                DynamicColumnList.OfType<ICleanup>().ToList().ForEach(col => col.Cleanup());
                DynamicColumnList.Clear();
                DynamicColumnList = null;
            }

            // Every outside subscriber is detached so none stays referenced through this instance.
            if (CellCostChanged != null)
            {
                var delegates = CellCostChanged.GetInvocationList();
                foreach (var del in delegates)
                {
                    CellCostChanged -= (Action<BudgetCrewWagesWrapperViewModel>)del;
                }

                CellCostChanged = null;
            }

            _onCompleteRefresh = null;

            ObjCrewWages = null;
            _crewComplementList = null;
            _addLineItemsDialogParameter = null;
            base.Cleanup();
        }
    }
}
