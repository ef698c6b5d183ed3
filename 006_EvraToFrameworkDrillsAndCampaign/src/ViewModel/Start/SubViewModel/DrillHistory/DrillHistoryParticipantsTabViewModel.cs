/*
 * Loads the participants of one drill history record, identified by VdhId, and sorts them into
 * three observable collections by participant type: crew, shore and other. Each row is wrapped in
 * a DrillCampaignCrewDetailViewModel. Refresh swaps the base class cancellation token, clears the
 * collections, marks the tab busy and starts the service call without awaiting it. The async
 * helper then hands the returned list to a callback that fills the collections and clears the busy
 * state. Cleanup releases the three collections through their property setters.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.DrillHistory
{
    /// <summary>
    /// Implementation of Drill Paticipants tab view model in drill history general tab view
    /// </summary>
    public class DrillHistoryParticipantsTabViewModel : TabItemViewModel<DrillsAndCampaignsParameter>
    {
        #region Constructor

        /// <summary>
        /// Parameterised constuctor to pass navigation context
        /// </summary>
        /// <param name="context">Navigation context instance</param>
        public DrillHistoryParticipantsTabViewModel(INavigationContext context) : base(context, "PARTICIPANTS", true)
        {
            // The three collections are created once here and kept across refreshes, since Refresh
            // only clears them and appends to them. Views bound to these instances stay valid
            // until Cleanup sets the properties to null.
            CrewAttendees = new SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>(NavigationContext);
            OtherAttendees = new SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>(NavigationContext);
            NonAttendees = new SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>(NavigationContext);
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public DrillHistoryParticipantsTabViewModel() : base(NavigationContext.DesignContext(), "SUMMARY", true)
        {
            // The design-time constructor only acts when the base class reports design mode.
            if (IsInDesignMode)
            {
                AddDummyItems();
            }
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// These backing fields are assigned only through the property setters, so replacing a
        /// collection raises a change notification.
        /// </summary>
        private SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> _otherAttendees;
        private SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> _nonAttendees;
        #endregion

        #region Public Peoperties
        /// <summary>
        /// Other participants
        /// </summary>
        public SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> OtherAttendees
        {
            get
            {
                return _otherAttendees;
            }
            set
            {
                Set(() => OtherAttendees, ref _otherAttendees, value);
            }
        }

        /// <summary>
        /// Shore staff participants
        /// </summary>
        public SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> NonAttendees
        {
            get
            {
                return _nonAttendees;
            }
            set
            {
                Set(() => NonAttendees, ref _nonAttendees, value);
            }
        }

        /// <summary>
        /// Backing field for the crew list. It is declared here, apart from the other two, but is
        /// used the same way.
        /// </summary>
        private SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> _crewAttendees;
        /// <summary>
        /// Vessel crew participants
        /// </summary>
        public SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> CrewAttendees
        {
            get
            {
                return _crewAttendees;
            }
            set
            {
                Set(() => CrewAttendees, ref _crewAttendees, value);
            }
        }
        #endregion

        #region Implementation of Abstract methods in the parent

        /// <summary>
        /// Implementation of refresh method to get Participants
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(DrillsAndCampaignsParameter parameter)
        {
            // A null parameter or a blank VdhId returns at once, leaving the current lists and any
            // pending request as they are.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.VdhId))
            {
                // The previous token is released before a new one is created, so each refresh
                // passes its own token to the service call.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // All three lists are emptied before the request starts, so the callback's appends
                // build the lists from nothing.
                CrewAttendees.Clear();
                NonAttendees.Clear();
                OtherAttendees.Clear();
                // This busy mark is paired with the single RemoveIsBusy at the end of the
                // callback, one pair for each refresh that passes the check above.
                AddIsBusy();
                // The returned task is stored but not awaited. Refresh returns at once, and the
                // lists fill later when the callback runs.
                var task = SetDrillCampaignParticipentsAsync(parameter.VdhId, token, (response) =>
                   {
                       // Each type is matched by comparing DclIdParticipantType with the enum's
                       // key value, and a row that matches none of the three types is dropped. For
                       // example, a response with two crew rows and one shore row gives two
                       // CrewAttendees, one NonAttendees and an empty OtherAttendees.
                       if (response != null && response.Any(x => x.DclIdParticipantType == ParticipantType.Crew.GetKeyValue()))
                       {
                           // AddRange appends to the lists, which are cleared when the refresh starts.
                           CrewAttendees.AddRange(response.Where(x => x.DclIdParticipantType == ParticipantType.Crew.GetKeyValue()).Select(y => new Common.Module.ViewModelBase.DrillCampaignCrewDetailViewModel(y, NavigationContext)));
                       }

                       // Shore-type participants go into NonAttendees, which the property comment
                       // describes as shore staff.
                       if (response != null && response.Any(x => x.DclIdParticipantType == ParticipantType.Shore.GetKeyValue()))
                       {
                           NonAttendees.AddRange(response.Where(x => x.DclIdParticipantType == ParticipantType.Shore.GetKeyValue()).Select(y => new Common.Module.ViewModelBase.DrillCampaignCrewDetailViewModel(y, NavigationContext)));
                       }

                       // Rows of the Other type go into OtherAttendees, using the same
                       // filter-and-wrap pattern as the two branches above.
                       if (response != null && response.Any(x => x.DclIdParticipantType == ParticipantType.Other.GetKeyValue()))
                       {
                           OtherAttendees.AddRange(response.Where(x => x.DclIdParticipantType == ParticipantType.Other.GetKeyValue()).Select(y => new Common.Module.ViewModelBase.DrillCampaignCrewDetailViewModel(y, NavigationContext)));
                       }

                       // The busy state is removed in the callback, which runs after success,
                       // cancellation or failure of the service call.
                       RemoveIsBusy();
                   });
            }
        }
        #endregion Implementation of Abstraact methods in the parent

        #region Private Methods
        /// <summary>
        /// Method to dummy  data
        /// </summary>
        private void AddDummyItems()
        {
        }

        /// <summary>
        /// Service method to get the drill participants
        /// </summary>
        /// <param name="vdhId">Drill history id</param>
        /// <param name="token">Cancellation token</param>
        /// <param name="onCompleted">Action on success</param>
        private async Task SetDrillCampaignParticipentsAsync(string vdhId, CancellationToken token, Action<System.Collections.Generic.List<Contracts.Custom.DrillCampaign.DrillCampaignCrewDetail>> onCompleted)
        {
            // The response starts as null, so a cancelled request passes null to the callback, and
            // the callback then adds no rows.
            System.Collections.Generic.List<Contracts.Custom.DrillCampaign.DrillCampaignCrewDetail> response = null;
            try
            {
                // The token is passed to the service call, so releasing it on a later refresh can
                // end this request with an OperationCanceledException.
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignParticipents(vdhId, token);
            }
            catch (OperationCanceledException) { }
            // The callback runs with null when the call was cancelled or failed, and every branch
            // in the handler tolerates null.
            onCompleted?.Invoke(response);
        }
        #endregion Private Methods

        #region Cleanup
        /// <summary>
        /// Override for cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Each collection is cleaned up before it is set to null, and this is done through the
            // property setter, so bindings see the change.
            if (CrewAttendees != null)
            {
                CrewAttendees.Cleanup();
                CrewAttendees = null;
            }

            if (OtherAttendees != null)
            {
                OtherAttendees.Cleanup();
                OtherAttendees = null;
            }

            if (NonAttendees != null)
            {
                NonAttendees.Cleanup();
                NonAttendees = null;
            }

            // The base cleanup runs last, after this tab's own collections have been released.
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
