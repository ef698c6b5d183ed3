/*
 * Builds the banking tab of a crew record as a collection of child tabs, each added only when the
 * current user's "Crew" module security key grants permission, with the allotments tab
 * preselected. Refresh stores the crew item and passes it down to the child collection. OnSelected
 * later reads that stored item to publish a navigation URL naming the selected child tab.
 * SetProperties lets a caller switch the selected child by matching a class name, and Cleanup
 * releases the child collection and the stored item.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.Framework.Crew.ViewModel.Start.Banking;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// The generic argument is the crew scroll item that Refresh receives and forwards to every
    /// child tab.
    /// </summary>
    public class BankingTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Holds the item from the last Refresh because OnSelected builds its URL from it; if the
        /// tab is selected before any refresh, this is null and SetURLInternally publishes nothing.
        /// </summary>
        BaseScrollItem<CrewWorkingList> _refreshParameter;
        INavigationChildCollection _items;
        /// <summary>
        /// Assigned only in the constructor, through the MVVM Light Set helper so bound views get a
        /// change notification.
        /// </summary>
        public INavigationChildCollection Items
        {
            get
            {
                return _items;
            }
            private set
            {
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// The three permission checks are independent, so the collection holds zero to three tabs;
        /// even with none granted an empty TabCollectionViewModel is assigned, so Items is not null
        /// after construction.
        /// </summary>
        public BankingTabViewModel(INavigationContext navigationContext)
            : base(navigationContext,"BANKING",false)
        {
            
            var items = new List<TabItemViewModel>();
            if (VMService.ModuleService.GetSecurityKey("Crew", "14768E7E-DB61-463C-AA8A-EF13EC7C68AB").Permission)
            {
                // Allotments is the only tab created selected, so a user without its permission
                // starts with no child selected.
                items.Add(new AllotmentsViewModel(NavigationContext) { IsSelected = true });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "2B94A57D-3925-4D86-83A7-F88A6CC2A7E5").Permission)
            {
                items.Add(new CrewPaymentCardDetailsTabViewModel(NavigationContext) { IsSelected = false });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "5F0ABA58-6948-43DE-821A-9C6E51D903A6").Permission)
            {
                items.Add(new AllotmentsHistoryViewModel(NavigationContext) { IsSelected = false });
            }

            // The array keeps the insertion order of the checks above.
            Items = new TabCollectionViewModel(navigationContext, items.ToArray());
        }

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // The parameter is stored before forwarding so a later OnSelected uses the same crew
            // entity the children were refreshed with.
            _refreshParameter = parameter;
            SetURLInternally(_refreshParameter, null);
            if (Items != null)
            {
                Items.Refresh(parameter);
            }
        }
        protected override void OnSelected()
        {
            base.OnSelected();
            if (Items != null)
            {
                // Empty means no selected child was found, which skips the URL update below; if
                // several children are selected, the last one in the loop wins.
                string selectedItemViewModelName = "";
                foreach (var item in Items)
                {
                    if (item is TabItemViewModel)
                    {
                        if (item is TabItemViewModel && (item as TabItemViewModel).IsSelected)
                        {
                            selectedItemViewModelName = (item as TabItemViewModel).GetType().Name;;
                        }
                    }
                }

                // The child's class name is mapped through the bio-data view model's shared lookup
                // to the tab key the navigation expects; a child missing from the lookup leaves
                // the URL unchanged.
                if (!string.IsNullOrWhiteSpace(selectedItemViewModelName) && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName != null && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName.ContainsKey(selectedItemViewModelName))
                {
                    SetURLInternally(_refreshParameter, CrewBioDataItemViewModel.SelectedTabKeyByViewModelName[selectedItemViewModelName]);
                }
            }
        }

        /// <summary>
        /// Acts only when the entity asks for a sub-tab, and SubTabToBeSelected.ToString() must
        /// equal a child's class name exactly; a value whose text is "AllotmentsHistoryViewModel"
        /// selects that child.
        /// </summary>
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            if (data != null && data.Entity != null)
            {
                if (data.Entity.SubTabToBeSelected.HasValue)
                {
                    var tabCollection = Items as TabCollectionViewModel;

                    if (tabCollection != null && tabCollection.Any())
                    {
                        // All children are deselected first so at most one ends up selected; if no
                        // name matches, every child stays deselected.
                        tabCollection.ToList().ForEach(x => x.IsSelected = false);
                    }

                    foreach (var item in Items)
                    {
                        if (item.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                        {
                            // Only children of this generic tab type can be reselected; a name
                            // match of another type still ends the search without selecting
                            // anything.
                            var viewModel = item as TabItemViewModel<BaseScrollItem<CrewWorkingList>>;
                            if (viewModel != null)
                            {
                                viewModel.IsSelected = true;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Points the URL at the crew module's bio-data view with crew id, both names and the
        /// sub-tab key, and does nothing unless the parameter, its entity and a non-blank key are
        /// all present.
        /// </summary>
        void SetURLInternally(BaseScrollItem<CrewWorkingList> parameter, string tabToBeSelected)
        {
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(tabToBeSelected))
            {
                var parameters = new Dictionary<string, object>
                {
                    {"CrewId", parameter.Entity.CrewId},
                    { "CrewForeName", parameter.Entity.CrewForeName},
                    { "CrewLastName", parameter.Entity.CrewSurName},
                    { "NavigateSelectedTab", tabToBeSelected },
                };

                var pageSource = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = parameters
                    }
                };
                SetURL(pageSource);
            }
        }


        #region Cleanup()
        /// <summary>
        /// Children are released before the stored parameter and base cleanup runs last; nulling
        /// each field stops a second call from cleaning the same object twice.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
