/*
 * Wraps one crew wage row and holds one cell view model per grid column, then keeps the row's
 * derived totals in step whenever an editable cell's cost changes. The constructor builds the
 * cells from the column definitions and the loaded data, and wires each editable cell's
 * CostChanged to OnCostChanged. OnCostChanged recomputes four things in order: the overtime total,
 * the amount before overlap, the amount after overlap, and the summary and annual totals. It then
 * raises CellCostChanged for the owner. UpdateCostOnLoad runs the same calculation once after
 * loading, and Cleanup releases the cells and all subscribers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Helper.Data.GridView;
using EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetCrewWagesWrapperViewModel:CrewWagesDetailsViewModel
    {
        #region Private Variables
        private decimal _month;
        private decimal _year;
        /// <summary>
        /// Cells keyed by column ID; OnCostChanged looks up the special cells in it by
        /// CostSplitupId.
        /// </summary>
        private RowCellValuesCollection<CrewWagesDetailsViewModel> _crewWages;
        private List<string> _costSplitupIdForCalc;
        private List<CostSplitupCode?> _ctsCodeForOvertime;
        private List<string> _costSplitupIdForReadOnly;
        #endregion
        #region Public Variables
        public event Action<BudgetCrewWagesWrapperViewModel> CellCostChanged;
        public RowCellValuesCollection<CrewWagesDetailsViewModel> CrewWages
        {
            get { return _crewWages; }
            set { Set(() => CrewWages, ref _crewWages, value); }
        }
        /// <summary>
        /// Split IDs left out of every sum in OnCostChanged, because they hold the overlap
        /// percentage or computed results rather than input costs.
        /// </summary>
        private List<string> CostSplitupIdForCalc
        {
            get { return _costSplitupIdForCalc ?? (_costSplitupIdForCalc = new List<string>() { "OVERLAP", "OVERLAP_AFTER", "OVERLAP_BEFORE", "OVERTIME_TOTAL" }); }
        }
        public List<CostSplitupCode?> CtsCodeForOvertime
        {
            get { return _ctsCodeForOvertime ?? (_ctsCodeForOvertime = new List<CostSplitupCode?>() { CostSplitupCode.OvertimeOnboard, CostSplitupCode.OvertimeOnboardImplicitRates }); }
        }
        /// <summary>
        /// Split IDs whose cells only show computed values, so they get no CostChanged handler and
        /// start at zero.
        /// </summary>
        private List<string> CostSplitupIdForReadOnly
        {
            get { return _costSplitupIdForReadOnly ?? (_costSplitupIdForReadOnly = new List<string>() { "OVERLAP_AFTER", "OVERLAP_BEFORE", "OVERTIME_TOTAL" }); }
        }
        #endregion

        #region Constructor

        public BudgetCrewWagesWrapperViewModel(CrewWagesDetails entity, INavigationContext context,
            ObservableCollection<IDataColumn<CrewWagesDetails>> columns,List<CrewWagesDetails> data,decimal month,decimal year)
            : base(entity, context, false)
        {
            // The cells are built before _month is assigned.
            InitRowCellValues(columns,data);
            _month = month;
            _year = year;
        }

        public BudgetCrewWagesWrapperViewModel()
        {
        }
        #endregion
        #region Public
        public Action ActionMethod;

        #endregion
        #region Private
        /// <summary>
        /// For each column, picks the data for its cell. A read-only split column gets a new
        /// zero-cost entity tied to this row's BudgetCrewComplementId. A column with a split ID but
        /// no account matches a data row with a blank account and the same split ID. A column with
        /// both matches on both. A column with an empty split ID, or with no matching row, gets no
        /// cell. On duplicates, FirstOrDefault takes the first match.
        /// </summary>
        private void InitRowCellValues(IList<IDataColumn<CrewWagesDetails>> columnsList, List<CrewWagesDetails> values)
        {
            CrewWages = new RowCellValuesCollection<CrewWagesDetailsViewModel>();
            CrewWages.BeginBulkInsert();
            columnsList.ToList().ForEach(col =>
            {
                var details = col.Entity;
                CrewWagesDetails entityToPass = null;
                if (CostSplitupIdForReadOnly.Contains(col.Entity.CostSplitupId))
                {
                    entityToPass = new CrewWagesDetails()
                    {
                        BudgetCrewComplementId = BudgetCrewComplementId,
                        CostSplitupId = col.Entity.CostSplitupId,
                        Cost =0.00M
                    };
                }
                else if (!string.IsNullOrWhiteSpace(details.CostSplitupId) && string.IsNullOrWhiteSpace(details.AccountId))
                {
                    entityToPass = values.FirstOrDefault(y => string.IsNullOrWhiteSpace(y.AccountId) && y.CostSplitupId == details.CostSplitupId);
                }
                else if (!string.IsNullOrWhiteSpace(details.CostSplitupId) && !string.IsNullOrWhiteSpace(details.AccountId))
                {
                    entityToPass = values.FirstOrDefault(y => y.AccountId == details.AccountId && y.CostSplitupId == details.CostSplitupId);
                }
                if (entityToPass != null)
                {
                    AddCrewWagesDetails(col.ID, entityToPass);
                }
            });
            CrewWages.EndBulkInsert();
        }

        /// <summary>
        /// Read-only cells are built with the extra false flag and left unsubscribed, so the totals
        /// that OnCostChanged writes into them are not wired back into OnCostChanged.
        /// </summary>
        public void AddCrewWagesDetails(string columId, CrewWagesDetails item)
        {
            CrewWagesDetailsViewModel crewWagesDetails = null;
            if (CostSplitupIdForReadOnly.Contains(item.CostSplitupId))
            {
                crewWagesDetails = new CrewWagesDetailsViewModel(item, NavigationContext,false);
            }
            else
            {
                crewWagesDetails = new CrewWagesDetailsViewModel(item, NavigationContext);
                crewWagesDetails.CostChanged += OnCostChanged;
            }
            CrewWages[columId] = crewWagesDetails;
        }
        /// <summary>
        /// Creates an empty cell, lets the caller fill it, marks it as starting dirty and
        /// subscribes it. This happens whatever its split ID is, unlike the entity overload.
        /// </summary>
        public void AddCrewWagesDetails(string columId, Action<CrewWagesDetailsViewModel> initAction)
        {
            CrewWagesDetailsViewModel crewWagesDetails = new CrewWagesDetailsViewModel(NavigationContext,false);
            if (initAction != null)
            {
                initAction(crewWagesDetails);
            }
            crewWagesDetails.SetStartMarkDirty();
            crewWagesDetails.CostChanged += OnCostChanged;
            CrewWages[columId] = crewWagesDetails;
        }

        /// <summary>
        /// Recomputes from every cell rather than from the changed one, so a null argument works.
        /// It needs cells with the split IDs OVERTIME_TOTAL, OVERLAP_BEFORE, OVERLAP and
        /// OVERLAP_AFTER, because First throws if one is missing. Deleted cells are always skipped.
        /// Example: normal cells 1000 and 500, overtime 10 with implicit rate 20 gives 200. That
        /// makes 1700 before overlap, and with OVERLAP 10 it becomes 1870.00 after. An
        /// after-overlap cell of 30 brings the summary to 1900, and _month 12 makes the annual
        /// total 22800.
        /// </summary>
        private void OnCostChanged(CrewWagesDetailsViewModel selectedCellItem)
        {
            if (CrewWages.Any())
            {
                // Overtime inputs: non-deleted cells with an overtime code that are not flagged as
                // applying after the overlap percentage.
                var ctsCode = CrewWages.Where(x => !x.IsDeleted && !CostSplitupIdForCalc.Contains(x.CostSplitupId)
                       && CtsCodeForOvertime.Contains(x.CtsCode) && !x.CtsIsAfterOverlapPercentage).ToList();
                decimal overTimeAmount = 0.00M;
                if (ctsCode != null && ctsCode.Any())
                {
                    // The first overtime cost times the first implicit-rate cost; a missing or
                    // null cost counts as zero, so the product is then zero.
                    overTimeAmount = (ctsCode.Where(x=> x.CtsCode== CostSplitupCode.OvertimeOnboard).Select(x => x.Cost).FirstOrDefault()  ?? 0.00M) *
                     (ctsCode.Where(x => x.CtsCode == CostSplitupCode.OvertimeOnboardImplicitRates).Select(x => x.Cost).FirstOrDefault() ?? 0.00M);
                    // Only written when some overtime cell exists; otherwise OVERTIME_TOTAL keeps
                    // its old value and zero is added below.
                    CrewWages.First(x=>x.CostSplitupId=="OVERTIME_TOTAL").Cost= overTimeAmount;
                }
                // Normal inputs: cells with no overtime code that apply before the overlap
                // percentage.
                var normalCtsCode = CrewWages.Where(x => !x.IsDeleted && !CostSplitupIdForCalc.Contains(x.CostSplitupId)
                     && !CtsCodeForOvertime.Contains(x.CtsCode) && !x.CtsIsAfterOverlapPercentage).ToList();
                decimal amount = 0.00M;
                if (normalCtsCode != null && normalCtsCode.Any())
                {
                    amount = normalCtsCode.Sum(x=>x.Cost??0.00M);
                }
                amount = amount + overTimeAmount;
                amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
                CrewWages.First(x => x.CostSplitupId == "OVERLAP_BEFORE").Cost = amount;
                // The OVERLAP cell holds a percentage, so 10 means multiplying by 1.10.
                decimal overlapPercentage = CrewWages.First(x => x.CostSplitupId == "OVERLAP").Cost ?? 0.00M;
                decimal afterOverlap = amount * ((overlapPercentage / 100M) + 1);
                afterOverlap = Math.Round(afterOverlap, 2, MidpointRounding.AwayFromZero);
                CrewWages.First(x => x.CostSplitupId == "OVERLAP_AFTER").Cost = afterOverlap;
                // Cells flagged CtsIsAfterOverlapPercentage are added after the percentage is
                // applied, so the overlap does not scale them.
                var afterOverlapPercentageCts = CrewWages.Where(x => !x.IsDeleted && !CostSplitupIdForCalc.Contains(x.CostSplitupId)
                     && !CtsCodeForOvertime.Contains(x.CtsCode) && x.CtsIsAfterOverlapPercentage).ToList();
                decimal afterAmount = 0.00M;
                if (afterOverlapPercentageCts != null && afterOverlapPercentageCts.Any())
                {
                    afterAmount = afterOverlapPercentageCts.Sum(x => x.Cost ?? 0.00M);
                }
                SummaryTotalAmount = afterOverlap + afterAmount;
                SummaryTotalAnnual = SummaryTotalAmount * _month;
            }
            // Raised even when the row has no cells, so the owner is told about every change.
            if (CellCostChanged != null)
            {
                CellCostChanged(this);
            }
        }

        public void UpdateCostOnLoad()
        {
            OnCostChanged(null);
        }
        #endregion
        #region ViewModelBase

        /// <summary>
        /// Cleans and drops the cells, detaches every subscriber of both delegates, then runs the
        /// base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewWages != null)
            {
                CrewWages.Cleanup();
                CrewWages = null;
            }
            if (CellCostChanged != null)
            {
                foreach (var @delegate in CellCostChanged.GetInvocationList())
                {
                    CellCostChanged -= (Action<BudgetCrewWagesWrapperViewModel>)@delegate;
                }
                CellCostChanged = null;

            }
            if (ActionMethod != null)
            {
                foreach (var @delegate in ActionMethod.GetInvocationList())
                {
                    ActionMethod -= (Action)@delegate;
                }
                ActionMethod = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
