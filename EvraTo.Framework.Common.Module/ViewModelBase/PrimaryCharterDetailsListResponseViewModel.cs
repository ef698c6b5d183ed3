/*
 * Wraps one row of a primary charter details list so views can show and edit it. Every property
 * passes through to the PrimaryCharterDetailsListResponse entity: the getter returns the entity's
 * value, or null when there is no entity. The setter acts only when an entity exists and the value
 * differs; it then writes the entity, raises the change notice and calls AddConditionalIsDirty.
 * The wrapper holds no state of its own and makes no cross-field checks, so it accepts an end date
 * before a commence date, or a name that does not match its id.
 */
using EvraTo.Contracts.Custom.Marine.PrimaryCharterDetail;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A primary charter details list response, as its views show and edit it.
    /// </summary>
    public class PrimaryCharterDetailsListResponseViewModel : BaseEntityWrapper<PrimaryCharterDetailsListResponse>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed through as given, even when null. With null, every getter returns
        /// null and every setter is ignored, since all properties here are strings or nullable
        /// dates. The third base argument is false, while the next constructor, which builds a
        /// fresh entity, passes true.
        /// </summary>
        public PrimaryCharterDetailsListResponseViewModel(PrimaryCharterDetailsListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty primary charter details list response; the caller fills it in.
        /// </summary>
        public PrimaryCharterDetailsListResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PrimaryCharterDetailsListResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Hands the base no entity or context. If Entity is left null, every property reads as
        /// null and every write is dropped without error.
        /// </summary>
        public PrimaryCharterDetailsListResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.ClientId"/>
        /// </summary>
        public string ClientId
        {
            get { return Entity != null ? Entity.ClientId : default(string); }
            set
            {
                // object.Equals compares strings ordinally and case-sensitively, so a change of
                // letter case alone goes through. Null and an empty string also count as
                // different.
                if (Entity != null && !Equals(Entity.ClientId, value))
                {
                    Entity.ClientId = value;
                    // The entity is written before the notice, so a handler that reads ClientId
                    // back gets the new value; AddConditionalIsDirty runs after the notice is
                    // raised.
                    RaisePropertyChanged(() => ClientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.ClientName"/>
        /// </summary>
        public string ClientName
        {
            get { return Entity != null ? Entity.ClientName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientName, value))
                {
                    Entity.ClientName = value;
                    RaisePropertyChanged(() => ClientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.CommenceDate"/>
        /// </summary>
        public DateTime? CommenceDate
        {
            // default(DateTime?) is null, not DateTime.MinValue, so with no entity the view sees
            // an empty date.
            get { return Entity != null ? Entity.CommenceDate : default(DateTime?); }
            set
            {
                // Both values are boxed, and two nulls are equal, so the entity is left alone.
                // DateTime equality compares ticks only and ignores Kind: replacing a Local value
                // with a Utc value of the same ticks counts as no change, and the stored Kind
                // stays.
                if (Entity != null && !Equals(Entity.CommenceDate, value))
                {
                    Entity.CommenceDate = value;
                    RaisePropertyChanged(() => CommenceDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.CurrentCharterEndDate"/>
        /// </summary>
        public DateTime? CurrentCharterEndDate
        {
            // Nothing here relates the current charter dates to CommenceDate and EndDate, or
            // checks that a start comes before its end.
            get { return Entity != null ? Entity.CurrentCharterEndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrentCharterEndDate, value))
                {
                    Entity.CurrentCharterEndDate = value;
                    RaisePropertyChanged(() => CurrentCharterEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.CurrentCharterName"/>
        /// </summary>
        public string CurrentCharterName
        {
            get { return Entity != null ? Entity.CurrentCharterName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrentCharterName, value))
                {
                    Entity.CurrentCharterName = value;
                    RaisePropertyChanged(() => CurrentCharterName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.CurrentCharterStartDate"/>
        /// </summary>
        public DateTime? CurrentCharterStartDate
        {
            // Setting this does not touch CurrentCharterEndDate, so a start later than the end is
            // accepted.
            get { return Entity != null ? Entity.CurrentCharterStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrentCharterStartDate, value))
                {
                    Entity.CurrentCharterStartDate = value;
                    RaisePropertyChanged(() => CurrentCharterStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                // Reads as null both when the entity has no end date and when there is no entity
                // at all.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.OfficeDOCId"/>
        /// </summary>
        public string OfficeDOCId
        {
            get { return Entity != null ? Entity.OfficeDOCId : default(string); }
            set
            {
                // Id and name are separate entity fields. Setting the id leaves OfficeDOCName
                // unchanged, so a caller that changes one must set the other to keep them matched.
                if (Entity != null && !Equals(Entity.OfficeDOCId, value))
                {
                    Entity.OfficeDOCId = value;
                    RaisePropertyChanged(() => OfficeDOCId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.OfficeDOCName"/>
        /// </summary>
        public string OfficeDOCName
        {
            get { return Entity != null ? Entity.OfficeDOCName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OfficeDOCName, value))
                {
                    Entity.OfficeDOCName = value;
                    RaisePropertyChanged(() => OfficeDOCName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.PrimaryCharterId"/>
        /// </summary>
        public string PrimaryCharterId
        {
            get { return Entity != null ? Entity.PrimaryCharterId : default(string); }
            set
            {
                // As with the office fields, PrimaryCharterName is not updated from this id.
                if (Entity != null && !Equals(Entity.PrimaryCharterId, value))
                {
                    Entity.PrimaryCharterId = value;
                    RaisePropertyChanged(() => PrimaryCharterId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.PrimaryCharterName"/>
        /// </summary>
        public string PrimaryCharterName
        {
            get { return Entity != null ? Entity.PrimaryCharterName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PrimaryCharterName, value))
                {
                    Entity.PrimaryCharterName = value;
                    RaisePropertyChanged(() => PrimaryCharterName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.RemainingMonths"/>
        /// </summary>
        public string RemainingMonths
        {
            // Held as text, not a number. The comparison goes by characters, so "03" and "3"
            // differ, and nothing here recomputes the value when the dates change.
            get { return Entity != null ? Entity.RemainingMonths : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RemainingMonths, value))
                {
                    Entity.RemainingMonths = value;
                    RaisePropertyChanged(() => RemainingMonths);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.TcTypeId"/>
        /// </summary>
        public string TcTypeId
        {
            get { return Entity != null ? Entity.TcTypeId : default(string); }
            set
            {
                // Changing the type id leaves TcTypeName as it was.
                if (Entity != null && !Equals(Entity.TcTypeId, value))
                {
                    Entity.TcTypeId = value;
                    RaisePropertyChanged(() => TcTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.TcTypeName"/>
        /// </summary>
        public string TcTypeName
        {
            get { return Entity != null ? Entity.TcTypeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TcTypeName, value))
                {
                    Entity.TcTypeName = value;
                    RaisePropertyChanged(() => TcTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.VPC_ID"/>
        /// </summary>
        public string VPC_ID
        {
            get { return Entity != null ? Entity.VPC_ID : default(string); }
            set
            {
                // Compared with object.Equals like the other ids, so writing the same text again
                // raises no notice and makes no AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.VPC_ID, value))
                {
                    Entity.VPC_ID = value;
                    RaisePropertyChanged(() => VPC_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                // VesselName is not looked up from this id; each of the two is written only by its
                // own setter.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PrimaryCharterDetailsListResponse.VesselName"/>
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

        #endregion
    }
}
