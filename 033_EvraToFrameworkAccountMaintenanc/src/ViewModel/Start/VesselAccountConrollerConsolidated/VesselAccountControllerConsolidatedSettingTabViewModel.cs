using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountController;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountConrollerConsolidated
{
    /// <summary>
    /// The settings tab of the consolidated vessel account controller: the vessel account
    /// controller's settings tab (period end details, opening and closing the ledgers) for a vessel
    /// accounting company.
    /// </summary>
    public class VesselAccountControllerConsolidatedSettingTabViewModel : VesselAccountControllerSettingTabViewModel
    {
        public VesselAccountControllerConsolidatedSettingTabViewModel(INavigationContext context)
            : base(context, true)
        {
        }
    }
}
