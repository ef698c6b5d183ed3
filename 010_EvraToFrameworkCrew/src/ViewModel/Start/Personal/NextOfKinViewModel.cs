/*
 * Next-of-kin tab for the crew member in a BaseScrollItem of CrewWorkingList. Refresh stores that
 * item, publishes a page URL built from it, and creates and refreshes a
 * NextOfKinCollectionViewModel for the crew id. OnSelected publishes the URL again from the stored
 * item, so selecting the tab again restores the page address. Cleanup releases the collection and
 * the stored item. Nothing is built until Refresh receives an item with an Entity.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Personal;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class NextOfKinViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Last accepted refresh item; OnSelected rebuilds the URL from it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        private NextOfKinCollectionViewModel _nextOfKinCollection;
        public NextOfKinCollectionViewModel NextOfKinCollection
        {
            get { return _nextOfKinCollection; }
            set { Set(() => NextOfKinCollection, ref _nextOfKinCollection, value); }
        }



        public NextOfKinViewModel(INavigationContext context)
           : base(context, "NEXT OF KIN", false)
        {

        }

        public NextOfKinViewModel()
           : base(NavigationContext.DesignContext(), "", false)
        {


            if (IsInDesignMode)
            {
                // Gives the designer a blank CrewWorkingList, so the collection is built with that
                // entity's CrewId.
                Refresh(new BaseScrollItem<CrewWorkingList> { Entity = new CrewWorkingList() });
            }
        }


        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Casting to object makes these plain reference checks that skip any overloaded ==. A
            // null item or null Entity leaves the earlier collection and URL unchanged.
            if ((object)parameter != null && (object)parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                // A new collection is built on every accepted refresh, keyed only by the crew id.
                NextOfKinCollection = new NextOfKinCollectionViewModel(NavigationContext, parameter.Entity.CrewId);
                NextOfKinCollection.Refresh();




            }
        }



        protected override void OnSelected()
        {
            base.OnSelected();
            // Before any successful Refresh the stored item is null, so selecting the tab
            // publishes no URL.
            if ((object)_refreshParameter != null && (object)_refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if ((object)parameter != null && (object)parameter.Entity != null)
            {
                // The key CrewLastName takes the entity's CrewSurName. NavigateSelectedTab carries
                // the name of the sub-tab to select when the page is opened.
                Dictionary<string, object> para = new Dictionary<string, object>
                    {
                         { "CrewId", parameter.Entity.CrewId},

                         { "CrewForeName", parameter.Entity.CrewForeName},

                         { "CrewLastName", parameter.Entity.CrewSurName},

                         { "NavigateSelectedTab", "SelectNextOfKinSubTab" }

                    };

                // The URL points to the Crew module's BioDataNavItem view, with the dictionary
                // above as its parameters.
                PageSourceParameters PageSource = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = para
                    }
                };
                base.SetURL(PageSource);

            }



        }

        public override void Cleanup()
        {
            if (_nextOfKinCollection != null)
            {
                _nextOfKinCollection.Cleanup();
                _nextOfKinCollection = null;
            }

            // The stored refresh item is also cleaned up here, not only dropped.
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        }
    }
}
