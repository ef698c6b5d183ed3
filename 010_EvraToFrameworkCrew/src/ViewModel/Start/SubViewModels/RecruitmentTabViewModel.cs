/*
 * Hosts the recruitment section of the crew bio data view as a tab. Its children are built once in
 * the constructor from three permission-gated tab view models and wrapped in a
 * TabCollectionViewModel. Refresh stores the current crew item and passes it to the children.
 * OnSelected later combines that stored item with the selected child to publish a navigation URL
 * through SetURLInternally. SetProperties handles a request from another bio data tab to show a
 * particular recruitment sub-tab.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Framework.Crew.ViewModel.Start.Recruitment;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    public class RecruitmentTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {

        #region Fields
        /// <summary>
        /// Crew item from the last Refresh. OnSelected builds the URL from it, so no URL is
        /// published until Refresh has supplied a non-null item.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        #endregion

        #region Properties
       

        private INavigationChildCollection _items;
        public INavigationChildCollection Items
        {
            get { return _items; }
            private set { Set(() => Items, ref _items, value); }
        }
        #endregion

        #region Constructors
        public RecruitmentTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "RECRUITMENT", false)
        {
            // Each child is added only when the Crew module grants the permission for its security
            // key. The list therefore holds zero to three tabs, always in this order.
            List<TabItemViewModel> vms = new List<TabItemViewModel>();
            SecurityKey obj = null;
            obj = VMService.ModuleService.GetSecurityKey("Crew", "81528ECD-A244-4A22-8489-1542A7084CED");
            if (obj.Permission)
            {
                // The assessment tab starts selected when it is present. Without that permission,
                // no child starts selected here.
                vms.Add(new RecruitmentAssessmentTabViewModel(NavigationContext) { IsSelected = true });
            }
            obj = VMService.ModuleService.GetSecurityKey("Crew", "724D760E-6A3F-4E11-85D0-D73617112B54");
            if (obj.Permission)
            {
                vms.Add(new MarlinsEnglishTabViewModel(NavigationContext));
            }
            obj = VMService.ModuleService.GetSecurityKey("Crew", "72424814-F476-4584-A953-19551834C224");
            if (obj.Permission)
            {
                vms.Add(new RecruitmentTrackingTabViewModel(NavigationContext) { IsSelected = false });
            }
            // A new collection is created even from an empty array, so Items is non-null after
            // construction.
            Items = new TabCollectionViewModel(NavigationContext, vms.ToArray()); 
          
        }
        #endregion
        #region methods

        /// <summary>
        /// Stores the parameter first so OnSelected can use it later. The null tab name makes
        /// SetURLInternally skip the URL update, so Refresh itself never changes the URL.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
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
            if (Items != null)//need to keep subtab value in static dictionary(Tabbackgroundcolor.cs)
            {
                // The scan does not stop early, so if several children are selected the last one
                // in list order wins. If none is selected, the name stays empty and no URL is set.
                string assigntab = "";
                foreach (var item in Items)
                {
                    if (item is TabItemViewModel && item is TabItemViewModel && (item as TabItemViewModel).IsSelected)
                    {
                        assigntab = ((item as TabItemViewModel)).GetType().Name;
                    }
                }

                // The child's class name, for example RecruitmentTrackingTabViewModel, is the key
                // into the shared static map. The mapped value becomes NavigateSelectedTab. A
                // missing key or a null map leaves the URL unchanged.
                if(!string.IsNullOrWhiteSpace(assigntab) && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName != null && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName.ContainsKey(assigntab))
                {
                    SetURLInternally(_refreshParameter, CrewBioDataItemViewModel.SelectedTabKeyByViewModelName[assigntab]);
                }
            }
        }

        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> crewWorkingList)
                          /// This methode is call to select the tab from a selected crew when klicked in crew bio data tabs
        {
            // Nothing happens for a null item, a null entity or an entity with no requested
            // sub-tab. Otherwise every child is deselected before the search.
            if (crewWorkingList != null && crewWorkingList.Entity != null)
            {
                if (crewWorkingList.Entity.SubTabToBeSelected.HasValue)
                {

                    #region Spliting the Selected Tab from Bio Data

                    var collection = (this.Items as TabCollectionViewModel);
                    if (collection != null && collection.Any())
                    {
                        collection.ToList().ForEach(x => x.IsSelected = false); ;
                    }

                    foreach (var tab in this.Items)
                    {
                        // The requested enum value's name must equal the child's class name
                        // exactly. If no child matches, or the match is not one of the three
                        // recruitment types, every tab stays deselected.
                        if (tab.GetType().Name == crewWorkingList.Entity.SubTabToBeSelected.ToString())
                        {
                            if (tab.GetType() == typeof(RecruitmentAssessmentTabViewModel))
                            {
                                RecruitmentAssessmentTabViewModel tabItem = tab as RecruitmentAssessmentTabViewModel;
                                if (tabItem != null)
                                {
                                    tabItem.IsSelected = true;
                                
                                }
                                
                            }
                            else if (tab.GetType() == typeof(MarlinsEnglishTabViewModel))
                            {
                                MarlinsEnglishTabViewModel tabItem = tab as MarlinsEnglishTabViewModel;
                                if (tabItem != null)
                                {
                                    tabItem.IsSelected = true;
                                }
                            }
                            else if (tab.GetType() == typeof(RecruitmentTrackingTabViewModel))
                            {
                                RecruitmentTrackingTabViewModel tabItem = tab as RecruitmentTrackingTabViewModel;
                                if (tabItem != null)
                                {
                                    tabItem.IsSelected = true;
                                }

                            }
                            // Stops at the first match, so at most one tab ends up selected.
                            break;
                        }
                    }

                    #endregion
                }
            }
        }
        
        /// <summary>
        /// Method to set url
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="tabToBeSelected"></param>
        private void SetURLInternally(BaseScrollItem<CrewWorkingList> parameter, string tabToBeSelected)
        {
            // Requires a stored crew entity and a non-blank tab name; otherwise nothing is sent.
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(tabToBeSelected))
            {
                // The crew surname is filed under CrewLastName. NavigateSelectedTab names the tab
                // to open inside the Crew module's BioDataNavItem view.
                Dictionary<string, object> dict = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId }, 
                    {"CrewForeName", parameter.Entity.CrewForeName},
                    {"CrewLastName", parameter.Entity.CrewSurName},
                    {"NavigateSelectedTab",tabToBeSelected}  
                };
                PageSourceParameters param = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = dict

                    }
                };
                
                SetURL(param);
            }
        }



        public override void Cleanup()
        {
            // Children and the stored item are released and nulled before the base cleanup.
            // Afterwards, Refresh and OnSelected skip the child work.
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
