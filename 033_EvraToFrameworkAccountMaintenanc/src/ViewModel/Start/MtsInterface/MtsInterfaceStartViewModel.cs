/*
 * Hosts the MTS Interface start screen: a navigation view model that, when initialised, builds six
 * tab view models sharing its NavigationContext and exposes them as a tab collection in Items.
 * Refresh requests are forwarded to that collection. RequestCommand navigates to the interface
 * request view for the MarineInvoiceSystem interface type. The tab references are kept in fields
 * so Cleanup can clean each tab, then the collection, and then drop the command.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface
{
    public class MtsInterfaceStartViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Null until Initialise runs, and null again after Cleanup.
        /// </summary>
        private INavigationChildCollection _items;
        /// <summary>
        /// Each tab field is filled by GetTabItems and read only by Cleanup.
        /// </summary>
        private MtsInterfaceImportTabViewModel _MtsInterfaceImportTabView;
        private MtsInterfaceHistoryTabViewModel _MtsInterfaceHistoryTabView;
        private MtsInterfaceErrorsTabViewModel _MtsInterfaceErrorsTabView;
        private MtsInterfaceOptionsTabViewModel _MtsInterfaceOptionsTabView;
        private MtsInterfaceCompanyTabViewModel _MtsInterfaceCompanyTabView;
        private MtsInterfaceAuditTabViewModel _MtsInterfaceAuditTabView;
        private RelayCommand _requestCommand;

        public INavigationChildCollection Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public RelayCommand RequestCommand
        {
            get
            {
                // Created on first read and then reused. Cleanup clears the field, so a later read
                // builds a new command.
                return _requestCommand ?? (_requestCommand = new RelayCommand(Request));
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Passes "MTS Interface" for both text arguments and the geometry resource key for the
        /// icon.
        /// </summary>
        public MtsInterfaceStartViewModel() : base("MTS Interface", "MTS Interface", new ResourceIcon("MtsInterfaceGeometry"))
        {
        }
        #endregion

        #region Overrides

        protected override void Initialise()
        {
            // Tabs are built here rather than in the constructor, so no tab exists until
            // Initialise is called.
            Items = GetTabItems();
        }

        protected override void Refresh(object parameter)
        {
            // The null-conditional call ignores a refresh made before Initialise or after Cleanup.
            Items?.Refresh(parameter);
        }

        #endregion

        #region Private Methods

        private INavigationChildCollection GetTabItems()
        {
            // The import tab is the only one created with IsSelected set.
            _MtsInterfaceImportTabView = new MtsInterfaceImportTabViewModel(NavigationContext) { IsSelected = true};
            _MtsInterfaceHistoryTabView = new MtsInterfaceHistoryTabViewModel(NavigationContext);
            _MtsInterfaceErrorsTabView = new MtsInterfaceErrorsTabViewModel(NavigationContext);
            _MtsInterfaceOptionsTabView = new MtsInterfaceOptionsTabViewModel(NavigationContext);
            _MtsInterfaceCompanyTabView = new MtsInterfaceCompanyTabViewModel(NavigationContext);
            _MtsInterfaceAuditTabView = new MtsInterfaceAuditTabViewModel(NavigationContext);

            // The tabs are handed to TabCollectionViewModel in this list's order; each entry is
            // also held in a field for Cleanup.
            var tabs = new List<TabItemViewModel>
            {
                _MtsInterfaceImportTabView,
                _MtsInterfaceHistoryTabView,
                _MtsInterfaceErrorsTabView,
                _MtsInterfaceOptionsTabView,
                _MtsInterfaceCompanyTabView,
                _MtsInterfaceAuditTabView
            };
            return new TabCollectionViewModel(NavigationContext, tabs.ToArray());
        }

        private void Request()
        {
            // Passes this screen's NavigationContext and the MarineInvoiceSystem interface type,
            // so the request view opens for this interface type.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateTravelInterfaceRequestView(NavigationContext, InterfaceType.MarineInvoiceSystem);
        }
        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            // Each tab is cleaned and its field cleared. The null checks skip tabs that were never
            // created or are already cleared.
            if (_MtsInterfaceImportTabView != null)
            {
                _MtsInterfaceImportTabView.Cleanup();
                _MtsInterfaceImportTabView = null;
            }
            if (_MtsInterfaceHistoryTabView != null)
            {
                _MtsInterfaceHistoryTabView.Cleanup();
                _MtsInterfaceHistoryTabView = null;
            }
            if (_MtsInterfaceOptionsTabView != null)
            {
                _MtsInterfaceOptionsTabView.Cleanup();
                _MtsInterfaceOptionsTabView = null;
            }
            if (_MtsInterfaceErrorsTabView != null)
            {
                _MtsInterfaceErrorsTabView.Cleanup();
                _MtsInterfaceErrorsTabView = null;
            }
            if (_MtsInterfaceAuditTabView != null)
            {
                _MtsInterfaceAuditTabView.Cleanup();
                _MtsInterfaceAuditTabView = null;
            }
            if (_MtsInterfaceCompanyTabView != null)
            {
                _MtsInterfaceCompanyTabView.Cleanup();
                _MtsInterfaceCompanyTabView = null;
            }
            // The tab collection is cleaned after the individual tabs, and then the field is
            // cleared, so a later Refresh does nothing.
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            _requestCommand = null;
            base.Cleanup();
        }
        #endregion


    }
}
