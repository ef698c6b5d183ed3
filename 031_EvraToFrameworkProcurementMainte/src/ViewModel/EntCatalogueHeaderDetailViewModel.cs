/*
 * Wraps one entity catalogue header for binding. Getters read the matching field of Entity, and
 * setters write it back, raising a change notification only when the value differs. Without an
 * entity, strings and nullable dates read as null and the two flags read as false. IsCatNameExist
 * is the one extra value; it is held in the view model itself and is never written into
 * EntCatalogueHeaderDetail.
 */
using System;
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
        /// <summary>
        /// Wraps an existing header, passing false as the base's third argument.
        /// </summary>
        public EntCatalogueHeaderDetailViewModel(EntCatalogueHeaderDetail entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// Forwards the caller's isNew as the base's third argument, so an already-built entity
        /// object can still be flagged as new.
        /// </summary>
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

        /// <summary>
        /// Passes no entity to the base class, so Entity holds whatever BaseEntityWrapper's
        /// parameterless constructor leaves in it.
        /// </summary>
        public EntCatalogueHeaderDetailViewModel()
        {
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.EchId"/>
        /// </summary>
        public string EchId
        {
            // Reads null rather than throwing when no entity is wrapped.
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

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.CatalogueURL"/>
        /// </summary>
        public string CatalogueURL
        {
            get { return Entity?.CatalogueURL; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueURL, value))
                {
                    Entity.CatalogueURL = value;
                    RaisePropertyChanged(() => CatalogueURL);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.EchMaker"/>
        /// </summary>
        public string EchMaker
        {
            get { return Entity?.EchMaker; }
            set
            {
                if (Entity != null && !Equals(Entity.EchMaker, value))
                {
                    Entity.EchMaker = value;
                    RaisePropertyChanged(() => EchMaker);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.EquipmentName"/>
        /// </summary>
        public string EquipmentName
        {
            get { return Entity?.EquipmentName; }
            set
            {
                if (Entity != null && !Equals(Entity.EquipmentName, value))
                {
                    Entity.EquipmentName = value;
                    RaisePropertyChanged(() => EquipmentName);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity?.FromDate; }
            set
            {
                // Equals on two DateTime? values compares the underlying dates. Null to null is no
                // change, null to a date is a change. DateTime equality looks only at ticks, so a
                // value differing only in Kind counts as unchanged and raises nothing.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // Without an entity this reads false, the default of bool, so a bound check box shows
            // unchecked instead of failing.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // The bool is boxed for object.Equals, which then compares values. Setting true
                // when the entity already holds true writes nothing and raises no notification.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.Maker"/>
        /// </summary>
        public string Maker
        {
            get { return Entity?.Maker; }
            set
            {
                if (Entity != null && !Equals(Entity.Maker, value))
                {
                    Entity.Maker = value;
                    RaisePropertyChanged(() => Maker);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.ModelNo"/>
        /// </summary>
        public string ModelNo
        {
            get { return Entity?.ModelNo; }
            set
            {
                if (Entity != null && !Equals(Entity.ModelNo, value))
                {
                    Entity.ModelNo = value;
                    RaisePropertyChanged(() => ModelNo);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.ReplicateToAllCoy"/>
        /// </summary>
        public bool ReplicateToAllCoy
        {
            // Uses the same fallback as IsActive: false while no entity is wrapped.
            get { return Entity != null ? Entity.ReplicateToAllCoy : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.ReplicateToAllCoy, value))
                {
                    Entity.ReplicateToAllCoy = value;
                    RaisePropertyChanged(() => ReplicateToAllCoy);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.SerialNo"/>
        /// </summary>
        public string SerialNo
        {
            get { return Entity?.SerialNo; }
            set
            {
                if (Entity != null && !Equals(Entity.SerialNo, value))
                {
                    Entity.SerialNo = value;
                    RaisePropertyChanged(() => SerialNo);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity?.ToDate; }
            set
            {
                // Nothing here compares ToDate with FromDate, so any ordering rule between the two
                // dates is left to the caller.
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.Type"/>
        /// </summary>
        public string Type
        {
            get { return Entity?.Type; }
            set
            {
                // Type and TypeId are written independently; changing one never updates the other.
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueHeaderDetail.TypeId"/>
        /// </summary>
        public string TypeId
        {
            get { return Entity?.TypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.TypeId, value))
                {
                    Entity.TypeId = value;
                    RaisePropertyChanged(() => TypeId);
                }
            }
        }

        /// <summary>
        /// Backing field for a flag that lives only on the wrapper. It starts false and is not
        /// stored in the entity.
        /// </summary>
        private bool _isCatNameExist;
        /// <summary>
        /// True when another catalogue already has this name; the save then only warns.
        /// </summary>
        public bool IsCatNameExist
        {
            get { return _isCatNameExist; }
            // Unlike the entity-backed setters, this one has no Entity check. It goes through the
            // base Set, which stores the value and notifies for IsCatNameExist.
            set { Set(() => IsCatNameExist, ref _isCatNameExist, value); }
        }
    }
}
