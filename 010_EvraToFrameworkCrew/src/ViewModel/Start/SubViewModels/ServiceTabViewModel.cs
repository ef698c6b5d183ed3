/*
 * Hosts the service section of the crew bio data view as a tab. Its children are created lazily,
 * on the first read of Items, from up to eight permission-gated tab view models. Refresh stores
 * the current crew item and forwards it to the children. OnSelected combines that stored item with
 * the selected child's class name to publish a navigation URL through SetURLInternally.
 * SetProperties handles a request from another bio data tab to show a particular service sub-tab,
 * and passes the crew item to the debriefing tab when that tab is requested.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.Framework.Crew.ViewModel.Start.Service;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{

    public class ServiceTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
       
        #region Fields
        /// <summary>
        /// Crew item from the last Refresh. OnSelected needs it to build a URL, so nothing is
        /// published before Refresh has supplied a non-null item.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        #endregion

        #region Properties
        private INavigationChildCollection _items;
        public INavigationChildCollection Items
        {
            // The collection is built on first read, so the permission checks run then rather than
            // in the constructor. After Cleanup nulls the field, the next read builds a fresh
            // collection and queries every security key again.
            get { return _items ?? (_items = GetChildItems()); }
        }

        #endregion



        public ServiceTabViewModel(INavigationContext navigationContext) : base(navigationContext, "SERVICE", false)
        {

        }
        #region Methods

        private INavigationChildCollection GetChildItems()
        {
            // Each tab is included only when the Crew module grants the permission for its
            // security key. The list keeps this order and may be empty. Only the summary tab
            // starts selected.
            List<TabItemViewModel> vms = new List<TabItemViewModel>();
            SecurityKey obj = null;
            obj = VMService.ModuleService.GetSecurityKey("Crew", "34D9C52D-79A1-41F2-8EDF-A0E581CEBFC5");
            if (obj.Permission)
            {
                vms.Add(new AllServiceAndSummaryViewModel(NavigationContext) { IsSelected = true });
            }
            obj = VMService.ModuleService.GetSecurityKey("Crew", "F01CC922-503F-4A3B-90B7-20C0C67DC370");
            if (obj.Permission)
            {
                vms.Add(new LeaveLedgerDetailsViewModel(NavigationContext));
            }
            obj = VMService.ModuleService.GetSecurityKey("Crew", "9C83DC2E-BD4F-44C5-9E82-2AFF61A2519D");
            if (obj.Permission)
            {
                vms.Add(new EventsViewModel(NavigationContext));
            }
            obj = VMService.ModuleService.GetSecurityKey("Crew", "82E783D2-6151-4B97-A206-1E3F40AA8627");
            if (obj.Permission)
            {
                vms.Add(new ContractsViewModel(NavigationContext));
            }
            obj = VMService.ModuleService.GetSecurityKey("Crew", "1CC4AD2D-2682-4657-A65B-47F0961E8B64");
            if (obj.Permission)
            {
                vms.Add(new TravelTabViewModel(NavigationContext));
            }
            obj = VMService.ModuleService.GetSecurityKey("Crew", "98608CFB-7700-46DE-92FA-986A1BEBA0A2");
            if (obj.Permission)
            {
                vms.Add(new DebriefingTabViewModel(NavigationContext));
            }
            obj = VMService.ModuleService.GetSecurityKey("Crew", "6A97A1DF-A749-46ED-BE38-A66B903139FB");
            if (obj.Permission)
            {
                vms.Add(new AssignmentHistoryTabViewModel(NavigationContext));
            }
            obj = VMService.ModuleService.GetSecurityKey("Crew", "B4846408-FD69-40C0-9C34-F74F266CE0D3");
            if (obj.Permission)
            {
                vms.Add(new TravelEventTabViewModel(NavigationContext));
            }
            return new TabCollectionViewModel(NavigationContext, vms.ToArray());
        }
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            // Does nothing for a null item, a null entity or no requested sub-tab. Reading Items
            // below can trigger the lazy build if it has not happened yet.
            if (data != null && data.Entity != null)
            {
                if (data.Entity.SubTabToBeSelected.HasValue)
                {
                    foreach (var item in this.Items)
                    {
                        // Only the summary tab is deselected here; the other children keep their
                        // current selection. The loop visits every child and does not stop at a
                        // match.
                        if (item.GetType() == typeof(AllServiceAndSummaryViewModel))
                        {
                            AllServiceAndSummaryViewModel tabItem = item as AllServiceAndSummaryViewModel;
                            if (tabItem != null)
                            {
                                tabItem.IsSelected = false;
                                
                            }
                        }
                        else if (item.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                        {
                            TabItemViewModel mySelecteditem = null;
                            if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.Contracts)
                            {
                                mySelecteditem = item as ContractsViewModel;
                            }
                            else if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.Debriefing)
                            {
                                // The debriefing tab alone receives the crew item through SetData
                                // before it is selected.
                                mySelecteditem = item as DebriefingTabViewModel;
                                (item as DebriefingTabViewModel).SetData(data);
                            }
                            else if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.Event)
                            {
                                mySelecteditem = item as EventsViewModel;
                            }
                            else if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.Travel)
                            {
                                mySelecteditem = item as TravelTabViewModel;
                            }
                            else if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.AssignmentHistory)
                            {
                                mySelecteditem = item as AssignmentHistoryTabViewModel;
                            }
                            else if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.TravelEvent)
                            {
                                mySelecteditem = item as TravelEventTabViewModel;
                            }
                            else if (data.Entity.SubTabToBeSelected == CrewBioDataSubTab.LeaveLedger)
                            {
                                mySelecteditem = item as LeaveLedgerDetailsViewModel;
                            }
                            // A null cast result leaves the matched child unselected. This happens
                            // when the requested enum value maps to a type other than the child's.
                            if (mySelecteditem != null)
                            {
                                mySelecteditem.IsSelected = true;
                               
                            }
                        }
                    }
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
            // Requires a stored crew entity and a non-blank tab name; otherwise no URL is sent.
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(tabToBeSelected))
            {
                // The crew surname is stored under CrewLastName. NavigateSelectedTab carries the
                // tab key for the Crew module's BioDataNavItem view, and SetURL is the base tab's
                // method.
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
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Stores the parameter before anything else so OnSelected can build the URL later. The
            // null tab name makes SetURLInternally skip the update, so Refresh alone never changes
            // the URL.
            _refreshParameter = parameter;
            SetURLInternally(_refreshParameter, null);
            if (Items != null)
            {
                // Reading Items here builds the children if they do not exist yet, so the first
                // Refresh can also be the first permission check.
                Items.Refresh(parameter);
            }
        }

        protected override void OnSelected()
        {

            base.OnSelected();
            if (Items != null) //need to keep subtab value in static dictionary(Tabbackgroundcolor.cs)
            {
                // The scan does not stop at the first selected child, so with several selected the
                // last in list order supplies the name. With none selected, the name stays empty
                // and no URL is set.
                string assigntab = "";
                foreach (var item in Items)
                {
                    if (item is TabItemViewModel && item is TabItemViewModel && (item as TabItemViewModel).IsSelected)
                    {
                        assigntab = ((item as TabItemViewModel)).GetType().Name;
                    }
                }

                // The selected child's class name is looked up in the shared static map, and the
                // mapped value becomes NavigateSelectedTab. A missing key or a null map leaves the
                // URL unchanged.
                if (!string.IsNullOrWhiteSpace(assigntab) && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName != null && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName.ContainsKey(assigntab))
                {
                    SetURLInternally(_refreshParameter, CrewBioDataItemViewModel.SelectedTabKeyByViewModelName[assigntab]);
                }
            }
        }

        public override void Cleanup()
        {
            // The backing field is checked rather than Items, so cleanup does not build children
            // that were never created.
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            // The stored crew item is released and nulled. OnSelected then publishes nothing until
            // a later Refresh supplies a new item.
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
