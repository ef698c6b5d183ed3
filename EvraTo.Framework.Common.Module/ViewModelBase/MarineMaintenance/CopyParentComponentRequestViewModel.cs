/*
 * Holds the choices for copying a parent component: whether to copy its children, and the new
 * component's name. Both are written through to the entity with the usual null and equality guard,
 * notification and AddConditionalIsDirty call. Owners hook in through two callbacks that the
 * setters wire to the object's own PropertyChanged event, one for name changes and one for every
 * change. SetComponentName sends a name through the same setter.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance
{
    /// <summary>
    /// A copy parent component request, as its views show and edit it.
    /// </summary>
    public class CopyParentComponentRequestViewModel : BaseEntityWrapper<CopyParentComponentRequest>
    {
        #region Constructors

        public CopyParentComponentRequestViewModel(CopyParentComponentRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CopyParentComponentRequest.CopyChildComponents"/>
        /// </summary>
        public bool CopyChildComponents
        {
            get { return Entity != null ? Entity.CopyChildComponents : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CopyChildComponents, value))
                {
                    Entity.CopyChildComponents = value;
                    RaisePropertyChanged(() => CopyChildComponents);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyParentComponentRequest.NewComponentName"/>
        /// </summary>
        public string NewComponentName
        {
            get { return Entity?.NewComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.NewComponentName, value))
                {
                    Entity.NewComponentName = value;
                    RaisePropertyChanged(() => NewComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        private System.Action _onNameChanged;
        /// <summary>
        /// Called after the new component name changes.
        /// </summary>
        public System.Action OnNameChanged
        {
            get { return _onNameChanged; }
            set
            {
                // A handler is subscribed when the field goes from null to a value. It reads the
                // field each time an event fires, so replacing one callback with another later
                // needs no new subscription.
                if (_onNameChanged == null && value != null)
                {
                    PropertyChanged += (sender, e) => { if (e.PropertyName == nameof(NewComponentName)) _onNameChanged?.Invoke(); };
                }
                _onNameChanged = value;
            }
        }

        private System.Action _externalChanges;
        /// <summary>
        /// Called after any value of the copy request changes.
        /// </summary>
        public System.Action ExternalChanges
        {
            get { return _externalChanges; }
            set
            {
                if (_externalChanges == null && value != null)
                {
                    // This handler fires for every property name, so a change to NewComponentName
                    // runs both this callback and OnNameChanged, in the order their handlers were
                    // subscribed.
                    PropertyChanged += (sender, e) => { if (true) _externalChanges?.Invoke(); };
                }
                _externalChanges = value;
            }
        }

        /// <summary>
        /// Sets the name the copy is given.
        /// </summary>
        public void SetComponentName(string componentName)
        {
            // Going through the property rather than the entity keeps the equality check, the
            // notification, the dirty marking and both callbacks. Passing the current name does
            // nothing.
            NewComponentName = componentName;
        }
    }
}
