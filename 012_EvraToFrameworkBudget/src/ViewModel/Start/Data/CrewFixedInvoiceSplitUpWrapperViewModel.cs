/*
 * Wraps one crew cost row with its own copies of the shared cost columns and keeps the row's
 * totals in step with them. The constructor copies the columns for this row and attaches a handler
 * to each one. When a column value is applied, the handler runs ActionMethod, then recomputes
 * MonthlyCostPerManPerMonth, Total and TotalAnnual from the visible columns, and finally sends a
 * notification tagged with the view id. Cleanup drops the callback and releases the columns.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.Helper.Data.GridView;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class CrewFixedInvoiceSplitUpWrapperViewModel : CrewTravelFixedInvoiceCostSplitUpViewModel
    {
        /// <summary>
        /// Optional callback that runs first in every column handler, before any total is
        /// recomputed, so it still sees the previous totals.
        /// </summary>
        public Action ActionMethod;

        private decimal _month;
        private decimal _year;
        /// <summary>
        /// Appended to the notification text so that receivers can tell which view's totals
        /// changed.
        /// </summary>
        private string _viewId;

        private RowCellValuesCollection<CrewTravelFixedInvoiceCostSplitUpViewModel> _crewTravel;
        public RowCellValuesCollection<CrewTravelFixedInvoiceCostSplitUpViewModel> CrewTravel
        {
            get => _crewTravel;
            set => Set(() => CrewTravel, ref _crewTravel, value);
        }

        private decimal _totalAnnual;
        public decimal TotalAnnual
        {
            get => _totalAnnual;
            set => Set(() => TotalAnnual, ref _totalAnnual, value);
        }

        /// <summary>
        /// Holds the sum of CostValue over the visible columns; Total and TotalAnnual are derived
        /// from it.
        /// </summary>
        private decimal _monthlyCostPerManPerMonth;
        public decimal MonthlyCostPerManPerMonth
        {
            get => _monthlyCostPerManPerMonth;
            set => Set(() => MonthlyCostPerManPerMonth, ref _monthlyCostPerManPerMonth, value);
        }

        private SpecialisedObservableCollection<CostsGenericColumn> _columns;
        public SpecialisedObservableCollection<CostsGenericColumn> Columns
        {
            get => _columns;
            set => Set(() => Columns, ref _columns, value);
        }

        public int RowNumber { get; set; }

        public CrewFixedInvoiceSplitUpWrapperViewModel()
        {
            return;
        }

        public CrewFixedInvoiceSplitUpWrapperViewModel(CrewTravelFixedInvoiceCostSplitUp entity, INavigationContext navigationContext,
            SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId, decimal month, decimal year, string viewId) : base(entity, navigationContext, false)
        {
            SetColumns(columns, rowId);
            // The handlers attached in SetColumns read _month and _viewId only when a value is
            // applied, not when they are attached, so setting these fields after SetColumns still
            // reaches them.
            _month = month;
            _year = year;
            _viewId = viewId;
        }

        private void SetColumns(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
        {
            // Builds new column objects instead of reusing the shared ones, so this row owns its
            // cells and their handlers; each copy gets this row's id and the source column's
            // header, grouping and visibility.
            Columns = new SpecialisedObservableCollection<CostsGenericColumn>(columns.Select(x => new CostsGenericColumn(NavigationContext)
            {
                Identifier = x.Identifier,
                Header = x.Header,
                RowIdentifier = rowId,
                HeaderGroupText = x.HeaderGroupText,
                HeaderGroupName = x.HeaderGroupName,
                IsColumnVisible = x.IsColumnVisible
            }).ToList());
            foreach (var column in Columns)
            {
                // The lambda captures the loop variable, and since C# 5 each foreach iteration has
                // its own variable, so every handler resets the column it was attached to.
                column.ApplyValueChangedAction += () =>
                {
                    ActionMethod?.Invoke();

                    // Only visible columns are summed, so a hidden column's cost is left out of
                    // every total below.
                    MonthlyCostPerManPerMonth = Columns.Where(x => x.RowIdentifier == x.RowIdentifier && x.IsColumnVisible == true).Sum(y => y.CostValue);

                    // Clears the changed column's projected percentage and records its applied
                    // cost as the original value.
                    column.ProjectedPercentage = null;
                    column.OriginalCostsValue = column.CostValue;

                    // Example: visible costs of 100 and 50 give 150; with CrewComplement 4, Total
                    // is 600, and with a month value of 12, TotalAnnual is 7200.
                    Total = MonthlyCostPerManPerMonth * CrewComplement;
                    TotalAnnual = Total * _month;
                    

                    // Sent only after all totals are set, so receivers read the updated values.
                    Messenger.Default.Send(new NotificationMessage("UpdateFinalRecruitmentTotals" + _viewId));
                };
            }
        }




        /// <summary>
        /// Clears the callback and cleans up the columns before base cleanup; the null check keeps
        /// this from failing when Columns was never set or was already cleared by an earlier call.
        /// </summary>
        public override void Cleanup()
        {
            ActionMethod = null;
            if (Columns != null)
            {
                Columns.Cleanup();
                Columns = null;
            }
            base.Cleanup();
        }

    }
}
