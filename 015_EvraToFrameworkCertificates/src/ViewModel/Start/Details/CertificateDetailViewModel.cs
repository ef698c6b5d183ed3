using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    /// <summary>
    /// One vessel certificate as the delete confirmation shows it: name, annotation, type, issue
    /// and expiry dates and issuer, read from the entity.
    /// </summary>
    public class CertificateDetailViewModel : BaseWrapper<CertificateDetail>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateDetailViewModel"/> class.
        /// </summary>
        /// <param name="entity">The certificate detail.</param>
        /// <param name="navigationContext">The navigation context.</param>
        public CertificateDetailViewModel(CertificateDetail entity, INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
        }
    }
}
