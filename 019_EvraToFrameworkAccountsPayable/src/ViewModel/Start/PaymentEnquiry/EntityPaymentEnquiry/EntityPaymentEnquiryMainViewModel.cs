/*
 * Sets up the entity payment enquiry screen as a list-detail view. The base class gets the title,
 * caption and icon, and the two factory overrides supply its side list and detail, both built on
 * the base's NavigationContext.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.EntityFilters;
using EvraTo.Framework.Common.Module.ViewModel.EntityNavigationTree;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PaymentEnquiry.EntityPaymentEnquiry
{
    public class EntityPaymentEnquiryMainViewModel : ListDetailViewModel<EntityCompanyFilterItem>
    {
        public EntityPaymentEnquiryMainViewModel() : base("Entity Payment Enquiry", "Entity Payment Enquiry", new ResourceIcon("AccountsPayableGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            // VesselEntityType.Entity tells the shared payment enquiry detail which kind of item
            // it serves.
            return new PaymentEnquiryDetailViewModel(NavigationContext, VesselEntityType.Entity);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new EntitySideNavigationTreeViewModel(NavigationContext);
        }
    }
}
