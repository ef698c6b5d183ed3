/*
 * Wraps a logbook discharge event so views can bind its id, name, logbook type, mapping id and
 * active flag. It also holds a selection flag and a selection callback kept only on the view
 * model. Entity-backed properties read through Entity and, on a differing value, write back,
 * notify and call AddConditionalIsDirty. The selection callback is wired lazily, unlike in the
 * event mapping wrapper. Assigning IsSelectionChanged attaches a PropertyChanged handler that
 * invokes it when the base's IsSelected changes.
 */
using System;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An environment logbook discharge event, as its views show and edit it.
    /// </summary>
    public class EnvironmentLogbookDischargeEventViewModel : BaseEntityWrapper<EnvironmentLogbookDischargeEvent>
    {
        #region Constructors

        /// <summary>
        /// Existing record: false as the third base argument and optional flags forwarded. No event
        /// wiring happens here.
        /// </summary>
        public EnvironmentLogbookDischargeEventViewModel(EnvironmentLogbookDischargeEvent entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EnvironmentLogbookDischargeEventViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EnvironmentLogbookDischargeEvent(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EnvironmentLogbookDischargeEvent.DischargeEventId"/>
        /// </summary>
        public string DischargeEventId
        {
            get { return Entity?.DischargeEventId; }
            set
            {
                // A null Entity drops the value, and an equal id raises nothing and leaves the
                // dirty state alone.
                if (Entity != null && !Equals(Entity.DischargeEventId, value))
                {
                    Entity.DischargeEventId = value;
                    RaisePropertyChanged(() => DischargeEventId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentLogbookDischargeEvent.DischargeEventName"/>
        /// </summary>
        public string DischargeEventName
        {
            get { return Entity?.DischargeEventName; }
            set
            {
                if (Entity != null && !Equals(Entity.DischargeEventName, value))
                {
                    Entity.DischargeEventName = value;
                    RaisePropertyChanged(() => DischargeEventName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentLogbookDischargeEvent.LogbookTypeName"/>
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
        /// <see cref="EnvironmentLogbookDischargeEvent.EamId"/>
        /// </summary>
        public string EamId
        {
            get { return Entity != null ? Entity.EamId : default(string); }
            set
            {
                // The getter's explicit null check is equivalent to ?.. The setter follows the
                // same compare, write, notify, mark-dirty order.
                if (Entity != null && !Equals(Entity.EamId, value))
                {
                    Entity.EamId = value;
                    RaisePropertyChanged(() => EamId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentLogbookDischargeEvent.EamIsActive"/>
        /// </summary>
        public bool EamIsActive
        {
            get { return Entity != null ? Entity.EamIsActive : default(bool); }
            set
            {
                // Only a real flip of EamIsActive reaches the entity. Unlike the mapping wrapper,
                // no callback is tied to this property.
                if (Entity != null && !Equals(Entity.EamIsActive, value))
                {
                    Entity.EamIsActive = value;
                    RaisePropertyChanged(() => EamIsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// View-model-only flag, not stored on the entity and not marked dirty.
        /// </summary>
        private bool _isSelectionEnabled;
        /// <summary>
        /// True while the event can be ticked.
        /// </summary>
        public bool IsSelectionEnabled
        {
            get { return _isSelectionEnabled; }
            set { Set(() => IsSelectionEnabled, ref _isSelectionEnabled, value); }
        }
        #endregion

        /// <summary>
        /// Backing field for the callback. The setter uses its null state to decide whether to
        /// attach the PropertyChanged handler.
        /// </summary>
        private Action<EnvironmentLogbookDischargeEventViewModel> _isSelectionChanged;
        /// <summary>
        /// Run with the row when it is ticked or unticked.
        /// </summary>
        public Action<EnvironmentLogbookDischargeEventViewModel> IsSelectionChanged
        {
            get { return _isSelectionChanged; }
            set
            {
                // A handler is attached only when the field is null and a non-null callback
                // arrives, as on the first assignment. Replacing one callback with another
                // attaches nothing new.
                if (_isSelectionChanged == null && value != null)
                {
                    // The handler reads the field when IsSelected changes, so the most recently
                    // assigned callback is the one invoked. A null field is skipped by ?..
                    PropertyChanged += (sender, e) => { if (e.PropertyName == nameof(IsSelected)) _isSelectionChanged?.Invoke(this); };
                }
                // Stored after the check so that the check sees the previous callback.
                _isSelectionChanged = value;
            }
        }
    }
}
