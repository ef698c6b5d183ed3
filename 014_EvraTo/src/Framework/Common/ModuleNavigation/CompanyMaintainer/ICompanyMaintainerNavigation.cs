/*
 * Declares the nineteen company maintainer navigation calls that CompanyMaintainerNavigation
 * implements. All return void, and most take a navigation context with a parameter dictionary.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer
{
    /// <summary>
    /// Opens the company maintainer screens: company validation, vetting, templates and the
    /// approver dialogs.
    /// </summary>
    public interface ICompanyMaintainerNavigation
    {
        /// <summary>
        /// The only member that takes plain ids and flags instead of a dictionary or a navigation
        /// context.
        /// </summary>
        void CompanyValidationView(string companyId, string selectedStatus, bool isPageReadOnly, bool isCalledFromSignOffPage);
        void NavigateCompanyVettingListView(Dictionary<string, object> parameters);
        void QuestionLibraryView();
        void CategoriesListStartView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        /// <summary>
        /// refreshList may be null; the implementation then adds no RefreshList entry to the
        /// dictionary.
        /// </summary>
        void TemplateDetailAddEditView(INavigationContext navigationContext, Dictionary<string, object> parameters, Action refreshList);
        void CategoriesAddEditView(INavigationContext navigationContext, Dictionary<string, object> parameters, Action refreshList);
        void AddEditQuestionDialog(INavigationContext navigationContext, Dictionary<string, object> parameters, Action refreshList);
        void VettingTemplateDialog(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void CompanyMaintainerAddAttachmentDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        /// <summary>
        /// Unlike the three add-edit dialogs above, this callback takes a string argument.
        /// </summary>
        void CompanyMaintainerViewAttachmentDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters, Action<string> refreshList);
        void ApproverPassDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void ApproverFailDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void SignOffFailDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void VettingApproverSignOffApproveDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void VettingApproverSignOffRejectDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void SendBackToVixDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void MDMMatchedCompaniesDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        /// <summary>
        /// Takes only the vetting request id; the implementation builds the dictionary.
        /// </summary>
        void MDMChangeCurrenciesView(INavigationContext navigationContext, string vettingRequestId);
        /// <summary>
        /// The dialog receives the delegate itself as its whole parameter.
        /// </summary>
        void CreditControlRejectDialogView(INavigationContext navigationContext, Action<string> onReject);
    }
}
