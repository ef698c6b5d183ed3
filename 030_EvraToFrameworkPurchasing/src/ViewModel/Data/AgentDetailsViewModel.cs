/*
 * Wraps a VesselAgent and, when its command runs, loads delivery addresses for the agent's company
 * and hands the list to whoever assigned the OnGetDeliveryAddress callback. The command starts an
 * async load under a fresh cancellation token and queries addresses by agent id. When none come
 * back, it builds a single address from the company's own details. Every address is then stamped
 * with the agent's name before the callback runs, and Cleanup releases the list and drops the
 * callback.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Accounts;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class AgentDetailsViewModel : BaseWrapper<VesselAgent>
    {
        #region # Constructor

        public AgentDetailsViewModel(VesselAgent entity, INavigationContext context)
            : base(entity, context)
        {
        }
        #endregion

        #region # Fields

        public delegate void OnDeliveryAddressRefresh(SpecialisedObservableCollection<DeliveryAddressDetails> deliveryAddressList, AgentDetailsViewModel agentDetails);
        /// <summary>
        /// Receives the loaded list together with this view model. It is invoked directly, so it
        /// has to be assigned before DeliveryAddressesCommand executes.
        /// </summary>
        public OnDeliveryAddressRefresh OnGetDeliveryAddress;
        private SpecialisedObservableCollection<DeliveryAddressDetails> _deliveryAddressList;


        #endregion

        #region # Properties

        public string FormattedAddress
        {
            get
            {

                if (Entity != null && !string.IsNullOrWhiteSpace(Entity.AgentAddress))
                {
                    // Turns a multi-line address into one line, so "1 Quay St\r\nPort" becomes "1
                    // Quay St, Port", with outer whitespace trimmed.
                    return Entity.AgentAddress.Replace("\r\n", ", ").Trim();
                }
                else
                {
                    // A missing entity and a blank address both give an empty string rather than
                    // null.
                    return string.Empty;
                }
            }
        }
        public SpecialisedObservableCollection<DeliveryAddressDetails> DeliveryAddressList
        {
            get { return _deliveryAddressList; }
            set
            {
                Set(() => DeliveryAddressList, ref _deliveryAddressList, value);
            }
        }
        #endregion

        #region # Commands

        private RelayCommand _deliveryAddressesCommand;
        public RelayCommand DeliveryAddressesCommand
        {
            get
            {
                // Created once on first read and reused afterwards. It has no CanExecute, so it is
                // always enabled.
                return _deliveryAddressesCommand ?? (_deliveryAddressesCommand = new RelayCommand(DeliveryAddress));
            }
        }
        #endregion

        #region
        private void DeliveryAddress()
        {
            // Starts the load without awaiting it, so the command returns at once.
            var t = GetDeliveryAddressListAsync();
        }
        private async Task GetDeliveryAddressListAsync()
        {
            // The current token is released before a new one is created, so each load runs under
            // its own token.
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            var deliveryAddressList = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(Entity.AgentId, token);

            // A null or empty result falls through to the company-details fallback.
            if (deliveryAddressList != null && deliveryAddressList.Any())
            {
                DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetails>(deliveryAddressList);
            }
            else
            {
                var request = new CompanyInfoDetail()
                {
                    CmpId = Entity.AgentId
                };
                // Fallback: the agent's company record supplies one address, but the country
                // description comes from the agent entity, not the company.
                var agentDetails = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierDetailById(request, token);

                DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetails>();

                DeliveryAddressList.Add(new DeliveryAddressDetails()
                {
                    CmpId = agentDetails.CmpId,
                    CntId = agentDetails.CntId,
                    Country = new CountryEntityDetails
                    {
                        CntDesc = Entity.AgentCountry
                    },
                    DeaAddr = agentDetails.CmpAddr,
                    DeaTown = agentDetails.CmpTown,
                    DeaState = agentDetails.CmpState,
                    DeaPostCode = agentDetails.CmpPostCode,
                    DeaTelephone = agentDetails.CmpTelephone,
                    DeaFax = agentDetails.CmpFax,
                    DeaEmail = agentDetails.CmpEmail,
                    DeaTelex = agentDetails.CmpTelex,
                });
            }

            // Both branches meet here. Each address gets a company object that holds only the
            // agent's name.
            if (DeliveryAddressList != null && DeliveryAddressList.Any())
            {
                foreach (var deliveryAddress in DeliveryAddressList)
                {
                    deliveryAddress.Company = new CompanyEntityDetails
                    {
                        CmpName = Entity.AgentName
                    };
                }
            }

            OnGetDeliveryAddress.Invoke(DeliveryAddressList, this);
        }

        #endregion

        #region # Override Methods

        public override void Cleanup()
        {
            // The property and its backing field are the same list, so once this block sets the
            // property to null, the field check below finds nothing left to do.
            if (DeliveryAddressList != null)
            {
                DeliveryAddressList.Cleanup();
                DeliveryAddressList.CleanupItems();
                DeliveryAddressList = null;
            }

            if (OnGetDeliveryAddress != null)
            {
                OnGetDeliveryAddress = null;
            }
            if (_deliveryAddressList != null)
            {
                _deliveryAddressList.Cleanup();
                _deliveryAddressList.CleanupItems();
                _deliveryAddressList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
