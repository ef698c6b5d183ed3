using System;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// A port of a vessel's position list, as the delivery port pickers list and select it.
    /// </summary>
    public class VesselPositionLookupViewModel : BaseScrollItem<VesselPositionLookup>
    {
        public VesselPositionLookupViewModel()
        {
        }

        public VesselPositionLookupViewModel(VesselPositionLookup entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public string PortId => Entity?.PortId;

        public string Port => Entity?.Port;

        public string CountryCode => Entity?.CountryCode;

        public string UNLocode => Entity?.UNLocode;

        public string PosId => Entity?.PosId;

        /// <summary>
        /// The vessel's arrival at the port.
        /// </summary>
        public DateTime? FromDate => Entity?.FromDate;

        public DateTime? ToDate => Entity?.ToDate;

        public DateTime? PositionDate => Entity?.PositionDate;
    }
}
