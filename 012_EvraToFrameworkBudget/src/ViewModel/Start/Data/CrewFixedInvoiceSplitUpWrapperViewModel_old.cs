/*
 * Represents one crew travel fixed-invoice cost split-up row. It copies the shared columns for
 * this row, and whenever any column value changes it recomputes the monthly cost per man, the row
 * total and the annual total. It then broadcasts a message so the view named by _viewId can
 * refresh its totals. ActionMethod runs first on every change. The constructor wires the handlers
 * before storing the month count and view id, which works because the handlers read those fields
 * only when a value later changes.
 */
using GalaSoft.MvvmLight.Messaging;

using System;
using System.Linq;

using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class CrewFixedInvoiceSplitUpWrapperViewModel_old : CrewTravelFixedInvoiceCostSplitUpViewModel
    {
        public Action ActionMethod;
        /// <summary>
        /// Number of months the row total is multiplied by to give TotalAnnual.
        /// </summary>
        private decimal _month;
        private decimal _year;
        /// <summary>
        /// Appended to the message name so that only listeners of the matching view react.
        /// </summary>
        private string _viewId;
        public decimal TotalAnnual
        {
            get { return _totalAnnual; }
            set
            {
                this.Set(() => TotalAnnual, ref _totalAnnual, value);
            }
        }


        private decimal _totalAnnual;
        public decimal MonthlyCostPerManPerMonth
        {
            get { return _monthlyCostPerManPerMonth; }
            set
            {
                this.Set(() => MonthlyCostPerManPerMonth, ref _monthlyCostPerManPerMonth, value);
            }
        }



        private decimal _monthlyCostPerManPerMonth;
        public SpecialisedObservableCollection<CostsGenericColumn> Columns
        {
            get { return _columns; }
            set
            {
                this.Set(() => Columns, ref _columns, value);
            }
        }



        private SpecialisedObservableCollection<CostsGenericColumn> _columns;
        public int RowNumber { set; get; }

        public CrewFixedInvoiceSplitUpWrapperViewModel_old()
        {
        }

        public CrewFixedInvoiceSplitUpWrapperViewModel_old(CrewTravelFixedInvoiceCostSplitUp entity, INavigationContext navigationContext, SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId, decimal month, decimal year, string viewId)
            : base(entity, navigationContext, false)
        {
            this.SetColumns(columns, rowId);
            this._month = month;
            this._year = year;
            this._viewId = viewId;
        }

        private void SetColumns(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
        {
            this.Columns = new SpecialisedObservableCollection<CostsGenericColumn>(

                columns.Select(
                     x =>
                     new CostsGenericColumn(NavigationContext)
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
                // Example: visible column values 100 and 50 give MonthlyCostPerManPerMonth 150;
                // with CrewComplement 20, Total is 3000; with _month 12, TotalAnnual is 36000.
                column.ApplyValueChangedAction += () =>
                {
                    if (ActionMethod != null)
                    {
                        ActionMethod();
                    }

                    // Only visible columns count. Every column here carries this row's id, so
                    // hidden columns are the only ones left out of the sum.
                    MonthlyCostPerManPerMonth = Columns.Where(x => x.RowIdentifier == x.RowIdentifier && x.IsColumnVisible == true).Sum(y => y.CostValue);

                    // Only the column that changed has its projected percentage cleared and its
                    // entered value kept as the original cost.
                    column.ProjectedPercentage = null;

                    column.OriginalCostsValue = column.CostValue;

                    Total = MonthlyCostPerManPerMonth * CrewComplement;

                    TotalAnnual = Total * _month;

                    Messenger.Default.Send<NotificationMessage>(new NotificationMessage("UpdateFinalRecruitmentTotals" + _viewId));
                };


            }

        }

        public override void Cleanup()
        {
            // Dropping the callback first, then tearing down and releasing the columns, leaves
            // this row holding no reference back to its owner.
            this.ActionMethod = null;
            if (Columns != null)
            {
                this.Columns.Cleanup();
                this.Columns = null;
            }

            base.Cleanup();
        }
    }
}
