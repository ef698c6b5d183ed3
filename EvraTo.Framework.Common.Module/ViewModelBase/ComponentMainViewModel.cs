/*
 * Wraps one ComponentMain entity so views can bind to its name, critical flag and PtrId. Each
 * property reads through to the entity. Given a different value, it writes the value to the
 * entity, raises PropertyChanged for itself and then calls AddConditionalIsDirty from the base
 * class. With no entity, every getter gives the type's default and every setter does nothing.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A component main, as its views show and edit it.
    /// </summary>
    public class ComponentMainViewModel : BaseEntityWrapper<ComponentMain>
    {
        #region Constructors

        public ComponentMainViewModel(ComponentMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity unset, so ComponentName and PtrId read null and IsCritical reads false.
        /// </summary>
        public ComponentMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComponentMain.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity != null ? Entity.ComponentName : default(string); }
            set
            {
                // This is the static object Equals, so null and an empty string count as
                // different, and a change only of letter case is a real change that is written and
                // notified.
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentMain.IsCritical"/>
        /// </summary>
        public bool IsCritical
        {
            get { return Entity != null ? Entity.IsCritical : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentMain.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity != null ? Entity.PtrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
