/*
 * Holds the recommendations for one incident id as a selectable collection. Refresh fetches them,
 * wraps each in a view model, appends them and selects the first one. When nothing is selected, it
 * sends a SelectionMessage carrying a null item and this navigation context's ID so that listeners
 * can clear what they show. The context menu is the base menu unchanged.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System.Collections.Generic;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Recommendations
{
    public class OfficeHazOccRecommendationsCollection : BaseEntityCollection<IncidentRecommendationViewModel>
    {
        /// <summary>
        /// The incident identifier passed to every fetch.
        /// </summary>
        private readonly string _id;

        public OfficeHazOccRecommendationsCollection(INavigationContext context, string id) : base(context)
        {
            _id = id;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            var response = await VMService.DataService.VesselHazoccService.GetIncidentRecommendations(_id, token);
            var vms = response.Select(x => new IncidentRecommendationViewModel(x, NavigationContext));
            // Appends to the existing items; it does not clear them first.
            AddRange(vms);
            SelectedItem = this.FirstOrDefault();

            if (SelectedItem == null)
            {
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new SelectionMessage<IncidentRecommendationViewModel>(SelectedItem, NavigationContext.ID, null));
            }
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            var menuItems = base.InitialiseContextMenu();

            return menuItems;
        }
    }
}
