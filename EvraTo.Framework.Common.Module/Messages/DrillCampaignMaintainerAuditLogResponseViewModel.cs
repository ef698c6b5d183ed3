/*
 * Wraps a DrillCampaignMaintainerAuditLogResponse for binding. Each property reads and writes the
 * wrapped Entity, raises PropertyChanged for itself and calls AddConditionalIsDirty. When no
 * entity is set, every getter returns null and every setter does nothing, so the wrapper stays
 * empty and is never marked dirty. A setter acts only when the new value differs by Equals, so
 * binding the same value again raises no change and marks nothing dirty.
 */
using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.Messages
{
    /// <summary>
    /// A drill campaign maintainer audit log response, as its views show and edit it.
    /// </summary>
    public class DrillCampaignMaintainerAuditLogResponseViewModel : BaseEntityWrapper<DrillCampaignMaintainerAuditLogResponse>
    {
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty and showDeleteConfirmation default to true and pass to the base
        /// unchanged, while the third base argument is fixed at false.
        /// </summary>
        public DrillCampaignMaintainerAuditLogResponseViewModel(DrillCampaignMaintainerAuditLogResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity unset, so all getters return null and all setters are ignored until an
        /// entity is present.
        /// </summary>
        public DrillCampaignMaintainerAuditLogResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignMaintainerAuditLogResponse.DcdId"/>
        /// </summary>
        public string DcdId
        {
            // With Entity null, this returns null instead of throwing.
            get { return Entity != null ? Entity.DcdId : default(string); }
            set
            {
                // The static Equals handles null on either side, so setting null when the entity
                // already holds null counts as no change.
                if (Entity != null && !Equals(Entity.DcdId, value))
                {
                    Entity.DcdId = value;
                    RaisePropertyChanged(() => DcdId);
                    // The entity is updated first, then the change is raised, then the dirty mark
                    // is set, so any listener already reads the new value.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerAuditLogResponse.Description"/>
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
        /// <see cref="DrillCampaignMaintainerAuditLogResponse.EventType"/>
        /// </summary>
        public string EventType
        {
            get { return Entity != null ? Entity.EventType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EventType, value))
                {
                    Entity.EventType = value;
                    RaisePropertyChanged(() => EventType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerAuditLogResponse.LogDateLocal"/>
        /// </summary>
        public DateTime? LogDateLocal
        {
            // Returns the nullable default, so a missing entity reads as no date rather than
            // DateTime.MinValue.
            get { return Entity != null ? Entity.LogDateLocal : default(DateTime?); }
            set
            {
                // Boxed DateTime? values compare by value: two nulls are equal, and so are two
                // equal dates. Setting the same timestamp again therefore leaves the wrapper
                // clean.
                if (Entity != null && !Equals(Entity.LogDateLocal, value))
                {
                    Entity.LogDateLocal = value;
                    RaisePropertyChanged(() => LogDateLocal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerAuditLogResponse.LogDateUTC"/>
        /// </summary>
        public DateTime? LogDateUTC
        {
            get { return Entity != null ? Entity.LogDateUTC : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LogDateUTC, value))
                {
                    // Stored apart from LogDateLocal; setting one time does not update the other.
                    Entity.LogDateUTC = value;
                    RaisePropertyChanged(() => LogDateUTC);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerAuditLogResponse.NewValue"/>
        /// </summary>
        public string NewValue
        {
            get { return Entity != null ? Entity.NewValue : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NewValue, value))
                {
                    // NewValue and OldValue are kept independently, and nothing here checks that
                    // they differ.
                    Entity.NewValue = value;
                    RaisePropertyChanged(() => NewValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerAuditLogResponse.OldValue"/>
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
        /// <see cref="DrillCampaignMaintainerAuditLogResponse.RefNo"/>
        /// </summary>
        public string RefNo
        {
            get { return Entity != null ? Entity.RefNo : default(string); }
            set
            {
                // The comparison is ordinal and case-sensitive, so a change only in letter case
                // counts as a change and marks the wrapper dirty.
                if (Entity != null && !Equals(Entity.RefNo, value))
                {
                    Entity.RefNo = value;
                    RaisePropertyChanged(() => RefNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerAuditLogResponse.UserName"/>
        /// </summary>
        public string UserName
        {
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
        /// <see cref="DrillCampaignMaintainerAuditLogResponse.UserRole"/>
        /// </summary>
        public string UserRole
        {
            get { return Entity != null ? Entity.UserRole : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UserRole, value))
                {
                    // Follows the same guarded pattern as every other property: no entity means
                    // the value is dropped without notice.
                    Entity.UserRole = value;
                    RaisePropertyChanged(() => UserRole);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
