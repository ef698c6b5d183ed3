/*
 * Hosts a crew member's travel sub-tab. Refresh stores the parameter, sets a page URL that leads
 * back to this sub-tab, then builds a TravelCollectionViewModel for the crew id and calls its
 * Refresh. OnSelected re-sets the URL from the stored parameter, and Cleanup releases the
 * collection and the parameter.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class TravelTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region // member variables

        /// <summary>
        /// Last parameter with a non-null entity, shared by Refresh, OnSelected and Cleanup.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        #endregion

        #region // Public Constructors

        public TravelTabViewModel(INavigationContext context)
            : base(context, "TRAVEL")
        {

        }

        /// <summary>
        /// In design mode it refreshes with an empty entity, so a travel collection exists for the
        /// designer.
        /// </summary>
        public TravelTabViewModel()
        {
            if (IsInDesignMode)
            {
                Refresh(new BaseScrollItem<CrewWorkingList> { Entity = new CrewWorkingList() });
            }
        }

        #endregion

        #region // data bound properties

        private TravelCollectionViewModel _travelCollection;
        public TravelCollectionViewModel TravelCollection
        {
            get { return _travelCollection; }
            set { Set(() => TravelCollection, ref _travelCollection, value); }
        }

        #endregion

        #region // public methods

        /// <summary>
        /// Unlike the other tabs, this override is synchronous. A null parameter or entity leaves
        /// the existing collection untouched and only calls base.Refresh.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);

                //initialise them 
                TravelCollection = new TravelCollectionViewModel(NavigationContext, parameter.Entity.CrewId);

                //call refresh aswell
                TravelCollection.Refresh();
            }

            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            // Does nothing until Refresh has stored a parameter with an entity.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The NavigateSelectedTab value "SelectTravelSubTab" is the only part that differs
                // from the sibling tabs' URLs.
                var param = new Dictionary<string, object>
                {
                    {"CrewId", parameter.Entity.CrewId},
                    {"CrewForeName", parameter.Entity.CrewForeName},
                    {"CrewLastName", parameter.Entity.CrewSurName},
                    {"NavigateSelectedTab", "SelectTravelSubTab"}
                };

                var url = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };
                SetURL(url);
            }
        }

        #region cleanup

        public override void Cleanup()
        {
            // Items are cleaned before the collection itself, and then the property setter clears
            // the binding.
            if (TravelCollection != null)
            {
                TravelCollection.CleanupItems();
                TravelCollection.Cleanup();
                TravelCollection = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        }

        #endregion

        #endregion
    }
}
