/*
 * Exposes the client description and pay period name of a vessel payroll client details record as
 * bindable properties. Each setter writes to the entity only when an entity is held and the value
 * differs. It then raises the notification and calls AddConditionalIsDirty. Without an entity, the
 * getters return null.
 */
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel payroll client details, as its views show and edit it.
    /// </summary>
    public class VesselPayrollClientDetailsViewModel : BaseEntityWrapper<VesselPayrollClientDetails>
    {
        #region Constructors

        public VesselPayrollClientDetailsViewModel(VesselPayrollClientDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes no entity. If Entity stays null, both getters return null and both setters
        /// discard their input.
        /// </summary>
        public VesselPayrollClientDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselPayrollClientDetails.ClientDescription"/>
        /// </summary>
        public string ClientDescription
        {
            get { return Entity != null ? Entity.ClientDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientDescription, value))
                {
                    Entity.ClientDescription = value;
                    RaisePropertyChanged(() => ClientDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPayrollClientDetails.PayPeriodName"/>
        /// </summary>
        public string PayPeriodName
        {
            get { return Entity != null ? Entity.PayPeriodName : default(string); }
            set
            {
                // Assigning the current value again returns early, so rebinding the same name
                // neither notifies nor reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.PayPeriodName, value))
                {
                    Entity.PayPeriodName = value;
                    RaisePropertyChanged(() => PayPeriodName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
