using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// A managed vessel as a vessel lookup lists and selects it.
    /// </summary>
    public class VesselLookupWrapper : BaseScrollItem<ManagementVesselDetail>
    {
        public VesselLookupWrapper()
        {
        }

        /// <summary>
        /// A vessel known by its details only (a stored selection put back into the lookup).
        /// </summary>
        public VesselLookupWrapper(EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails vessel, EvraTo.Framework.Common.Services.INavigationContext context)
            : this(vessel == null ? null : new ManagementVesselDetail { VesselId = vessel.VesselId, VesselName = vessel.VesselName, AccountingCompanyId = vessel.AccountingCompanyId })
        {
        }

        public VesselLookupWrapper(ManagementVesselDetail entity)
            : base(entity)
        {
        }

        public string VesselId => Entity?.VesselId;

        public string VesselName => Entity?.VesselName;

        /// <summary>
        /// The accounting company that holds the vessel's books.
        /// </summary>
        public string AccountingCompanyId => Entity?.AccountingCompanyId;

        public DateTime? ManagementStartDate => Entity?.ManagementStartDate;

        public DateTime? ManagementEndDate => Entity?.ManagementEndDate;

        /// <summary>
        /// The text the lookup shows for the vessel: its name.
        /// </summary>
        public string Display => Entity != null ? Entity.VesselName : string.Empty;
    }
}
