/*
 * Wraps a CrewOnBoardChecksDetails record for display and editing, passing each plain property
 * straight through to the wrapped entity and adding three derived display values. The derived
 * values (full name, contract length text and a red or green KPI for days left) are computed once
 * by OnInitialised in the constructors that take a context. Later edits to the source properties
 * do not recompute them. Setters write to the entity and call AddConditionalIsDirty only on a real
 * change, but raise a property change notification either way.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.EntityWrapper
{
    /// <summary>
    /// Every pass-through property below reads and writes through the base class's Entity.
    /// </summary>
    public class CrewOnBoardChecksDetailsViewModel : BaseEntityWrapper<CrewOnBoardChecksDetails>
    {
        #region Private Variables
        /// <summary>
        /// Derived display fields, set in OnInitialised or by a caller; they are not kept in step
        /// with the entity afterwards.
        /// </summary>
        private string _crewFullName;
        private string _crewContractLength;
        private KPI _daysForegroundColor;
        #endregion

        #region Constructors
        /// <summary>
        /// Convenience overload that passes true for isStartMarkingDirty.
        /// </summary>
        public CrewOnBoardChecksDetailsViewModel(CrewOnBoardChecksDetails entity, INavigationContext context)
           : this(entity, context, true)
        {
        }

        /// <summary>
        /// Wraps an existing entity. The third base argument is false here but true in the overload
        /// that creates a new CrewOnBoardChecksDetails, and that is the only difference in the base
        /// arguments besides the entity.
        /// </summary>
        public CrewOnBoardChecksDetailsViewModel(CrewOnBoardChecksDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Convenience overload that passes true for isStartMarkingDirty and leads to a newly
        /// created entity.
        /// </summary>
        public CrewOnBoardChecksDetailsViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        public CrewOnBoardChecksDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new CrewOnBoardChecksDetails(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Does not call OnInitialised, so CrewFullName and CrewContractLength stay null and
        /// DaysForegroundColor keeps the default KPI value.
        /// </summary>
        public CrewOnBoardChecksDetailsViewModel()
        {

        }

        private void OnInitialised()
        {
            // The name is built only when both parts are non-blank, as "Last, First": last name
            // Brown and first name Alex give "Brown, Alex". If either part is null, empty or
            // whitespace, the result is an empty string, not null.
            CrewFullName = !(string.IsNullOrWhiteSpace(CrewLastName) || string.IsNullOrWhiteSpace(CrewFirstName)) ?
                          $"{CrewLastName}, {CrewFirstName}" : string.Empty;

            // Same rule for the contract text, with the value first: length "6" and unit "Months"
            // give "6 Months", while a missing length or unit yields an empty string.
            CrewContractLength = !(string.IsNullOrWhiteSpace(ContractLengthUnit) || string.IsNullOrWhiteSpace(ContractLength)) ?
                                  $"{ContractLength} {ContractLengthUnit}" : string.Empty;

            // Only a negative count is red; 0 days left counts as green, as does a missing entity,
            // since DaysLeft then reads 0.
            DaysForegroundColor = DaysLeft < 0 ? KPI.Red : KPI.Green;

        }
        #endregion

        #region Public Properties

        public string CrewFullName
        {
            get { return _crewFullName; }
            set
            {
                Set(() => CrewFullName, ref _crewFullName, value);
            }
        }

        public string CrewContractLength
        {
            get
            {
                return _crewContractLength;
            }
            set
            {
                Set(() => CrewContractLength, ref _crewContractLength, value);
            }
        }

        public KPI DaysForegroundColor
        {
            get
            {
                return _daysForegroundColor;
            }
            set
            {
                Set(() => DaysForegroundColor, ref _daysForegroundColor, value);
            }

        }

        /// <summary>
        /// The null-conditional read makes a missing entity read as null instead of throwing.
        /// </summary>
        public string CrewId
        {
            get
            {
                return Entity?.CrewId;
            }
            set
            {
                // With no entity, the assignment is dropped silently, with no notification and no
                // dirty marking.
                if (Entity == null)
                {
                    return;
                }

                // Marks dirty only on an actual change; re-assigning the same value still raises
                // the notification below but leaves the dirty state alone.
                if (!object.Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    AddConditionalIsDirty();
                }

                RaisePropertyChanged(() => CrewId);
            }
        }

        public string CrewFirstName
        {
            get
            {
                return Entity?.CrewFirstName;
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                if (!object.Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    AddConditionalIsDirty();
                }

                // Changing a name part does not refresh CrewFullName, which keeps the value built
                // in OnInitialised.
                RaisePropertyChanged(() => CrewFirstName);
            }
        }

        public string CrewLastName
        {
            get
            {
                return Entity?.CrewLastName;
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                if (!object.Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    AddConditionalIsDirty();
                }

                RaisePropertyChanged(() => CrewLastName);
            }
        }

        public string RankDescription
        {
            get
            {
                return Entity?.RankDescription;
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                if (!object.Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    AddConditionalIsDirty();
                }

                RaisePropertyChanged(() => RankDescription);
            }
        }

        public string CrewPcn
        {
            get
            {
                return Entity?.CrewPcn;
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                if (!object.Equals(Entity.CrewPcn, value))
                {
                    Entity.CrewPcn = value;
                    AddConditionalIsDirty();
                }

                RaisePropertyChanged(() => CrewPcn);
            }
        }

        public string VesselName
        {
            get
            {
                return Entity?.VesselName;
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                if (!object.Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    AddConditionalIsDirty();
                }

                RaisePropertyChanged(() => VesselName);
            }
        }

        public System.DateTime StartDate
        {
            get
            {
                // Without an entity this yields default(DateTime), that is DateTime.MinValue,
                // rather than failing.
                return Entity?.StartDate ?? new System.DateTime();
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                // object.Equals boxes both DateTime values and compares them by value, so an
                // identical date does not count as a change.
                if (!object.Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    AddConditionalIsDirty();
                }

                RaisePropertyChanged(() => StartDate);
            }
        }

        public System.DateTime EndDate
        {
            get
            {
                return Entity?.EndDate ?? new System.DateTime();
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                if (!object.Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    AddConditionalIsDirty();
                }

                RaisePropertyChanged(() => EndDate);
            }
        }

        public string ContractLength
        {
            get
            {
                return Entity?.ContractLength;
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                if (!object.Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    AddConditionalIsDirty();
                }

                // As with the names, CrewContractLength is not rebuilt when this property or
                // ContractLengthUnit changes.
                RaisePropertyChanged(() => ContractLength);
            }
        }

        public string ContractLengthUnit
        {
            get
            {
                return Entity?.ContractLengthUnit;
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                if (!object.Equals(Entity.ContractLengthUnit, value))
                {
                    Entity.ContractLengthUnit = value;
                    AddConditionalIsDirty();
                }

                RaisePropertyChanged(() => ContractLengthUnit);
            }
        }

        public int DaysLeft
        {
            get
            {
                return Entity?.DaysLeft ?? 0;
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                // Changing DaysLeft here does not recolour DaysForegroundColor, which only
                // OnInitialised sets in this class.
                if (!object.Equals(Entity.DaysLeft, value))
                {
                    Entity.DaysLeft = value;
                    AddConditionalIsDirty();
                }

                RaisePropertyChanged(() => DaysLeft);
            }
        }

        public string Nationality
        {
            get
            {
                return Entity?.Nationality;
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                if (!object.Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    AddConditionalIsDirty();
                }

                RaisePropertyChanged(() => Nationality);
            }
        }

        /// <summary>
        /// Stored as a separate entity field from Nationality; setting one does not update the
        /// other.
        /// </summary>
        public string NationalityId
        {
            get
            {
                return Entity?.NationalityId;
            }
            set
            {
                if (Entity == null)
                {
                    return;
                }

                if (!object.Equals(Entity.NationalityId, value))
                {
                    Entity.NationalityId = value;
                    AddConditionalIsDirty();
                }

                RaisePropertyChanged(() => NationalityId);
            }
        }
        #endregion
    }
}
