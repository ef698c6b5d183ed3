/*
 * Hosts the Published Reports screen with a vessel tab and a fleet tab, and forwards refresh
 * parameters to them through a tab collection. `PublishedReportsRequest` is built with
 * `RaiseCommandChanges` as its callback. Each call of `RaiseCommandChanges` refreshes the tabs
 * with that request, which is how the fleet tab gets its year. Another command opens the standard
 * report definition screen.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PublishedReport
{
    public class PublishedReportsStartViewModel : BaseNavigationViewModel
    {
        private INavigationChildCollection _items;

        private PublishedReportsViewModel _publishedReportsRequest;

        private RelayCommand _navigateReportsDefinitionCommand;

        public INavigationChildCollection Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public PublishedReportsViewModel PublishedReportsRequest
        {
            get
            {
                return _publishedReportsRequest;
            }
            set
            {
                Set(() => PublishedReportsRequest, ref _publishedReportsRequest, value);
            }
        }

        public RelayCommand NavigateReportsDefinitionCommand => _navigateReportsDefinitionCommand ?? (_navigateReportsDefinitionCommand = new RelayCommand(NavigateReportsDefinition));

        public PublishedReportsStartViewModel()
            : base("Published Reports", "Published Reports", new ResourceIcon("ReportDefinitionStandardGeometry"))
        {
        }

        protected override void Initialise()
        {
            // Created only once, so running `Initialise` again keeps the existing request and its
            // values.
            if (PublishedReportsRequest == null)
            {
                PublishedReportsRequest = new PublishedReportsViewModel(base.NavigationContext, RaiseCommandChanges);
            }
            // A new tab collection is built on each `Initialise`.
            Items = GetTabItems();
            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            // Refreshing before `Initialise` has built the tabs passes nothing on.
            if (Items != null)
            {
                Items.Refresh(parameter);
            }
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // Sends the current request so that the tabs reload for its values before the base
            // class raises its own changes.
            Refresh(PublishedReportsRequest);
            base.RaiseCommandChanges();
        }

        private INavigationChildCollection GetTabItems()
        {
            // The vessel tab is the one selected at start; the fleet tab's constructor leaves it
            // unselected.
            List<TabItemViewModel> source = new List<TabItemViewModel>
            {
                new PublishedReportsVesselTabViewModel(base.NavigationContext)
                {
                    IsSelected = true
                },
                new PublishedReportsFleetTabViewModel(base.NavigationContext)
            };
            return new TabCollectionViewModel(base.NavigationContext, source.ToArray());
        }

        private void NavigateReportsDefinition()
        {
            // Produces text of the form `{ ChartType: "<description>"}`, using the description of
            // `AccountUsedBy.BudgetMaster`.
            string navigationInputString = "{ ChartType: \"" + AccountUsedBy.BudgetMaster.GetDescription() + "\"}";
            base.VMService.ModuleNavigationService.AccountMaintenance.NavigateStandardReportDefinition(navigationInputString);
        }

        public override void Cleanup()
        {
            // Tabs and the request are cleaned up and released; the command is rebuilt lazily if
            // it is used again.
            if (Items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (_publishedReportsRequest != null)
            {
                _publishedReportsRequest.Cleanup();
                _publishedReportsRequest = null;
            }
            _navigateReportsDefinitionCommand = null;
            base.Cleanup();
        }
    }
}
