using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company found by the company master search, as the company pick lists show it; a company
    /// already mapped is disabled. It also carries the company's vetting status for the preview.
    /// </summary>
    public class SearchCompanyMasterResponseViewModel : BaseEntityWrapper<SearchCompanyMasterResponse>
    {
        #region Constructors

        public SearchCompanyMasterResponseViewModel(SearchCompanyMasterResponse entity, INavigationContext context)
            : base(entity ?? new SearchCompanyMasterResponse(), context, false)
        {
        }

        public SearchCompanyMasterResponseViewModel()
            : base(new SearchCompanyMasterResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchCompanyMasterResponse.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity?.CompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Selection And Vetting

        private bool _isEnabled = true;
        private string _vettingStatus;
        private string _vettingStatusTitle;
        private VettingStatusKPI _vettingStatusKPI;

        /// <summary>
        /// False for a company that cannot be picked (it is already mapped).
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        public string VettingStatus
        {
            get { return _vettingStatus; }
            set { Set(() => VettingStatus, ref _vettingStatus, value); }
        }

        /// <summary>
        /// The short form of <see cref="VettingStatus"/> shown in the status badge.
        /// </summary>
        public string VettingStatusTitle
        {
            get { return _vettingStatusTitle; }
            set { Set(() => VettingStatusTitle, ref _vettingStatusTitle, value); }
        }

        public VettingStatusKPI VettingStatusKPI
        {
            get { return _vettingStatusKPI; }
            set { Set(() => VettingStatusKPI, ref _vettingStatusKPI, value); }
        }

        #endregion
    }
}
