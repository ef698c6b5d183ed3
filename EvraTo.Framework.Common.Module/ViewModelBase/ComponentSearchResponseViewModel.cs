/*
 * Wraps one ComponentSearchResponse row of a component search for binding. ComponentId,
 * ComponentName and SystemAreaId read through to the entity. Given a different value, each writes
 * it back, raises PropertyChanged and calls AddConditionalIsDirty, while InventoryId can only be
 * read. SelectionChanged lets the owner of the result list learn when this row's IsSelected
 * changes, through a PropertyChanged handler the row hooks on itself.
 */
using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A component found by a component search.
    /// </summary>
    public class ComponentSearchResponseViewModel : BaseEntityWrapper<ComponentSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// With no entity, each property reads null and each setter leaves things as they are.
        /// </summary>
        public ComponentSearchResponseViewModel()
        {
        }

        public ComponentSearchResponseViewModel(ComponentSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComponentSearchResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity?.ComponentId; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentSearchResponse.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentSearchResponse.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity?.SystemAreaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        private System.Action _selectionChanged;
        /// <summary>
        /// Called whenever the row is ticked or unticked.
        /// </summary>
        public System.Action SelectionChanged
        {
            get { return _selectionChanged; }
            set
            {
                // The handler is hooked only when no callback is held and a non-null one arrives,
                // so swapping one callback for another keeps a single handler. The handler reads
                // the field each time, so it always runs the newest callback.
                if (_selectionChanged == null && value != null)
                {
                    PropertyChanged += (sender, e) =>
                    {
                        // Other property changes on the row, such as ComponentName, do not reach
                        // the callback.
                        if (e.PropertyName == nameof(IsSelected))
                        {
                            _selectionChanged?.Invoke();
                        }
                    };
                }
                // Storing null leaves the hooked handler in place, but its null-conditional call
                // then runs nothing.
                _selectionChanged = value;
            }
        }
        #endregion

        /// <summary>
        /// <see cref="ComponentSearchResponse.InventoryId"/>
        /// </summary>
        public string InventoryId => Entity?.InventoryId;
    }
}
