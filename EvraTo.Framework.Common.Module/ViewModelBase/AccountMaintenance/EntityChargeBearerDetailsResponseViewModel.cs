/*
 * Wraps an EntityChargeBearerDetailsResponse for views. Each entity-backed property reads from
 * Entity. On a changed value, the setter writes through, raises PropertyChanged and calls
 * AddConditionalIsDirty. With no Entity, the string getters give null, isDeleted gives false, ccId
 * gives 0, and setters do nothing. Three constructors cover no arguments, an existing entity
 * passed with the base flag false, and a fresh empty entity passed with that flag true and delete
 * confirmation forced on. IsCommitted is kept in a field on the wrapper itself, not on the entity.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// An entity charge bearer details response, as its views show and edit it.
    /// </summary>
    public class EntityChargeBearerDetailsResponseViewModel : BaseEntityWrapper<EntityChargeBearerDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed here, so the Entity null checks in every accessor govern instances
        /// built this way.
        /// </summary>
        public EntityChargeBearerDetailsResponseViewModel()
        {
        }

        /// <summary>
        /// Existing record: the base flag is false, and isStartMarkingDirty and
        /// showDeleteConfirmation default to true and are passed on unchanged.
        /// </summary>
        public EntityChargeBearerDetailsResponseViewModel(EntityChargeBearerDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityChargeBearerDetailsResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityChargeBearerDetailsResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityChargeBearerDetailsResponse.cmpId"/>
        /// </summary>
        public string cmpId
        {
            get { return Entity?.cmpId; }
            set
            {
                // Setting cmpId to the string it already holds makes Equals return true, so the
                // entity, notifications and dirty state are left untouched.
                if (Entity != null && !Equals(Entity.cmpId, value))
                {
                    Entity.cmpId = value;
                    RaisePropertyChanged(() => cmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityChargeBearerDetailsResponse.entChargeBearer"/>
        /// </summary>
        public string entChargeBearer
        {
            get { return Entity?.entChargeBearer; }
            set
            {
                if (Entity != null && !Equals(Entity.entChargeBearer, value))
                {
                    Entity.entChargeBearer = value;
                    RaisePropertyChanged(() => entChargeBearer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityChargeBearerDetailsResponse.isDeleted"/>
        /// </summary>
        public bool isDeleted
        {
            // With no entity this reads false, which a view cannot tell apart from an entity whose
            // isDeleted is false.
            get { return Entity != null ? Entity.isDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.isDeleted, value))
                {
                    Entity.isDeleted = value;
                    RaisePropertyChanged(() => isDeleted);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityChargeBearerDetailsResponse.ccId"/>
        /// </summary>
        public int ccId
        {
            // With no entity this reads 0, and writes are dropped rather than stored anywhere, so
            // the 0 stays.
            get { return Entity != null ? Entity.ccId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ccId, value))
                {
                    Entity.ccId = value;
                    RaisePropertyChanged(() => ccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityChargeBearerDetailsResponse.coyId"/>
        /// </summary>
        public string coyId
        {
            get { return Entity != null ? Entity.coyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.coyId, value))
                {
                    Entity.coyId = value;
                    RaisePropertyChanged(() => coyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityChargeBearerDetailsResponse.cmpName"/>
        /// </summary>
        public string cmpName
        {
            get { return Entity != null ? Entity.cmpName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.cmpName, value))
                {
                    Entity.cmpName = value;
                    RaisePropertyChanged(() => cmpName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Backing field for IsCommitted; it lives on the wrapper, so its value is not held by the
        /// entity.
        /// </summary>
        private bool _isCommitted;
        /// <summary>
        /// True once the row is saved; a committed row is no longer new.
        /// </summary>
        public bool IsCommitted
        {
            get { return _isCommitted; }
            // Goes through Set instead of the entity-backed pattern above, so neither the Entity
            // null check nor AddConditionalIsDirty applies to this flag.
            set { Set(() => IsCommitted, ref _isCommitted, value); }
        }
    }
}
