using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a port: the typed text is searched page by page through the vessel
    /// service's port search, and the picked port is handed to the owner.
    /// </summary>
    public class PortLookupControlViewModel : BaseLookupViewModel<PortLookupWrapper>
    {
        private readonly string _vesselId;
        private string _plaIdLocationType;

        public PortLookupControlViewModel()
        {
        }

        public PortLookupControlViewModel(INavigationContext context)
            : this(context, null, null, null)
        {
        }

        /// <summary>
        /// The location type (port, at sea, other location) the picked port is for.
        /// </summary>
        public string PlaIdLocationType
        {
            get { return _plaIdLocationType; }
            set { Set(() => PlaIdLocationType, ref _plaIdLocationType, value); }
        }

        /// <summary>
        /// selectedPort is the port shown as selected at the start; vesselId the vessel the port is
        /// picked for; action is called with the port picked.
        /// </summary>
        public PortLookupControlViewModel(INavigationContext context, PortLookupWrapper selectedPort, string vesselId = null, Action<PortLookupWrapper> action = null,
            bool enableFirstResultDefaultSelection = false)
            : base(context, action, enableFirstResultDefaultSelection)
        {
            _vesselId = vesselId;

            if (selectedPort != null)
            {
                SelectedItem = selectedPort;
            }
        }

        protected override async Task<ScrollResult<List<PortLookupWrapper>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<PortLookupWrapper>>.EmptyResult();
            }

            var response = await VMService.DataService.VesselServiceAPI.SearchPortsPaged(searchText, request, token);
            if (response == null || response.Result == null)
            {
                return ScrollResult<List<PortLookupWrapper>>.EmptyResult();
            }

            return new ScrollResult<List<PortLookupWrapper>>(
                response.Result.Select(x => new PortLookupWrapper(x)).ToList(),
                response.TotalPages,
                response.TotalRecords,
                response.PageSize,
                response.PageNumber);
        }

        /// <summary>
        /// Selects the port with this id, read from the vessel service; no id clears the
        /// selection.
        /// </summary>
        public async Task UpdateSelectionFromId(string portId)
        {
            if (string.IsNullOrWhiteSpace(portId))
            {
                SelectedItem = null;
                return;
            }

            if (SelectedItem != null && SelectedItem.Entity != null && SelectedItem.Entity.PortIdentifier == portId)
            {
                return;
            }

            var token = GetCurrentCancellationToken();
            try
            {
                var port = await VMService.DataService.VesselServiceCoreAPI.GetPortDetailById(portId, token);
                SelectedItem = port != null ? new PortLookupWrapper(port) : null;
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Selects the port with this name, read from the vessel service; no name clears the
        /// selection.
        /// </summary>
        public async Task UpdateSelectionFromName(string portName)
        {
            if (string.IsNullOrWhiteSpace(portName))
            {
                SelectedItem = null;
                return;
            }

            var token = GetCurrentCancellationToken();
            try
            {
                var port = await VMService.DataService.PurchasingDataserviceAPI.GetPortDetailByName(portName, token);
                SelectedItem = port != null ? new PortLookupWrapper(port) : null;
            }
            catch (OperationCanceledException)
            {
            }
        }
    }
}
