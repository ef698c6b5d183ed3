/*
 * Wraps an additional attribute response so views can bind to its event name, logbook type name
 * and entity id. Each property reads through to Entity. A property writes back only when the value
 * differs, then raises a change notification and calls AddConditionalIsDirty. With no Entity,
 * getters give null and setters do nothing.
 */
using EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An environment additional attribute response, as its views show and edit it.
    /// </summary>
    public class EnvironmentAdditionalAttributeResponseViewModel : BaseEntityWrapper<EnvironmentAdditionalAttributeResponse>
    {
        #region Constructors

        /// <summary>
        /// Leaves Entity to the base's parameterless constructor. The null guards in every property
        /// cover the case where it is still unset.
        /// </summary>
        public EnvironmentAdditionalAttributeResponseViewModel()
        {
        }

        /// <summary>
        /// Existing-record constructor: the third base argument is false, and the two optional
        /// flags pass straight through.
        /// </summary>
        public EnvironmentAdditionalAttributeResponseViewModel(EnvironmentAdditionalAttributeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EnvironmentAdditionalAttributeResponse.EventName"/>
        /// </summary>
        public string EventName
        {
            get { return Entity?.EventName; }
            set
            {
                // Writing back an unchanged value, including null over null, neither notifies nor
                // marks the wrapper dirty. Only a different string, for example "A" to "B",
                // reaches the entity.
                if (Entity != null && !Equals(Entity.EventName, value))
                {
                    Entity.EventName = value;
                    RaisePropertyChanged(() => EventName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAdditionalAttributeResponse.LogbookTypeName"/>
        /// </summary>
        public string LogbookTypeName
        {
            get { return Entity?.LogbookTypeName; }
            set
            {
                if (Entity != null && !Equals(Entity.LogbookTypeName, value))
                {
                    Entity.LogbookTypeName = value;
                    RaisePropertyChanged(() => LogbookTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAdditionalAttributeResponse.EntId"/>
        /// </summary>
        public string EntId
        {
            get { return Entity?.EntId; }
            set
            {
                if (Entity != null && !Equals(Entity.EntId, value))
                {
                    Entity.EntId = value;
                    RaisePropertyChanged(() => EntId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
