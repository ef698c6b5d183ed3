/*
 * Hosts the crew list page as a list/detail pair: a vessel hierarchy side list and a
 * CrewListStartItemViewModel detail. Refresh turns the navigation parameter into a vessel
 * hierarchy item, then moves the side-list selection, title and detail tabs to match. Messenger
 * handlers update the title and jump to the lineup tab when other parts of the app select a vessel
 * or lineup. Side-list changes write the selection back into _parameter and publish it as the page
 * URL. Cleanup unregisters the messenger and URL handlers.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// The page is keyed by UserVesselHierarchyItem, the type the side list selects and the Refresh
    /// transform produces.
    /// </summary>
    public class CrewListStartViewModel : ListDetailViewModel<UserVesselHierarchyItem>
    {
        //This parameter will hold it's original set (that user send in) which is not a UserMenuItem
        //That said then can use in the SetURL since SetURL will accept only string and dictionary
        private Dictionary<string, object> _parameter;

        public CrewListStartViewModel() 
            : base("Crew List", "Crew List", new Common.Model.Icons.ResourceIcon("CrewListGeometry"))
        {
            // The lineup handler listens only on the "Lineup Navigation" token, so untokened
            // selection messages of that type do not reach it.
            Messenger.Default.Register<SelectionMessage<UserVesselHierarchyItem>>(this, EntityUpdated);
            Messenger.Default.Register<SelectionMessage<CrewListDetailViewModel>>(this, "Lineup Navigation", SelectLineupTab);
        }

        protected override void Initialise()
        {
            //Register
            VChatNavigationUrlSetter.Default.RegisterSetUrl(this.NavigationContext.ID, SetURLOnSelectedItemChangeFromSideList);
            // The URL callback is keyed by this page's navigation context id, and Cleanup removes
            // it with the same id.
            base.Initialise();
        }

        protected async override void Refresh(object parameter)
        {
            //This is to handle the navigation from message container
            if (parameter != null && parameter is string)
            {
                // A string parameter is parsed with a template whose only key is
                // IsPlanningViewTabSelected, defaulting to false.
                var paramType = new Dictionary<string, object>() { { nameof(UserVesselHierarchyItem.IsPlanningViewTabSelected), false } };
                // If parsing yields no dictionary, the original string is kept and passed on to
                // the transform unchanged.
                var crewListNavParameter = ContextDataHelper.GetAllSourceParameters(paramType, parameter as string) as Dictionary<string, object>;
                if (crewListNavParameter != null)
                {
                    //It should provide the dict collection with Defined Key-Value Pair (in above).
                    parameter = crewListNavParameter;
                }
            }

            //Put it on the class level it's used in the SetURL
            this._parameter = parameter as Dictionary<string, object>;

            // The transform can return null. In that case only base.Refresh runs below.
            var vesselHierarchyItem = await ViewModelLocator.CrewListParameterTransform.Transform(parameter);

            //Update Selected Item based on Parameter.
            if (vesselHierarchyItem != null)
            {
                string vesselId = vesselHierarchyItem.VesselId;
                string vesselName = vesselHierarchyItem.VesselName;
                string lineupId = vesselHierarchyItem.LineupId;
                TravelType? crewTravelType = vesselHierarchyItem.CrewTravelType;
                // A blank vessel name falls back to the "Crew List" title.
                base.Title = !string.IsNullOrWhiteSpace(vesselName) ? vesselName : "Crew List";
                var selectedViewModel = vesselHierarchyItem.SelectedTabViewModel;
                var selectedSubTabViewModel = vesselHierarchyItem.SelectedSubTabViewModel;

                //Side Panel Selection
                if (SideList != null && SideList is CrewListStartItemsViewModel)
                {
                    ((CrewListStartItemsViewModel)SideList).UpdateVesselSelection(vesselId, vesselName, lineupId, crewTravelType, vesselHierarchyItem.SetLineupTypeToHistorical);
                    ((CrewListStartItemViewModel)Detail).SetSelectedTabView(selectedViewModel, selectedSubTabViewModel);
                }

                //Detail View
                if (!string.IsNullOrWhiteSpace(lineupId) || crewTravelType != null)
                {
                    ((CrewListStartItemViewModel)Detail).SelectLineupView();
                }

                // Select Planning view
                if (vesselHierarchyItem.IsPlanningViewTabSelected)
                {
                    ((CrewListStartItemViewModel)Detail).SelectPlanningView();
                }
            }

            // The base refresh runs after the await, so it sees the tab and selection changes made
            // above.
            base.Refresh(parameter);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The side list and detail get this page's navigation context, so their messages carry
            // the context id that EntityUpdated filters on.
            return new CrewListStartItemsViewModel(this.NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            return new CrewListStartItemViewModel(this.NavigationContext);
        }

        private void EntityUpdated(SelectionMessage<UserVesselHierarchyItem> obj)
        {
            // Messages for other crew list pages are ignored by comparing the message's ContextId
            // with this page's id.
            if (obj != null && obj.SelectedItem != null && this.NavigationContext != null && obj.ContextId == this.NavigationContext.ID)
            {
                //Update Title display
                if (obj.SelectedItem.Entity != null && obj.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.Vessel &&
                    !string.IsNullOrWhiteSpace(obj.SelectedItem.Name))
                {
                    // Only vessel entries with a name set the title. Any other selection resets it
                    // to "Crew List".
                    this.Title = obj.SelectedItem.Name;
                }
                else
                {
                    this.Title = "Crew List";
                }
            }
        }

        private void SelectLineupTab(SelectionMessage<CrewListDetailViewModel> selection)
        {
            // A null message or a null selected item skips both steps below.
            CrewListDetailViewModel selectedCL = selection?.SelectedItem;

            //Selection
            if (selectedCL != null && SideList != null && SideList is CrewListStartItemsViewModel)
            {
                ((CrewListStartItemsViewModel)SideList).UpdateVesselSelection(selectedCL.VesselId, selectedCL.VesselName, selectedCL.LineupId, selectedCL.CrewTravelType);
            }

            //Detail View
            if (selectedCL != null && (!string.IsNullOrWhiteSpace(selectedCL.LineupId) || selectedCL.CrewTravelType != null))
            {
                ((CrewListStartItemViewModel)Detail).SelectLineupView();
            }
        }

        /// <summary>
        /// The side list calls this through the registered URL setter, passing the newly selected
        /// hierarchy item.
        /// </summary>
        private void SetURLOnSelectedItemChangeFromSideList(object param)
        {
            //Cast in
            var selectedItem = param as UserVesselHierarchyItem;

            //Make sure the vessel Id not empty
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.Identifier))
            {
                // When Refresh got no dictionary, _parameter is null and a fresh dictionary is
                // started here.
                if (this._parameter == null)
                {
                    this._parameter = new Dictionary<string, object>();
                }

                // These keys overwrite the stored entries, while any other keys from the original
                // navigation parameter are kept in the URL.
                _parameter["VesselId"] = selectedItem.Entity.Identifier;
                _parameter["VesselName"] = selectedItem.Entity.DisplayText;
                _parameter["LineupId"] = selectedItem.LineupId;
                _parameter["TravelType"] = selectedItem.CrewTravelType;
                _parameter["SelectedTabViewModel"] = selectedItem.SelectedTabViewModel;
                _parameter["SelectedSubTabViewModel"] = selectedItem.SelectedSubTabViewModel;

                // "Crew" and "CrewListStartView" name the server-side view that the stored URL
                // opens.
                this.SetURL(new Common.Model.PageSourceParameters()
                {
                    NavigationDetails = new Common.Model.PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "CrewListStartView", //Server Side Name
                        Param = _parameter,
                    }
                });
            }
        }

        public override void Cleanup()
        {
            if (_parameter != null)
            {
                _parameter = null;
            }
            // The URL setter and both messenger registrations are removed before the base cleanup
            // runs.
            VChatNavigationUrlSetter.Default.UnregisterSetUrl(this.NavigationContext.ID);
            Messenger.Default.Unregister<SelectionMessage<UserVesselHierarchyItem>>(this, EntityUpdated);
            Messenger.Default.Unregister<SelectionMessage<CrewListDetailViewModel>>(this, "Lineup Navigation", SelectLineupTab);
            base.Cleanup();
        }
    }
}
