/*
 * Backs the summary step of the new-vessel budget wizard. Selecting a summary row rebuilds a pie
 * chart that splits the row's BudgetAmount among its children as percentages, or shows the row
 * alone when it has no children. A chart whose slices are all zero, or a cleared selection, leaves
 * the chart with no data. When the step is selected, the wizard's shared data supplies the master
 * chart filters, which Cleanup later releases along with the chart and the selected row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.NewVesselBudget
{
    public class NewVesselSummaryViewModel : WizardStepViewModel<BudgetVesselDetailViewModel>
    {
        #region Private Members

        private BudgetOptionFilters _masterChartItems;

        private RadPieChartViewModel _pieChartViewModel;
        private CopyExistingBudgetAccountCodeDetailWrapperViewModel _selectedSummaryDetail;
        #endregion

        #region Properties

        public RadPieChartViewModel PieChartViewModel
        {
            get { return _pieChartViewModel; }
            set { Set(() => PieChartViewModel, ref _pieChartViewModel, value); }
        }

        public CopyExistingBudgetAccountCodeDetailWrapperViewModel SelectedSummaryDetail
        {
            get { return _selectedSummaryDetail; }
            set
            {
                // Set returns true only when the value actually changes, so choosing the same row
                // again does not rebuild the chart.
                if (Set(() => SelectedSummaryDetail, ref _selectedSummaryDetail, value))
                {
                    GetChartDetails();
                }
            }
        }

        #endregion

        #region Constructor
        public NewVesselSummaryViewModel()
        {
            if (IsInDesignMode)
            {

            }
        }

        public NewVesselSummaryViewModel(INavigationContext context, Action raiseCommandChangesAction, BudgetVesselDetailViewModel sharedData, int index)
            : base(context, "Summary", raiseCommandChangesAction, sharedData, index)
        {

        }

        private void GetChartDetails()
        {
            if (SelectedSummaryDetail != null)
            {
                if (SelectedSummaryDetail.Children != null && SelectedSummaryDetail.Children.Any())
                {
                    // Each child's slice is its share of the parent amount, rounded to two
                    // decimals: a parent of 200 with a child of 50 gives PieAmount 25 and the
                    // label TemplateDesc + "|25%". A parent amount of zero or less gives every
                    // slice 0, avoiding division by zero.
                    PieChartViewModel = new RadPieChartViewModel(SelectedSummaryDetail.Children.Select(x => new PieChartData
                    {
                        Description = x.TemplateDesc + "|" + (SelectedSummaryDetail.BudgetAmount > 0 ? Math.Round((x.BudgetAmount / SelectedSummaryDetail.BudgetAmount) * 100, 2) : 0).ToString() + "%",
                        PieAmount = SelectedSummaryDetail.BudgetAmount > 0 ? Math.Round((x.BudgetAmount / SelectedSummaryDetail.BudgetAmount) * 100, 2) : 0
                    }).ToList());
                }
                else
                {
                    // Without children the row becomes one slice of 100 when its amount is
                    // positive, or 0 otherwise.
                    PieChartViewModel = new RadPieChartViewModel(new List<PieChartData>
                    {
                        new PieChartData
                        {
                            Description = SelectedSummaryDetail.TemplateDesc + "|" + (SelectedSummaryDetail.BudgetAmount > 0 ? Math.Round((SelectedSummaryDetail.BudgetAmount / SelectedSummaryDetail.BudgetAmount) * 100, 2) : 0).ToString() + "%",
                            PieAmount =SelectedSummaryDetail.BudgetAmount > 0 ?  Math.Round((SelectedSummaryDetail.BudgetAmount / SelectedSummaryDetail.BudgetAmount) * 100, 2) : 0
                        }
                    });
                }

                // When every slice is 0, as for a zero parent amount, the data list is cleared and
                // set to null so the chart shows nothing instead of empty slices.
                if (PieChartViewModel != null && PieChartViewModel.PieChartDataList != null && PieChartViewModel.PieChartDataList.Any() && PieChartViewModel.PieChartDataList.All(x => x.PieAmount == 0))
                {
                    PieChartViewModel.PieChartDataList.Clear();
                    PieChartViewModel.PieChartDataList = null;
                }
            }
            else
            {
                // Deselection empties the existing chart's data but keeps the PieChartViewModel
                // instance.
                if (PieChartViewModel != null && PieChartViewModel.PieChartDataList != null)
                {
                    PieChartViewModel.PieChartDataList.Clear();
                    PieChartViewModel.PieChartDataList = null;
                }
            }
        }

        #region OnSelected
        protected override void OnSelected()
        {
            if (SharedData != null)
            {
                SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel> items = null;
                // The field is only replaced when MasterChartItems is a BudgetOptionFilters;
                // otherwise it keeps its earlier value.
                if (SharedData.MasterChartItems != null && SharedData.MasterChartItems is BudgetOptionFilters)
                {
                    _masterChartItems = SharedData.MasterChartItems as BudgetOptionFilters;
                }

                if (SharedData.BackupList != null && SharedData.BackupList is SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel>)
                {
                    items = SharedData.BackupList as SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel>;
                }
            }
        }
        #endregion

        #endregion

        #region Public Cleanup
        public override void Cleanup()
        {
            // Each owned object has its own Cleanup run before its reference is dropped.
            if (_masterChartItems != null)
            {
                _masterChartItems.Cleanup();
                _masterChartItems = null;
            }

            if (PieChartViewModel != null)
            {
                PieChartViewModel.Cleanup();
                PieChartViewModel = null;
            }


            // PieChartViewModel is already null here, so the chart refresh triggered by clearing
            // the selection takes the deselection branch and changes nothing.
            if (SelectedSummaryDetail != null)
            {
                SelectedSummaryDetail.Cleanup();
                SelectedSummaryDetail = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
