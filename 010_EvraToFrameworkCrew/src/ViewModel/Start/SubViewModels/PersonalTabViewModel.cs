/*
 * Hosts the PERSONAL tab of a crew record, whose child tabs are built on first use from the ones
 * the Crew module's security keys permit. Refresh stores the crew scroll item and passes it to
 * every child. OnSelected finds which child is selected and, when CrewBioDataItemViewModel maps
 * that child's type name to a key, publishes a BioDataNavItem page URL carrying the crew id, names
 * and that key. SetProperties pre-selects a child from the entity's SubTabToBeSelected. Cleanup
 * tears down the children and the stored parameter, so the collection is rebuilt on next access.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Crew.ViewModel.Start.Personal;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Tab item typed on a crew working-list scroll item; the constructor passes the base the title
    /// "PERSONAL" and false.
    /// </summary>
    public class PersonalTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Last parameter given to Refresh; OnSelected reuses it to build the URL, so before the
        /// first Refresh it is null and no URL is set.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        #region Child ViewModel
        /// <summary>
        /// Built lazily by GetChildItems on first read and cached; Cleanup sets it back to null, so
        /// a later read builds a fresh set of children and re-checks permissions.
        /// </summary>
        private INavigationChildCollection _items;
        public INavigationChildCollection Items
        {
            get
            {
                return _items ?? (_items = GetChildItems());
            }
        }
        #endregion

        #region Constructor
        public PersonalTabViewModel(INavigationContext navigationContext) : base(navigationContext, "PERSONAL", false)
        {
        }
        #endregion

        #region Tab methods

        /// <summary>
        /// Stores the parameter before forwarding it so later tab selections can build a URL for
        /// the same crew; reading Items here creates the children if they do not exist yet.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            _refreshParameter = parameter;
            // No tab name is passed, so the guard in SetURLInternally fails and nothing is set
            // here; the URL is set from OnSelected.
            this.SetURLInternally(_refreshParameter, null);

            if (Items != null)
            {
                // Every child receives the same parameter, so all sub-tabs show the same crew.
                Items.Refresh(parameter);
            }
        }

        /// <summary>
        /// Sets the page URL only when there is a crew entity and a non-blank tab key; otherwise it
        /// does nothing.
        /// </summary>
        private void SetURLInternally(BaseScrollItem<CrewWorkingList> parameter, string tabToBeSelected)
        {
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(tabToBeSelected))
            {
                // CrewLastName is filled from the entity's CrewSurName, and NavigateSelectedTab
                // carries the sub-tab key.
                var param = new Dictionary<string, object>() { { "CrewId", parameter.Entity.CrewId },
                                                                { "CrewForeName", parameter.Entity.CrewForeName },
                                                                { "CrewLastName", parameter.Entity.CrewSurName }, { "NavigateSelectedTab", tabToBeSelected} };
                // Module and view name identify the target page; Param carries the values gathered
                // above.
                var data = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };
                this.SetURL(data);
            }
        }

        #region Selected

        /// <summary>
        /// Runs after the base selection handling; if several children report IsSelected, the last
        /// one in collection order wins.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            if (Items != null)
            {
                var tabSelectedName = string.Empty;
                foreach (var item in Items)
                {
                    if (item is TabItemViewModel && item is TabItemViewModel && (item as TabItemViewModel).IsSelected)
                    {
                        // The class name, such as "NotesViewModel", is the lookup key, not a
                        // display title.
                        tabSelectedName = (item as TabItemViewModel).GetType().Name;
                    }
                }

                // A null map, a missing key or no selected child skips the URL update instead of
                // throwing, leaving the previous URL in place.
                if (!string.IsNullOrWhiteSpace(tabSelectedName) && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName != null && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName.ContainsKey(tabSelectedName))
                {
                    this.SetURLInternally(_refreshParameter, CrewBioDataItemViewModel.SelectedTabKeyByViewModelName[tabSelectedName]);
                }
            }
        }

        #endregion

        /// <summary>
        /// Each child tab is added only if the Crew module's security key for it grants Permission,
        /// so the tab set depends on the current user's rights while the order stays fixed.
        /// GeneralViewModel starts selected when permitted; PhysicalViewModel and
        /// CrewCellLogViewModel are added but hidden. If no key grants permission, the collection
        /// is created empty.
        /// </summary>
        private INavigationChildCollection GetChildItems()
        {
            List<TabItemViewModel> items = new List<TabItemViewModel>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "140A6FB7-B10D-4C4E-9918-44AC3DBAEC6D").Permission)
            {
                items.Add(new GeneralViewModel(NavigationContext) { IsSelected = true });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "0DE9B708-C26E-4EDF-8094-83983D4DF5E1").Permission)
            {
                items.Add(new AddressAndContactViewModel(NavigationContext));
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "724706E7-95F5-4A3D-AB94-2C48B2FA284B").Permission)
            {
                items.Add(new CrewAvailabilityViewModel(NavigationContext));
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "3E943F64-747E-4760-A097-6F6F8CA5B32C").Permission)
            {
                items.Add(new NextOfKinViewModel(NavigationContext));
            }

            DocumentsTabViewModel documentsTabViewModel = null;
            if (VMService.ModuleService.GetSecurityKey("Crew", "FE3ED66A-3B50-403B-8CA8-B54B3F253707").Permission)
            {
                items.Add(new CrewEmploymentTabViewModel(NavigationContext, documentsTabViewModel));
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "EDC27193-7AC2-4D99-9D0E-8CBC3C3CDFF3").Permission)
            {
                items.Add(new AttributesViewModel(NavigationContext));
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "823C88C9-4ED4-495E-9A3C-C903609CF902").Permission)
            {
                items.Add(new NotesViewModel(NavigationContext));
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "036BB61F-01F9-47A2-B7BB-0D369D94A125").Permission)
            {
                items.Add(new PersonalDetailsLocalTabViewModel(NavigationContext));
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "D4981CD3-1DEE-49BA-A504-02C885CADCF9").Permission)
            {
                items.Add(new PhysicalViewModel(NavigationContext) { IsVisible = false });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "E23F213B-669D-4A54-B225-30E7D7E05BB5").Permission)
            {
                items.Add(new CrewCellLogViewModel(NavigationContext) { IsVisible = false });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "79EEFBCB-329A-47CA-9269-2F5B27E79B6D").Permission)
            {
                items.Add(new BenefitsTabViewModel(NavigationContext));
            }

            return new TabCollectionViewModel(NavigationContext, items.ToArray());
        }

        /// <summary>
        /// Selects the child requested by data.Entity.SubTabToBeSelected and clears
        /// GeneralViewModel's default selection; nothing changes when the request is null. data and
        /// data.Entity must be non-null, and reading Items builds the children if needed.
        /// </summary>
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            if (data.Entity.SubTabToBeSelected != null)
            {
                // Each check below selects a child only when its runtime type name equals the enum
                // value's text and the enum value is the one paired with that child's class, so at
                // most one branch can select a given child.
                foreach (object child in Items)
                {
                    // Exact type comparison, so a subclass of GeneralViewModel would not be
                    // deselected here.
                    if (child.GetType() == typeof(GeneralViewModel))
                    {
                        GeneralViewModel general = child as GeneralViewModel;
                        if (general != null)
                        {
                            general.IsSelected = false;
                        }
                    }
                    else if (child.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                    {
                        // The else-if keeps this branch from running for GeneralViewModel; the
                        // branches after it are independent ifs evaluated for every child.
                        TabItemViewModel nextOfKin = null;
                        if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.NextOfKin)
                        {
                            nextOfKin = child as NextOfKinViewModel;
                        }
                        if (nextOfKin != null)
                        {
                            nextOfKin.IsSelected = true;
                        }
                    }
                    if (child.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                    {
                        TabItemViewModel benefitsTabViewModel = null;
                        if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.Benefits)
                        {
                            benefitsTabViewModel = child as BenefitsTabViewModel;
                        }
                        if (benefitsTabViewModel != null)
                        {
                            benefitsTabViewModel.IsSelected = true;
                        }
                    }
                    if (child.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                    {
                        AddressAndContactViewModel addressAndContactViewModel = null;
                        if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.AddressAndContact)
                        {
                            addressAndContactViewModel = child as AddressAndContactViewModel;
                        }
                        if (addressAndContactViewModel != null)
                        {
                            addressAndContactViewModel.IsSelected = true;
                        }
                    }
                    if (child.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                    {
                        CrewAvailabilityViewModel crewAvailabilityViewModel = null;
                        if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.Availability)
                        {
                            crewAvailabilityViewModel = child as CrewAvailabilityViewModel;
                        }
                        if (crewAvailabilityViewModel != null)
                        {
                            crewAvailabilityViewModel.IsSelected = true;
                        }
                    }
                    if (child.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                    {
                        CrewEmploymentTabViewModel employmentTabViewModel = null;
                        if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.EmploymentHistory)
                        {
                            employmentTabViewModel = child as CrewEmploymentTabViewModel;
                        }
                        if (employmentTabViewModel != null)
                        {
                            employmentTabViewModel.IsSelected = true;
                        }
                    }
                    if (child.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                    {
                        AttributesViewModel attributesViewModel = null;
                        if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.Attributes)
                        {
                            attributesViewModel = child as AttributesViewModel;
                        }
                        if (attributesViewModel != null)
                        {
                            attributesViewModel.IsSelected = true;
                        }
                    }
                    if (child.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                    {
                        NotesViewModel notesViewModel = null;
                        if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.Notes)
                        {
                            notesViewModel = child as NotesViewModel;
                        }
                        if (notesViewModel != null)
                        {
                            notesViewModel.IsSelected = true;
                        }
                    }
                    if (child.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                    {
                        PersonalDetailsLocalTabViewModel personalDetailsLocalTabViewModel = null;
                        if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.PersonalDetails)
                        {
                            personalDetailsLocalTabViewModel = child as PersonalDetailsLocalTabViewModel;
                        }
                        if (personalDetailsLocalTabViewModel != null)
                        {
                            personalDetailsLocalTabViewModel.IsSelected = true;
                        }
                    }
                }
            }
        }

        #endregion

        #region Memory Management

        /// <summary>
        /// Cleans up the child tabs and the stored refresh parameter before base cleanup, and nulls
        /// both so that a later read of Items rebuilds the children rather than reusing cleaned-up
        /// ones.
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
