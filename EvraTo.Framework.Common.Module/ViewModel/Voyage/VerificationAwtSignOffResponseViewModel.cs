/*
 * Wraps a verification sign-off response for editing. It exposes the entity's fields through
 * properties that store a new value, raise notification for their own name and let the base decide
 * about dirty marking. Several entity members are reachable through two properties: posId,
 * totalDistance, totalTimeSailed and totalBreakHours each have a lower- and an upper-case wrapper.
 * By contrast, plaId/PlaId and vesId/VesId wrap distinct entity members. A setter announces only
 * the name it was called through.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A verification awt sign off response, as its views show and edit it.
    /// </summary>
    public class VerificationAwtSignOffResponseViewModel : BaseEntityWrapper<VerificationAwtSignOffResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, where the constructor that creates an empty
        /// response passes true. isStartMarkingDirty and showDeleteConfirmation default to true and
        /// reach the base unchanged.
        /// </summary>
        public VerificationAwtSignOffResponseViewModel(VerificationAwtSignOffResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty verification awt sign off response; the caller fills it in.
        /// </summary>
        public VerificationAwtSignOffResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VerificationAwtSignOffResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Relies on the base's parameterless constructor. While Entity is null, the getters below
        /// return defaults and the setters do nothing.
        /// </summary>
        public VerificationAwtSignOffResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.plaId"/>
        /// </summary>
        public string plaId
        {
            // Reads the entity member plaId. PlaId further down reads the separate member
            // Entity.PlaId, so the two can hold different values.
            get { return Entity != null ? Entity.plaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.plaId, value))
                {
                    Entity.plaId = value;
                    RaisePropertyChanged(() => plaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.posId"/>
        /// </summary>
        public string posId
        {
            // Shares Entity.posId with PosId, so a write through either name changes what both
            // return.
            get { return Entity != null ? Entity.posId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.posId, value))
                {
                    Entity.posId = value;
                    RaisePropertyChanged(() => posId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.totalBreakHours"/>
        /// </summary>
        public float totalBreakHours
        {
            // Returns 0 while Entity is null, which reads the same as a stored zero.
            get { return Entity != null ? Entity.totalBreakHours : default(float); }
            set
            {
                // Equals on boxed floats treats NaN as equal to NaN and 0f as equal to -0f.
                // Assigning NaN over NaN, or -0f over 0f, therefore stores nothing and raises
                // nothing.
                if (Entity != null && !Equals(Entity.totalBreakHours, value))
                {
                    Entity.totalBreakHours = value;
                    RaisePropertyChanged(() => totalBreakHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.totalDistance"/>
        /// </summary>
        public float totalDistance
        {
            get { return Entity != null ? Entity.totalDistance : default(float); }
            set
            {
                // Writes the same member as TotalDistance. Setting 12.5f here updates what
                // TotalDistance returns, but only totalDistance is announced.
                if (Entity != null && !Equals(Entity.totalDistance, value))
                {
                    Entity.totalDistance = value;
                    RaisePropertyChanged(() => totalDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.totalTimeSailed"/>
        /// </summary>
        public float totalTimeSailed
        {
            get { return Entity != null ? Entity.totalTimeSailed : default(float); }
            set
            {
                // Shares Entity.totalTimeSailed with TotalTimeSailed. Equal floats, including NaN
                // over NaN, are ignored.
                if (Entity != null && !Equals(Entity.totalTimeSailed, value))
                {
                    Entity.totalTimeSailed = value;
                    RaisePropertyChanged(() => totalTimeSailed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.vesId"/>
        /// </summary>
        public string vesId
        {
            // Wraps the entity member vesId, which is separate from Entity.VesId read by VesId
            // below.
            get { return Entity != null ? Entity.vesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vesId, value))
                {
                    Entity.vesId = value;
                    RaisePropertyChanged(() => vesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.PlaId"/>
        /// </summary>
        public string PlaId
        {
            // Reads Entity.PlaId, not Entity.plaId. Writing here leaves plaId unchanged.
            get { return Entity != null ? Entity.PlaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            // Reads Entity.VesId, distinct from Entity.vesId, so setting one does not change the
            // other.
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
        /// <see cref="VerificationAwtSignOffResponse.ClarificationRequestedRemarks"/>
        /// </summary>
        public string ClarificationRequestedRemarks
        {
            get { return Entity != null ? Entity.ClarificationRequestedRemarks : default(string); }
            set
            {
                // String Equals is ordinal and case-sensitive, so a change of letter case alone
                // counts as a change. Null and an empty string are also different values.
                if (Entity != null && !Equals(Entity.ClarificationRequestedRemarks, value))
                {
                    Entity.ClarificationRequestedRemarks = value;
                    RaisePropertyChanged(() => ClarificationRequestedRemarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.posId"/>
        /// </summary>
        public string PosId
        {
            // Reads Entity.posId, the same member that posId wraps.
            get { return Entity != null ? Entity.posId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.posId, value))
                {
                    Entity.posId = value;
                    RaisePropertyChanged(() => PosId);
                    // For example, setting PosId to a new id makes posId return it too, while only
                    // PosId is raised here.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.fromDate"/>
        /// </summary>
        public System.DateTime? FromDate
        {
            // Wraps the entity member fromDate. Returns null both when no date is set and when
            // Entity is null.
            get { return Entity != null ? Entity.fromDate : default(System.DateTime?); }
            set
            {
                // Boxed DateTime? values compare equal when both are null, or when they have the
                // same ticks regardless of Kind. Such an assignment leaves the entity untouched.
                if (Entity != null && !Equals(Entity.fromDate, value))
                {
                    Entity.fromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.isVesselLoadedFlag"/>
        /// </summary>
        public bool IsVesselLoadedFlag
        {
            // Returns false while Entity is null, which cannot be told apart from a stored false.
            get { return Entity != null ? Entity.isVesselLoadedFlag : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.isVesselLoadedFlag, value))
                {
                    Entity.isVesselLoadedFlag = value;
                    RaisePropertyChanged(() => IsVesselLoadedFlag);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.clarificationReceivedDate"/>
        /// </summary>
        public System.DateTime? ClarificationReceivedDate
        {
            get { return Entity != null ? Entity.clarificationReceivedDate : default(System.DateTime?); }
            set
            {
                // Follows the same ticks-only comparison as FromDate, so a value differing only in
                // Kind is not stored.
                if (Entity != null && !Equals(Entity.clarificationReceivedDate, value))
                {
                    Entity.clarificationReceivedDate = value;
                    RaisePropertyChanged(() => ClarificationReceivedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.clarificationReceivedRemarks"/>
        /// </summary>
        public string ClarificationReceivedRemarks
        {
            get { return Entity != null ? Entity.clarificationReceivedRemarks : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.clarificationReceivedRemarks, value))
                {
                    // The remarks are stored as given, without trimming or length checks.
                    Entity.clarificationReceivedRemarks = value;
                    RaisePropertyChanged(() => ClarificationReceivedRemarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.clarificationReceivedBy"/>
        /// </summary>
        public string ClarificationReceivedBy
        {
            get { return Entity != null ? Entity.clarificationReceivedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.clarificationReceivedBy, value))
                {
                    Entity.clarificationReceivedBy = value;
                    RaisePropertyChanged(() => ClarificationReceivedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.clarificationReceivedRole"/>
        /// </summary>
        public string ClarificationReceivedRole
        {
            get { return Entity != null ? Entity.clarificationReceivedRole : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.clarificationReceivedRole, value))
                {
                    Entity.clarificationReceivedRole = value;
                    RaisePropertyChanged(() => ClarificationReceivedRole);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.totalDistance"/>
        /// </summary>
        public float TotalDistance
        {
            // Shares Entity.totalDistance with totalDistance. Assigning 12.5f here after
            // totalDistance was set to 12.5f changes nothing and raises nothing for either name.
            get { return Entity != null ? Entity.totalDistance : default(float); }
            set
            {
                if (Entity != null && !Equals(Entity.totalDistance, value))
                {
                    Entity.totalDistance = value;
                    RaisePropertyChanged(() => TotalDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.totalTimeSailed"/>
        /// </summary>
        public float TotalTimeSailed
        {
            // Writes the same member as totalTimeSailed, so both names always return the same
            // value.
            get { return Entity != null ? Entity.totalTimeSailed : default(float); }
            set
            {
                if (Entity != null && !Equals(Entity.totalTimeSailed, value))
                {
                    Entity.totalTimeSailed = value;
                    RaisePropertyChanged(() => TotalTimeSailed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.totalBreakHours"/>
        /// </summary>
        public float TotalBreakHours
        {
            // Shares Entity.totalBreakHours with totalBreakHours. A write here is announced only
            // as TotalBreakHours.
            get { return Entity != null ? Entity.totalBreakHours : default(float); }
            set
            {
                if (Entity != null && !Equals(Entity.totalBreakHours, value))
                {
                    Entity.totalBreakHours = value;
                    RaisePropertyChanged(() => TotalBreakHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.clarificationRequestedBy"/>
        /// </summary>
        public string ClarificationRequestedBy
        {
            get { return Entity != null ? Entity.clarificationRequestedBy : default(string); }
            set
            {
                // Ordinal comparison: "x" and "X" are different, so switching case stores the new
                // text and marks dirty.
                if (Entity != null && !Equals(Entity.clarificationRequestedBy, value))
                {
                    Entity.clarificationRequestedBy = value;
                    RaisePropertyChanged(() => ClarificationRequestedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.clarificationRequestedRole"/>
        /// </summary>
        public string ClarificationRequestedRole
        {
            get { return Entity != null ? Entity.clarificationRequestedRole : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.clarificationRequestedRole, value))
                {
                    Entity.clarificationRequestedRole = value;
                    RaisePropertyChanged(() => ClarificationRequestedRole);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.clarificationRequestedDate"/>
        /// </summary>
        public System.DateTime? ClarificationRequestedDate
        {
            get { return Entity != null ? Entity.clarificationRequestedDate : default(System.DateTime?); }
            set
            {
                // A value equal by ticks, including one differing only in Kind, is ignored and the
                // earlier Kind remains.
                if (Entity != null && !Equals(Entity.clarificationRequestedDate, value))
                {
                    Entity.clarificationRequestedDate = value;
                    RaisePropertyChanged(() => ClarificationRequestedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.toDate"/>
        /// </summary>
        public System.DateTime? ToDate
        {
            // Wraps the entity member toDate. No check against FromDate is made here, so any order
            // of the two dates is accepted.
            get { return Entity != null ? Entity.toDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.toDate, value))
                {
                    Entity.toDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
