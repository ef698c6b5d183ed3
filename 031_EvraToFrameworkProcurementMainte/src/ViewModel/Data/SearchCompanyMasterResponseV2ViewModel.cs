using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// Search company master response v2, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped SearchCompanyMasterResponseV2;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class SearchCompanyMasterResponseV2ViewModel : BaseEntityWrapper<SearchCompanyMasterResponseV2>
    {
        public SearchCompanyMasterResponseV2ViewModel(SearchCompanyMasterResponseV2 entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// <see cref="SearchCompanyMasterResponseV2.CompanyId"/>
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
                }
            }
        }
        //@@members
    }
}
