using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine
{
    /// <summary>
    /// A survey or service planned for a vessel at a yard (dry dock or in-water survey), as a port
    /// call links it; VmaId is the id of that link once saved.
    /// </summary>
    public class VesselDryDockIwsdetailViewModel : BaseEntityWrapper<VesselDryDockIwsdetail>
    {
        public VesselDryDockIwsdetailViewModel(VesselDryDockIwsdetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, false)
        {
        }

        public VesselDryDockIwsdetailViewModel()
        {
        }

        public string VdiId => Entity?.VdiId;

        public string CmpIdYard => Entity?.CmpIdYard;

        public DateTime? StartDate => Entity?.VdiFromDate;

        public DateTime? EndDate => Entity?.VdiToDate;

        public string YardCompanyName => Entity?.YardCompanyName;

        public string PortName => Entity?.PortName;

        public string VdiRemark => Entity?.VdiRemark;

        public string VmaId { get; set; }

        public DateTime? VdiFromDate => Entity?.VdiFromDate;

        public DateTime? VdiToDate => Entity?.VdiToDate;
    }
}
