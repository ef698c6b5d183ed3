using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// Catalogue systemarea detail, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped CatalogueSystemareaDetail;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CatalogueSystemareaDetailViewModel : BaseEntityWrapper<CatalogueSystemareaDetail>
    {
        public CatalogueSystemareaDetailViewModel(CatalogueSystemareaDetail entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// <see cref="CatalogueSystemareaDetail.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity?.PgrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                }
            }
        }
        //@@members
    }
}
