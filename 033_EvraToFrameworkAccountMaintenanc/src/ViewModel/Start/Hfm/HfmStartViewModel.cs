/*
 * Builds the HFM start screen as a tab collection holding a data tab and the GL tab. Initialise
 * creates the collection, Refresh forwards to it, and Cleanup releases it before the base cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Hfm;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Hfm
{
    public class HfmStartViewModel : BaseNavigationViewModel
    {
        #region Variables

        private INavigationChildCollection _items;

        #endregion

        #region Public Members

        public INavigationChildCollection Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        #endregion

        #region Constructor 

        public HfmStartViewModel()
            : base("HFM", "HFM", new ResourceIcon("ManifestGeometry")) { }

        #endregion

        #region Initialise Async

        protected override void Initialise()
        {
            Items = GetTabItems();
        }

        #endregion

        #region Refresh

        protected override void Refresh(object parameter)
        {
            // Does nothing before Initialise has built the tabs; otherwise it forwards a null
            // parameter to the collection.
            if (Items != null)
            {
                Items.Refresh(null);
            }
        }

        #endregion

        #region NaviateToAccentueDialog

        private RelayCommand _navigateToHFMCommand;
        /// <summary>
        /// Created on first use; it hands this screen's navigation context to the module navigation
        /// service.
        /// </summary>
        public RelayCommand NavigateToHFMCommand => _navigateToHFMCommand ?? (_navigateToHFMCommand = new RelayCommand(NavigateToHFMValmevexDialogView));

        private void NavigateToHFMValmevexDialogView()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateToHFMValmevexView(NavigationContext);
        }

        #endregion

        #region Methods

        private INavigationChildCollection GetTabItems()
        {
            var tabItems = new List<TabItemViewModel>();

            // The data tab is marked selected so it shows first, and both tabs share this screen's
            // navigation context.
            tabItems.Add(new HfmDataTabViewModel(NavigationContext) { IsSelected = true });
            tabItems.Add(new HfmGlTabViewModel(NavigationContext));

            return new TabCollectionViewModel(NavigationContext, tabItems.ToArray());
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (_items != null)
            {
                // Cleans up the tab collection before the base cleanup runs.
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
