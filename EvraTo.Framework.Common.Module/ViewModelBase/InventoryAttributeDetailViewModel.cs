/*
 * Wraps one inventory attribute detail record and can report changes in its dirty state to an
 * outside callback. The callback constructor first builds the object through the standard
 * constructor with both flags left true, then stores the delegate. The OnIsDirtyChanged override
 * runs the base handling first and the delegate after it. The two properties pass through to the
 * entity and change it only on a real change.
 */
using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A inventory attribute detail, as its views show and edit it.
    /// </summary>
    public class InventoryAttributeDetailViewModel : BaseEntityWrapper<InventoryAttributeDetail>
    {
        #region Constructors

        /// <summary>
        /// Leaves the change callback unset, so dirty changes reach only the base handling.
        /// </summary>
        public InventoryAttributeDetailViewModel(InventoryAttributeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public InventoryAttributeDetailViewModel()
        {
        }

        /// <param name="externalChanges">run when the attribute's dirty state changes; may be null.</param>
        public InventoryAttributeDetailViewModel(InventoryAttributeDetail entity, INavigationContext navigationContext, Action externalChanges)
            : this(entity, navigationContext)
        {
            // Assigned only after the chained constructor returns. Any dirty change raised while
            // the base is still constructing finds the field null and calls nothing.
            _externalChanges = externalChanges;
        }

        private readonly Action _externalChanges;

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            // Runs only once base handling has finished. A null delegate is skipped rather than
            // throwing.
            _externalChanges?.Invoke();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InventoryAttributeDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                // A write while Entity is null is dropped without notification or dirty call.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryAttributeDetail.VivId"/>
        /// </summary>
        public string VivId
        {
            get { return Entity != null ? Entity.VivId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                    // This dirty call is one route by which the dirty state can change, and so
                    // reach the callback above.
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
