/*
 * Declares the navigation calls for insurance claims, actions, details, damage reports and
 * surveys; the vessel listing and claims view calls take no navigation context.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Insurance
{
    using EvraTo.Framework.Common.Services;

    public interface IInsuranceNavigation
    {
        void VesselNavigationListingItem(string vesselId);
        void NavigateToInsuranceFileAttachments(INavigationContext context, object parameter);
        void NavigateAddEditClaim(INavigationContext navigationContext, string coyId, string vesselId, string vesselName, string claimId);
        void NavigateAddEditAction(INavigationContext navigationContext, string claimId, string actionId);
        /// <summary>
        /// The null default comes from the type used at the call site, so calls made through this
        /// interface get null whatever default an implementation declares.
        /// </summary>
        void NavigateInsuranceClaimsView(object parameters = null);
        /// <summary>
        /// The three bools are positional, so swapping any two still compiles.
        /// </summary>
        void AddEditInsuranceDetailsView(INavigationContext navigationContext, string pviId,bool isCopy, bool isPISelected, bool isHmSelected);
        void InsuranceMaintainerStartView(INavigationContext navigationContext, object parameter);
        void CopyInsuranceDetailsView(INavigationContext navigationContext, System.Action<bool,bool> actionOnClose);
        void NavigateAddEditDamageReport(INavigationContext navigationContext, object parameter);
        void NavigateAddEditSurveys(INavigationContext navigationContext, object parameter);
    }
}
