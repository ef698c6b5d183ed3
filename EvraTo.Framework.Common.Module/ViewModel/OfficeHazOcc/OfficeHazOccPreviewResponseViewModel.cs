/*
 * Wraps an OfficeHazOccPreviewResponse for binding, and every property reads and writes straight
 * through to the entity. Each getter returns its type's default when there is no entity. Each
 * setter stores a value only when an entity exists and object.Equals says the value differs; it
 * then raises the property change and calls AddConditionalIsDirty, in that order. No property is
 * derived from another, so related pairs such as HasParent and ParentReportId, or VesselId and
 * VesselName, stay in step only through whoever sets them.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// A office haz occ preview response, as its views show and edit it.
    /// </summary>
    public class OfficeHazOccPreviewResponseViewModel : BaseEntityWrapper<OfficeHazOccPreviewResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity and the two flags to the base wrapper with false as its third argument;
        /// both flags default to true.
        /// </summary>
        public OfficeHazOccPreviewResponseViewModel(OfficeHazOccPreviewResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes in no entity; while Entity is null, reads give defaults such as null or false,
        /// and writes are dropped without any change event.
        /// </summary>
        public OfficeHazOccPreviewResponseViewModel()
        {
        }

        #endregion

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.IncidentCommon"/>
        /// </summary>
        public IncidentCommon IncidentCommon
        {
            // A reference type: the getter returns the entity's own instance, so changing that
            // instance's members directly bypasses this setter and raises no change here.
            get { return Entity != null ? Entity.IncidentCommon : default(IncidentCommon); }
            set
            {
                // object.Equals uses IncidentCommon's own Equals; unless that type defines value
                // equality, a new instance with the same contents still counts as a change and is
                // stored.
                if (Entity != null && !Equals(Entity.IncidentCommon, value))
                {
                    Entity.IncidentCommon = value;
                    RaisePropertyChanged(() => IncidentCommon);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // Null both when there is no entity and when the entity has no vessel id.
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // Changing VesselId does not touch VesselName, which has its own setter below.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                // A changed StatusId is stored as given; nothing here checks it against TypeId or
                // CategoryId.
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.TypeId"/>
        /// </summary>
        public string TypeId
        {
            get { return Entity != null ? Entity.TypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TypeId, value))
                {
                    // TypeId and the Type text further down are separate entity fields; setting
                    // one leaves the other as it was.
                    Entity.TypeId = value;
                    RaisePropertyChanged(() => TypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.IncidentDate"/>
        /// </summary>
        public DateTime? IncidentDate
        {
            // Null both when there is no entity and when no incident date is recorded.
            get { return Entity != null ? Entity.IncidentDate : default(DateTime?); }
            set
            {
                // Two boxed DateTime? values with values compare by ticks; null equals only null,
                // so clearing a date that is already empty is not a change.
                if (Entity != null && !Equals(Entity.IncidentDate, value))
                {
                    Entity.IncidentDate = value;
                    RaisePropertyChanged(() => IncidentDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.ActualSeverityId"/>
        /// </summary>
        public string ActualSeverityId
        {
            get { return Entity != null ? Entity.ActualSeverityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActualSeverityId, value))
                {
                    Entity.ActualSeverityId = value;
                    RaisePropertyChanged(() => ActualSeverityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.PotentialSeverityId"/>
        /// </summary>
        public string PotentialSeverityId
        {
            get { return Entity != null ? Entity.PotentialSeverityId : default(string); }
            set
            {
                // ActualSeverityId and PotentialSeverityId are independent strings; no relation
                // between them is checked here.
                if (Entity != null && !Equals(Entity.PotentialSeverityId, value))
                {
                    Entity.PotentialSeverityId = value;
                    RaisePropertyChanged(() => PotentialSeverityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.ShipReferenceNumber"/>
        /// </summary>
        public string ShipReferenceNumber
        {
            get { return Entity != null ? Entity.ShipReferenceNumber : default(string); }
            set
            {
                // Strings compare by exact value, so a difference in case or spacing alone counts
                // as a change and is stored.
                if (Entity != null && !Equals(Entity.ShipReferenceNumber, value))
                {
                    Entity.ShipReferenceNumber = value;
                    RaisePropertyChanged(() => ShipReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.HasChildReports"/>
        /// </summary>
        public bool HasChildReports
        {
            // Reads false when there is no entity, the same as an entity whose flag is false.
            get { return Entity != null ? Entity.HasChildReports : default(bool); }
            set
            {
                // Boxed bools compare by value, so writing the current flag again does nothing.
                if (Entity != null && !Equals(Entity.HasChildReports, value))
                {
                    Entity.HasChildReports = value;
                    RaisePropertyChanged(() => HasChildReports);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.IsFromPendingActions"/>
        /// </summary>
        public bool IsFromPendingActions
        {
            get { return Entity != null ? Entity.IsFromPendingActions : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFromPendingActions, value))
                {
                    Entity.IsFromPendingActions = value;
                    RaisePropertyChanged(() => IsFromPendingActions);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.Type"/>
        /// </summary>
        public string Type
        {
            get { return Entity != null ? Entity.Type : default(string); }
            set
            {
                // Inside this class the simple name Type resolves to this property, so System.Type
                // has to be written in full here.
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.ReopenAuthorisedBy"/>
        /// </summary>
        public string ReopenAuthorisedBy
        {
            get { return Entity != null ? Entity.ReopenAuthorisedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReopenAuthorisedBy, value))
                {
                    Entity.ReopenAuthorisedBy = value;
                    RaisePropertyChanged(() => ReopenAuthorisedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            get { return Entity != null ? Entity.CategoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    RaisePropertyChanged(() => CategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.HasParent"/>
        /// </summary>
        public bool HasParent
        {
            // HasParent is a stored flag, not computed from ParentReportId, so the two can
            // disagree if only one of them is set.
            get { return Entity != null ? Entity.HasParent : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HasParent, value))
                {
                    Entity.HasParent = value;
                    RaisePropertyChanged(() => HasParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.ParentReportId"/>
        /// </summary>
        public string ParentReportId
        {
            // Null when there is no entity or the report has no parent id; writing null over a
            // null value is not a change.
            get { return Entity != null ? Entity.ParentReportId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentReportId, value))
                {
                    Entity.ParentReportId = value;
                    RaisePropertyChanged(() => ParentReportId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Only a field on the entity: setting it true removes nothing here, it just stores
                // the flag, raises the change and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.MsqCommentDate"/>
        /// </summary>
        public DateTime? MsqCommentDate
        {
            // Null when there is no entity or no comment date; writes use the same nullable
            // comparison as IncidentDate.
            get { return Entity != null ? Entity.MsqCommentDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.MsqCommentDate, value))
                {
                    Entity.MsqCommentDate = value;
                    RaisePropertyChanged(() => MsqCommentDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeHazOccPreviewResponse.FleetManagerCommentDate"/>
        /// </summary>
        public DateTime? FleetManagerCommentDate
        {
            get { return Entity != null ? Entity.FleetManagerCommentDate : default(DateTime?); }
            set
            {
                // Separate from MsqCommentDate: each date is compared, stored and raised on its
                // own.
                if (Entity != null && !Equals(Entity.FleetManagerCommentDate, value))
                {
                    Entity.FleetManagerCommentDate = value;
                    RaisePropertyChanged(() => FleetManagerCommentDate);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
