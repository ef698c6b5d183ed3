/*
 * Exposes a TravelPortAgencyCostMain entity to views as bindable properties. Each getter reads
 * straight from the wrapped Entity and falls back to the type's default when there is no entity.
 * Each setter writes to the Entity only when the value actually changes, then raises a change
 * notification for that property and calls the base's AddConditionalIsDirty. The constructors
 * differ only in where the entity comes from and which flags they hand to BaseEntityWrapper.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel port agency cost main, as its views show and edit it.
    /// </summary>
    public class TravelPortAgencyCostMainViewModel : BaseEntityWrapper<TravelPortAgencyCostMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, so the new-model flag passed to the base is fixed at false.
        /// The two trailing flags are forwarded unchanged and default to true. A null entity is not
        /// replaced here; it is passed on as given.
        /// </summary>
        public TravelPortAgencyCostMainViewModel(TravelPortAgencyCostMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Same as the constructor above with the first two arguments swapped. It delegates there,
        /// so both trailing flags take their default of true.
        /// </summary>
        public TravelPortAgencyCostMainViewModel(INavigationContext navigationContext, TravelPortAgencyCostMain entity)
            : this(entity, navigationContext)
        {
        }

        /// <summary>
        /// Supplies no entity or navigation context and relies on the base's parameterless
        /// constructor. If Entity is left null, the null checks in the properties make reads return
        /// defaults and make writes do nothing.
        /// </summary>
        public TravelPortAgencyCostMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TravelPortAgencyCostMain.BtaId"/>
        /// </summary>
        public string BtaId
        {
            // Without an entity this yields null rather than throwing, so a binding read before an
            // entity is present gets null.
            get { return Entity != null ? Entity.BtaId : default(string); }
            set
            {
                // object.Equals compares string content, so assigning an identical string, or null
                // over null, returns early. In that case there is no notification and no
                // AddConditionalIsDirty call. With no entity the value is dropped.
                if (Entity != null && !Equals(Entity.BtaId, value))
                {
                    Entity.BtaId = value;
                    // The entity is written before the notification, so a listener that reads
                    // BtaId in its change handler already sees the new value.
                    // AddConditionalIsDirty runs last and only after a real change.
                    RaisePropertyChanged(() => BtaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelPortAgencyCostMain.BtaTradingArea"/>
        /// </summary>
        public string BtaTradingArea
        {
            get { return Entity != null ? Entity.BtaTradingArea : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BtaTradingArea, value))
                {
                    Entity.BtaTradingArea = value;
                    RaisePropertyChanged(() => BtaTradingArea);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelPortAgencyCostMain.CtsId"/>
        /// </summary>
        public string CtsId
        {
            get { return Entity != null ? Entity.CtsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CtsId, value))
                {
                    Entity.CtsId = value;
                    RaisePropertyChanged(() => CtsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelPortAgencyCostMain.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Setting this only changes the flag on the entity, through the same path as the text
            // fields. Nothing in this class acts on a deleted row.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelPortAgencyCostMain.PacCost"/>
        /// </summary>
        public decimal? PacCost
        {
            get { return Entity != null ? Entity.PacCost : default(decimal?); }
            set
            {
                // Boxed decimals compare by numeric value. With 12.5 stored, assigning 12.50
                // counts as no change, and the entity keeps 12.5 with its original scale.
                // Assigning null over a value, or a value over null, does count as a change.
                if (Entity != null && !Equals(Entity.PacCost, value))
                {
                    Entity.PacCost = value;
                    RaisePropertyChanged(() => PacCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelPortAgencyCostMain.PacId"/>
        /// </summary>
        public string PacId
        {
            get { return Entity != null ? Entity.PacId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PacId, value))
                {
                    Entity.PacId = value;
                    RaisePropertyChanged(() => PacId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelPortAgencyCostMain.PacRemark"/>
        /// </summary>
        public string PacRemark
        {
            get { return Entity != null ? Entity.PacRemark : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PacRemark, value))
                {
                    Entity.PacRemark = value;
                    RaisePropertyChanged(() => PacRemark);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelPortAgencyCostMain.TpsShortCode"/>
        /// </summary>
        public string TpsShortCode
        {
            get { return Entity != null ? Entity.TpsShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TpsShortCode, value))
                {
                    Entity.TpsShortCode = value;
                    RaisePropertyChanged(() => TpsShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelPortAgencyCostMain.TrhId"/>
        /// </summary>
        public string TrhId
        {
            get { return Entity != null ? Entity.TrhId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TrhId, value))
                {
                    Entity.TrhId = value;
                    RaisePropertyChanged(() => TrhId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// A new port agency cost row (isNewModel) or an empty one; the entity starts empty.
        /// </summary>
        public TravelPortAgencyCostMainViewModel(INavigationContext navigationContext, bool isNewModel)
            : base(new TravelPortAgencyCostMain(), navigationContext, isNewModel, true, true)
        {
        }
    }
}
