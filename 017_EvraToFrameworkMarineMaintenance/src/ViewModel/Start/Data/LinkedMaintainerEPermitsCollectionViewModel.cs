using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Module.ViewModel.EPermitMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// The e-permits linked to one maintainer record through the given association types.
    /// </summary>
    public class LinkedMaintainerEPermitsCollectionViewModel : BaseEntityCollection<LinkedEPermitMaintainerDetailResponseViewModel>
    {
        private string _sourceId;
        private List<string> _associationTypes;

        public LinkedMaintainerEPermitsCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Called after the list changes, so the owner can recount its permits.
        /// </summary>
        public Action OnChanged { get; set; }

        /// <summary>
        /// The record whose links are read, and the association types that count.
        /// </summary>
        public void SetRequestDetails(string sourceId, List<string> associationTypes)
        {
            _sourceId = sourceId;
            _associationTypes = associationTypes;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            List<LinkedEPermitMaintainerDetailResponse> result = null;
            // A new record has no links to read.
            if (!string.IsNullOrWhiteSpace(_sourceId))
            {
                var request = new LinkedEPermitMaintainerDetailRequest { SourceId = _sourceId, VlkIdsAssociationTypeList = _associationTypes };
                result = await VMService.DataService.SSMarineMaintainerAPI.GetLinkedEPermitMaintainerDetails(request, token);
            }

            if (result != null && result.Any())
            {
                AddRange(result.Select(x => new LinkedEPermitMaintainerDetailResponseViewModel(x, NavigationContext)));
            }

            OnChanged?.Invoke();
        }
    }
}
