/*
 * Wraps a Fleet entity so views can show and edit its identifier and active flag. There are three
 * constructors: one takes an existing entity, one builds a new empty Fleet, and one is
 * parameterless. The setters write through to the entity only when one exists and the value
 * differs; they then raise the change and call AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.FleetTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fleet, as its views show and edit it.
    /// </summary>
    public class FleetViewModel : BaseEntityWrapper<Fleet>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing fleet with false as the base's third argument. The new-record
        /// constructor below passes true and fixes showDeleteConfirmation to true.
        /// </summary>
        public FleetViewModel(Fleet entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public FleetViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new Fleet(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base constructor.
        /// </summary>
        public FleetViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="Fleet.FltId"/>
        /// </summary>
        public string FltId
        {
            // Returns null when no entity is wrapped.
            get { return Entity?.FltId; }
            set
            {
                // If no entity is wrapped, the value is discarded silently. An equal value,
                // including null over null, causes no notification or dirty marking.
                if (Entity != null && !Equals(Entity.FltId, value))
                {
                    Entity.FltId = value;
                    RaisePropertyChanged(() => FltId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Fleet.FltActive"/>
        /// </summary>
        public bool FltActive
        {
            // Reports false when no entity is wrapped, so a bound checkbox shows as cleared rather
            // than failing.
            get { return Entity != null ? Entity.FltActive : default(bool); }
            set
            {
                // The two bools are boxed for object.Equals and compared by value. Toggling true
                // to false writes, notifies and marks the change; setting true over true does
                // nothing.
                if (Entity != null && !Equals(Entity.FltActive, value))
                {
                    Entity.FltActive = value;
                    RaisePropertyChanged(() => FltActive);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
