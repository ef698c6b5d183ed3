namespace EvraTo.Framework.Certificates.ViewModel
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Ioc;
    using Microsoft.Practices.ServiceLocation;
    using Microsoft.Practices.Unity;
    using System.Diagnostics.CodeAnalysis;
    using EvraTo.Framework.Certificates.ViewModel.Start;
    using EvraTo.Framework.Certificates.ViewModel.Start.CertificateDocuments;
    using EvraTo.Framework.Certificates.ViewModel.Start.Details;
    using EvraTo.Framework.Certificates.ViewModel.Start.Dashboard;
    using EvraTo.Framework.Certificates.ViewModel.Start.IssueCertificate;
    using EvraTo.Framework.Certificates.ViewModel.Start.Report;

    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public class CertificatesViewModelLocator
    {
        /// <summary>
        /// Runs once before any static member is used, so design-time services are registered
        /// before a view model is resolved.
        /// </summary>
        static CertificatesViewModelLocator()
        {
            EvraTo.Framework.Common.Services.ServiceRegistry.RegisterDesignTimeServices();
        }
    
        private static IUnityContainer _container;
    
        private static IUnityContainer Container
        {
            get
            {
                // Resolved lazily on first use and then cached, so the service locator must
                // already hand out a Unity container by then.
                return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());
            }
        }
    
        /// <summary>
        /// Gets the Start Module ViewModel.
        /// </summary>
        /// <value>
        /// The Start Module ViewModel.
        /// </value>
        public static StartViewModel Start
        {
            get
            {
                // Each getter resolves again on every read, so bindings get whatever lifetime the
                // container registration gives, possibly a new instance each time.
                return Container.Resolve<StartViewModel>();
            }
        }

        /// <summary>
        /// Gets AddCertificateWizard View Model
        /// </summary>
        public static CertificatesWizardViewModel AddCertificateWizard
        {
            get
            {
                return Container.Resolve<CertificatesWizardViewModel>();
            }
        }

        /// <summary>
        /// Gets Vessel Certificate Audit Log Detail View Model
        /// </summary>
        public static CertificateAuditLogDetailViewModel CertificateAuditDetail
        {
            get
            {
                return Container.Resolve<CertificateAuditLogDetailViewModel>();
            }
        }

        /// <summary>
        /// Gets Certificate Documents Detail View Model
        /// </summary>
        public static CertificateDocumentsDialogViewModel CertificateDocumentsDetail
        {
            get
            {
                return Container.Resolve<CertificateDocumentsDialogViewModel>();
            }
        }

        /// <summary>
        /// Gets Certificate Association Report View Model
        /// </summary>
        public static AssociationReportViewModel CertificateAssociationReport
        {
            get
            {
                return Container.Resolve<AssociationReportViewModel>();
            }
        }

        /// <summary>
        /// Gets Issue Certificate Dialog View Model
        /// </summary>
        public static IssueCertificateDialogViewModel IssueVesselCertificate
        {
            get
            {
                return Container.Resolve<IssueCertificateDialogViewModel>();
            }
        }

        /// <summary>
        /// Gets Certificate Edit Dialog View Model
        /// </summary>
        public static CertificateEditDialogViewModel EditVesselCertificate
        {
            get
            {
                return Container.Resolve<CertificateEditDialogViewModel>();
            }
        }

        /// <summary>
        /// Gets Certificate Add Dialog View Model
        /// </summary>
        public static CertificateDialogViewModel AddVesselCertificate
        {
            get
            {
                return Container.Resolve<CertificateDialogViewModel>();
            }
        }
        
        /// <summary>
        /// Dashboard Start View Model
        /// </summary>
        public static CertificatesDashboardStartViewModel DashboardStartViewModel
        {
            get
            {
                return Container.Resolve<CertificatesDashboardStartViewModel>();
            }
        }
    }
}
