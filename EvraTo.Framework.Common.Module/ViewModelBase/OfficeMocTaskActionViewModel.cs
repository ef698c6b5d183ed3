/*
 * Binds one task action of a management of change to list and detail pages by wrapping its entity
 * and forwarding its date, reporting user, identifiers and two clearing flags. A null entity
 * passed to a constructor is swapped for an empty one. Each setter writes only when an entity
 * exists and the value differs, then raises the change before calling AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OfficeMocTaskAction"/> for the pages that list and show it.
    /// </summary>
    public class OfficeMocTaskActionViewModel : BaseEntityWrapper<OfficeMocTaskAction>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty one, wrapped with false in the third position and the
        /// base wrapper's other defaults.
        /// </summary>
        public OfficeMocTaskActionViewModel(OfficeMocTaskAction entity, INavigationContext context)
            : base(entity ?? new OfficeMocTaskAction(), context, false)
        {
        }

        /// <summary>
        /// Passes isNew through as the third base argument, where the two-argument overload always
        /// passes false.
        /// </summary>
        public OfficeMocTaskActionViewModel(OfficeMocTaskAction entity, INavigationContext context, bool isNew)
            : base(entity ?? new OfficeMocTaskAction(), context, isNew)
        {
        }

        /// <summary>
        /// No navigation context is passed, and the entity is a fresh empty action.
        /// </summary>
        public OfficeMocTaskActionViewModel()
            : base(new OfficeMocTaskAction(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMocTaskAction.ActionDate"/>
        /// </summary>
        public DateTime? ActionDate
        {
            get { return Entity?.ActionDate; }
            set
            {
                // Nullable dates compare by value under Equals, so null to a date, or one date to
                // another, counts as a change, while the same date again does not.
                if (Entity != null && !Equals(Entity.ActionDate, value))
                {
                    Entity.ActionDate = value;
                    RaisePropertyChanged(() => ActionDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocTaskAction.ReportedByUserId"/>
        /// </summary>
        public string ReportedByUserId
        {
            get { return Entity?.ReportedByUserId; }
            set
            {
                if (Entity != null && !Equals(Entity.ReportedByUserId, value))
                {
                    Entity.ReportedByUserId = value;
                    RaisePropertyChanged(() => ReportedByUserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocTaskAction.MtaId"/>
        /// </summary>
        public string MtaId
        {
            get { return Entity?.MtaId; }
            set
            {
                // String identifiers compare by exact ordinal value, so a difference only in
                // letter case still counts as a new value.
                if (Entity != null && !Equals(Entity.MtaId, value))
                {
                    Entity.MtaId = value;
                    RaisePropertyChanged(() => MtaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocTaskAction.IsCleared"/>
        /// </summary>
        public bool IsCleared
        {
            // IsCleared and ClearTask are separate entity fields with separate notifications;
            // setting one leaves the other unchanged.
            get { return Entity != null ? Entity.IsCleared : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCleared, value))
                {
                    Entity.IsCleared = value;
                    RaisePropertyChanged(() => IsCleared);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocTaskAction.ClearTask"/>
        /// </summary>
        public bool ClearTask
        {
            // Reads false when no entity is wrapped, like IsCleared.
            get { return Entity != null ? Entity.ClearTask : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.ClearTask, value))
                {
                    Entity.ClearTask = value;
                    RaisePropertyChanged(() => ClearTask);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocTaskAction.MtdId"/>
        /// </summary>
        public string MtdId
        {
            get { return Entity?.MtdId; }
            set
            {
                if (Entity != null && !Equals(Entity.MtdId, value))
                {
                    Entity.MtdId = value;
                    RaisePropertyChanged(() => MtdId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
