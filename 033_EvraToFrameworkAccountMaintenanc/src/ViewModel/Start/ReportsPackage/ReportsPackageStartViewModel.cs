/*
 * View model for the reports package start screen. Initialise builds a two-tab collection (vessel
 * and fleet). Lazily created commands navigate to the standard report definition screen, navigate
 * to the publish reports screen, or refresh the tabs. Refresh passes its parameter to the tab
 * collection, then to the base class. Cleanup tears down the tabs and drops the cached commands.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsPackage
{
    public class ReportsPackageStartViewModel : BaseNavigationViewModel
    {
        private INavigationChildCollection _items;
        private RelayCommand _navigateReportsDefinitionCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _publishReportsCommand;

        public INavigationChildCollection Items { get => _items; set => Set(() => Items, ref _items, value); }

        /// <summary>
        /// Each command is created on first access and then cached. Cleanup nulls the fields, so a
        /// later access builds a new command.
        /// </summary>
        public RelayCommand NavigateReportsDefinitionCommand => _navigateReportsDefinitionCommand ?? (_navigateReportsDefinitionCommand = new RelayCommand(NavigateReportsDefinition));

        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshDetails));

        public RelayCommand PublishReportsCommand => _publishReportsCommand ?? (_publishReportsCommand = new RelayCommand(NavigatePublishReports));

        public ReportsPackageStartViewModel()
            : base("Reports Package", "Reports Package", new ResourceIcon("ReportDefinitionStandardGeometry"))
        {
        }

        protected override void Initialise()
        {
            Items = GetTabItems();
        }

        protected override void Refresh(object parameter)
        {
            // Items is null before Initialise and after Cleanup, hence the null-conditional call.
            // The tabs refresh before the base refresh.
            Items?.Refresh(parameter);
            base.Refresh(parameter);
        }

        private INavigationChildCollection GetTabItems()
        {
            // Both tabs share this view model's NavigationContext, and the vessel tab starts
            // selected.
            List<TabItemViewModel> items = new List<TabItemViewModel>
            {
                new ReportsPackageVesselTabViewModel(NavigationContext) {IsSelected = true},
                new ReportsPackageFleetTabViewModel(NavigationContext),
            };

            return new TabCollectionViewModel(NavigationContext, items.ToArray());
        }

        private void NavigateReportsDefinition()
        {
            // Builds a parameter of the form { ChartType: "<description of
            // AccountUsedBy.Reports>"}.
            var param = @"{ ChartType: """ + AccountUsedBy.Reports.GetDescription() + @"""}";

            VMService.ModuleNavigationService.AccountMaintenance.NavigateStandardReportDefinition(param);
        }

        private void RefreshDetails()
        {
            // The tab collection itself is passed as the refresh parameter.
            if (Items != null)
                Refresh(Items);
        }

        private void NavigatePublishReports()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigatePublishReports();
        }

        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Cleanup();
                // Clears the backing field directly rather than through Set, so no property-change
                // notification is raised.
                _items = null;
            }

            this._navigateReportsDefinitionCommand = null;

            this._refreshCommand = null;

            this._publishReportsCommand = null;

            base.Cleanup();
        }
    }
}
