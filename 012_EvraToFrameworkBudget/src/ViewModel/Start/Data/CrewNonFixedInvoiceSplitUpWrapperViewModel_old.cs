/*
 * Represents one crew travel non-fixed invoice split-up row with the same column wiring as the
 * fixed-invoice row, but without a stored monthly per-man figure. On any column change it runs
 * ActionMethod and sums the visible column values. It multiplies that sum by CrewComplement for
 * Total and by the month count for TotalAnnual, then sends a message keyed by the view id. Unlike
 * the fixed-invoice row, it defines no Cleanup override of its own.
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
    public class CrewNonFixedInvoiceSplitUpWrapperViewModel_old : CrewTravelFixedInvoiceCostSplitUpViewModel
    {
        /// <summary>
        /// Called at the start of each column change handler, before the totals are recomputed;
        /// skipped while null.
        /// </summary>
        public Action ActionMethod;
        /// <summary>
        /// Month count used as the multiplier from Total to TotalAnnual.
        /// </summary>
        private decimal _month;
        private decimal _year;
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

        public SpecialisedObservableCollection<CostsGenericColumn> Columns
        {
            get { return _columns; }
            set
            {
                this.Set(() => Columns, ref _columns, value);
            }
        }

        private SpecialisedObservableCollection<CostsGenericColumn> _columns;

        public CrewNonFixedInvoiceSplitUpWrapperViewModel_old()
        {
        }

        public CrewNonFixedInvoiceSplitUpWrapperViewModel_old(CrewTravelFixedInvoiceCostSplitUp entity, INavigationContext navigationContext, SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId, decimal month, decimal year, string viewId)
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

            // Each copied column gets its own handler, and all of them compute the same row-wide
            // totals, so a change in any column refreshes the whole row.
            foreach (var crewNonFixedInvoiceColumnsViewModel in Columns)
            {

                crewNonFixedInvoiceColumnsViewModel.ApplyValueChangedAction += () =>
                {
                    if (ActionMethod != null)
                    {
                        ActionMethod();
                    }
                    // Totals are computed into locals first and assigned at the end. Example:
                    // visible values 40 and 60 give 100; CrewComplement 5 gives Total 500; _month
                    // 12 gives TotalAnnual 6000.
                    decimal tmpTotalMonthlyCost = Columns.Where(x => x.RowIdentifier == x.RowIdentifier && x.IsColumnVisible == true).Sum(y => y.CostValue);
                    decimal tmpTotal = tmpTotalMonthlyCost * CrewComplement;
                    decimal tmpAnnualTotal = tmpTotal * _month;

                    Total = tmpTotal;

                    TotalAnnual = tmpAnnualTotal;

                    // Sent after both totals are set, so listeners for this view read the updated
                    // values.
                    Messenger.Default.Send<NotificationMessage>(new NotificationMessage("UpdateFinalRecruitmentTotals" + _viewId));
                };

            }

        }
    }
}
