/*
 * Exposes a charter consumption history entity to bound views. Each property reads straight from
 * the wrapped entity. When a setter gets a different value, it writes the entity, raises a change
 * notification and calls AddConditionalIsDirty, in that order. Both constructors hand an entity to
 * BaseEntityWrapper, and the second builds an empty one. With no entity, getters give null and
 * setters do nothing.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A charter consumption history, as its views show and edit it.
    /// </summary>
    public class CharterConsumptionHistoryViewModel : BaseEntityWrapper<CharterConsumptionHistory>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false to the base, where the constructor for a new
        /// record passes true; isStartMarkingDirty and showDeleteConfirmation go through unchanged.
        /// </summary>
        public CharterConsumptionHistoryViewModel(CharterConsumptionHistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CharterConsumptionHistoryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CharterConsumptionHistory(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CharterConsumptionHistory.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                // The static Equals handles null on either side, so no extra check is needed.
                // String comparison is ordinal and case-sensitive, so changing "a" to "A" counts
                // as a change.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    // The entity is written first so that handlers of the notification read the
                    // new value.
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterConsumptionHistory.HccValue"/>
        /// </summary>
        public decimal? HccValue
        {
            get { return Entity?.HccValue; }
            set
            {
                // Decimal equality ignores scale: 1.0 and 1.00 compare equal, so the setter stops
                // here and neither the entity nor the dirty state changes.
                if (Entity != null && !Equals(Entity.HccValue, value))
                {
                    Entity.HccValue = value;
                    RaisePropertyChanged(() => HccValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterConsumptionHistory.PlkIdFuelType"/>
        /// </summary>
        public string PlkIdFuelType
        {
            get { return Entity?.PlkIdFuelType; }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdFuelType, value))
                {
                    Entity.PlkIdFuelType = value;
                    RaisePropertyChanged(() => PlkIdFuelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterConsumptionHistory.FuelTypeDescription"/>
        /// </summary>
        public string FuelTypeDescription
        {
            get { return Entity?.FuelTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.FuelTypeDescription, value))
                {
                    Entity.FuelTypeDescription = value;
                    RaisePropertyChanged(() => FuelTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterConsumptionHistory.HchId"/>
        /// </summary>
        public string HchId
        {
            get { return Entity?.HchId; }
            set
            {
                // Setting the same HchId again returns here with no notification and no
                // AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.HchId, value))
                {
                    Entity.HchId = value;
                    RaisePropertyChanged(() => HchId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
