/*
 * Registers the CompanyMaintainer module with the framework by overriding two BaseModuleInit
 * members. GetModuleInfo supplies the module's name, icon and a flag. RegisterViews pairs each
 * view type with its view model type under that same module name and a string key. Every
 * registration uses the same module string, so the second string is the only thing that tells the
 * pairs apart. The class holds no state, and neither override depends on the other being called
 * first.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.View.CompanyValidation;
using EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance;
using EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance.PassFailActionDialog;
using EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.CreditControl;
using EvraTo.Framework.CompanyMaintainer.View.Start;
using EvraTo.Framework.CompanyMaintainer.View.Start.Category;
using EvraTo.Framework.CompanyMaintainer.View.Start.CompanyVettingList;
using EvraTo.Framework.CompanyMaintainer.View.Start.DocumentValidator;
using EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator;
using EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.CurrenciesAndServices;
using EvraTo.Framework.CompanyMaintainer.View.Start.QuestionLibrary;
using EvraTo.Framework.CompanyMaintainer.View.Start.TemplateDetail;
using EvraTo.Framework.CompanyMaintainer.View.Start.ValidationTemplate;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance.PassFailActionDialog;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.CreditControl;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.Category;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.CompanyVettingList;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.DocumentValidator;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.CurrenciesAndServices;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.QuestionLibrary;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.TemplateDetail;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.ValidationTemplate;

namespace EvraTo.Framework.CompanyMaintainer
{
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Builds a new ModuleInfo on every call rather than caching one.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // The name string is the same text as the first argument of every RegisterView call
            // below and as the icon's resource key. The third argument is passed as false.
            return new ModuleInfo("CompanyMaintainer", new ResourceIcon("CompanyMaintainer"), false);
        }

        /// <summary>
        /// Each call binds a view type to its view model type under the module name and a per-view
        /// key. There are 22 pairs in total, drawn from the Start and CompanyValidation namespaces.
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            // The start view and its view model are registered first. Every key in this method
            // reuses its view's class name except the one two lines below.
            moduleService.RegisterView<CompanyMaintainerStartView, CompanyMaintainerStartViewModel>("CompanyMaintainer", "CompanyMaintainerStartView");
            moduleService.RegisterView<CompanyMaintainerViewAttachmentDialogView, CompanyMaintainerViewAttachmentDialogViewModel>("CompanyMaintainer", "CompanyMaintainerViewAttachmentDialogView");
            // This key names the view model type rather than the view, so anything resolving this
            // dialog by key must pass exactly "CompanyMaintainerAddAttachmentDialogViewModel".
            moduleService.RegisterView<CompanyMaintainerAddAttachmentDialogView, CompanyMaintainerAddAttachmentDialogViewModel>("CompanyMaintainer", "CompanyMaintainerAddAttachmentDialogViewModel");
            moduleService.RegisterView<CompanyVettingListView, CompanyVettingListViewModel>("CompanyMaintainer", "CompanyVettingListView");
            moduleService.RegisterView<ValidationTemplateListStartView, ValidationTemplateListStartViewModel>("CompanyMaintainer", "ValidationTemplateListStartView");
            moduleService.RegisterView<DocumentValidatorStartView, DocumentValidatorStartViewModel>("CompanyMaintainer", "DocumentValidatorStartView");
            moduleService.RegisterView<MDMValidatorStartView, MDMValidatorStartViewModel>("CompanyMaintainer", "MDMValidatorStartView");
            // The approve and reject sign-off dialogs are registered as separate view and view
            // model pairs with their own keys.
            moduleService.RegisterView<VettingApproverSignOffApproveDialogView, VettingApproverSignOffApproveDialogViewModel>("CompanyMaintainer", "VettingApproverSignOffApproveDialogView");
            moduleService.RegisterView<VettingApproverSignOffRejectDialogView, VettingApproverSignOffRejectDialogViewModel>("CompanyMaintainer", "VettingApproverSignOffRejectDialogView");
            moduleService.RegisterView<SendBackToVIXDialogView, SendBackToVIXDialogViewModel>("CompanyMaintainer", "SendBackToVIXDialogView");
            moduleService.RegisterView<TemplateDetailAddEditView, TemplateDetailAddEditViewModel>("CompanyMaintainer", "TemplateDetailAddEditView");
            moduleService.RegisterView<QuestionLibraryView, QuestionLibraryViewModel>("CompanyMaintainer", "QuestionLibraryView");
            moduleService.RegisterView<AddEditQuestionsDialogView, AddEditQuestionsDialogViewModel>("CompanyMaintainer", "AddEditQuestionsDialogView");
            moduleService.RegisterView<VettingTemplateDialogView, VettingTemplateDialogViewModel>("CompanyMaintainer", "VettingTemplateDialogView");
            moduleService.RegisterView<CategoriesListStartView, CategoriesListStartViewModel>("CompanyMaintainer", "CategoriesListStartView");
            moduleService.RegisterView<CategoriesAddEditView, CategoriesAddEditViewModel>("CompanyMaintainer", "CategoriesAddEditView");
            moduleService.RegisterView<ApproverPassDialogView, ApproverPassDialogViewModel>("CompanyMaintainer", "ApproverPassDialogView");
            moduleService.RegisterView<ApproverFailDialogView, ApproverFailDialogViewModel>("CompanyMaintainer", "ApproverFailDialogView");
            moduleService.RegisterView<SignOffFailDialogView, SignOffFailDialogViewModel>("CompanyMaintainer", "SignOffFailDialogView");
            // The MDM views come from the MDMValidator and CurrenciesAndServices namespaces, which
            // the using directives above import.
            moduleService.RegisterView<MDMMatchedCompanyView, MDMMatchedCompanyViewModel>("CompanyMaintainer", "MDMMatchedCompanyView");
            moduleService.RegisterView<MDMChangeCurrenciesView, MDMChangeCurrenciesViewModel>("CompanyMaintainer", "MDMChangeCurrenciesView");
            // The credit control reject dialog is the last pair. A new view needs its own call
            // here with a key that no other pair uses.
            moduleService.RegisterView<CreditControlRejectDialogView, CreditControlRejectDialogViewModel>("CompanyMaintainer", "CreditControlRejectDialogView");
        }
    }
}
