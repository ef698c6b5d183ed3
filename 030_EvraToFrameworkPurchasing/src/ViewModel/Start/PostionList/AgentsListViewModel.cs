/*
 * Loads the agents for one vessel position and shows them as AgentViewModel rows. RefreshItems
 * sends the vessel and position ids to the vessel core service and turns a null reply into an
 * empty list. It then wraps each agent through CreateNewAgentItem, which passes on the list's
 * RaiseAdditionalCommandChanges callback.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using EvraTo.Framework.Common.Model;
using System.Threading;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.PostionList
{
    public sealed class AgentsListViewModel : BaseEditableCollection<AgentViewModel>
    {
        private readonly string _vesselId;
        private readonly string _positionId;
        public Action RaiseAdditionalCommandChanges;
        public AgentsListViewModel(INavigationContext context, string vesselId, string positionId)
          : base(context)
        {
            _vesselId = vesselId;
            _positionId = positionId;
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            // The null fallback lets AddRange add nothing instead of failing on a missing reply.
            var items = await VMService.DataService.VesselServiceCoreAPI.GetVesselAgentsByPositionList(new GetVesselAgentsByPositionListRequest()
            {
                VesselId = _vesselId,
                VesselPositionId = _positionId
            }, token) ?? new List<VesselAgent>();

            this.AddRange(items.Select(x => CreateNewAgentItem(x)));
        }

        private AgentViewModel CreateNewAgentItem(VesselAgent entity)
        {
            var itemViewModel = new AgentViewModel(NavigationContext, entity);
            // Delegates are combined by value, so only the callback assigned before RefreshItems
            // runs reaches the rows; assigning it later does not change rows already built.
            itemViewModel.RaiseAdditionalCommandChanges += RaiseAdditionalCommandChanges;
            return itemViewModel;
        }
        public override void Cleanup()
        {
            if (RaiseAdditionalCommandChanges != null)
                RaiseAdditionalCommandChanges = null;
            base.Cleanup();
        }
    }
}
