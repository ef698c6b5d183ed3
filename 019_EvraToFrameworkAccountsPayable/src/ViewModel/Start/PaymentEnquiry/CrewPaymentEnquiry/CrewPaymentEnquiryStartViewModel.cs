/*
 * Defines the crew payment enquiry screen as a list-detail view titled "Crew Payment Enquiry". The
 * side list is a PaymentEnquirySideViewModel and the detail pane is a
 * CrewPaymentEnquiryDetailViewModel, both created on the screen's navigation context.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PaymentEnquiry.CrewPaymentEnquiry
{
    public class CrewPaymentEnquiryStartViewModel : ListDetailViewModel<BaseScrollItem<UserMenuItem>>
    {
        public CrewPaymentEnquiryStartViewModel()
            : base("Crew Payment Enquiry", "Crew Payment Enquiry", new ResourceIcon("AccountsPayableGeometry"))
        {
        }

        protected override Common.Module.Patterns.INavigationChildCollection CreateSideList()
        {
            // Entering management nodes are hidden from the side list on this screen.
            return new PaymentEnquirySideViewModel(NavigationContext) { IsHideEnteringMgmtNodes = true };
        }

        protected override Common.Module.Patterns.INavigationChild CreateDetail()
        {
            return new CrewPaymentEnquiryDetailViewModel(NavigationContext);
        }
    }
}
