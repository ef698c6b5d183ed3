/*
 * Loads the delivery addresses for one vetting request into a bindable collection for the
 * "DELIVERY ADDRESS" tab. Initialise creates the collection, Refresh empties and refills it from
 * the maintainer data service, and Cleanup releases it. Refresh relies on Initialise having run
 * first, because it clears the collection without checking it for null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.DeliveryAddress
{
    public class MDMDeliveryAddressTabViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
    {
        private SpecialisedObservableCollection<MDMDeliveryAddressDetails> _companyDeliveryAddress;
        public SpecialisedObservableCollection<MDMDeliveryAddressDetails> CompanyDeliveryAddress
        {
            get => _companyDeliveryAddress;
            set => Set(() => CompanyDeliveryAddress, ref _companyDeliveryAddress, value);
        }

        public MDMDeliveryAddressTabViewModel(INavigationContext context)
               : base(context, "DELIVERY ADDRESS", true)
        {
        }

        public override void Initialise()
        {
            CompanyDeliveryAddress = new SpecialisedObservableCollection<MDMDeliveryAddressDetails>();
        }
        public override async void Refresh(MDMValidatorCompanyEntityWrapper parameter)
        {
            // Cleared before the null check so that a null parameter, a cancelled fetch or an
            // empty result all leave the tab empty rather than showing the previous request's
            // addresses.
            CompanyDeliveryAddress.Clear();
            List<MDMDeliveryAddressDetails> _deliveryAddress = new List<MDMDeliveryAddressDetails>();
            if (parameter != null)
            {
                AddIsBusy();

                try
                {
                    // If this call is cancelled, _deliveryAddress keeps the empty list created
                    // above, so nothing is added afterwards.
                    _deliveryAddress = await VMService.DataService.ShipsureMaintainerService.GetMDMDeliveryAddressDetails(parameter.Entity.VettingRequestId);
                }
                catch (OperationCanceledException)
                {
                    // Ignore this
                }
                finally
                {
                    // Runs in finally so the busy marker added above is removed even when the
                    // fetch is cancelled.
                    RemoveIsBusy();
                }

                if (_deliveryAddress != null && _deliveryAddress.Any())
                {
                    CompanyDeliveryAddress.AddRange(_deliveryAddress);
                }
            }
        }

        public override void Cleanup()
        {
            // Uses the field directly and nulls it after its Cleanup, so a second call to this
            // method skips the collection.
            if (_companyDeliveryAddress != null)
            {
                _companyDeliveryAddress.Cleanup();
                _companyDeliveryAddress = null;
            }

            base.Cleanup();
        }
    }
}
