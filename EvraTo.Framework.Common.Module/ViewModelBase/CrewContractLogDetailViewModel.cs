/*
 * Wraps a crew contract log detail so views can read and edit it through change-notifying
 * properties. Each getter reads through to Entity, and each setter writes only when an entity
 * exists and the value differs. After a write, the setter raises PropertyChanged and then calls
 * AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew contract log detail, as its views show and edit it.
    /// </summary>
    public class CrewContractLogDetailViewModel : BaseEntityWrapper<CrewContractLogDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument. The other
        /// constructor passes true there for a freshly created entity and always keeps delete
        /// confirmation on.
        /// </summary>
        public CrewContractLogDetailViewModel(CrewContractLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewContractLogDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewContractLogDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewContractLogDetail.ContractStatus"/>
        /// </summary>
        public string ContractStatus
        {
            // Yields null when no entity is wrapped, so bindings see an empty value rather than an
            // exception.
            get { return Entity?.ContractStatus; }
            set
            {
                // Equals(object, object) accepts null on either side. Assigning the same value, or
                // assigning with no entity, raises nothing and leaves the dirty state untouched.
                if (Entity != null && !Equals(Entity.ContractStatus, value))
                {
                    Entity.ContractStatus = value;
                    RaisePropertyChanged(() => ContractStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractLogDetail.UpdatedOn"/>
        /// </summary>
        public DateTime UpdatedOn
        {
            // Without an entity this returns default(DateTime), which is DateTime.MinValue.
            get { return Entity != null ? Entity.UpdatedOn : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only. Two values with equal ticks but a
                // different Kind count as unchanged, so Kind alone is never written.
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractLogDetail.UpdatedBy"/>
        /// </summary>
        public string UpdatedBy
        {
            get { return Entity?.UpdatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedBy, value))
                {
                    Entity.UpdatedBy = value;
                    RaisePropertyChanged(() => UpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractLogDetail.IsCancelled"/>
        /// </summary>
        public bool IsCancelled
        {
            // Without an entity this reads as false.
            get { return Entity != null ? Entity.IsCancelled : default(bool); }
            set
            {
                // With an entity, setting false when the entity is already false changes nothing
                // and marks nothing dirty.
                if (Entity != null && !Equals(Entity.IsCancelled, value))
                {
                    Entity.IsCancelled = value;
                    RaisePropertyChanged(() => IsCancelled);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
