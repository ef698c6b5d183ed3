/*
 * Loads the vessels available to the current user from the dashboard data service and can put an
 * All Vessels entry at the top; it also holds the selected vessel.
 */
using EvraTo.Contracts.DtoClasses;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels
{
    public class VesselListViewModel : BaseViewModel
    {

        /// <summary>
        /// Id given to the inserted All Vessels entry.
        /// </summary>
        public const string AllVesselsId = "";
        private const string AllVesselsName = "All Vessels"; 
        private List<VesselResponsibilityService> _vesselOptions;
        public List<VesselResponsibilityService> VesselOptions
        {
            get { return _vesselOptions; }
            set { Set(ref _vesselOptions, value, "VesselOptions"); }
        }
        private VesselResponsibilityService _selectedVesselOption;
        public VesselResponsibilityService SelectedVesselOption
        {
            get { return _selectedVesselOption; }
            set { Set(ref _selectedVesselOption, value, "SelectedVesselOption"); }
        }

        /// <summary>
        /// The list returned by the service is changed in place by the insert. If the service
        /// returns null, the method stops and VesselOptions stays null. With allVessels true, the
        /// extra entry sits at index 0, which is what TileViewModel's First() picks.
        /// </summary>
        public async Task LoadVesselOptions(bool allVessels = true)
        {
            VesselOptions = await VMService.DataService.SuperintendentDashboardService.GetVesselsForUser();

            if (VesselOptions == null) return;

            if (allVessels)
            {
                var allVessel = new VesselResponsibilityService { VesselName = AllVesselsName, VesselId = AllVesselsId };
                VesselOptions.Insert(0, allVessel);
            }
        }

        public override void Cleanup()
        {           
            // Empties the list before dropping it, and the selection is reset as well.
            if(VesselOptions != null)
            {
                VesselOptions.Clear();
                VesselOptions = null;
            }

            SelectedVesselOption = null;
            base.Cleanup();
        }

    }

}
