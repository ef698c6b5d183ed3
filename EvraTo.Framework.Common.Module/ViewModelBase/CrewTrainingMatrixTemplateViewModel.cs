/*
 * Wraps a CrewTrainingMatrixTemplate entity so views can edit its auto-assign and
 * permanent-exclude flags, end date and remarks, and read its template id. Every setter follows
 * the same path: it skips when there is no entity or the value is equal, and otherwise writes the
 * entity, raises PropertyChanged and calls AddConditionalIsDirty. The setters for the two flags
 * and the end date then call a protected virtual hook, empty here, which subclasses override to
 * react. The hook runs last, so it sees the new value already stored and announced.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew training matrix template, as its views show and edit it.
    /// </summary>
    public class CrewTrainingMatrixTemplateViewModel : BaseEntityWrapper<CrewTrainingMatrixTemplate>
    {
        #region Constructors

        /// <summary>
        /// False is passed as the base's third argument, and no parameterless constructor is
        /// declared, so an entity is always handed in.
        /// </summary>
        public CrewTrainingMatrixTemplateViewModel(CrewTrainingMatrixTemplate entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewTrainingMatrixTemplate.IsAutoAssigned"/>
        /// </summary>
        public bool IsAutoAssigned
        {
            // Reads false when there is no entity, the same as an entity whose flag is off.
            get { return Entity != null ? Entity.IsAutoAssigned : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAutoAssigned, value))
                {
                    Entity.IsAutoAssigned = value;
                    RaisePropertyChanged(() => IsAutoAssigned);
                    AddConditionalIsDirty();
                    // Reached only on a real change, so an override does not run when the same
                    // value is assigned again or when Entity is null.
                    OnIsAutoAssignedChangedImpl();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingMatrixTemplate.IsPermanentExclude"/>
        /// </summary>
        public bool IsPermanentExclude
        {
            get { return Entity != null ? Entity.IsPermanentExclude : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPermanentExclude, value))
                {
                    Entity.IsPermanentExclude = value;
                    RaisePropertyChanged(() => IsPermanentExclude);
                    AddConditionalIsDirty();
                    // Runs after AddConditionalIsDirty. Any property an override sets goes through
                    // that property's own setter and its equality check.
                    OnIsPermanentExcludeChangedImpl();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingMatrixTemplate.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            // Returns null, not a date, when there is no entity.
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                    // Clearing ToDate to null counts as a change and also triggers this hook.
                    OnToDateChangedImpl();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Called after IsAutoAssigned changed.
        /// </summary>
        protected virtual void OnIsAutoAssignedChangedImpl()
        {
        }

        /// <summary>
        /// Called after IsPermanentExclude changed.
        /// </summary>
        protected virtual void OnIsPermanentExcludeChangedImpl()
        {
        }

        /// <summary>
        /// Called after ToDate changed.
        /// </summary>
        protected virtual void OnToDateChangedImpl()
        {
        }

        #endregion

        /// <summary>
        /// <see cref="CrewTrainingMatrixTemplate.TemplateId"/>
        /// </summary>
        public string TemplateId => Entity?.TemplateId;

        /// <summary>
        /// <see cref="CrewTrainingMatrixTemplate.Remarks"/>
        /// </summary>
        public string Remarks
        {
            // Uses ?. rather than the ternary of the other getters; with no entity, both forms
            // give null.
            get { return Entity?.Remarks; }
            set
            {
                // Unlike the two flags and ToDate, a Remarks change calls no hook, so subclasses
                // cannot react to it through one.
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
