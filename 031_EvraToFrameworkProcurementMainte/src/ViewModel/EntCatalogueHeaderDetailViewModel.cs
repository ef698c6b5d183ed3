using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// One entity catalogue header, as the entity catalogue maintainer lists and edits it.
    /// Its properties read from and write to the wrapped EntCatalogueHeaderDetail;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class EntCatalogueHeaderDetailViewModel : BaseEntityWrapper<EntCatalogueHeaderDetail>
    {
        public EntCatalogueHeaderDetailViewModel(EntCatalogueHeaderDetail entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        public EntCatalogueHeaderDetailViewModel(EntCatalogueHeaderDetail entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public EntCatalogueHeaderDetailViewModel(INavigationContext context, bool isNew)
            : base(new EntCatalogueHeaderDetail(), context, isNew)
        {
        }

        public EntCatalogueHeaderDetailViewModel()
        {
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.EchId"/>
        /// </summary>
        public string EchId
        {
            get { return Entity?.EchId; }
            set
            {
                if (Entity != null && !Equals(Entity.EchId, value))
                {
                    Entity.EchId = value;
                    RaisePropertyChanged(() => EchId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                }
            }
        }
        //@@members
    }
}
