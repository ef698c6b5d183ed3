using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel
{
    /// <summary>
    /// A company vetting request as the company maintainer and procurement maintenance pages open
    /// it: the request's summary, its header, the signed-in user and how the page was reached.
    /// </summary>
    public class CompanyMaintainerParameterWrapper : BaseScrollItem<VettingApproverSummary>
    {
        /// <summary>
        /// The signed-in user, handed from page to page with the request.
        /// </summary>
        public User _loggedInUser;

        private VettingApproverHeaderDetails _headerDetails;
        private bool _isReadOnly;
        private bool _isCalledFromSignOffPage;
        private bool _isFromCompanyMaintainer = true;

        public CompanyMaintainerParameterWrapper()
        {
        }

        public CompanyMaintainerParameterWrapper(VettingApproverSummary entity, INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// The vetting request's id.
        /// </summary>
        public string VrId => Entity?.VettingRequestId;

        public VettingApproverHeaderDetails HeaderDetails
        {
            get { return _headerDetails; }
            set { Set(() => HeaderDetails, ref _headerDetails, value); }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        /// <summary>
        /// The request was opened from the sign-off page.
        /// </summary>
        public bool IsCalledFromSignOffPage
        {
            get { return _isCalledFromSignOffPage; }
            set { Set(() => IsCalledFromSignOffPage, ref _isCalledFromSignOffPage, value); }
        }

        /// <summary>
        /// The request was opened from the company maintainer, not from procurement maintenance.
        /// </summary>
        public bool IsFromCompanyMaintainer
        {
            get { return _isFromCompanyMaintainer; }
            set { Set(() => IsFromCompanyMaintainer, ref _isFromCompanyMaintainer, value); }
        }

        private bool _isVesselServiceSelected;

        /// <summary>
        /// The company is an EVESS (vessel service) supplier, so the tabs show its vessel service
        /// details.
        /// </summary>
        public bool IsVesselServiceSelected
        {
            get { return _isVesselServiceSelected; }
            set { Set(() => IsVesselServiceSelected, ref _isVesselServiceSelected, value); }
        }

        private string _sourceModule;

        /// <summary>
        /// The module the request was opened from (e.g. "MDM").
        /// </summary>
        public string SourceModule
        {
            get { return _sourceModule; }
            set { Set(() => SourceModule, ref _sourceModule, value); }
        }

        /// <summary>
        /// Raises the change notice of every property, after the entity's fields were copied
        /// into it directly.
        /// </summary>
        public void RaisePropertyChangePropertiesAtUpdate()
        {
            RaisePropertyChanged(string.Empty);
        }

        private System.Windows.Media.ImageSource _companyLogo;
        /// <summary>
        /// The company's logo.
        /// </summary>
        public System.Windows.Media.ImageSource CompanyLogo
        {
            get { return _companyLogo; }
            set { Set(() => CompanyLogo, ref _companyLogo, value); }
        }

        private bool _isLogoAvailable;
        /// <summary>
        /// True when the company has a logo.
        /// </summary>
        public bool IsLogoAvailable
        {
            get { return _isLogoAvailable; }
            set { Set(() => IsLogoAvailable, ref _isLogoAvailable, value); }
        }
    }
}
