/*
 * Exposes the module's view models as static properties, each resolved from a Unity container. The
 * container is fetched once through the common service locator and cached in a static field. The
 * static constructor runs before any of these properties is first read. It loads rich text box
 * support without MEF and registers design-time services. Whether a resolve returns a new or a
 * shared instance depends on container registrations that are not made here.
 */
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.DocumentMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SEEMPMaintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel
{
    public class ViewModelLocator
    {
        private static IUnityContainer _container;
        private static IUnityContainer Container
        {
            get
            {
                // The container is looked up on first use, so ServiceLocator.Current must already
                // be configured by then; later calls reuse the cached container.
                return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());
            }
        }

        private static  StartViewModel _start;
        public static StartViewModel Start
        {
            get
            {
                return Container.Resolve<StartViewModel>();
            }
        }

        public static CertificateMaintainerViewModel CertificateMaintainerList
        {
            get
            {
                return Container.Resolve<CertificateMaintainerViewModel>();
            }
        }

        public static MasterCertificateAddEditViewModel CertificateAddEdit
        {
            get
            {
                return Container.Resolve<MasterCertificateAddEditViewModel>();
            }
        }

        public static SEEMPMaintainerViewModel SEEMPMaintainer
        {
            get
            {
                return Container.Resolve<SEEMPMaintainerViewModel>();
            }
        }

        public static MarineDocumentMaintainerStartViewModel DocumentMaintainer
        {
            get
            {
                return Container.Resolve<MarineDocumentMaintainerStartViewModel>();
            }
        }

        static ViewModelLocator()
        {
            RichTextBoxHelper.LoadWithoutMEF();
            ServiceRegistry.RegisterDesignTimeServices();
        }
    }
}
