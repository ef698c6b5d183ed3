/*
 * Wraps a vessel agent for the position list, adding a one-line address and a list of agent
 * addresses that loads on demand. LoadDeliveryAddress disposes any existing address list, builds a
 * new one for the agent, passes the RaiseAdditionalCommandChanges callback to it and refreshes it.
 * Cleanup detaches that callback and disposes the list the same way.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.AttachSupplier;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.PostionList
{
    public class AgentViewModel : Common.Module.ViewModelBase.VesselAgentViewModel
    {
        /// <summary>
        /// Set by the owner, which adds its own callback with +=; it is passed on to the address
        /// list so changes there reach the owner's commands.
        /// </summary>
        public Action RaiseAdditionalCommandChanges;

        private AgentAddressListViewModel _agentAddresses;
        public AgentAddressListViewModel AgentAddresses
        {
            get => _agentAddresses;
            set => Set(() => AgentAddresses, ref _agentAddresses, value);
        }

        public string FormattedAddress
        {
            // Only CRLF pairs are joined, e.g. "1 Dock Rd\r\nPort City" becomes "1 Dock Rd, Port
            // City"; a null entity or blank address gives an empty string.
            get => Entity != null && !string.IsNullOrWhiteSpace(Entity.AgentAddress) ? Entity.AgentAddress.Replace("\r\n", ", ").Trim() : string.Empty;
        }

        public void LoadDeliveryAddress()
        {
            CleanupAgentAddresses();

            AgentAddresses = new AgentAddressListViewModel(NavigationContext, Entity);
            // Adds the delegate this field holds at the moment of the call; if the field is null
            // nothing is added.
            AgentAddresses.RaiseAdditionalCommandChanges += RaiseAdditionalCommandChanges;
            AgentAddresses.Refresh();
        }

        public AgentViewModel(INavigationContext context, VesselAgent agent)
            : base(agent, context)
        {
        }

        public AgentViewModel()
            : base()
        {
        }

        public override void Cleanup()
        {
            CleanupAgentAddresses();
            base.Cleanup();
        }

        /// <summary>
        /// The callback is detached before Cleanup so the disposed list can no longer call into the
        /// owner.
        /// </summary>
        private void CleanupAgentAddresses()
        {
            if (AgentAddresses != null)
            {
                AgentAddresses.RaiseAdditionalCommandChanges -= RaiseAdditionalCommandChanges;
                AgentAddresses.Cleanup();
                AgentAddresses = null;
            }
        }
    }
}
