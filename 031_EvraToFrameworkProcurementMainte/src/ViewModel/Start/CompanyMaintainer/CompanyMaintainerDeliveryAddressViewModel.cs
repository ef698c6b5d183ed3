/*
 * Delivery address tab for a company, titled "DELIVERY ADDRESS". Unlike a tab that reuses its
 * list, each Refresh builds a new CompanyDeliveryAddressCollectionViewModel with the company id
 * passed as parameter and refreshes it, replacing whatever list was bound before. The design-time
 * constructor does the same with an empty id and a design navigation context. Cleanup cleans the
 * items, the collection and its contents, then drops the reference before the base cleanup.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyMaintainerDeliveryAddressViewModel : TabItemViewModel<string>

    {
        private CompanyDeliveryAddressCollectionViewModel _deliveryAddressList;
        public CompanyDeliveryAddressCollectionViewModel DeliveryAddressList
        {
            get
            {
                return _deliveryAddressList;
            }
            set
            {
                Set(() => DeliveryAddressList, ref _deliveryAddressList, value);
            }
        }

        public CompanyMaintainerDeliveryAddressViewModel(INavigationContext navigationContext) : base(navigationContext, "DELIVERY ADDRESS", false)
        {
        }

        public CompanyMaintainerDeliveryAddressViewModel() : base(NavigationContext.DesignContext(), "DELIVERY ADDRESS", false)
        {
            if (IsInDesignMode)
            {
                this.DeliveryAddressList = new CompanyDeliveryAddressCollectionViewModel(this.NavigationContext, "");
                this.DeliveryAddressList.Refresh();
            }
        }


        public override void Refresh(string parameter)
        {
            // The id goes into the collection's constructor, so a new instance is needed for each
            // company shown.
            this.DeliveryAddressList = new CompanyDeliveryAddressCollectionViewModel(this.NavigationContext, parameter);
            this.DeliveryAddressList.Refresh();
        }

        public override void Cleanup()
        {
            if (this.DeliveryAddressList != null)
            {
                this.DeliveryAddressList.CleanupItems();
                this.DeliveryAddressList.Cleanup();
                this.DeliveryAddressList.Clear();
                this.DeliveryAddressList = null;
            }
            base.Cleanup();
        }
    }
}
