/*
 * Builds the contacts tab of the crew bio data view, with child tabs for contact history and crew
 * notifications, each added only when the crew module grants its security key. Refresh stores the
 * crew row and passes it on to the children. OnSelected finds the selected child and, when its
 * class name has an entry in CrewBioDataItemViewModel.SelectedTabKeyByViewModelName, sets the bio
 * data navigation URL from the stored row. SetProperties lets a caller preselect a child, and
 * Cleanup releases the children and the stored row.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    using System.Collections.Generic;

    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.ViewModel.Start.Personal;
    using EvraTo.Framework.Crew.ViewModel.Start.BioData;

    using GalaSoft.MvvmLight;
    using System.Linq;
    using EvraTo.Framework.Common.Module.ViewModelBase;


    public class ContactsTabViewModel : TabItemViewModel<BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList>>
    {
        private INavigationChildCollection _items;
        /// <summary>
        /// Last crew row passed to Refresh. OnSelected builds the URL from it, so selecting the tab
        /// before any Refresh sets no URL.
        /// </summary>
        private BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> _refreshParameter;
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

        public ContactsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "CONTACTS", false)
        {
            // With neither permission the collection holds no tabs. With both, contact history
            // comes first and starts selected.
            List<TabItemViewModel> tabs = new List<TabItemViewModel>();

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "9AB41A33-0834-410F-AE71-6846AB2975EB").Permission)
            {
                tabs.Add(new ContactHistoryViewModel(navigationContext) { IsSelected = true });
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "BF5BFA0C-96F7-4141-99C6-BC956ACE39C8").Permission) {
                tabs.Add(new CrewNotificationViewModel(navigationContext));
            }

            Items = new TabCollectionViewModel(navigationContext, tabs.ToArray());
        }

        /// <summary>
        /// Selects the child named by data.Entity.SubTabToBeSelected. A null value leaves every tab
        /// as it is.
        /// </summary>
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            var subTabToBeSelected = data.Entity.SubTabToBeSelected;
            if (subTabToBeSelected != null)
            {
                foreach (var item in Items)
                {
                    if (item.GetType() == typeof(GeneralViewModel))
                    {
                        var generalViewModel = item as GeneralViewModel;
                        if (generalViewModel != null)
                        {
                            // Clear the tab default selection
                            generalViewModel.IsSelected = false;
                        }
                    }
                    else if (item.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                    {
                        // The branch is reached only when the child's runtime class name equals
                        // the enum value's text exactly. Of the enum values, only ContactHistory
                        // and Notification lead to a selection, and a failed cast leaves
                        // tabToBeSelected null so nothing changes.
                        TabItemViewModel tabToBeSelected = null;

                        if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.ContactHistory)
                        {
                            tabToBeSelected = item as ContactHistoryViewModel;
                        }

                        if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.Notification) {
                            tabToBeSelected = item as CrewNotificationViewModel;
                        }

                        if (tabToBeSelected != null) {
                            tabToBeSelected.IsSelected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Points the page URL at the crew bio data navigation item, with crew id, fore name,
        /// surname and tab key as query values. It does nothing when the row or its entity is null
        /// or the tab key is blank.
        /// </summary>
        private void SetURLInternally(BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter, string tabToBeSelected)
        {
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(tabToBeSelected))
            {
                var queryString = new Dictionary<string, object>() {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", tabToBeSelected }
                };

                var pageSource = new PageSourceParameters() {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = queryString
                    }
                };

                SetURL(pageSource);
            }
        }

        public override void Refresh(BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter)
        {
            // Kept for OnSelected, which needs the crew fields to build the URL, and released in
            // Cleanup.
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
                string viewModelName = "";
                // If several children report IsSelected, the last one in collection order wins.
                foreach (var item in Items)
                {
                    if (item is TabItemViewModel && item is TabItemViewModel && (item as TabItemViewModel).IsSelected) {
                        viewModelName = (item as TabItemViewModel).GetType().Name;
                    }
                }

                // The URL changes only when a selected child exists and the lookup table is not
                // null and has an entry for its class name. Otherwise the current URL stays.
                if (!string.IsNullOrWhiteSpace(viewModelName) && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName != null && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName.ContainsKey(viewModelName))
                    SetURLInternally(_refreshParameter, CrewBioDataItemViewModel.SelectedTabKeyByViewModelName[viewModelName]);
            }
        }

        /// <summary>
        /// Children are cleaned before the stored row, and both fields are nulled so a second
        /// Cleanup skips them. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        }
    }
}
