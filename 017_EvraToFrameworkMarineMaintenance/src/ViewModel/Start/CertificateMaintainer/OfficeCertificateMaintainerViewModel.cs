using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer
{
    /// <summary>
    /// The office certificate maintainer: the certificate library (no office certificate API
    /// exists, so it reads the master certificates the vessel maintainer reads), with add, edit
    /// and delete on the collection's commands.
    /// </summary>
    public class OfficeCertificateMaintainerViewModel : BaseNavigationViewModel
    {
        #region Data properties

        private MasterCertificateCollectionViewModel _certificates;

        /// <summary>
        /// The certificates listed in the tree.
        /// </summary>
        public MasterCertificateCollectionViewModel Certificates
        {
            get { return _certificates; }
            set { Set(() => Certificates, ref _certificates, value); }
        }

        #endregion Data properties

        public OfficeCertificateMaintainerViewModel() : base("Office Certificate Maintainer", "Office Certificate Maintainer", new ResourceIcon("AlertGeometry"))
        {
        }

        #region Methods

        protected override void Refresh(object parameter)
        {
            if (Certificates == null)
            {
                Certificates = new MasterCertificateCollectionViewModel(NavigationContext);
            }
            Certificates.Clear();
            Certificates.Filter = new MasterCertificatePreviewFilter();
            Certificates.Refresh();
        }

        public override void Cleanup()
        {
            Certificates?.Cleanup();
            Certificates = null;
            base.Cleanup();
        }

        #endregion Methods
    }
}
