/*
 * Keeps a process-wide static list of crew ids and a single selected crew id, shared by every
 * caller. Adding an id announces the change through the MVVM Light messenger, using an
 * EntityChangedMessage that carries a new, empty CrewIdentifierCache instance. The alerting
 * variant also tells the user the outcome. The static constructor subscribes to login changes, so
 * a new login clears both the list and the selected id.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewIdentifierCache
    {
        private static IViewModelService _vmService;


        public static List<string> CrewIdentifiers { get; set; }

        public static string SelectedCrewId { get; set; }

        /// <summary>
        /// Resolved from the service locator on first use and kept for later calls.
        /// </summary>
        private static IViewModelService VMService
        {
            get { return _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>()); }
        }

        static CrewIdentifierCache()
        {
            CrewIdentifiers = new List<string>();

            VMService.SecurityService.LoginChanged += SecurityDataServiceOnLoginChanged;
        }

        /// <summary>
        /// Duplicates are detected by substring, so a stored "12345" blocks adding "234". A new id
        /// is appended, a success alert is shown and the change message is sent; otherwise only a
        /// warning is shown.
        /// </summary>
        public static void AddCrewIdentifier(string crewId)
        {
            if (!CrewIdentifiers.Where(x => x.Contains(crewId)).Any())
            {
                CrewIdentifiers.Add(crewId);
                VMService.DialogService.AlertOnUI(MessageType.Information, "Success! This crew has been added to the Experience Matrix.");
                Messenger.Default.Send(new EntityChangedMessage<CrewIdentifierCache>(new CrewIdentifierCache(), ChangeTypes.Submitted, null));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The selected crew is already added to Experience Matrix.");
            }
        }

        /// <summary>
        /// Ignores blank ids and ids already contained in a stored one. Otherwise it sets
        /// SelectedCrewId and sends the change message, without adding the id to the list or
        /// showing an alert.
        /// </summary>
        public static void AddCrewIdentifierWithoutAlert(string crewId)
        {
            if (!string.IsNullOrWhiteSpace(crewId) && !CrewIdentifiers.Any(id => id.Contains(crewId)))
            {
                SelectedCrewId = crewId;
                Messenger.Default.Send(new EntityChangedMessage<CrewIdentifierCache>(new CrewIdentifierCache(), ChangeTypes.Submitted, null));
            }
        }

        public static void RemoveSelectedCrewIdentifier()
        {
            SelectedCrewId = null;
        }

        /// <summary>
        /// Runs on every login change and drops both the selected id and the cached ids.
        /// </summary>
        private static void SecurityDataServiceOnLoginChanged(object sender, System.EventArgs e)
        {
            SelectedCrewId = null;
            if (CrewIdentifiers != null && CrewIdentifiers.Any())
            {
                CrewIdentifiers.Clear();
            }
        }
    }
}
