/*
 * Wraps a pay-scale wage record, exposing its id and header description as properties that write
 * into the entity, notify and call AddConditionalIsDirty only when the value actually changes.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Data
{
    /// <summary>
    /// Wraps <see cref="PayscaleWageDetails"/> for the pages that list and show it.
    /// </summary>
    public class PayscaleWageDetailsViewModel : BaseEntityWrapper<PayscaleWageDetails>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with a new empty one, so the base always receives an object
        /// for the getters and setters to act on. This overload takes isNew directly rather than
        /// the dirty-marking and delete-confirmation options.
        /// </summary>
        public PayscaleWageDetailsViewModel(PayscaleWageDetails entity, INavigationContext context, bool isNew)
            : base(entity ?? new PayscaleWageDetails(), context, isNew)
        {
        }

        /// <summary>
        /// Builds an empty record with no navigation context and false as the third base argument.
        /// </summary>
        public PayscaleWageDetailsViewModel()
            : base(new PayscaleWageDetails(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayscaleWageDetails.PayscaleWageId"/>
        /// </summary>
        public string PayscaleWageId
        {
            get { return Entity?.PayscaleWageId; }
            set
            {
                // Unchanged values are skipped, so rebinding the same id does not call
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.PayscaleWageId, value))
                {
                    Entity.PayscaleWageId = value;
                    RaisePropertyChanged(() => PayscaleWageId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayscaleWageDetails.WageScaleHeaderDescription"/>
        /// </summary>
        public string WageScaleHeaderDescription
        {
            get { return Entity?.WageScaleHeaderDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.WageScaleHeaderDescription, value))
                {
                    Entity.WageScaleHeaderDescription = value;
                    RaisePropertyChanged(() => WageScaleHeaderDescription);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
