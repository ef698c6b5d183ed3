using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// Entity catalogue summary, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped EntCatalogueSummaryDetail;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class EntCatalogueSummaryDetailViewModel : BaseEntityWrapper<EntCatalogueSummaryDetail>
    {
        public EntCatalogueSummaryDetailViewModel(EntCatalogueSummaryDetail entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// <see cref="EntCatalogueSummaryDetail.CatalogUrl"/>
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
