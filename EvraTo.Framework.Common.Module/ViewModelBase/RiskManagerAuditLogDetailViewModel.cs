/*
 * Wraps a RiskManagerAuditLogDetail entry so views can show its action, description, old and new
 * values, user and two timestamps. Each property reads through to Entity and returns the type's
 * default when Entity is null. Each setter writes only a changed value, then calls
 * RaisePropertyChanged and AddConditionalIsDirty. Unlike the office review wrapper, this class has
 * no save or delete overrides.
 */
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A risk manager audit log detail, as its views show and edit it.
    /// </summary>
    public class RiskManagerAuditLogDetailViewModel : BaseEntityWrapper<RiskManagerAuditLogDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity unchanged with isNew false. Both flags default to true when omitted.
        /// </summary>
        public RiskManagerAuditLogDetailViewModel(RiskManagerAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor, so no entity is supplied. If Entity stays
        /// null, every getter below returns its default and every setter does nothing.
        /// </summary>
        public RiskManagerAuditLogDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="RiskManagerAuditLogDetail.Action"/>
        /// </summary>
        public string Action
        {
            get { return Entity != null ? Entity.Action : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Action, value))
                {
                    Entity.Action = value;
                    RaisePropertyChanged(() => Action);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskManagerAuditLogDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskManagerAuditLogDetail.LogDateLocal"/>
        /// </summary>
        public DateTime LogDateLocal
        {
            // LogDateLocal is non-nullable, so a missing Entity reads as DateTime.MinValue, while
            // LogDateUTC reads as null. Code comparing the two must handle both forms.
            get { return Entity != null ? Entity.LogDateLocal : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.LogDateLocal, value))
                {
                    Entity.LogDateLocal = value;
                    RaisePropertyChanged(() => LogDateLocal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskManagerAuditLogDetail.LogDateUTC"/>
        /// </summary>
        public DateTime? LogDateUTC
        {
            // Equals on two null DateTime? values is true, so clearing an already empty LogDateUTC
            // raises nothing.
            get { return Entity != null ? Entity.LogDateUTC : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LogDateUTC, value))
                {
                    Entity.LogDateUTC = value;
                    RaisePropertyChanged(() => LogDateUTC);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskManagerAuditLogDetail.NewValue"/>
        /// </summary>
        public string NewValue
        {
            // NewValue and OldValue are separate strings. The wrapper neither compares them nor
            // keeps them in step, so each setter reacts only to its own field.
            get { return Entity != null ? Entity.NewValue : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NewValue, value))
                {
                    Entity.NewValue = value;
                    RaisePropertyChanged(() => NewValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskManagerAuditLogDetail.OldValue"/>
        /// </summary>
        public string OldValue
        {
            get { return Entity != null ? Entity.OldValue : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OldValue, value))
                {
                    Entity.OldValue = value;
                    RaisePropertyChanged(() => OldValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskManagerAuditLogDetail.UserName"/>
        /// </summary>
        public string UserName
        {
            // UserName and UserRole are likewise independent: changing one leaves the other as it
            // was.
            get { return Entity != null ? Entity.UserName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UserName, value))
                {
                    Entity.UserName = value;
                    RaisePropertyChanged(() => UserName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RiskManagerAuditLogDetail.UserRole"/>
        /// </summary>
        public string UserRole
        {
            get { return Entity != null ? Entity.UserRole : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UserRole, value))
                {
                    Entity.UserRole = value;
                    RaisePropertyChanged(() => UserRole);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
