/*
 * Lists the delivery addresses of one vessel agent as selectable rows. AgentAddressListViewModel
 * fetches the addresses stored under the agent's AgentId and wraps each one in an
 * AgentAddressViewModel that keeps the same agent. When nothing comes back, it builds a single
 * address from the agent's own fields instead. Rows are grouped by company, a lone row is selected
 * automatically, and every selection change calls the owner's optional callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.PostionList
{
    public class AgentAddressViewModel : DeliveryAddressDetailsViewModel
    {
        /// <summary>
        /// The agent this address was listed for. It stays null after the two-argument or
        /// parameterless constructor, and Cleanup clears it again.
        /// </summary>
        private VesselAgent _agent;

        public VesselAgent Agent
        {
            get
            {
                return _agent;

            }
        }

        public AgentAddressViewModel(INavigationContext context, DeliveryAddressDetails address, VesselAgent agent)
          : base(address, context)
        {
            _agent = agent;
        }
        public AgentAddressViewModel(INavigationContext context, DeliveryAddressDetails address)
          : base(address, context)
        {
        }

        public AgentAddressViewModel()
        {

        }

        public override void Cleanup()
        {
            _agent = null;

            base.Cleanup();
        }

    }

    public sealed class AgentAddressListViewModel : BaseEditableCollection<AgentAddressViewModel>
    {
        private readonly VesselAgent _agent;
        /// <summary>
        /// Optional owner callback, invoked on each selection change before the base handling and
        /// dropped in Cleanup.
        /// </summary>
        public Action RaiseAdditionalCommandChanges;
        public AgentAddressListViewModel(INavigationContext context, VesselAgent agent)
          : base(context)
        {
            _agent = agent;
            // Groups rows in the view by each item's Entity.Company property path.
            this.View.GroupDescriptions.Add(new System.Windows.Data.PropertyGroupDescription("Entity.Company"));
        }

        public override async Task RefreshItems(System.Threading.CancellationToken token)
        {
            // The agent's AgentId serves as the company key for the address lookup.
            var items = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(_agent.AgentId, token);

            if (items != null && items.Any())
            {
                this.AddRange(items.Select(x => new AgentAddressViewModel(NavigationContext, x, _agent)));
            }
            else
            {
                // With no stored address, one row is built from the agent's address, post code,
                // email, fax, telephone and country text, with the company id and name taken from
                // the agent, so each refresh adds at least one row.
                this.Add(new AgentAddressViewModel(NavigationContext, new DeliveryAddressDetails()
                {
                    DeaAddr = _agent.AgentAddress,
                    DeaPostCode = _agent.AgentPostCode,
                    CmpId = _agent.AgentId,
                    Company = new EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails()
                    {
                        CmpId = _agent.AgentId,
                        CmpName = _agent.AgentName
                    },
                    DeaEmail = _agent.AgentEmail,
                    Country = new CountryEntityDetails()
                    {
                        CntDesc = _agent.AgentCountry
                    },
                    DeaFax = _agent.AgentFax,
                    DeaTelephone = _agent.AgentTelephone
                }));
            }

            // Auto-selects only when exactly one row exists, such as the fallback row; with two or
            // more rows the user has to choose.
            if (Items.Count == 1)
            {
                SelectedItem = Items.Select(x => x).FirstOrDefault();
            }
        }
        protected override void OnSelectedItemChanged()
        {
            if (RaiseAdditionalCommandChanges != null)
                RaiseAdditionalCommandChanges();
            base.OnSelectedItemChanged();
        }
        public override void Cleanup()
        {
            if (RaiseAdditionalCommandChanges != null)
                RaiseAdditionalCommandChanges = null;
            base.Cleanup();
        }

    }
}
