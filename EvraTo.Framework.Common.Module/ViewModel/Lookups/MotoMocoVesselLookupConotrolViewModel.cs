using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// The vessel lookup of the office inspections and hazards: the typed vessel name is searched
    /// through the office inspection service's lookup of the vessels that the inspections may be
    /// held on.
    /// </summary>
    public class MotoMocoVesselLookupConotrolViewModel : VesselLookupControlViewModel
    {
        /// <summary>
        /// isAccountingCompanyIdRequired: only vessels that have an accounting company are listed.
        /// </summary>
        public MotoMocoVesselLookupConotrolViewModel(INavigationContext context, Action<BaseScrollItem<VesselLookupWrapper>> selectedItemChanged, bool isAccountingCompanyIdRequired)
            : base(context, selectedItemChanged, isAccountingCompanyIdRequired)
        {
        }

        protected override Task<List<ManagementVesselDetail>> SearchVessels(string searchText, CancellationToken token)
        {
            return VMService.DataService.OfficeInspectionService.GetMotoMocoVesselLookup(searchText, token);
        }
    }
}
