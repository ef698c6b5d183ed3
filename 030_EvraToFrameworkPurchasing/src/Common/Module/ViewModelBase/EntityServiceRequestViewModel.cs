/*
 * Wraps an EntityServiceRequest for binding. Each property reads through to Entity and returns
 * null when there is none. On a changed value it writes the entity, raises the property change and
 * calls AddConditionalIsDirty. Of the three constructors, only the new-record one creates the
 * entity itself and passes true as the base's third argument; the others pass false.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity service request, as its views show and edit it.
    /// </summary>
    public class EntityServiceRequestViewModel : BaseEntityWrapper<EntityServiceRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base; the properties guard against a null Entity.
        /// </summary>
        public EntityServiceRequestViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing request; both flags default to true and pass through to the base
        /// unchanged.
        /// </summary>
        public EntityServiceRequestViewModel(EntityServiceRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityServiceRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityServiceRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityServiceRequest.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            // The null-conditional read gives null instead of throwing when there is no Entity.
            get { return Entity?.ComponentId; }
            set
            {
                // Strings compare by content, so assigning the same component id again causes no
                // notification and no dirty marking. With no Entity the value is dropped.
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityServiceRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // Same guard as ComponentId; null and null count as equal, so clearing an empty id
                // changes nothing.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityServiceRequest.ServiceUnit"/>
        /// </summary>
        public string ServiceUnit
        {
            get { return Entity?.ServiceUnit; }
            set
            {
                // A write is kept only when Entity exists and the text differs; the entity field
                // changes first, then the notification and the dirty call follow.
                if (Entity != null && !Equals(Entity.ServiceUnit, value))
                {
                    Entity.ServiceUnit = value;
                    RaisePropertyChanged(() => ServiceUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityServiceRequest.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityServiceRequest.ServiceMakerRefNo"/>
        /// </summary>
        public string ServiceMakerRefNo
        {
            get { return Entity?.ServiceMakerRefNo; }
            set
            {
                // Same content comparison: changing only letter case, such as "abc" to "ABC",
                // counts as a change because string equality is ordinal.
                if (Entity != null && !Equals(Entity.ServiceMakerRefNo, value))
                {
                    Entity.ServiceMakerRefNo = value;
                    RaisePropertyChanged(() => ServiceMakerRefNo);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
