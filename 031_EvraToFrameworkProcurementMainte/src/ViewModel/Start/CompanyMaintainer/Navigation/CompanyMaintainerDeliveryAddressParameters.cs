/*
 * Bundles a close callback, a company id, a delivery address view model and a default-address
 * flag. The constructor assigns all four without checks, and they stay writable afterwards.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation
{
    public class CompanyMaintainerDeliveryAddressParameters
    {
        public Action<object> CloseAction { get; set; }
        public string CompanyId { get; set; }
        /// <summary>
        /// Holds a reference to the given view model, not a copy of it.
        /// </summary>
        public DeliveryAddressDetailsViewModel DeliveryAddressEntityViewModel { get; set; }
        /// <summary>
        /// Stored as the caller passed it; this class does not work it out.
        /// </summary>
        public bool DefaultAddressAlreadySelected { get; set; }

        public CompanyMaintainerDeliveryAddressParameters(Action<object> closeAction, string companyId, DeliveryAddressDetailsViewModel deliveryAddressEntityViewModel, bool defaultAddressAlreadySelected)
        {
            CloseAction = closeAction;
            CompanyId = companyId;
            DeliveryAddressEntityViewModel = deliveryAddressEntityViewModel;
            DefaultAddressAlreadySelected = defaultAddressAlreadySelected;
        }
    }
}
