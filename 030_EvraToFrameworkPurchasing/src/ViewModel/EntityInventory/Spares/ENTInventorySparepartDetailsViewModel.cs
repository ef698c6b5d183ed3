using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares
{
    /// <summary>
    /// One entity spare part, as its add/edit tabs show and edit it.
    /// Its properties read from and write to the wrapped ENTInventorySparepartDetails;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class ENTInventorySparepartDetailsViewModel : BaseEntityWrapper<ENTInventorySparepartDetails>
    {
        public ENTInventorySparepartDetailsViewModel(ENTInventorySparepartDetails entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        public ENTInventorySparepartDetailsViewModel(ENTInventorySparepartDetails entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public ENTInventorySparepartDetailsViewModel(INavigationContext context, bool isNew)
            : base(new ENTInventorySparepartDetails(), context, isNew)
        {
        }

        public ENTInventorySparepartDetailsViewModel()
        {
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.EpiId"/>
        /// </summary>
        public string EpiId
        {
            get { return Entity?.EpiId; }
            set
            {
                if (Entity != null && !Equals(Entity.EpiId, value))
                {
                    Entity.EpiId = value;
                    RaisePropertyChanged(() => EpiId);
                }
            }
        }
        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ENTInventorySparepartDetails.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
