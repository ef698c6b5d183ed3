/*
 * Hosts the SEPA maintainer screen as a tab collection whose only tab is the details editor, shown
 * selected. Initialise builds the tabs, Refresh passes on to them, and Cleanup releases them.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using System.Collections.Generic;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.SepaMaintainers
{
    public class SepaMaintainerViewModel : BaseNavigationViewModel
    {
        #region Properties

        private INavigationChildCollection _items;
        public INavigationChildCollection Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        #endregion

        #region Constructor & Destructor

        public SepaMaintainerViewModel()
            : base(title: "SEPA Maintainer", description: "SEPA Maintainer", icon: new ResourceIcon("GlobeGeometry"))
        {
        }
        #endregion

        #region Base Class Overrides

        protected override void Initialise()
        {
            // The tabs are built here, so Refresh only reaches them after initialisation has run.
            Items = GetChildItems();
        }

        protected override void Refresh(object parameter)
        {
            // The incoming parameter is not forwarded; the tabs are refreshed with null.
            if (Items != null)
                Items.Refresh(null);
        }
        #endregion

        #region Methods
        private INavigationChildCollection GetChildItems()
        {
            // Every tab shares this view model's navigation context, so dirty state is tracked in
            // one place.
            List<TabItemViewModel> tabItemViewModelList = new List<TabItemViewModel>
            {
                // Details tab
                new SepaMaintainerDetailsViewModel(base.NavigationContext) { IsSelected = true},
            };

            return new TabCollectionViewModel(navigationContext: base.NavigationContext
                , tabItems: tabItemViewModelList.ToArray());
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                // Cleaning up the collection releases its tabs before the base cleanup runs.
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
