using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Catalog summary detail, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped CatalogSummaryDetail;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CatalogSummaryDetailViewModel : BaseEntityWrapper<CatalogSummaryDetail>
    {
        public CatalogSummaryDetailViewModel(CatalogSummaryDetail entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// <see cref="CatalogSummaryDetail.CatalogUrl"/>
        /// </summary>
        public string CatalogUrl
        {
            get { return Entity?.CatalogUrl; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogUrl, value))
                {
                    Entity.CatalogUrl = value;
                    RaisePropertyChanged(() => CatalogUrl);
                }
            }
        }
    }
}
