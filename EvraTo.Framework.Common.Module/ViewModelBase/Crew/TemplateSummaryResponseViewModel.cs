/*
 * Lets a view edit a template summary's auto-assign and exclude settings, writing each change into
 * the wrapped entity. IsAutoAssigned, IsPermanentExclude and ToDate each call a protected virtual
 * hook after the entity update, change notice and AddConditionalIsDirty. That lets a subclass
 * react once the new value is in place; the hooks here do nothing. ToDate and ExcludeToDate are
 * two names for the same entity field.
 */
using System;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A template summary response, as its views show and edit it.
    /// </summary>
    public class TemplateSummaryResponseViewModel : BaseEntityWrapper<TemplateSummaryResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument; no constructor here builds a fresh entity.
        /// </summary>
        public TemplateSummaryResponseViewModel(TemplateSummaryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TemplateSummaryResponse.IsAutoAssigned"/>
        /// </summary>
        public bool IsAutoAssigned
        {
            get { return Entity != null ? Entity.IsAutoAssigned : default(bool); }
            set
            {
                // Static Equals compares the boxed bools by value, so writing the current flag
                // again skips the notice, the dirty call and the hook.
                if (Entity != null && !Equals(Entity.IsAutoAssigned, value))
                {
                    Entity.IsAutoAssigned = value;
                    RaisePropertyChanged(() => IsAutoAssigned);
                    AddConditionalIsDirty();
                    // Runs last and only when the value really changed, so an override sees the
                    // entity already updated and the notice already raised.
                    OnIsAutoAssignedChangedImpl();
                }
            }
        }

        /// <summary>
        /// <see cref="TemplateSummaryResponse.IsPermanentExclude"/>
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
                    OnIsPermanentExcludeChangedImpl();
                }
            }
        }

        /// <summary>
        /// <see cref="TemplateSummaryResponse.ExcludeToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            // Reads the entity's ExcludeToDate; the result is null both when no entity is wrapped
            // and when no date is set.
            get { return Entity != null ? Entity.ExcludeToDate : default(DateTime?); }
            set
            {
                // Equals on two nullable dates treats null against null as equal, so clearing a
                // date that is already empty does nothing.
                if (Entity != null && !Equals(Entity.ExcludeToDate, value))
                {
                    Entity.ExcludeToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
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
        /// <see cref="TemplateSummaryResponse.ExcludeToDate"/>, under the entity's own name.
        /// </summary>
        public DateTime? ExcludeToDate
        {
            // Forwards to ToDate, so setting this raises the change notice for ToDate rather than
            // ExcludeToDate, and still runs OnToDateChangedImpl.
            get { return ToDate; }
            set { ToDate = value; }
        }

        /// <summary>
        /// <see cref="TemplateSummaryResponse.ExcludeRemarks"/>
        /// </summary>
        public string ExcludeRemarks
        {
            get { return Entity?.ExcludeRemarks; }
            set
            {
                // Unlike the three properties above, a change here calls no hook.
                if (Entity != null && !Equals(Entity.ExcludeRemarks, value))
                {
                    Entity.ExcludeRemarks = value;
                    RaisePropertyChanged(() => ExcludeRemarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TemplateSummaryResponse.TemplateId"/>
        /// </summary>
        public long TemplateId => Entity?.TemplateId ?? 0;
    }
}
