/*
 * Shows a crew member's availability requests as a tab by wrapping a
 * CrewAvailabilityRequestCollectionViewModel built for the crew id taken from an
 * OnboardCrewingStartParameter. Refresh with such a parameter records the crew id, replaces the
 * collection and loads it. A bool message sent with the "Refresh Availability" token reloads the
 * existing collection instead, creating one first if none exists. The crew id in _crewId is the
 * state both paths share, and Cleanup releases the collection.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class AvailabilityRequestTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Set only by Refresh and reused by the message handler, so a message that arrives before
        /// any Refresh creates the collection with a null crew id.
        /// </summary>
        string _crewId;

        #region UI Element
        CrewAvailabilityRequestCollectionViewModel _crewAvailabilityCollection;
        public CrewAvailabilityRequestCollectionViewModel CrewAvailabilityCollection
        {
            get { return _crewAvailabilityCollection; }
            set
            {
                Set(() => CrewAvailabilityCollection, ref _crewAvailabilityCollection, value);
            }
        }
        #endregion

        #region Constructor
        public AvailabilityRequestTabViewModel(INavigationContext context) : base(context, "AVAILABILITY", false,false)
        {
            // The messenger delivers only messages sent with this exact token string, and
            // RefreshListing ignores the bool payload itself.
            Messenger.Default.Register<bool>(this, "Refresh Availability", RefreshListing);

            if (IsInDesignMode)
                GetDesignTimeData();
        }

        /// <summary>
        /// This parameterless constructor does not register for the refresh message, so an instance
        /// built with it is never reloaded by messages.
        /// </summary>
        public AvailabilityRequestTabViewModel()
        {

        }
        #endregion

        /// <summary>
        /// A null parameter or one of another type is ignored and leaves the current collection in
        /// place. Each accepted call builds a new collection rather than reusing the old one.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var param = parameter as OnboardCrewingStartParameter;
                if (param != null)
                {
                    _crewId = param.CrewId;
                    CrewAvailabilityCollection = new CrewAvailabilityRequestCollectionViewModel(NavigationContext, _crewId);
                    CrewAvailabilityCollection.Refresh();
                }
            }
        }

        private void GetDesignTimeData()
        {
            List<CrewAvailabilityNotificationMainViewModel> models = new List<Common.Module.ViewModelBase.CrewAvailabilityNotificationMainViewModel>()
            {
                new CrewAvailabilityNotificationMainViewModel()
                {
                    FromDate = new DateTime(2018,3,20),
                    PreferredOnBoardDate = new DateTime(2018,5,20),
                    ContractLength = 3,
                    ContractLengthUnit = "M",
                    IsAvailable = true,
                    UpdatedOn = new DateTime(2018, 04, 20),
                    UpdatedBy = "Sample User"
                }
            };
        }

        private void RefreshListing(bool obj)
        {
            // Creating the collection here lets the message reload the list even when Refresh has
            // not built it yet.
            if (CrewAvailabilityCollection == null)
            {
                CrewAvailabilityCollection = new CrewAvailabilityRequestCollectionViewModel(NavigationContext, _crewId);
            }
            CrewAvailabilityCollection.Refresh();
        }

        public override void Cleanup()
        {
            // The collection is cleaned up before it is released. Assigning null through the
            // property raises a change notification, so bound views let go of it before
            // base.Cleanup runs.
            if (CrewAvailabilityCollection != null)
            {
                CrewAvailabilityCollection.Cleanup();
                CrewAvailabilityCollection = null;
            }

            base.Cleanup();
        }
    }
}
