/*
 * Maps each company maintainer action to one NavigationService call under the module name in
 * ModuleName. Full screens go through NavigateExisting and dialogs through NavigateDialog with the
 * caller's navigation context. Most methods forward the caller's dictionary unchanged.
 * CompanyValidationView and MDMChangeCurrenciesView build their own dictionary, and
 * CreditControlRejectDialogView sends its callback alone. The four methods that take a refresh
 * callback pass the dictionary through WithRefreshList before navigating.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer
{
    /// <summary>
    /// Opens the company maintainer views registered under "CompanyMaintainer". A refresh callback
    /// goes into the caller's dictionary under "RefreshList", the key the dialogs read it from.
    /// </summary>
    public class CompanyMaintainerNavigation : BaseModuleNavigationService, ICompanyMaintainerNavigation
    {
        /// <summary>
        /// Every call in this class passes this one module name, so each view string below must be
        /// registered under it.
        /// </summary>
        private const string ModuleName = "CompanyMaintainer";

        public CompanyMaintainerNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// companyId is sent twice: once as the CompanyId key and once as NavigateExisting's fourth
        /// argument.
        /// </summary>
        public void CompanyValidationView(string companyId, string selectedStatus, bool isPageReadOnly, bool isCalledFromSignOffPage)
        {
            // The selected status is only read when the page opens read-only.
            var parameters = new Dictionary<string, object>
            {
                { "CompanyId", companyId },
                { "SelectedStatusForView", selectedStatus },
                { "IsPageReadOnly", isPageReadOnly },
                { "IsCalledFromSignOffPage", isCalledFromSignOffPage }
            };
            NavigationService.NavigateExisting(ModuleName, "CompanyMaintainerStartView", parameters, companyId);
        }

        /// <summary>
        /// The caller's dictionary, null included, is handed on untouched.
        /// </summary>
        public void NavigateCompanyVettingListView(Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting(ModuleName, "CompanyVettingListView", parameters);
        }

        public void QuestionLibraryView()
        {
            NavigationService.NavigateExisting(ModuleName, "QuestionLibraryView");
        }

        /// <summary>
        /// Here the navigation context goes to NavigateExisting as its fourth argument, where
        /// CompanyValidationView passes a company id instead.
        /// </summary>
        public void CategoriesListStartView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting(ModuleName, "CategoriesListStartView", parameters, navigationContext);
        }

        /// <summary>
        /// Example: null parameters plus a callback send a new dictionary holding only RefreshList;
        /// null for both sends an empty dictionary, never null.
        /// </summary>
        public void TemplateDetailAddEditView(INavigationContext navigationContext, Dictionary<string, object> parameters, Action refreshList)
        {
            NavigationService.NavigateDialog(ModuleName, "TemplateDetailAddEditView", navigationContext, WithRefreshList(parameters, refreshList));
        }

        /// <summary>
        /// Same WithRefreshList merge as TemplateDetailAddEditView, for the categories dialog.
        /// </summary>
        public void CategoriesAddEditView(INavigationContext navigationContext, Dictionary<string, object> parameters, Action refreshList)
        {
            NavigationService.NavigateDialog(ModuleName, "CategoriesAddEditView", navigationContext, WithRefreshList(parameters, refreshList));
        }

        /// <summary>
        /// The view string here is AddEditQuestionsDialogView, plural, while the method name is
        /// singular; only the string identifies the target.
        /// </summary>
        public void AddEditQuestionDialog(INavigationContext navigationContext, Dictionary<string, object> parameters, Action refreshList)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditQuestionsDialogView", navigationContext, WithRefreshList(parameters, refreshList));
        }

        public void VettingTemplateDialog(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "VettingTemplateDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// This view string ends in ViewModel, unlike the other dialog names in this class, and is
        /// passed exactly as written.
        /// </summary>
        public void CompanyMaintainerAddAttachmentDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "CompanyMaintainerAddAttachmentDialogViewModel", navigationContext, parameters);
        }

        /// <summary>
        /// The callback here is an Action&lt;string&gt;. WithRefreshList takes object, so the
        /// RefreshList value keeps that delegate type, and the dialog must cast it to
        /// Action&lt;string&gt;, not Action.
        /// </summary>
        public void CompanyMaintainerViewAttachmentDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters, Action<string> refreshList)
        {
            NavigationService.NavigateDialog(ModuleName, "CompanyMaintainerViewAttachmentDialogView", navigationContext, WithRefreshList(parameters, refreshList));
        }

        public void ApproverPassDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "ApproverPassDialogView", navigationContext, parameters);
        }

        public void ApproverFailDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "ApproverFailDialogView", navigationContext, parameters);
        }

        public void SignOffFailDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "SignOffFailDialogView", navigationContext, parameters);
        }

        public void VettingApproverSignOffApproveDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "VettingApproverSignOffApproveDialogView", navigationContext, parameters);
        }

        public void VettingApproverSignOffRejectDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "VettingApproverSignOffRejectDialogView", navigationContext, parameters);
        }

        public void SendBackToVixDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            // The view string spells VIX in capitals while the method name does not; the string is
            // what is matched.
            NavigationService.NavigateDialog(ModuleName, "SendBackToVIXDialogView", navigationContext, parameters);
        }

        public void MDMMatchedCompaniesDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            // The method says Companies but the view string is MDMMatchedCompanyView.
            NavigationService.NavigateDialog(ModuleName, "MDMMatchedCompanyView", navigationContext, parameters);
        }

        public void MDMChangeCurrenciesView(INavigationContext navigationContext, string vettingRequestId)
        {
            // A one-key dictionary, so the caller only supplies the vetting request id.
            var parameters = new Dictionary<string, object>
            {
                { "VettingRequestId", vettingRequestId }
            };
            NavigationService.NavigateDialog(ModuleName, "MDMChangeCurrenciesView", navigationContext, parameters);
        }

        public void CreditControlRejectDialogView(INavigationContext navigationContext, Action<string> onReject)
        {
            // The reject dialog takes the callback itself as its parameter.
            NavigationService.NavigateDialog(ModuleName, "CreditControlRejectDialogView", navigationContext, onReject);
        }

        /// <summary>
        /// When a dictionary is given, that same instance is returned and changed in place; a null
        /// one is replaced by a new empty dictionary. The indexer assignment overwrites an existing
        /// RefreshList entry instead of throwing the way Add would. A null callback adds nothing
        /// and leaves any RefreshList entry already there as it was.
        /// </summary>
        private static Dictionary<string, object> WithRefreshList(Dictionary<string, object> parameters, object refreshList)
        {
            var result = parameters ?? new Dictionary<string, object>();
            if (refreshList != null)
            {
                result["RefreshList"] = refreshList;
            }
            return result;
        }
    }
}
