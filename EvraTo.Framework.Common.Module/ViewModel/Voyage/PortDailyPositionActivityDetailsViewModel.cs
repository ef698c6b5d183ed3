/*
 * Wraps a port daily position activity for editing, with every property a pass-through to the
 * wrapped entity and no validation rule of its own. A getter returns its type's default while
 * Entity is null. A setter changes the entity only when the new value differs, then raises that
 * property's change notice and calls AddConditionalIsDirty, in that order. The constructors differ
 * in where the entity comes from: one the caller supplies, none at all, or a fresh empty one
 * passed to the base with true instead of false as the third argument.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A port daily position activity details, as its views show and edit it.
    /// </summary>
    public class PortDailyPositionActivityDetailsViewModel : BaseEntityWrapper<PortDailyPositionActivityDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity: false goes to the base as the third argument, and both flags
        /// default to true when the caller omits them.
        /// </summary>
        public PortDailyPositionActivityDetailsViewModel(PortDailyPositionActivityDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes no entity to the base; while Entity is null, each getter below returns its type's
        /// default and each setter does nothing.
        /// </summary>
        public PortDailyPositionActivityDetailsViewModel()
        {
        }

        /// <summary>
        /// A new activity; the entity starts empty.
        /// </summary>
        public PortDailyPositionActivityDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(new PortDailyPositionActivityDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.Deleted"/>
        /// </summary>
        public bool Deleted
        {
            // A missing entity reads as false, the same as an entity not flagged, so the two
            // cannot be told apart through this property.
            get { return Entity != null ? Entity.Deleted : default(bool); }
            set
            {
                // Setting the same flag again is ignored; only a flip writes the entity, raises
                // the notice and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Deleted, value))
                {
                    Entity.Deleted = value;
                    RaisePropertyChanged(() => Deleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                // Comparison is ordinal and case-sensitive, and null differs from an empty string,
                // so a case-only edit or clearing null to empty both count as changes.
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.PdpDate"/>
        /// </summary>
        public DateTime? PdpDate
        {
            get { return Entity != null ? Entity.PdpDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a date that differs just in Kind
                // counts as unchanged and is not written to the entity.
                if (Entity != null && !Equals(Entity.PdpDate, value))
                {
                    Entity.PdpDate = value;
                    RaisePropertyChanged(() => PdpDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.PdpId"/>
        /// </summary>
        public string PdpId
        {
            get { return Entity != null ? Entity.PdpId : default(string); }
            set
            {
                // The id is stored as given; nothing here checks its format or that it refers to
                // an existing record.
                if (Entity != null && !Equals(Entity.PdpId, value))
                {
                    Entity.PdpId = value;
                    RaisePropertyChanged(() => PdpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.RecordedById"/>
        /// </summary>
        public string RecordedById
        {
            get { return Entity != null ? Entity.RecordedById : default(string); }
            set
            {
                // Setting the id does not touch RecordedByName, nor does setting the name touch
                // the id; each raises only its own notice.
                if (Entity != null && !Equals(Entity.RecordedById, value))
                {
                    Entity.RecordedById = value;
                    RaisePropertyChanged(() => RecordedById);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.RecordedByName"/>
        /// </summary>
        public string RecordedByName
        {
            get { return Entity != null ? Entity.RecordedByName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RecordedByName, value))
                {
                    Entity.RecordedByName = value;
                    RaisePropertyChanged(() => RecordedByName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.RecordedDate"/>
        /// </summary>
        public DateTime? RecordedDate
        {
            get { return Entity != null ? Entity.RecordedDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.RecordedDate, value))
                {
                    // RecordedDate is neither filled in nor checked here; it changes only when a
                    // caller assigns it.
                    Entity.RecordedDate = value;
                    RaisePropertyChanged(() => RecordedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.RoleIdentifier"/>
        /// </summary>
        public string RoleIdentifier
        {
            get { return Entity != null ? Entity.RoleIdentifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RoleIdentifier, value))
                {
                    // RoleIdentifier and RoleIdentifierName are stored independently; changing one
                    // leaves the other as it was.
                    Entity.RoleIdentifier = value;
                    RaisePropertyChanged(() => RoleIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.RoleIdentifierName"/>
        /// </summary>
        public string RoleIdentifierName
        {
            get { return Entity != null ? Entity.RoleIdentifierName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RoleIdentifierName, value))
                {
                    Entity.RoleIdentifierName = value;
                    RaisePropertyChanged(() => RoleIdentifierName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDailyPositionActivityDetails.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    // Null is accepted: assigning null to a set id counts as a change and clears
                    // the value in the entity.
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
