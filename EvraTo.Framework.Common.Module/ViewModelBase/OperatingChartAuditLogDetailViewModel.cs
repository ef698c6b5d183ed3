/*
 * Presents an OperatingChartAuditLogDetail to views as six change-notifying properties: event,
 * message, local and UTC log dates, updater and role. Each setter writes to the entity only on a
 * real change, raises PropertyChanged, then calls AddConditionalIsDirty. Unlike the account
 * wrappers, the existing-record constructor passes the entity through with no empty substitute for
 * null. The new-record constructor builds an empty entity and always passes true for delete
 * confirmation, leaving only the dirty-marking choice to the caller.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An operating chart audit log detail, as its views show and edit it.
    /// </summary>
    public class OperatingChartAuditLogDetailViewModel : BaseEntityWrapper<OperatingChartAuditLogDetail>
    {
        #region Constructors

        /// <summary>
        /// Existing records pass false as the base's third argument, where the new-record
        /// constructor passes true. Both optional flags default to true, so omitting them passes
        /// true for each.
        /// </summary>
        public OperatingChartAuditLogDetailViewModel(OperatingChartAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OperatingChartAuditLogDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OperatingChartAuditLogDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OperatingChartAuditLogDetail.Event"/>
        /// </summary>
        public string Event
        {
            get { return Entity != null ? Entity.Event : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Event, value))
                {
                    Entity.Event = value;
                    RaisePropertyChanged(() => Event);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingChartAuditLogDetail.ActionMessage"/>
        /// </summary>
        public string ActionMessage
        {
            get { return Entity != null ? Entity.ActionMessage : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActionMessage, value))
                {
                    Entity.ActionMessage = value;
                    RaisePropertyChanged(() => ActionMessage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingChartAuditLogDetail.LogDate"/>
        /// </summary>
        public DateTime LogDate
        {
            // Without an entity the getter returns DateTime.MinValue, which a view cannot tell
            // apart from a stored minimum date.
            get { return Entity != null ? Entity.LogDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so re-setting the same
                // instant with Kind Local instead of Unspecified is treated as no change and the
                // entity keeps its old Kind.
                if (Entity != null && !Equals(Entity.LogDate, value))
                {
                    Entity.LogDate = value;
                    RaisePropertyChanged(() => LogDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingChartAuditLogDetail.LogDateUTC"/>
        /// </summary>
        public DateTime LogDateUTC
        {
            get { return Entity != null ? Entity.LogDateUTC : default(DateTime); }
            set
            {
                // The UTC value is stored as given and never derived from LogDate, so the two
                // dates change only through their own setters; the same ticks-only equality
                // applies here.
                if (Entity != null && !Equals(Entity.LogDateUTC, value))
                {
                    Entity.LogDateUTC = value;
                    RaisePropertyChanged(() => LogDateUTC);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingChartAuditLogDetail.UpdatedBy"/>
        /// </summary>
        public string UpdatedBy
        {
            get { return Entity != null ? Entity.UpdatedBy : default(string); }
            set
            {
                // As with the other strings, a change that differs only in letter case still
                // counts, stores the new text and raises the notification.
                if (Entity != null && !Equals(Entity.UpdatedBy, value))
                {
                    Entity.UpdatedBy = value;
                    RaisePropertyChanged(() => UpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingChartAuditLogDetail.UpdatorRole"/>
        /// </summary>
        public string UpdatorRole
        {
            get { return Entity != null ? Entity.UpdatorRole : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatorRole, value))
                {
                    Entity.UpdatorRole = value;
                    RaisePropertyChanged(() => UpdatorRole);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
