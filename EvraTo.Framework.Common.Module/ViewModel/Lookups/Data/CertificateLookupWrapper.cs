using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// A certificate as the certificate lookup lists and selects it.
    /// </summary>
    public class CertificateLookupWrapper : BaseScrollItem<Lookup>
    {
        public CertificateLookupWrapper()
        {
        }

        public CertificateLookupWrapper(Lookup entity)
            : base(entity)
        {
        }

        /// <summary>
        /// The certificate's name, as the lookup shows it.
        /// </summary>
        public string CertificateName => Entity?.Description;
    }
}
