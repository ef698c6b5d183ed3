/*
 * Builds the report design start page: on initialisation it creates a tab collection of five
 * maintenance tab view models, all sharing this page's navigation context. Page refreshes are
 * forwarded to that collection, and cleanup tears the collection down before the base cleanup
 * runs.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Ioc;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
    public class FinancialPosStatementStartViewModel : BaseNavigationViewModel
    {
        private INavigationChildCollection _items;
        public INavigationChildCollection Items
        {
            get => this._items;
            set => Set(() => Items, ref this._items, value);
        }
        public FinancialPosStatementStartViewModel() : base("Report Design", "Report Design", new ResourceIcon("ManifestGeometry"))
        {

        }

        protected override void Initialise()
        {
            Items = GetTabItems();

        }

        protected override void Refresh(object parameter)
        {
            // Items is null before Initialise and after Cleanup, so the guard skips the refresh in
            // both cases.
            if (Items != null) Items.Refresh(null);
        }

        private INavigationChildCollection GetTabItems()
        {
            var tabs = new List<TabItemViewModel>();
            // Only the first tab is marked selected when the collection is built.
            tabs.Add(new FinancialPositionTabViewModel(this.NavigationContext) { IsSelected = true });
            tabs.Add(new IncomeStmtTabViewModel(this.NavigationContext));
            tabs.Add(new DeferredIncomeTabViewModel(this.NavigationContext));
            tabs.Add(new VatMaintainerTabViewModel(this.NavigationContext));
            tabs.Add(new ServiceTypeMaintainerTabViewModel(this.NavigationContext));
            return new TabCollectionViewModel(this.NavigationContext, tabs.ToArray());
        }



        public override void Cleanup()
        {
            if (this._items != null)
            {
                this._items.Cleanup();
                // Nulling the field makes a second Cleanup, or a later Refresh, do nothing for the
                // tabs.
                this._items = null;
            }

            base.Cleanup();
        }


    }
}
