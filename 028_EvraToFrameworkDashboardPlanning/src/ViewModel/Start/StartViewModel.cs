/*
 * Start page view model that owns one planning manager child. The child is rebuilt on every
 * refresh and released on cleanup.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start
{
    public class StartViewModel : BaseNavigationViewModel
    {
        private PlanningManagerViewModel _planningManagerDetails;
        public PlanningManagerViewModel PlanningManagerDetails
        {
            get { return _planningManagerDetails; }
            set { Set(() => PlanningManagerDetails, ref _planningManagerDetails, value); }
        }

        public StartViewModel() :
            base("Planning Dashboard", "Planning Dashboard", new ResourceIcon("FleetGeometry"))
        {

        }

        /// <summary>
        /// Any previous child is cleaned up before it is replaced. The new one is built from the
        /// current NavigationContext and awaited with the same refresh parameter.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (PlanningManagerDetails != null)
            {
                PlanningManagerDetails.Cleanup();
            }
            PlanningManagerDetails = new PlanningManagerViewModel(NavigationContext);
            await PlanningManagerDetails.RefreshAsync(parameter);
        }

        public override void Cleanup()
        {
            if (PlanningManagerDetails != null)
            {
                PlanningManagerDetails.Cleanup();
                // Clearing the reference keeps a later Cleanup or refresh from cleaning up the
                // same child twice.
                PlanningManagerDetails = null;
            }
            base.Cleanup();
        }
    }
}
