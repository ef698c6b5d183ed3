/*
 * Holds the vessels offered to a tile and the current choice. LoadVesselOptions fetches the user's
 * vessels from the superintendent dashboard service and, when asked, puts an All Vessels entry
 * first.
 */
using EvraTo.Contracts.DtoClasses;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Shared.ViewModels
{
    public class VesselListViewModel : BaseViewModel
    {
        /// <summary>
        /// This is the VesselId of the inserted All Vessels entry, so a refresh parameter carrying
        /// this id selects that entry in TileViewModel.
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

        public async System.Threading.Tasks.Task LoadVesselOptions(bool allVessels = true)
        {
            VesselOptions = await VMService.DataService.SuperintendentDashboardService.GetVesselsForUser();

            // If the service returns null, VesselOptions stays null and no All Vessels entry is
            // added.
            if (VesselOptions != null)
            {
                if (allVessels)
                {
                    var allVessel = new VesselResponsibilityService()
                    {
                        VesselName = AllVesselsName,
                        VesselId = AllVesselsId,
                    };

                    // Index 0 makes All Vessels the default, because TileViewModel selects
                    // First(). Inserting into the List raises no change notification.
                    VesselOptions.Insert(0, allVessel);
                }
            }
        }
    }
}
