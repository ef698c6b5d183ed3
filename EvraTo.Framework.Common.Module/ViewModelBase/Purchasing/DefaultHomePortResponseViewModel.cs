/*
 * Wraps a DefaultHomePortResponse, exposing port id, name, country and port code as bindable
 * strings that write through to the entity. The getters use null-conditional access and return
 * null without an entity, in which case the setters change nothing. Each real change raises its
 * notification and then calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A default home port response, as its views show and edit it.
    /// </summary>
    public class DefaultHomePortResponseViewModel : BaseEntityWrapper<DefaultHomePortResponse>
    {
        #region Constructors

        /// <summary>
        /// Takes the entity as given; when isStartMarkingDirty and showDeleteConfirmation are left
        /// out, both are true.
        /// </summary>
        public DefaultHomePortResponseViewModel(DefaultHomePortResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DefaultHomePortResponse.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity?.PortId; }
            set
            {
                // Writing the same id again, or null over null, leaves the entity, the
                // notifications and the dirty state untouched.
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DefaultHomePortResponse.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity?.PortName; }
            set
            {
                // PortName is written on its own; setting PortId does not refresh it, so a caller
                // that changes the port must set both.
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DefaultHomePortResponse.Country"/>
        /// </summary>
        public string Country
        {
            get { return Entity?.Country; }
            set
            {
                if (Entity != null && !Equals(Entity.Country, value))
                {
                    Entity.Country = value;
                    RaisePropertyChanged(() => Country);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DefaultHomePortResponse.PortUnCode"/>
        /// </summary>
        public string PortUnCode
        {
            get { return Entity?.PortUnCode; }
            set
            {
                // The code is stored exactly as given, with no format or length check here.
                if (Entity != null && !Equals(Entity.PortUnCode, value))
                {
                    Entity.PortUnCode = value;
                    RaisePropertyChanged(() => PortUnCode);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
