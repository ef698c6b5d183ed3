/*
 * Shows a crew member's training bookings as one tab. Refresh takes the selected crew working-list
 * item, stores it and publishes a page URL from it. It then passes the crew id to the child
 * booking collection and reloads that collection. OnSelected publishes the same URL again from the
 * stored item, and Cleanup tears down the child collection and the stored item. Initialise must
 * run before Refresh, because Refresh skips the collection reload while the collection is null.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Training
{
    public class TrainingBookingsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// The last parameter with an entity that Refresh accepted. It is kept so OnSelected can
        /// publish the same URL when the tab is selected again.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        private TrainingBookingCollectionViewModel _crewTrainingBookingCollection;

        public TrainingBookingCollectionViewModel CrewTrainingBookingCollection
        {
            get { return _crewTrainingBookingCollection; }
            set { this.Set(() => CrewTrainingBookingCollection, ref _crewTrainingBookingCollection, value); }
        }

        public TrainingBookingsViewModel(INavigationContext context) : base(context, "TRAINING BOOKINGS")
        {
        }

        public override void Initialise()
        {
            // The collection is created without a crew id. Refresh assigns CrewId before each
            // reload.
            CrewTrainingBookingCollection = new TrainingBookingCollectionViewModel(NavigationContext, null);
        }

        /// <summary>
        /// A null parameter, or one without an entity, is ignored, so the earlier stored parameter
        /// and URL stay. A blank CrewId still updates the stored parameter and the URL but leaves
        /// the collection untouched.
        /// </summary>
        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;

                SetUrlInternally(_refreshParameter);
                
                if (!string.IsNullOrWhiteSpace(parameter.Entity.CrewId) && CrewTrainingBookingCollection != null)
                {
                    CrewTrainingBookingCollection.CrewId = parameter.Entity.CrewId;
                    CrewTrainingBookingCollection.Refresh();
                }
                
            }
        }

        protected override void OnSelected()
        {
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }

            base.OnSelected();
        }

        /// <summary>
        /// Builds navigation details that target the Crew module's "BioDataNavItem" view. They
        /// carry the crew id, the names and a NavigateSelectedTab entry, then go to the base
        /// SetURL. The surname is stored under the "CrewLastName" key.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {

                var param = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectedTrainingBookingSubTab" }
                };

                var pageSource = new EvraTo.Framework.Common.Model.PageSourceParameters
                {
                    NavigationDetails = new EvraTo.Framework.Common.Model.PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };

                SetURL(pageSource);
            }
        }

        /// <summary>
        /// The collection is cleared through its property setter, so bindings see it become null.
        /// The stored parameter is cleaned up before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewTrainingBookingCollection != null)
            {
                _crewTrainingBookingCollection.Cleanup();

                CrewTrainingBookingCollection = null;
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
