using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// Entity catalogue item details, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped EntityCatalogueItemDetails;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class EntityCatalogueItemDetailsViewModel : BaseEntityWrapper<EntityCatalogueItemDetails>
    {
        public EntityCatalogueItemDetailsViewModel(EntityCatalogueItemDetails entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        public EntityCatalogueItemDetailsViewModel(EntityCatalogueItemDetails entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public EntityCatalogueItemDetailsViewModel(INavigationContext context, bool isNew)
            : base(new EntityCatalogueItemDetails(), context, isNew)
        {
        }

        public EntityCatalogueItemDetailsViewModel()
        {
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.CatalogueItemId"/>
        /// </summary>
        public string CatalogueItemId
        {
            get { return Entity?.CatalogueItemId; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueItemId, value))
                {
                    Entity.CatalogueItemId = value;
                    RaisePropertyChanged(() => CatalogueItemId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.DatId"/>
        /// </summary>
        public string DatId
        {
            get { return Entity?.DatId; }
            set
            {
                if (Entity != null && !Equals(Entity.DatId, value))
                {
                    Entity.DatId = value;
                    RaisePropertyChanged(() => DatId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.Discontinued"/>
        /// </summary>
        public bool Discontinued
        {
            get { return Entity != null ? Entity.Discontinued : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.Discontinued, value))
                {
                    Entity.Discontinued = value;
                    RaisePropertyChanged(() => Discontinued);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.DrawingPos"/>
        /// </summary>
        public string DrawingPos
        {
            get { return Entity?.DrawingPos; }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPos, value))
                {
                    Entity.DrawingPos = value;
                    RaisePropertyChanged(() => DrawingPos);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.EquipmentPartDescription"/>
        /// </summary>
        public string EquipmentPartDescription
        {
            get { return Entity?.EquipmentPartDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.EquipmentPartDescription, value))
                {
                    Entity.EquipmentPartDescription = value;
                    RaisePropertyChanged(() => EquipmentPartDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.MakersRef"/>
        /// </summary>
        public string MakersRef
        {
            get { return Entity?.MakersRef; }
            set
            {
                if (Entity != null && !Equals(Entity.MakersRef, value))
                {
                    Entity.MakersRef = value;
                    RaisePropertyChanged(() => MakersRef);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.PartName"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.SectionName"/>
        /// </summary>
        public string SectionName
        {
            get { return Entity?.SectionName; }
            set
            {
                if (Entity != null && !Equals(Entity.SectionName, value))
                {
                    Entity.SectionName = value;
                    RaisePropertyChanged(() => SectionName);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.SubSectionName"/>
        /// </summary>
        public string SubSectionName
        {
            get { return Entity?.SubSectionName; }
            set
            {
                if (Entity != null && !Equals(Entity.SubSectionName, value))
                {
                    Entity.SubSectionName = value;
                    RaisePropertyChanged(() => SubSectionName);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetails.UOM"/>
        /// </summary>
        public string UOM
        {
            get { return Entity?.UOM; }
            set
            {
                if (Entity != null && !Equals(Entity.UOM, value))
                {
                    Entity.UOM = value;
                    RaisePropertyChanged(() => UOM);
                }
            }
        }
    }
}
