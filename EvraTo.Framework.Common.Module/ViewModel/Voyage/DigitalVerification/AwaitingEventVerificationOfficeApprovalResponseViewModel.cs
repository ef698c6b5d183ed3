/*
 * Wraps one AwaitingEventVerificationOfficeApprovalResponse so a view can bind to its fields. Each
 * property reads through to the wrapped Entity and returns the type's default when there is none.
 * When a value really changes, it writes back, raises a notice for that property and calls
 * AddConditionalIsDirty. Unlike the request wrappers, there is no constructor that creates its own
 * entity: a caller either supplies an existing response or uses the parameterless form. No
 * property is derived or held locally, so all state lives on the entity.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A awaiting event verification office approval response, as its views show and edit it.
    /// </summary>
    public class AwaitingEventVerificationOfficeApprovalResponseViewModel : BaseEntityWrapper<AwaitingEventVerificationOfficeApprovalResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation flags unchanged. The entity passed in is the object that later
        /// writes change.
        /// </summary>
        public AwaitingEventVerificationOfficeApprovalResponseViewModel(AwaitingEventVerificationOfficeApprovalResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes no entity. The null checks in each property keep bindings from throwing until an
        /// Entity is present.
        /// </summary>
        public AwaitingEventVerificationOfficeApprovalResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.DvrId"/>
        /// </summary>
        public string DvrId
        {
            // Returns null when there is no Entity, so a view bound before loading shows an empty
            // value.
            get { return Entity != null ? Entity.DvrId : default(string); }
            set
            {
                // object.Equals compares strings by value, so only a different string notifies and
                // marks the wrapper. A write made while Entity is null is dropped.
                if (Entity != null && !Equals(Entity.DvrId, value))
                {
                    Entity.DvrId = value;
                    RaisePropertyChanged(() => DvrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.EnhancedNoonReportID"/>
        /// </summary>
        public string EnhancedNoonReportID
        {
            get { return Entity != null ? Entity.EnhancedNoonReportID : default(string); }
            set
            {
                // Null and "" count as different values, so clearing a field to an empty string is
                // still treated as a change.
                if (Entity != null && !Equals(Entity.EnhancedNoonReportID, value))
                {
                    Entity.EnhancedNoonReportID = value;
                    RaisePropertyChanged(() => EnhancedNoonReportID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.EventName"/>
        /// </summary>
        public string EventName
        {
            get { return Entity != null ? Entity.EventName : default(string); }
            set
            {
                // The entity is written before the notice, so a listener reading EventName during
                // the notice sees the new text.
                if (Entity != null && !Equals(Entity.EventName, value))
                {
                    Entity.EventName = value;
                    RaisePropertyChanged(() => EventName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.EventViewName"/>
        /// </summary>
        public string EventViewName
        {
            get { return Entity != null ? Entity.EventViewName : default(string); }
            set
            {
                // Held exactly as given. Nothing in this class chooses between EventViewName,
                // FallbackViewName and ViewName.
                if (Entity != null && !Equals(Entity.EventViewName, value))
                {
                    Entity.EventViewName = value;
                    RaisePropertyChanged(() => EventViewName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.FallbackViewName"/>
        /// </summary>
        public string FallbackViewName
        {
            get { return Entity != null ? Entity.FallbackViewName : default(string); }
            set
            {
                // Like the other view-name fields, FallbackViewName is not validated here, and any
                // string, including null, is stored.
                if (Entity != null && !Equals(Entity.FallbackViewName, value))
                {
                    Entity.FallbackViewName = value;
                    RaisePropertyChanged(() => FallbackViewName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            // Returns null without an Entity, which the view cannot tell apart from a response
            // that has no FromDate.
            get { return Entity != null ? Entity.FromDate : default(DateTime?); }
            set
            {
                // Both sides box as nullable DateTime and are equal only when both are null or
                // their ticks match. For example, 08:00 against 08:00:00.001 counts as a change.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.IsFuelConsumptionVerificationApplicable"/>
        /// </summary>
        public bool IsFuelConsumptionVerificationApplicable
        {
            // Reads false with no Entity, the same as a response where this check does not apply.
            get { return Entity != null ? Entity.IsFuelConsumptionVerificationApplicable : default(bool); }
            set
            {
                // Only a real flip passes. Writing true over true does nothing.
                if (Entity != null && !Equals(Entity.IsFuelConsumptionVerificationApplicable, value))
                {
                    Entity.IsFuelConsumptionVerificationApplicable = value;
                    RaisePropertyChanged(() => IsFuelConsumptionVerificationApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.IsSeaPassage"/>
        /// </summary>
        public bool IsSeaPassage
        {
            get { return Entity != null ? Entity.IsSeaPassage : default(bool); }
            set
            {
                // The boxed bools compare by value, so repeated writes of the same flag cause no
                // notice or dirty call.
                if (Entity != null && !Equals(Entity.IsSeaPassage, value))
                {
                    Entity.IsSeaPassage = value;
                    RaisePropertyChanged(() => IsSeaPassage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity != null ? Entity.PlaId : default(string); }
            set
            {
                // Stored as given with no trimming, so " x" over "x" counts as a change.
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.PlkIdEventVerificationStatus"/>
        /// </summary>
        public string PlkIdEventVerificationStatus
        {
            get { return Entity != null ? Entity.PlkIdEventVerificationStatus : default(string); }
            set
            {
                // Plain string field. Nothing here restricts PlkIdEventVerificationStatus to any
                // set of values.
                if (Entity != null && !Equals(Entity.PlkIdEventVerificationStatus, value))
                {
                    Entity.PlkIdEventVerificationStatus = value;
                    RaisePropertyChanged(() => PlkIdEventVerificationStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.PosId"/>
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
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.PpfId"/>
        /// </summary>
        public string PpfId
        {
            get { return Entity != null ? Entity.PpfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpfId, value))
                {
                    Entity.PpfId = value;
                    RaisePropertyChanged(() => PpfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.PsfId"/>
        /// </summary>
        public string PsfId
        {
            get { return Entity != null ? Entity.PsfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfId, value))
                {
                    Entity.PsfId = value;
                    RaisePropertyChanged(() => PsfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.SpaId"/>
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
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.TotalRecords"/>
        /// </summary>
        public int TotalRecords
        {
            // Reads 0 with no Entity, the same as a response reporting zero records.
            get { return Entity != null ? Entity.TotalRecords : default(int); }
            set
            {
                // The ints are compared by value after boxing, so 5 over 5 does nothing, while 5
                // to 6 notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.TotalRecords, value))
                {
                    Entity.TotalRecords = value;
                    RaisePropertyChanged(() => TotalRecords);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            // VesId and VesselName are separate fields, and changing one never updates the other.
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.VesselName"/>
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
        /// <see cref="AwaitingEventVerificationOfficeApprovalResponse.ViewName"/>
        /// </summary>
        public string ViewName
        {
            get { return Entity != null ? Entity.ViewName : default(string); }
            set
            {
                // Same guard as every other setter: no Entity or an unchanged string means no
                // write, no notice and no dirty call.
                if (Entity != null && !Equals(Entity.ViewName, value))
                {
                    Entity.ViewName = value;
                    RaisePropertyChanged(() => ViewName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
