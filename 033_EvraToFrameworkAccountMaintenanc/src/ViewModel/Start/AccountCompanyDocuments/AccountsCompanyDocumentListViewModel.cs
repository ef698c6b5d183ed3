using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyDocuments
{
    /// <summary>
    /// A Class to hold list of attachment view model.
    /// </summary>
    public class AccountsCompanyDocumentListViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        /// <summary>
        /// Construct an account company attachment list view model.
        /// </summary>
        /// <param name="navigationContext"> Navigation Context</param>
        /// <param name="coyType"> Company Type</param>
        public AccountsCompanyDocumentListViewModel(INavigationContext navigationContext, VesselEntityType coyType)
            : base(navigationContext, "ATTACHMENTS", true, false)
        {
            //Security
            ViewButtonVisibility = _securityViewOnly = coyType == VesselEntityType.Group ?
                !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2046338-8476-486E-90B0-6EB685BCF250").Permission &&
                !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "AD5528DC-BC28-492C-A1B0-ED8B64875F7A").Permission &&
                !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "99696063-F3AA-4AE9-AC2F-049053FB0177").Permission
                :
                !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D3A85A06-7D5A-49E8-A525-C89FE20C436C").Permission &&
                !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "0DFFF6DC-11D4-4A88-817E-CE8EFBD0DA1E").Permission &&
                !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A142E4FD-2121-4923-AF25-55F84CCFE2E7").Permission;                
        }

        /// <summary>
        /// Design-time constructor; it still evaluates the security keys through the chained
        /// constructor.
        /// </summary>
        public AccountsCompanyDocumentListViewModel()
            : this(Common.Services.Default.NavigationContext.DesignContext(), VesselEntityType.Group)
        {
            if (IsInDesignMode)
            {
                DocumentList = new AccountCompanyDocumentCollectionViewModel();
            }
        }

        /// <summary>
        /// Property contains list of Account Company Attachments
        /// </summary>
        private AccountCompanyDocumentCollectionViewModel _documentList;
        public AccountCompanyDocumentCollectionViewModel DocumentList
        {
            get { return _documentList; }
            set { Set(() => DocumentList, ref _documentList, value); }
        }

        /// <summary>
        /// Property contains Button Visibility
        /// </summary>
        private bool _viewButtonVisibility;
        private readonly bool _securityViewOnly;
        public bool ViewButtonVisibility
        {
            get { return _viewButtonVisibility; }
            set { Set(() => ViewButtonVisibility, ref _viewButtonVisibility, value); }
        }

        /// <summary>
        /// Refresh the attachment list.
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(AccountingCompanyViewModel parameter)
        {
            if (parameter != null)
            {
                // The previous list is fully cleaned up first, so its messenger registration does
                // not outlive the company switch.
                CleanupListOfDocuments();

                // A company still being created has this placeholder id, so the tab is hidden
                // until it is saved.
                IsVisible = parameter.Entity.AccountingCompanyId != "New Accounting Company";
                // Combines the security-based visibility set in the constructor with the
                // company's inactive state.
                ViewButtonVisibility = _securityViewOnly || parameter.IsCoyInActive;

                //Associate the newly created list of attachments to the component
                DocumentList = new AccountCompanyDocumentCollectionViewModel(NavigationContext,
                    parameter.AccountingCompanyId);

                //Load the documents
                DocumentList.Refresh();
            }
        }

        /// <summary>
        /// Cleanup resources.
        /// </summary>
        public override void Cleanup()
        {
            CleanupListOfDocuments();

            base.Cleanup();
        }

        /// <summary>
        /// Items are cleaned up before the collection itself so that each wrapper releases its
        /// resources and the collection unregisters from the messenger.
        /// </summary>
        private void CleanupListOfDocuments()
        {
            if (DocumentList != null)
            {
                DocumentList.CleanupItems();
                DocumentList.Cleanup();
                DocumentList.Clear();
                DocumentList = null;
            }
        }
    }
}
