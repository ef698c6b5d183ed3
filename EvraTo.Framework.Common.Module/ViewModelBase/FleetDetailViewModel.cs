/*
 * Wraps a FleetDetail entity so views can bind to and edit its identifier and name. Each setter
 * writes to the entity only when an entity exists and the new value differs; it then raises the
 * property change and calls AddConditionalIsDirty. Every property change this wrapper raises is
 * passed on as OnChangedCheckValidation through the handler hooked up in the constructor.
 */
using System;
using EvraTo.Contracts.Custom.Security;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fleet.
    /// </summary>
    public class FleetDetailViewModel : BaseEntityWrapper<FleetDetail>
    {
        /// <summary>
        /// Raised when a value of the fleet changes, so the page checks it again.
        /// </summary>
        public event Action OnChangedCheckValidation;

        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument. FleetViewModel's new-record constructor
        /// passes true together with a freshly built entity.
        /// </summary>
        public FleetDetailViewModel(FleetDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // This handler is attached once per instance, so the event follows every
            // PropertyChanged the wrapper raises. A setter that receives an equal value returns
            // early and so never triggers it.
            PropertyChanged += (sender, e) => OnChangedCheckValidation?.Invoke();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FleetDetail.FleetIdentifier"/>
        /// </summary>
        public string FleetIdentifier
        {
            get { return Entity?.FleetIdentifier; }
            set
            {
                // object.Equals treats two nulls as equal, so clearing an identifier that is
                // already null does nothing. Without an entity the assignment is dropped and the
                // getter keeps returning null.
                if (Entity != null && !Equals(Entity.FleetIdentifier, value))
                {
                    Entity.FleetIdentifier = value;
                    RaisePropertyChanged(() => FleetIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FleetDetail.FleetName"/>
        /// </summary>
        public string FleetName
        {
            get { return Entity?.FleetName; }
            set
            {
                // The same rule applies as for FleetIdentifier. The entity is written first, so
                // listeners reacting to the change already read the new name through the getter.
                if (Entity != null && !Equals(Entity.FleetName, value))
                {
                    Entity.FleetName = value;
                    RaisePropertyChanged(() => FleetName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
