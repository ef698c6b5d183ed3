/*
 * Wraps one VoyageEventFuelConsumptionDetailRes entity for data-bound screens and shows its
 * consumptionValue, psfId and spaId fields under their own lowercase names. Each setter writes a
 * differing value to the entity, raises a change under that name and then calls
 * AddConditionalIsDirty. Getters fall back to null when no entity is wrapped. A read-only
 * ConsumptionValue property mirrors consumptionValue under a capitalised name.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A voyage event fuel consumption detail res, as its views show and edit it.
    /// </summary>
    public class VoyageEventFuelConsumptionDetailResViewModel : BaseEntityWrapper<VoyageEventFuelConsumptionDetailRes>
    {
        #region Constructors

        /// <summary>
        /// Forwards to the base wrapper with a fixed false third argument; the other two flags pass
        /// through unchanged.
        /// </summary>
        public VoyageEventFuelConsumptionDetailResViewModel(VoyageEventFuelConsumptionDetailRes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// If Entity is left unset, all three getters return null and the setters do nothing.
        /// </summary>
        public VoyageEventFuelConsumptionDetailResViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageEventFuelConsumptionDetailRes.consumptionValue"/>
        /// </summary>
        public decimal? consumptionValue
        {
            get { return Entity != null ? Entity.consumptionValue : default(decimal?); }
            set
            {
                // Boxed decimals compare by value, so 1.0 and 1.00 are equal and writing one over
                // the other is ignored; null over null is also no change.
                if (Entity != null && !Equals(Entity.consumptionValue, value))
                {
                    Entity.consumptionValue = value;
                    // The change is raised only under the name consumptionValue, not under
                    // ConsumptionValue, even though both read the same field.
                    RaisePropertyChanged(() => consumptionValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageEventFuelConsumptionDetailRes.psfId"/>
        /// </summary>
        public string psfId
        {
            get { return Entity != null ? Entity.psfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.psfId, value))
                {
                    Entity.psfId = value;
                    RaisePropertyChanged(() => psfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageEventFuelConsumptionDetailRes.spaId"/>
        /// </summary>
        public string spaId
        {
            get { return Entity != null ? Entity.spaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.spaId, value))
                {
                    Entity.spaId = value;
                    RaisePropertyChanged(() => spaId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// The event's fuel consumption (<see cref="consumptionValue"/>).
        /// </summary>
        public decimal? ConsumptionValue => consumptionValue;
        #endregion
    }
}
