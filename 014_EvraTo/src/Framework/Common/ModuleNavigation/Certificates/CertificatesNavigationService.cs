using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Certificates
{
    public class CertificatesNavigation : BaseModuleNavigationService, ICertificatesNavigation
    {
        public CertificatesNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
