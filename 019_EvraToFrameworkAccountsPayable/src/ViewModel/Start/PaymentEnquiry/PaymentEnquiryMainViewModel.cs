/*
 * Sets up the Payment Enquiry screen as a list-detail view of user menu items. The side list comes
 * from PaymentEnquirySideViewModel, and the detail pane is a PaymentEnquiryDetailViewModel built
 * in vessel mode. Its Refresh therefore takes the scroll-item branch rather than the entity
 * branch.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PaymentEnquiry
{
    public class PaymentEnquiryMainViewModel : ListDetailViewModel<BaseScrollItem<UserMenuItem>>
    {
        public PaymentEnquiryMainViewModel()
            : base("Payment Enquiry", "Payment Enquiry", new ResourceIcon("AccountsPayableGeometry"))
        {

        }
        protected override INavigationChildCollection CreateSideList()
        {
            return new PaymentEnquirySideViewModel(NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            return new PaymentEnquiryDetailViewModel(NavigationContext, VesselEntityType.Vessel);
        }
    }
}
