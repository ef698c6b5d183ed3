/*
 * Hooks the certificates feature into the host framework's module system by overriding two members
 * of BaseModuleInit. RegisterViews passes every certificate screen to the module service, and
 * GetModuleInfo describes the module itself. Each registration uses the same "Certificates" module
 * string as GetModuleInfo, which ties the views to this module. Nine registrations also supply a
 * view model type, and nine supply only the view type. The class keeps no state, so the two
 * overrides do not depend on each other's call order.
 */
namespace EvraTo.Framework.Certificates
{
    using EvraTo.Framework.Certificates.View.Start;
    using EvraTo.Framework.Certificates.View.Start.Attachments;
    using EvraTo.Framework.Certificates.View.Start.Details;
    using EvraTo.Framework.Certificates.View.Start.Details.Documents;
    using EvraTo.Framework.Certificates.View.Start.Details.IssueCertificate;
    using EvraTo.Framework.Certificates.View.Start.IncompleteCertificate;
    using EvraTo.Framework.Certificates.View.Start.Planning;
    using EvraTo.Framework.Certificates.View.Start.Report;
    using EvraTo.Framework.Certificates.ViewModel.Start;
    using EvraTo.Framework.Certificates.ViewModel.Start.Attachments;
    using EvraTo.Framework.Certificates.ViewModel.Start.CertificateDocuments;
    using EvraTo.Framework.Certificates.ViewModel.Start.Details;
    using EvraTo.Framework.Certificates.ViewModel.Start.IncompleteCertificate;
    using EvraTo.Framework.Certificates.ViewModel.Start.Planning;
    using EvraTo.Framework.Certificates.ViewModel.Start.Report;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// Certificates Module Initialization Class
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Registers the view and view model.
        /// </summary>
        /// <param name="moduleService">The module service.</param>
        public override void RegisterViews(IModuleService moduleService)
        {

            // The first argument names the owning module and the second is the registered name.
            // That name is given separately from the type, so it can differ from the class name,
            // as "CertificatesStartView" does here for StartView.
            moduleService.RegisterView<StartView>("Certificates", "CertificatesStartView");
            moduleService.RegisterView<CertificateWizardView>("Certificates", "CertificateWizardView");
            moduleService.RegisterView<CertificateSireReportView>("Certificates", "CertificateSireReportView");
            moduleService.RegisterView<CertificateEditDialogView>("Certificates", "CertificateEditDialogView");
            // The registered name here is "IssueCertificateDialogView", not the class name
            // IssueCertificateView.
            moduleService.RegisterView<IssueCertificateView>("Certificates", "IssueCertificateDialogView");
            moduleService.RegisterView<AssociationReportView>("Certificates", "AssociationReportView");
            // The two-type form pairs the view with an explicit view model type. The registered
            // name "CertificateAddAttachments" does not follow the class name.
            moduleService.RegisterView<CertificateDocumentsAddView, CertificateDocumentNavigationViewModel>("Certificates", "CertificateAddAttachments");
            moduleService.RegisterView<CertificateDocumentsDialogView>("Certificates", "CertificateDocumentsDialogView");
            moduleService.RegisterView<CertificateAuditLogDetailView>("Certificates", "CertificateAuditLogDetailView");
            // The view model type is named in this call and the others that use the two-type form.
            // The single-type calls give only the view.
            moduleService.RegisterView<CertificatesWizardView, CertificatesWizardViewModel>("Certificates", "CertificatesWizardView");
            moduleService.RegisterView<DeleteCerificateNavigationView, DeleteCerificateNavigationViewModel>("Certificates", "DeleteCerificateNavigationView");
            moduleService.RegisterView<IncompleteCertificatesDialogView, IncompleteCertificateDialogViewModel>("Certificates", "IncompleteCertificatesDialogView");
            moduleService.RegisterView<CerificateReportsNavigationView, CertificatesReportNavigationViewModel>("Certificates", "CerificateReportsNavigationView");
            moduleService.RegisterView<CertificatesLinkRequisitionDialogView, CertificatesLinkRequisitionDialogViewModel>("Certificates", "CertificatesLinkRequisitionDialogView");
            moduleService.RegisterView<MappedRequisitionView, MappedRequisitionViewModel>("Certificates", "MappedRequisitionView");
            moduleService.RegisterView<CertificatesPortPlanningDialogView, CertificatesPortPlanningDialogViewModel>("Certificates", "CertificatesPortPlanningDialogView");
            moduleService.RegisterView<CertificatesDashboardStartView>("Certificates", "CertificatesDashboardStartView");
            moduleService.RegisterView<CertificatesAttachmentExportView, CertificatesAttachmentExportViewModel>("Certificates", "CertificatesAttachmentExportView");
        }

        /// <summary>
        /// Gets the module info.
        /// </summary>
        /// <returns></returns>
        protected override ModuleInfo GetModuleInfo()
        {
            // The name must stay "Certificates" to match the module string used in every
            // RegisterView call. The icon is given as the resource key "CertificatesGeometry".
            return new ModuleInfo("Certificates", new ResourceIcon("CertificatesGeometry"), false);
        }

    }
}
