/*
 * Turns insurance screen requests into NavigationService calls under the module key "Insurance".
 * NavigateExisting is used for the listing item, claims start and maintainer start views, and
 * NavigateDialog for the add/edit, copy and attachment dialogs. Some methods pass the caller's
 * argument straight through; the claim, action and details methods first assemble a string-keyed
 * dictionary from their arguments. The class keeps no state.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Insurance
{
   public class InsuranceNavigation : BaseModuleNavigationService, IInsuranceNavigation
   {
      #region Constructor

      public InsuranceNavigation(INavigationService navigationService) : base(navigationService)
      {
      }
      #endregion
      /// <summary>
      /// Passes the bare vessel id string as the navigation parameter, not wrapped in any object.
      /// </summary>
      public void VesselNavigationListingItem(string vesselId)
      {
         NavigationService.NavigateExisting("Insurance", "NavItemView", vesselId);
      }

      public void NavigateToInsuranceFileAttachments(INavigationContext context, object parameter)
      {
         NavigationService.NavigateDialog("Insurance", "InsuranceDocumentNavigationView", context, parameter);
      }

      /// <summary>
      /// coyId is stored under the key AccountingCompanyId, and the other keys match their argument
      /// names. Every value is a string and any of them may be null.
      /// </summary>
      public void NavigateAddEditClaim(INavigationContext navigationContext, string coyId, string vesselId, string vesselName, string claimId)
      {
         Dictionary<string, object> param = new()
         {
            { "AccountingCompanyId", coyId},
            { "VesselId", vesselId },
            { "VesselName", vesselName },
            { "ClaimId", claimId },
         };
         NavigationService.NavigateDialog("Insurance", "ClaimsDialogView", navigationContext, param);
      }

      /// <summary>
      /// Only the two ids go in. Each key is a fixed string, so a renamed key changes what the
      /// dialog receives.
      /// </summary>
      public void NavigateAddEditAction(INavigationContext navigationContext, string claimId, string actionId)
      {
         Dictionary<string, object> param = new Dictionary<string, object>
         {
            { "ClaimId", claimId },
            { "ActionId", actionId },
         };
         NavigationService.NavigateDialog("Insurance", "ActionsAddEditView", navigationContext, param);
      }

      public void NavigateInsuranceClaimsView(object parameter)
      {
         NavigationService.NavigateExisting("Insurance", "InsuranceStartView",parameter);
      }

      /// <summary>
      /// pviId goes in as DetailsId, and the three booleans are boxed into the dictionary. The
      /// signature lists isPISelected before isHmSelected, so positional callers must keep that
      /// order: (ctx, id, false, true, false) marks PI selected and HM not.
      /// </summary>
      public void AddEditInsuranceDetailsView(INavigationContext navigationContext, string pviId, bool isCopy,bool isPISelected,bool isHmSelected)
      {
         Dictionary<string, object> param = new Dictionary<string, object>
         {
            { "DetailsId", pviId},
            { "IsCopy", isCopy},
            { "IsHMSelected", isHmSelected},
            { "IsPISelected", isPISelected},
         };
         NavigationService.NavigateDialog("Insurance", "AddEditInsuranceDetailsView", navigationContext,param);
      }

      public void InsuranceMaintainerStartView(INavigationContext navigationContext, object parameter)
      {
         NavigationService.NavigateExisting("Insurance", "InsuranceMaintainerStartView",parameter);
      }

      /// <summary>
      /// The dialog's parameter is the close callback itself, an Action taking two bools, rather
      /// than a data object.
      /// </summary>
      public void CopyInsuranceDetailsView(INavigationContext navigationContext, System.Action<bool,bool> actionOnClose)
      {
         NavigationService.NavigateDialog("Insurance", "CopyInsuranceDetailsView", navigationContext, actionOnClose);
      }

      public void NavigateAddEditDamageReport(INavigationContext navigationContext, object parameter)
      {
         NavigationService.NavigateDialog("Insurance", "AddEditDamageReportDialogView", navigationContext, parameter);
      }

      public void NavigateAddEditSurveys(INavigationContext navigationContext, object parameter)
      {
         NavigationService.NavigateDialog("Insurance", "AddEditSurveysDialogView", navigationContext, parameter);
      }
   }

}
