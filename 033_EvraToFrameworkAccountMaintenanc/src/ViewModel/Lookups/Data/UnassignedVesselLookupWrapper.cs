/*
 * Wraps an unassigned vessel response as a scroll item so the unassigned vessel list can page
 * through, display and select it.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data
{
    public class UnassignedVesselLookupWrapper : BaseScrollItem<UnassignedVesselResponse>
    {
        public UnassignedVesselLookupWrapper(UnassignedVesselResponse entity)
            : base(entity) { }

        public UnassignedVesselLookupWrapper()
        { }
    }
}
