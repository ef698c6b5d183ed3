/*
 * Describes the accounts receivable module to the framework and registers its screens.
 * GetModuleInfo builds the module descriptor from the name, an icon resource key and a false flag.
 * RegisterViews pairs each view type with its view model type under the module name and a string
 * key. Most keys repeat the view class name, while two come from Constants fields.
 */
using EvraTo.Framework.AccountsReceivable.View;
using EvraTo.Framework.AccountsReceivable.View.Start.AccountReceivableConsolidated;
using EvraTo.Framework.AccountsReceivable.View.Start.AccountReceivableConsolidated.MatchPayment;
using EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable;
using EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.MatchPayment;
using EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.PaymentsReceipts;
using EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.PostFixtureAR;
using EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.PostFixtureAR.SubViews;
using EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.SubViews;
using EvraTo.Framework.AccountsReceivable.View.Start.EntitySalesInvoice;
using EvraTo.Framework.AccountsReceivable.View.Start.EntitySalesInvoice.SubViews;
using EvraTo.Framework.AccountsReceivable.View.Start.Overview;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountReceivableConsolidated;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountReceivableConsolidated.MatchPayment;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.MatchPayment;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.SubViewModels;

namespace EvraTo.Framework.AccountsReceivable
{
    /// <summary>
    /// Defines the parameters of a module, such as named, naming, view registration etc.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// <see cref="BaseModuleInit.GetModuleInfo"/>
        /// </summary>
        /// <returns></returns>
        protected override ModuleInfo GetModuleInfo()
        {
            // The module name here is the same literal passed as the first argument of every
            // registration below; keep these in step if it is renamed.
            var moduleInfo = new ModuleInfo("AccountsReceivable", new ResourceIcon("AccountsReceivableGeometry"), false);
            return moduleInfo;
        }

        /// <summary>
        /// <see cref="BaseModuleInit.RegisterViews"/>
        /// </summary>
        /// <param name="moduleService">Interface for module-related services</param>
        public override void RegisterViews(IModuleService moduleService)
        {
            // Each key string is the name the view is registered under, and it matches the view
            // class name in this call and in most others.
            moduleService.RegisterView<AccountsReceivableStartView, ViewModel.AccountsReceivableStartViewModel>("AccountsReceivable", "AccountsReceivableStartView");
            moduleService.RegisterView<View.Start.AccountsReceivable.AccountsReceivableNavigationView, ViewModel.Start.AccountsReceivable.AccountsReceivableNavigationViewModel>("AccountsReceivable", "AccountsReceivableNavigationView");
            moduleService.RegisterView<View.Start.AccountsReceivable.AccountsReceivableEntityNavigationView, ViewModel.Start.AccountsReceivable.AccountsReceivableEntityNavigationViewModel>("AccountsReceivable", "AccountsReceivableEntityNavigationView");
            // The finalise payment dialogs are registered in pairs, one for the consolidated case
            // and one for the entity case, each with its own view model.
            moduleService.RegisterView<View.Start.AccountsReceivable.SubViews.FinaliseReceivablePaymentDialogView, ViewModel.Start.AccountsReceivable.SubViewModels.FinaliseReceivablePaymentDialogViewModel>("AccountsReceivable", "FinaliseReceivablePaymentDialogView");
            moduleService.RegisterView<View.Start.AccountsReceivable.SubViews.FinaliseReceivablePaymentEntityDialogView, ViewModel.Start.AccountsReceivable.SubViewModels.FinaliseReceivablePaymentEntityDialogViewModel>("AccountsReceivable", "FinaliseReceivablePaymentEntityDialogView");
             
            // The overview start screen takes its view model from the Start.Overview namespace,
            // fully qualified to keep it apart from other start view models.
            moduleService.RegisterView<AccountsReceivableOverviewStartView, ViewModel.Start.Overview.AccountsReceivableOverviewStartViewModel>("AccountsReceivable", "AccountsReceivableOverviewStartView");

            //matching
            moduleService.RegisterView<EntityMatchARPaymentDialogView, EntityMatchARPaymentDialogViewModel>("AccountsReceivable", "EntityMatchARPaymentDialogView");
            // The consolidated match dialog uses a view model from the
            // AccountReceivableConsolidated namespace rather than the entity matching one.
            moduleService.RegisterView<MatchARPaymentConsolidatedDialogView, MatchARPaymentConsolidatedDialogViewModel>("AccountsReceivable", "MatchARPaymentConsolidatedDialogView");

            //Other: unallocated cash, post fixture AR
            moduleService.RegisterView<EntityUnallocatedCashDialogView, ViewModel.Start.AccountsReceivable.SubViewModels.EntityUnallocatedCashDialogViewModel>("AccountsReceivable", "EntityUnallocatedCashDialogView");
            // The sales invoice editor and its add document and alternative rates subviews are
            // registered with view models from the EntitySalesInvoice namespaces.
            moduleService.RegisterView<AddEditEntitySalesInvoiceView, ViewModel.Start.EntitySalesInvoice.AddEditEntitySalesInvoiceViewModel>("AccountsReceivable", "AddEditEntitySalesInvoiceView");
            moduleService.RegisterView<EntitySalesInvoicingAddDocumentDialogView, ViewModel.Start.EntitySalesInvoice.SubViewModel.EntitySalesInvoicingAddDocumentDialogViewModel>("AccountsReceivable", "EntitySalesInvoicingAddDocumentDialogView");
            moduleService.RegisterView<EntityAlternativeRatesView, ViewModel.Start.EntitySalesInvoice.SubViewModel.EntityAlternativeRatesViewModel>("AccountsReceivable", "EntityAlternativeRatesView");
            moduleService.RegisterView<PFARNavigationView, PFARNavigationViewModel>("AccountsReceivable", "PFARNavigationView");            
            // This registration supplies only a view type and no view model type, unlike every
            // other call here.
            moduleService.RegisterView<PFARStartItemView>("AccountsReceivable", "PFARStartItemView");            
            moduleService.RegisterView<PFARPostInvoiceView, PFARPostInvoiceDialogViewModel>("AccountsReceivable", "PFARPostInvoiceView");
            // These two keys come from Constants, so navigation must use the same constants rather
            // than the class names.
            moduleService.RegisterView<FinPayVoucherErrDialogView, FinPayVoucherErrDialogViewModel>("AccountsReceivable", Constants.FinPayVoucherErrDialogView);
            moduleService.RegisterView<UpdateLedgerDialogView, UpdateLedgerDialogViewModel>("AccountsReceivable", Constants.UpdateLedgerDialogView);

            //ACC Receivable Consolidate Main
            moduleService.RegisterView<AccountsReceivableConsolidatedStartView, AccountsReceivableConsolidatedStartViewModel>("AccountsReceivable", "AccountsReceivableConsolidatedStartView");
                       
            //Payment receipt
            moduleService.RegisterView<EntityPaymentsReceiptsStartView, ViewModel.Start.AccountsReceivable.PaymentsReceipts.EntityPaymentsReceiptsStartViewModel>("AccountsReceivable", "EntityPaymentsReceiptsStartView");
            
        }
    }
}
