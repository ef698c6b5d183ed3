/*
 * Hosts the travel interface screen as a set of tabs. Initialise creates six tab view models, with
 * the process tab selected, and wraps them in a TabCollectionViewModel stored in Items. Refresh
 * passes its parameter on to that collection, so it does nothing before Initialise has run.
 * RequestCommand navigates to the request view with InterfaceType.Tra. Cleanup cleans each tab,
 * then the collection, and drops the command.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface
{
    public class TravelInterfaceStartViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Items holds the tab collection. The individual tab fields are kept as well, so Cleanup
        /// can release each tab directly.
        /// </summary>
        private INavigationChildCollection _items;
        private TravelInterfaceProcessTabViewModel _travelInterfaceProcessTabView;
        private TravelInterfaceUploadHistoryTabViewModel _travelInterfaceUploadHistoryTabView;
        private TravelInterfaceErrorsTabViewModel _travelInterfaceErrorsTabView;
        private TravelInterfaceOptionsTabViewModel _travelInterfaceOptionsTabView;
        private TravelInterfaceCompanyTabViewModel _travelInterfaceCompanyTabView;
        private TravelInterfaceAuditTabViewModel _travelInterfaceAuditTabView;
        #endregion

        #region Commands
        /// <summary>
        /// The request command.
        /// </summary>
        private RelayCommand _requestCommand;
        #endregion

        #region Properties

        public INavigationChildCollection Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// The command is built lazily and cached until Cleanup clears it.
        /// </summary>
        public RelayCommand RequestCommand { get { return _requestCommand ?? (_requestCommand = new RelayCommand(Request)); } }

        #endregion

        #region Constructors

        /// <summary>
        /// The same string is passed as both title and description, together with a geometry
        /// resource icon.
        /// </summary>
        public TravelInterfaceStartViewModel()
            : base("TELBELIX",
                     "TELBELIX",
                     new ResourceIcon("TravelInterfaceGeometry"))
        {

            // The design-time branch is empty, so the designer gets no sample data.
            if (IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.

            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The tabs are built here rather than in the constructor, so Items is null until
        /// Initialise runs.
        /// </summary>
        protected override void Initialise()
        {
            //Fire off items collection.
            Items = GetTabItems();
        }

        /// <summary>
        /// The parameter goes only to the tab collection.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            //Check based on what's coming in.
            if (Items != null)
            {
                Items.Refresh(parameter);
            }
        }

        /// <summary>
        /// Gets the tab items.
        /// </summary>
        private INavigationChildCollection GetTabItems()
        {
            //Init all viewmodels.
            _travelInterfaceProcessTabView = new TravelInterfaceProcessTabViewModel(NavigationContext) { IsSelected = true };
            // Every tab receives the same NavigationContext as this view model.
            _travelInterfaceUploadHistoryTabView = new TravelInterfaceUploadHistoryTabViewModel(NavigationContext);
            _travelInterfaceErrorsTabView = new TravelInterfaceErrorsTabViewModel(NavigationContext);
            _travelInterfaceOptionsTabView = new TravelInterfaceOptionsTabViewModel(NavigationContext);
            _travelInterfaceCompanyTabView = new TravelInterfaceCompanyTabViewModel(NavigationContext);
            _travelInterfaceAuditTabView = new TravelInterfaceAuditTabViewModel(NavigationContext);

            //Set up a list of tab items to return within the collection.
            List<TabItemViewModel> tabItems = new List<TabItemViewModel>();

            // Add the sub items.
            tabItems.Add(_travelInterfaceProcessTabView);
            // The order of these adds sets the tab order. Process comes first and is the one
            // marked selected.
            tabItems.Add(_travelInterfaceUploadHistoryTabView);
            tabItems.Add(_travelInterfaceErrorsTabView);
            tabItems.Add(_travelInterfaceOptionsTabView);
            tabItems.Add(_travelInterfaceCompanyTabView);
            tabItems.Add(_travelInterfaceAuditTabView);

            // Return the sub items.
            return new TabCollectionViewModel(NavigationContext, tabItems.ToArray());
        }

        private void Request()
        {
            // The request view is always opened for InterfaceType.Tra from this screen.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateTravelInterfaceRequestView(NavigationContext, InterfaceType.Tra);
        }
        #endregion

        public override void Cleanup()
        {
            // The null checks let Cleanup run before Initialise, or a second time, without calling
            // into missing tabs.
            if (_travelInterfaceProcessTabView != null)
            {
                _travelInterfaceProcessTabView.Cleanup();
                _travelInterfaceProcessTabView = null;
            }

            if (_travelInterfaceUploadHistoryTabView != null)
            {
                _travelInterfaceUploadHistoryTabView.Cleanup();
                _travelInterfaceUploadHistoryTabView = null;
            }

            if (_travelInterfaceOptionsTabView != null)
            {
                _travelInterfaceOptionsTabView.Cleanup();
                _travelInterfaceOptionsTabView = null;
            }

            if (_travelInterfaceErrorsTabView != null)
            {
                _travelInterfaceErrorsTabView.Cleanup();
                _travelInterfaceErrorsTabView = null;
            }

            if (_travelInterfaceAuditTabView != null)
            {
                _travelInterfaceAuditTabView.Cleanup();
                _travelInterfaceAuditTabView = null;
            }

            if (_travelInterfaceCompanyTabView != null)
            {
                _travelInterfaceCompanyTabView.Cleanup();
                _travelInterfaceCompanyTabView = null;
            }
            // The collection is cleaned after the tabs it contains.
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            
            _requestCommand = null;

            // Base cleanup runs last, after all child view models are released.
            base.Cleanup();
        }

    }
}
