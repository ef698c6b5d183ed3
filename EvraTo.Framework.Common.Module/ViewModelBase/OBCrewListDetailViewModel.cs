/*
 * Wraps one OBCrewListDetail entity so that views can bind to one crew row, edit it and validate
 * it. Most properties read and write the entity directly. Each setter skips unchanged values,
 * writes the entity, raises PropertyChanged and calls AddConditionalIsDirty; a few fields also run
 * one of the Action hooks that the owning screen assigns. The other properties are held only in
 * private fields of this object and never reach the entity: tick state, labels, lookup
 * descriptions, document details, full names and certificate values. Validation is opt-in: the
 * owner calls CreateAddCrewValidations for a crew member added on board, or
 * CreateValidationForSyncCrew for a synced one. SetRelieverAndCrewFullName must be called whenever
 * the full names must be refreshed, because no name setter does it.
 */
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew list detail, as its views show and edit it.
    /// </summary>
    public class OBCrewListDetailViewModel : BaseEntityWrapper<OBCrewListDetail>
    {
        #region Constructors

        /// <summary>
        /// Leaves Entity to the base class. While Entity is null, every entity-backed getter
        /// returns null or the type's default and every entity-backed setter does nothing, so a
        /// view can bind before an entity is present.
        /// </summary>
        public OBCrewListDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity. Unlike the new-record constructor, it passes false as the
        /// base's third argument and lets the caller choose whether deletes ask for confirmation.
        /// </summary>
        public OBCrewListDetailViewModel(OBCrewListDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OBCrewListDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBCrewListDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewListDetail.OblIdSupplyType"/>
        /// </summary>
        public string OblIdSupplyType
        {
            // The null-conditional read means that, with no entity, the view sees null rather than
            // an exception.
            get { return Entity?.OblIdSupplyType; }
            set
            {
                // Equals here is the static object.Equals, so two nulls count as equal. Null
                // versus an empty string, or two strings that differ only in case, count as a
                // change and go on through the whole update.
                if (Entity != null && !Equals(Entity.OblIdSupplyType, value))
                {
                    // The entity is written before any notification, so bound views and the hooks
                    // below read the new value.
                    Entity.OblIdSupplyType = value;
                    // RaisePropertyChanged names the property through an expression, so renaming
                    // the property keeps the notification in step with it.
                    RaisePropertyChanged(() => OblIdSupplyType);
                    // This runs only after a real change, so setting the same value again neither
                    // raises PropertyChanged nor calls AddConditionalIsDirty.
                    AddConditionalIsDirty();
                    // The supply-type hook runs before the general OnValueUpdated hook. Anything a
                    // supply-type handler updates is therefore in place when the OnValueUpdated
                    // handlers run.
                    OnSupplyTypeChange?.Invoke();
                    // Supply type is one of eight fields that raise OnValueUpdated. The others are
                    // EmailAddress, RankId, PcnNumber, CrewLastName, CrewFirstName, CrewMiddleName
                    // and DateOfBirth. Because the hook is called with ?.Invoke, an unassigned
                    // hook is simply skipped.
                    OnValueUpdated?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.IsAccessToShipsure"/>
        /// </summary>
        public bool IsAccessToShipsure
        {
            // Bool entity fields fall back to false when there is no entity, so a view shows an
            // unticked box instead of failing.
            get { return Entity != null ? Entity.IsAccessToShipsure : default(bool); }
            set
            {
                // For bool values, Equals compares the boxed values, so only a real flip between
                // true and false passes this check.
                if (Entity != null && !Equals(Entity.IsAccessToShipsure, value))
                {
                    Entity.IsAccessToShipsure = value;
                    RaisePropertyChanged(() => IsAccessToShipsure);
                    AddConditionalIsDirty();
                    // OnAccessToShipsureChanged is raised only here. The role rule of
                    // CreateValidationForSyncCrew reads IsAccessToShipsure, yet this setter raises
                    // PropertyChanged only for IsAccessToShipsure itself, not for RoleIdentifier.
                    OnAccessToShipsureChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.IsActiveInWorkAndRest"/>
        /// </summary>
        public bool IsActiveInWorkAndRest
        {
            get { return Entity != null ? Entity.IsActiveInWorkAndRest : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActiveInWorkAndRest, value))
                {
                    Entity.IsActiveInWorkAndRest = value;
                    RaisePropertyChanged(() => IsActiveInWorkAndRest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.Gender"/>
        /// </summary>
        public string Gender
        {
            get { return Entity?.Gender; }
            set
            {
                if (Entity != null && !Equals(Entity.Gender, value))
                {
                    Entity.Gender = value;
                    RaisePropertyChanged(() => Gender);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.EmailAddress"/>
        /// </summary>
        public string EmailAddress
        {
            get { return Entity?.EmailAddress; }
            set
            {
                if (Entity != null && !Equals(Entity.EmailAddress, value))
                {
                    Entity.EmailAddress = value;
                    RaisePropertyChanged(() => EmailAddress);
                    AddConditionalIsDirty();
                    // EmailAddress raises OnValueUpdated but IsEmailUseForLogin does not, so
                    // toggling login by e-mail on its own never runs that hook.
                    OnValueUpdated?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                    // RankId raises OnValueUpdated, while RankDescription and the view-only Rank
                    // field do not. None of the three is derived from the others in this class.
                    OnValueUpdated?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.PcnNumber"/>
        /// </summary>
        public string PcnNumber
        {
            get { return Entity?.PcnNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.PcnNumber, value))
                {
                    Entity.PcnNumber = value;
                    RaisePropertyChanged(() => PcnNumber);
                    AddConditionalIsDirty();
                    // PcnNumber raises OnValueUpdated. PcnNumberLabel, which only holds the text
                    // shown for this field, is a separate field and is not touched here.
                    OnValueUpdated?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity?.Nationality; }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    // Nationality is required by CreateAddCrewValidations but raises no
                    // OnValueUpdated. NationalityDescription is a separate field and is not
                    // refreshed by this setter.
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.DepartmentName"/>
        /// </summary>
        public string DepartmentName
        {
            get { return Entity?.DepartmentName; }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentName, value))
                {
                    Entity.DepartmentName = value;
                    RaisePropertyChanged(() => DepartmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.RoleIdentifier"/>
        /// </summary>
        public string RoleIdentifier
        {
            get { return Entity?.RoleIdentifier; }
            set
            {
                if (Entity != null && !Equals(Entity.RoleIdentifier, value))
                {
                    Entity.RoleIdentifier = value;
                    RaisePropertyChanged(() => RoleIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.IsEmailUseForLogin"/>
        /// </summary>
        public bool IsEmailUseForLogin
        {
            get { return Entity != null ? Entity.IsEmailUseForLogin : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsEmailUseForLogin, value))
                {
                    // Changing this flag does not raise PropertyChanged for EmailAddress, although
                    // the e-mail rule of CreateValidationForSyncCrew depends on it.
                    Entity.IsEmailUseForLogin = value;
                    RaisePropertyChanged(() => IsEmailUseForLogin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                    AddConditionalIsDirty();
                    // Each crew name part raises OnValueUpdated, but none of them updates
                    // CrewFullName. Call SetRelieverAndCrewFullName after changing names wherever
                    // the full name is shown.
                    OnValueUpdated?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity?.CrewFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                    OnValueUpdated?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.CrwIdTp"/>
        /// </summary>
        public string CrwIdTp
        {
            get { return Entity?.CrwIdTp; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwIdTp, value))
                {
                    Entity.CrwIdTp = value;
                    RaisePropertyChanged(() => CrwIdTp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.CrewMiddleName"/>
        /// </summary>
        public string CrewMiddleName
        {
            get { return Entity?.CrewMiddleName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewMiddleName, value))
                {
                    Entity.CrewMiddleName = value;
                    RaisePropertyChanged(() => CrewMiddleName);
                    AddConditionalIsDirty();
                    // The middle name is optional in every rule here, yet it still raises
                    // OnValueUpdated like the first and last names.
                    OnValueUpdated?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.DateOfBirth"/>
        /// </summary>
        public DateTime? DateOfBirth
        {
            get { return Entity?.DateOfBirth; }
            set
            {
                // For DateTime?, Equals compares the full value including the time. Picking the
                // same day with a different time therefore counts as a change, while the
                // validation rules compare only .Date.
                if (Entity != null && !Equals(Entity.DateOfBirth, value))
                {
                    Entity.DateOfBirth = value;
                    RaisePropertyChanged(() => DateOfBirth);
                    AddConditionalIsDirty();
                    // DateOfBirth is the only date that raises OnValueUpdated; CrewSignOn and
                    // CrewDueRelief do not.
                    OnValueUpdated?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity?.PortId; }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.IsIncludeInIMOCrewList"/>
        /// </summary>
        public bool IsIncludeInIMOCrewList
        {
            get { return Entity != null ? Entity.IsIncludeInIMOCrewList : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsIncludeInIMOCrewList, value))
                {
                    Entity.IsIncludeInIMOCrewList = value;
                    RaisePropertyChanged(() => IsIncludeInIMOCrewList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.ShipsureRole"/>
        /// </summary>
        public string ShipsureRole
        {
            get { return Entity?.ShipsureRole; }
            set
            {
                if (Entity != null && !Equals(Entity.ShipsureRole, value))
                {
                    Entity.ShipsureRole = value;
                    RaisePropertyChanged(() => ShipsureRole);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.CrewSignOn"/>
        /// </summary>
        public DateTime? CrewSignOn
        {
            get { return Entity?.CrewSignOn; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSignOn, value))
                {
                    // CrewSignOn feeds both due-relief rules, but this setter raises
                    // PropertyChanged only for itself and not for CrewDueRelief.
                    Entity.CrewSignOn = value;
                    RaisePropertyChanged(() => CrewSignOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.PlanningStatusId"/>
        /// </summary>
        public string PlanningStatusId
        {
            get { return Entity?.PlanningStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningStatusId, value))
                {
                    Entity.PlanningStatusId = value;
                    RaisePropertyChanged(() => PlanningStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.CrewDueRelief"/>
        /// </summary>
        public DateTime? CrewDueRelief
        {
            get { return Entity?.CrewDueRelief; }
            set
            {
                // DaysLeft is a separate field and is not recalculated when the due relief date
                // changes here.
                if (Entity != null && !Equals(Entity.CrewDueRelief, value))
                {
                    Entity.CrewDueRelief = value;
                    RaisePropertyChanged(() => CrewDueRelief);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity?.SetId; }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.SvlId"/>
        /// </summary>
        public string SvlId
        {
            get { return Entity?.SvlId; }
            set
            {
                if (Entity != null && !Equals(Entity.SvlId, value))
                {
                    Entity.SvlId = value;
                    RaisePropertyChanged(() => SvlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.SafeManning"/>
        /// </summary>
        public bool SafeManning
        {
            get { return Entity != null ? Entity.SafeManning : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.SafeManning, value))
                {
                    Entity.SafeManning = value;
                    RaisePropertyChanged(() => SafeManning);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.CrewStatus"/>
        /// </summary>
        public string CrewStatus
        {
            get { return Entity?.CrewStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewStatus, value))
                {
                    Entity.CrewStatus = value;
                    RaisePropertyChanged(() => CrewStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.CabinName"/>
        /// </summary>
        public string CabinName
        {
            get { return Entity?.CabinName; }
            set
            {
                if (Entity != null && !Equals(Entity.CabinName, value))
                {
                    Entity.CabinName = value;
                    RaisePropertyChanged(() => CabinName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.RelieverFirstName"/>
        /// </summary>
        public string RelieverFirstName
        {
            get { return Entity?.RelieverFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverFirstName, value))
                {
                    // Reliever name parts raise no OnValueUpdated. RelieverFullName is refreshed
                    // only by SetRelieverAndCrewFullName.
                    Entity.RelieverFirstName = value;
                    RaisePropertyChanged(() => RelieverFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.RelieverMiddleName"/>
        /// </summary>
        public string RelieverMiddleName
        {
            get { return Entity?.RelieverMiddleName; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverMiddleName, value))
                {
                    Entity.RelieverMiddleName = value;
                    RaisePropertyChanged(() => RelieverMiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.RelieverLastName"/>
        /// </summary>
        public string RelieverLastName
        {
            get { return Entity?.RelieverLastName; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverLastName, value))
                {
                    Entity.RelieverLastName = value;
                    RaisePropertyChanged(() => RelieverLastName);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// The plain fields from here on are view state held by this object only. They go through
        /// Set rather than the entity, and none of them calls AddConditionalIsDirty.
        /// </summary>
        private bool _isCheckBoxEnable;
        /// <summary>
        /// Whether the row's tick box is enabled.
        /// </summary>
        public bool IsCheckBoxEnable
        {
            get { return _isCheckBoxEnable; }
            set { Set(() => IsCheckBoxEnable, ref _isCheckBoxEnable, value); }
        }

        /// <summary>
        /// This value is only stored. The entity-backed setters do not consult it, so a write made
        /// in view mode still reaches the entity.
        /// </summary>
        private bool _isViewMode;
        /// <summary>
        /// Whether the row is only shown, not edited.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        private bool _isChecked;
        /// <summary>
        /// Whether the row is ticked.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            // SelectionChanged runs only when Set returns true, so whether the hook fires depends
            // on Set reporting a change.
            set { if (Set(() => IsChecked, ref _isChecked, value)) SelectionChanged?.Invoke(); }
        }

        /// <summary>
        /// Only the due-relief rule of CreateAddCrewValidations reads this flag. It is read only
        /// after IsDueDateToValidate is true and the sign-on comparison has passed.
        /// </summary>
        private bool _dueDateValidateOnCurrentDate;
        /// <summary>
        /// When set, the due date is checked against today's date.
        /// </summary>
        public bool DueDateValidateOnCurrentDate
        {
            get { return _dueDateValidateOnCurrentDate; }
            set { Set(() => DueDateValidateOnCurrentDate, ref _dueDateValidateOnCurrentDate, value); }
        }

        private bool _isCrewSelected;
        /// <summary>
        /// True when the crew member is ticked in the list.
        /// </summary>
        public bool IsCrewSelected
        {
            get { return _isCrewSelected; }
            // This shares SelectionChanged with IsChecked. A handler cannot tell from the call
            // which of the two ticks moved, so it must read both.
            set { if (Set(() => IsCrewSelected, ref _isCrewSelected, value)) SelectionChanged?.Invoke(); }
        }

        /// <summary>
        /// Switches the whole due-relief rule of CreateAddCrewValidations on or off. While it is
        /// false, that rule returns null whatever CrewDueRelief holds. It has no effect on
        /// CreateValidationForSyncCrew.
        /// </summary>
        private bool _isDueDateToValidate;
        /// <summary>
        /// When set, the due date is validated.
        /// </summary>
        public bool IsDueDateToValidate
        {
            get { return _isDueDateToValidate; }
            set { Set(() => IsDueDateToValidate, ref _isDueDateToValidate, value); }
        }

        private string _supplyTypeDescription;
        /// <summary>
        /// The description of the supply type (OblIdSupplyType) as the lookup gives it.
        /// </summary>
        public string SupplyTypeDescription
        {
            get { return _supplyTypeDescription; }
            set { Set(() => SupplyTypeDescription, ref _supplyTypeDescription, value); }
        }

        private string _nationalityDescription;
        /// <summary>
        /// The description of the nationality as the lookup gives it.
        /// </summary>
        public string NationalityDescription
        {
            get { return _nationalityDescription; }
            set { Set(() => NationalityDescription, ref _nationalityDescription, value); }
        }

        /// <summary>
        /// The rules of a crew member added or edited on board: name, rank, nationality, birth
        /// date, supply type and sign-on are needed; with IsDueDateToValidate the due relief date
        /// too, not before the sign-on (nor before today with DueDateValidateOnCurrentDate).
        /// </summary>
        public void CreateAddCrewValidations()
        {
            // Each rule is a lambda that reads the current property value whenever validation
            // runs, not the value at registration, so flags such as IsDueDateToValidate can change
            // after this call. A rule returns its message on failure and null when the value is
            // valid. string.IsNullOrWhiteSpace treats null, empty and spaces-only text as missing,
            // so a name of two spaces fails.
            AddPropertyValidation(() => CrewFirstName, () => string.IsNullOrWhiteSpace(CrewFirstName) ? "First name is required." : null);
            AddPropertyValidation(() => CrewLastName, () => string.IsNullOrWhiteSpace(CrewLastName) ? "Last name is required." : null);
            AddPropertyValidation(() => RankId, () => string.IsNullOrWhiteSpace(RankId) ? "Rank is required." : null);
            AddPropertyValidation(() => Nationality, () => string.IsNullOrWhiteSpace(Nationality) ? "Nationality is required." : null);
            // Date fields are required only in the sense of being non-null. Any date passes these
            // two rules, including one in the future.
            AddPropertyValidation(() => DateOfBirth, () => DateOfBirth == null ? "Date of birth is required." : null);
            AddPropertyValidation(() => OblIdSupplyType, () => string.IsNullOrWhiteSpace(OblIdSupplyType) ? "Supply type is required." : null);
            AddPropertyValidation(() => CrewSignOn, () => CrewSignOn == null ? "Sign on date is required." : null);
            // The checks run in order and the first failing one wins: the rule switched off, then
            // a missing date, then a date before sign-on, then a date before today.
            AddPropertyValidation(() => CrewDueRelief, () =>
            {
                if (!IsDueDateToValidate)
                {
                    return null;
                }
                // With validation switched on, a null due date fails even when no sign-on date is
                // set.
                if (CrewDueRelief == null)
                {
                    return "Due date is required.";
                }
                // Only the date parts are compared. Sign-on on day 10 at 14:00 with relief on day
                // 10 at 08:00 passes, while relief on day 9 fails. With no sign-on date this step
                // is skipped, and only the check against today can still fail.
                if (CrewSignOn != null && CrewDueRelief.Value.Date < CrewSignOn.Value.Date)
                {
                    return "Due date cannot be before the sign on date.";
                }
                // DateTime.Today is the local date, so relief dated today passes and relief dated
                // yesterday fails. When DueDateValidateOnCurrentDate is false, a past date that is
                // not before sign-on is accepted.
                return DueDateValidateOnCurrentDate && CrewDueRelief.Value.Date < DateTime.Today ? "Due date cannot be before today." : null;
            });
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // default(string) is null, so this getter behaves like the null-conditional getters
            // above.
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.DepartmentShortName"/>
        /// </summary>
        public string DepartmentShortName
        {
            get { return Entity != null ? Entity.DepartmentShortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentShortName, value))
                {
                    Entity.DepartmentShortName = value;
                    RaisePropertyChanged(() => DepartmentShortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.RelieverId"/>
        /// </summary>
        public string RelieverId
        {
            get { return Entity != null ? Entity.RelieverId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverId, value))
                {
                    Entity.RelieverId = value;
                    RaisePropertyChanged(() => RelieverId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.ServiceActiveStatusId"/>
        /// </summary>
        public int ServiceActiveStatusId
        {
            // With no entity this getter returns 0, so a bound view cannot tell a missing entity
            // from a status id of 0.
            get { return Entity != null ? Entity.ServiceActiveStatusId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceActiveStatusId, value))
                {
                    Entity.ServiceActiveStatusId = value;
                    RaisePropertyChanged(() => ServiceActiveStatusId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="OBCrewListDetail.DepId"/>
        /// </summary>
        public string DepId
        {
            get { return Entity != null ? Entity.DepId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepId, value))
                {
                    Entity.DepId = value;
                    RaisePropertyChanged(() => DepId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.TeamId"/>
        /// </summary>
        public string TeamId
        {
            get { return Entity != null ? Entity.TeamId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TeamId, value))
                {
                    Entity.TeamId = value;
                    RaisePropertyChanged(() => TeamId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.TeamName"/>
        /// </summary>
        public string TeamName
        {
            get { return Entity != null ? Entity.TeamName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TeamName, value))
                {
                    Entity.TeamName = value;
                    RaisePropertyChanged(() => TeamName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.SignOnPort"/>
        /// </summary>
        public string SignOnPort
        {
            get { return Entity != null ? Entity.SignOnPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SignOnPort, value))
                {
                    Entity.SignOnPort = value;
                    RaisePropertyChanged(() => SignOnPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.PlaceOfBirth"/>
        /// </summary>
        public string PlaceOfBirth
        {
            get { return Entity != null ? Entity.PlaceOfBirth : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlaceOfBirth, value))
                {
                    Entity.PlaceOfBirth = value;
                    RaisePropertyChanged(() => PlaceOfBirth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.AgencyName"/>
        /// </summary>
        public string AgencyName
        {
            get { return Entity != null ? Entity.AgencyName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AgencyName, value))
                {
                    Entity.AgencyName = value;
                    RaisePropertyChanged(() => AgencyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewListDetail.UserId"/>
        /// </summary>
        public string UserId
        {
            get { return Entity != null ? Entity.UserId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UserId, value))
                {
                    Entity.UserId = value;
                    RaisePropertyChanged(() => UserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held as a separate view model rather than inside the entity. Assigning it does not call
        /// AddConditionalIsDirty, and it stays null until the owner sets it.
        /// </summary>
        private UnsyncCrewDocumentDetailViewModel _passportDetail;
        /// <summary>
        /// The crew member's passport, entered with the crew details.
        /// </summary>
        public UnsyncCrewDocumentDetailViewModel PassportDetail
        {
            get { return _passportDetail; }
            set { Set(() => PassportDetail, ref _passportDetail, value); }
        }

        /// <summary>
        /// Handled the same way as PassportDetail: a separate view model that is null until the
        /// owner assigns it.
        /// </summary>
        private UnsyncCrewDocumentDetailViewModel _sribDetail;
        /// <summary>
        /// The crew member's seaman's book (SRB) or other identity document, entered with the crew details.
        /// </summary>
        public UnsyncCrewDocumentDetailViewModel SribDetail
        {
            get { return _sribDetail; }
            set { Set(() => SribDetail, ref _sribDetail, value); }
        }

        private int _serialNumber;
        /// <summary>
        /// The row number in the list.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        private bool _isUnsycnCrewMember;
        /// <summary>
        /// Whether the crew member was added on board and is not synced with the office yet.
        /// </summary>
        public bool IsUnsycnCrewMember
        {
            get { return _isUnsycnCrewMember; }
            set { Set(() => IsUnsycnCrewMember, ref _isUnsycnCrewMember, value); }
        }

        private bool _isNewCrew;
        /// <summary>
        /// Whether the crew member is new, not found among existing crew.
        /// </summary>
        public bool IsNewCrew
        {
            get { return _isNewCrew; }
            set { Set(() => IsNewCrew, ref _isNewCrew, value); }
        }

        private string _rank;
        /// <summary>
        /// The rank shown in the row.
        /// </summary>
        public string Rank
        {
            get { return _rank; }
            set { Set(() => Rank, ref _rank, value); }
        }

        private string _pcnNumberLabel;
        /// <summary>
        /// The label shown for the PCN number.
        /// </summary>
        public string PcnNumberLabel
        {
            get { return _pcnNumberLabel; }
            set { Set(() => PcnNumberLabel, ref _pcnNumberLabel, value); }
        }

        private DateTime? _issueDate;
        /// <summary>
        /// The issue date of the certificate being added for the crew member.
        /// </summary>
        public DateTime? IssueDate
        {
            get { return _issueDate; }
            set { Set(() => IssueDate, ref _issueDate, value); }
        }

        private string _certificateNumber;
        /// <summary>
        /// The number of the certificate being added for the crew member.
        /// </summary>
        public string CertificateNumber
        {
            get { return _certificateNumber; }
            set { Set(() => CertificateNumber, ref _certificateNumber, value); }
        }

        /// <summary>
        /// CrwIssueDate and CertNumber are separate from IssueDate and CertificateNumber, and no
        /// code here copies one pair into the other.
        /// </summary>
        private DateTime? _crwIssueDate;
        /// <summary>
        /// The certificate issue date as sent for the crew member.
        /// </summary>
        public DateTime? CrwIssueDate
        {
            get { return _crwIssueDate; }
            set { Set(() => CrwIssueDate, ref _crwIssueDate, value); }
        }

        private string _certNumber;
        /// <summary>
        /// The certificate number as sent for the crew member.
        /// </summary>
        public string CertNumber
        {
            get { return _certNumber; }
            set { Set(() => CertNumber, ref _certNumber, value); }
        }

        private bool _isCrewStructureApplicable;
        /// <summary>
        /// Whether the vessel works with the crew team structure.
        /// </summary>
        public bool IsCrewStructureApplicable
        {
            get { return _isCrewStructureApplicable; }
            set { Set(() => IsCrewStructureApplicable, ref _isCrewStructureApplicable, value); }
        }

        /// <summary>
        /// Not computed on read. It keeps whatever was last assigned, for example by
        /// SetRelieverAndCrewFullName, and goes stale when a name part changes.
        /// </summary>
        private string _crewFullName;
        /// <summary>
        /// The crew member's first, middle and last names.
        /// </summary>
        public string CrewFullName
        {
            get { return _crewFullName; }
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }

        private string _relieverFullName;
        /// <summary>
        /// The reliever's first, middle and last names.
        /// </summary>
        public string RelieverFullName
        {
            get { return _relieverFullName; }
            set { Set(() => RelieverFullName, ref _relieverFullName, value); }
        }

        /// <summary>
        /// IsDocDetailsToValidate and IsDocDetailMandatory are only stored here; no rule in this
        /// class reads them or checks PassportDetail or SribDetail.
        /// </summary>
        private bool _isDocDetailsToValidate;
        /// <summary>
        /// When set, the passport and SRB details are validated.
        /// </summary>
        public bool IsDocDetailsToValidate
        {
            get { return _isDocDetailsToValidate; }
            set { Set(() => IsDocDetailsToValidate, ref _isDocDetailsToValidate, value); }
        }

        private bool _isDocDetailMandatory;
        /// <summary>
        /// Whether the passport and SRB details must be given.
        /// </summary>
        public bool IsDocDetailMandatory
        {
            get { return _isDocDetailMandatory; }
            set { Set(() => IsDocDetailMandatory, ref _isDocDetailMandatory, value); }
        }

        private string _notes;
        /// <summary>
        /// Notes shown for the row.
        /// </summary>
        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }

        private bool _isEmailAddressReadonly;
        /// <summary>
        /// Whether the e-mail address cannot be edited.
        /// </summary>
        public bool IsEmailAddressReadonly
        {
            get { return _isEmailAddressReadonly; }
            set { Set(() => IsEmailAddressReadonly, ref _isEmailAddressReadonly, value); }
        }

        /// <summary>
        /// Only stored. Nothing here sets it from the validation rules, so it holds whatever the
        /// owning screen last assigned.
        /// </summary>
        private bool _isCrewValid;
        /// <summary>
        /// Whether the crew member passed the checks of the screen.
        /// </summary>
        public bool IsCrewValid
        {
            get { return _isCrewValid; }
            set { Set(() => IsCrewValid, ref _isCrewValid, value); }
        }

        private bool _isCrewSignOn;
        /// <summary>
        /// Whether the crew member is signed on.
        /// </summary>
        public bool IsCrewSignOn
        {
            get { return _isCrewSignOn; }
            set { Set(() => IsCrewSignOn, ref _isCrewSignOn, value); }
        }

        /// <summary>
        /// Only stored. No rule in this class requires AgencyName, whatever this flag holds.
        /// </summary>
        private bool _isAgencyNameMandatory;
        /// <summary>
        /// Whether the agency name must be given (agency supply type).
        /// </summary>
        public bool IsAgencyNameMandatory
        {
            get { return _isAgencyNameMandatory; }
            set { Set(() => IsAgencyNameMandatory, ref _isAgencyNameMandatory, value); }
        }

        private string _extensionUnit;
        /// <summary>
        /// The unit of the contract extension.
        /// </summary>
        public string ExtensionUnit
        {
            get { return _extensionUnit; }
            set { Set(() => ExtensionUnit, ref _extensionUnit, value); }
        }

        /// <summary>
        /// Extension and ExtensionUnit are stored side by side. Nothing here combines them or
        /// applies them to CrewDueRelief.
        /// </summary>
        private int? _extension;
        /// <summary>
        /// The contract extension.
        /// </summary>
        public int? Extension
        {
            get { return _extension; }
            set { Set(() => Extension, ref _extension, value); }
        }

        /// <summary>
        /// Only stored; it is not derived from CrewDueRelief in this class.
        /// </summary>
        private int? _daysLeft;
        /// <summary>
        /// The days left until the due relief date.
        /// </summary>
        public int? DaysLeft
        {
            get { return _daysLeft; }
            set { Set(() => DaysLeft, ref _daysLeft, value); }
        }

        /// <summary>
        /// Run when the supply type (OblIdSupplyType) changes.
        /// </summary>
        public Action OnSupplyTypeChange { get; set; }

        /// <summary>
        /// Run when the access to Shipsure (IsAccessToShipsure) changes.
        /// </summary>
        public Action OnAccessToShipsureChanged { get; set; }

        /// <summary>
        /// Run when a field the crew search uses changes: supply type, names, birth date, PCN
        /// number, e-mail address or rank.
        /// </summary>
        public Action OnValueUpdated { get; set; }

        /// <summary>
        /// Run when the row's tick (IsCrewSelected or IsChecked) changes.
        /// </summary>
        public Action SelectionChanged { get; set; }

        /// <summary>
        /// Sets CrewFullName and RelieverFullName from their first, middle and last names.
        /// </summary>
        public void SetRelieverAndCrewFullName()
        {
            // Blank parts are dropped before the rest are joined with one space. For example, "A",
            // null, "B" gives "A B" with no double space. If all three parts are blank, the result
            // is an empty string, not null.
            CrewFullName = string.Join(" ", new[] { CrewFirstName, CrewMiddleName, CrewLastName }.Where(x => !string.IsNullOrWhiteSpace(x)));
            // The same rule applies to the reliever. With no reliever names set, RelieverFullName
            // becomes an empty string.
            RelieverFullName = string.Join(" ", new[] { RelieverFirstName, RelieverMiddleName, RelieverLastName }.Where(x => !string.IsNullOrWhiteSpace(x)));
        }

        /// <summary>
        /// The rules of a crew member synced from the office, edited on board: a user role is
        /// needed with access to Shipsure, an e-mail address when it is used for login, and the
        /// due relief date is not before the sign-on.
        /// </summary>
        public void CreateValidationForSyncCrew()
        {
            // A role is needed only while IsAccessToShipsure is true; with access off, a blank
            // role passes.
            AddPropertyValidation(() => RoleIdentifier, () => IsAccessToShipsure && string.IsNullOrWhiteSpace(RoleIdentifier) ? "Role is required." : null);
            // An e-mail address is needed only while IsEmailUseForLogin is true, and its format is
            // not checked here.
            AddPropertyValidation(() => EmailAddress, () => IsEmailUseForLogin && string.IsNullOrWhiteSpace(EmailAddress) ? "Email address is required." : null);
            // Unlike the add-crew rule, this one never requires a due date and never compares it
            // with today. It fails only when both dates exist and relief falls on an earlier
            // calendar day than sign-on, for example relief on day 9 against sign-on on day 10.
            AddPropertyValidation(() => CrewDueRelief, () => CrewDueRelief != null && CrewSignOn != null && CrewDueRelief.Value.Date < CrewSignOn.Value.Date ? "Due date cannot be before the sign on date." : null);
        }

        #endregion
    }
}
