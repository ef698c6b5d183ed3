/*
 * Lists one crew member's availability notifications and sends add and edit to the availability
 * navigation view. Refresh fetches records for the stored crew id only when that id is non-blank,
 * wraps each record with the navigation context and selects the first. Add is enabled only while
 * the collection is null or empty, and Edit needs a selected item. The context menu exposes both
 * commands.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class CrewAvailabilityRequestCollectionViewModel : BaseEntityCollection<CrewAvailabilityNotificationMainViewModel>
    {
        string _crewId;
        public CrewAvailabilityRequestCollectionViewModel(INavigationContext context, string crewId)
            : base(context)
        {
            _crewId = crewId;
        }
        /// <summary>
        /// Leaves _crewId null, so Refresh fetches nothing and Add navigates with a null crew id.
        /// </summary>
        public CrewAvailabilityRequestCollectionViewModel()
        {
        }
        protected async override Task Refresh(CancellationToken token)
        {
            List<CrewAvailabilityNotificationMain> availabilityValues = null;
            // RemoveIsBusy in the finally block keeps the busy count balanced when the fetch is
            // cancelled or throws.
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    availabilityValues = await VMService.DataService.CrewingDataserviceAPI.GetCrewAvailabilityByCrewId(_crewId, token);
                }
            }
            catch (System.OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (availabilityValues != null && availabilityValues.Any())
            {
                base.AddRange(availabilityValues.Select(x => new CrewAvailabilityNotificationMainViewModel(x, NavigationContext)).ToList());
                // Selects the first loaded record so Edit is enabled right after a successful
                // load.
                base.SelectedItem = this.FirstOrDefault();
            }
        }
        protected override void ExecuteAdd()
        {
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAddAvailabilityNavigationView(NavigationContext,_crewId);
        }

        protected override void ExecuteEdit(CrewAvailabilityNotificationMainViewModel item)
        {
            if (item != null)
            { 
                // Passes the selected row's entity along with the crew id so the view receives the
                // existing record.
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAddAvailabilityNavigationView(NavigationContext,_crewId, item.Entity);
            }
        }
        protected override bool CanEdit()
        {
            return SelectedItem != null;
        }
        protected override bool CanAdd()
        {
            // Gives true when Items is null or empty and false as soon as it holds any record.
            return !(Items != null && Items.Count != 0) || Items == null;
        }
        protected override System.Collections.Generic.List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> InitialiseContextMenu()
        {
            return new System.Collections.Generic.List<Common.ViewModel.Menu.MenuItem>
            {
                new Common.ViewModel.Menu.MenuItem(){Label="Add",Command=AddCommand,Icon=new EvraTo.Framework.Common.Model.Icons.ResourceIcon("PlusGeometry"),EllipseSize=17},
                new Common.ViewModel.Menu.MenuItem(){Label="Edit",Command=EditCommand,Icon=new EvraTo.Framework.Common.Model.Icons.ResourceIcon("EditGeometry"),EllipseSize=15}
            };
        }
    }
}
