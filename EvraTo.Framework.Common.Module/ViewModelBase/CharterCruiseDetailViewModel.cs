/*
 * Presents a CharterCruiseDetail entity to views. Entity-backed properties write through only when
 * an entity exists and the value differs, then raise the change and mark the record dirty. Five
 * flag setters each record a charter type through OnCharterTypeSelected, which writes the
 * CharterType key and raises TypeChanged. The two UTC lookups parse their identifiers into the
 * start and end time zones. SetMandatoryFields works out which fields are required and registers
 * its validation rules only once, and SetCharterList supplies the other charters that the
 * start-date rule checks for overlap. Validate combines the base validation with an external
 * ValidatePosCharterHistories check.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A charter cruise detail, as its views show and edit it.
    /// </summary>
    public class CharterCruiseDetailViewModel : BaseEntityWrapper<CharterCruiseDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity; the third base argument is false here and true in the
        /// blank-entity constructor.
        /// </summary>
        public CharterCruiseDetailViewModel(CharterCruiseDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty charter cruise detail; the caller fills it in.
        /// </summary>
        public CharterCruiseDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CharterCruiseDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Until an entity exists, every entity-backed getter returns its type's default and every
        /// setter is a no-op; the view-only flags still work.
        /// </summary>
        public CharterCruiseDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CharterCruiseDetail.AuxCode"/>
        /// </summary>
        public string AuxCode
        {
            // default(string) is null, so a missing entity and a null AuxCode look the same to
            // views.
            get { return Entity != null ? Entity.AuxCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AuxCode, value))
                {
                    Entity.AuxCode = value;
                    RaisePropertyChanged(() => AuxCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BallastDoConsumption"/>
        /// </summary>
        public float? BallastDoConsumption
        {
            // The consumption fields are nullable floats, so null means either no entity or no
            // figure entered.
            get { return Entity != null ? Entity.BallastDoConsumption : default(float?); }
            set
            {
                // Equals(object, object) compares the boxed floats by value, so typing the same
                // figure again leaves the record clean.
                if (Entity != null && !Equals(Entity.BallastDoConsumption, value))
                {
                    Entity.BallastDoConsumption = value;
                    RaisePropertyChanged(() => BallastDoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BallastFoConsumption"/>
        /// </summary>
        public float? BallastFoConsumption
        {
            get { return Entity != null ? Entity.BallastFoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.BallastFoConsumption, value))
                {
                    Entity.BallastFoConsumption = value;
                    RaisePropertyChanged(() => BallastFoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BallastGoConsumption"/>
        /// </summary>
        public float? BallastGoConsumption
        {
            get { return Entity != null ? Entity.BallastGoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.BallastGoConsumption, value))
                {
                    Entity.BallastGoConsumption = value;
                    RaisePropertyChanged(() => BallastGoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BallastLngConsumption"/>
        /// </summary>
        public float? BallastLngConsumption
        {
            get { return Entity != null ? Entity.BallastLngConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.BallastLngConsumption, value))
                {
                    Entity.BallastLngConsumption = value;
                    RaisePropertyChanged(() => BallastLngConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BallastLsfoConsumption"/>
        /// </summary>
        public float? BallastLsfoConsumption
        {
            get { return Entity != null ? Entity.BallastLsfoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.BallastLsfoConsumption, value))
                {
                    Entity.BallastLsfoConsumption = value;
                    RaisePropertyChanged(() => BallastLsfoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BudgetDistance"/>
        /// </summary>
        public decimal? BudgetDistance
        {
            get { return Entity != null ? Entity.BudgetDistance : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetDistance, value))
                {
                    Entity.BudgetDistance = value;
                    RaisePropertyChanged(() => BudgetDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.CharterType"/>
        /// </summary>
        public string CharterType
        {
            // Also written by OnCharterTypeSelected and InitialiseLookupsForProjectOrder, and both
            // go through this setter, so those writes also mark the record dirty.
            get { return Entity != null ? Entity.CharterType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterType, value))
                {
                    Entity.CharterType = value;
                    RaisePropertyChanged(() => CharterType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.ChtCharterer"/>
        /// </summary>
        public string ChtCharterer
        {
            get { return Entity != null ? Entity.ChtCharterer : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtCharterer, value))
                {
                    Entity.ChtCharterer = value;
                    RaisePropertyChanged(() => ChtCharterer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.ChtChartererRef"/>
        /// </summary>
        public string ChtChartererRef
        {
            get { return Entity != null ? Entity.ChtChartererRef : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtChartererRef, value))
                {
                    Entity.ChtChartererRef = value;
                    RaisePropertyChanged(() => ChtChartererRef);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.ChtId"/>
        /// </summary>
        public string ChtId
        {
            get { return Entity != null ? Entity.ChtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtId, value))
                {
                    Entity.ChtId = value;
                    RaisePropertyChanged(() => ChtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.Comments"/>
        /// </summary>
        public string Comments
        {
            // Same write-through rule: no notification and no dirty mark when the text is
            // unchanged.
            get { return Entity != null ? Entity.Comments : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.CpDate"/>
        /// </summary>
        public DateTime? CpDate
        {
            // A nullable date; null means no entity or no date.
            get { return Entity != null ? Entity.CpDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CpDate, value))
                {
                    Entity.CpDate = value;
                    RaisePropertyChanged(() => CpDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.Crew"/>
        /// </summary>
        public int? Crew
        {
            get { return Entity != null ? Entity.Crew : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Crew, value))
                {
                    Entity.Crew = value;
                    RaisePropertyChanged(() => Crew);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            // EndDate has no rule of its own here; the rule that SetMandatoryFields attaches to
            // StartDate checks that it is not before the start date and that it does not overlap
            // another charter.
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                // Setting EndDate directly does not re-raise StartDate, so whether the start-date
                // rule is checked again depends on when the base class runs its validations.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.EndPort"/>
        /// </summary>
        public string EndPort
        {
            get { return Entity != null ? Entity.EndPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndPort, value))
                {
                    Entity.EndPort = value;
                    RaisePropertyChanged(() => EndPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.EndTimeZone"/>
        /// </summary>
        public decimal? EndTimeZone
        {
            // Also set from SelectedEndUTC; writing it directly does not move SelectedEndUTC to
            // match.
            get { return Entity != null ? Entity.EndTimeZone : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndTimeZone, value))
                {
                    Entity.EndTimeZone = value;
                    RaisePropertyChanged(() => EndTimeZone);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            // Null covers both a missing entity and an IsDeleted left unset on the entity.
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.LoadedDoConsumption"/>
        /// </summary>
        public float? LoadedDoConsumption
        {
            get { return Entity != null ? Entity.LoadedDoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LoadedDoConsumption, value))
                {
                    Entity.LoadedDoConsumption = value;
                    RaisePropertyChanged(() => LoadedDoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.LoadedGoConsumption"/>
        /// </summary>
        public float? LoadedGoConsumption
        {
            get { return Entity != null ? Entity.LoadedGoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LoadedGoConsumption, value))
                {
                    Entity.LoadedGoConsumption = value;
                    RaisePropertyChanged(() => LoadedGoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.LoadedLsfoConsumption"/>
        /// </summary>
        public float? LoadedLsfoConsumption
        {
            get { return Entity != null ? Entity.LoadedLsfoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LoadedLsfoConsumption, value))
                {
                    Entity.LoadedLsfoConsumption = value;
                    RaisePropertyChanged(() => LoadedLsfoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.LoadedlFoConsumption"/>
        /// </summary>
        public float? LoadedlFoConsumption
        {
            // Same write-through and dirty rule as the other consumption figures.
            get { return Entity != null ? Entity.LoadedlFoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LoadedlFoConsumption, value))
                {
                    Entity.LoadedlFoConsumption = value;
                    RaisePropertyChanged(() => LoadedlFoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.LoadedlLngConsumption"/>
        /// </summary>
        public float? LoadedlLngConsumption
        {
            get { return Entity != null ? Entity.LoadedlLngConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LoadedlLngConsumption, value))
                {
                    Entity.LoadedlLngConsumption = value;
                    RaisePropertyChanged(() => LoadedlLngConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.MinAvgBallastSpeed"/>
        /// </summary>
        public float? MinAvgBallastSpeed
        {
            get { return Entity != null ? Entity.MinAvgBallastSpeed : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.MinAvgBallastSpeed, value))
                {
                    Entity.MinAvgBallastSpeed = value;
                    RaisePropertyChanged(() => MinAvgBallastSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.MinAvgLoadedSpeed"/>
        /// </summary>
        public float? MinAvgLoadedSpeed
        {
            get { return Entity != null ? Entity.MinAvgLoadedSpeed : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.MinAvgLoadedSpeed, value))
                {
                    Entity.MinAvgLoadedSpeed = value;
                    RaisePropertyChanged(() => MinAvgLoadedSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.Number"/>
        /// </summary>
        public string Number
        {
            // When IsCharterNumberMandatory is true, the rule added by SetMandatoryFields rejects
            // a null or blank Number.
            get { return Entity != null ? Entity.Number : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Number, value))
                {
                    Entity.Number = value;
                    RaisePropertyChanged(() => Number);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.Pax"/>
        /// </summary>
        public int? Pax
        {
            get { return Entity != null ? Entity.Pax : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Pax, value))
                {
                    Entity.Pax = value;
                    RaisePropertyChanged(() => Pax);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.PosCharterHistories"/>
        /// </summary>
        public List<PosCharterHistory> PosCharterHistories
        {
            // List<T> does not override Equals, so this compares references. A different list with
            // the same items still counts as a change and marks the record dirty, while adding to
            // or removing from the current list raises nothing.
            get { return Entity != null ? Entity.PosCharterHistories : default(List<PosCharterHistory>); }
            set
            {
                if (Entity != null && !Equals(Entity.PosCharterHistories, value))
                {
                    Entity.PosCharterHistories = value;
                    RaisePropertyChanged(() => PosCharterHistories);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            // Checked by the rules of both SetMandatoryFields and CreateProjectValidations; if
            // both are called, StartDate carries two separate rules.
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                    // Runs last, after the notification and the dirty mark, and only when the date
                    // actually changed on an existing entity.
                    OnStartDateChangedAction?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.StartPort"/>
        /// </summary>
        public string StartPort
        {
            get { return Entity != null ? Entity.StartPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartPort, value))
                {
                    Entity.StartPort = value;
                    RaisePropertyChanged(() => StartPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.StartTimeZone"/>
        /// </summary>
        public decimal? StartTimeZone
        {
            // Also set from SelectedStartUTC; writing it directly does not move SelectedStartUTC
            // to match.
            get { return Entity != null ? Entity.StartTimeZone : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartTimeZone, value))
                {
                    Entity.StartTimeZone = value;
                    RaisePropertyChanged(() => StartTimeZone);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.SuperNum"/>
        /// </summary>
        public int? SuperNum
        {
            get { return Entity != null ? Entity.SuperNum : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.SuperNum, value))
                {
                    Entity.SuperNum = value;
                    RaisePropertyChanged(() => SuperNum);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.UniqueIdentifier"/>
        /// </summary>
        public string UniqueIdentifier
        {
            // Plain write-through; no rule in this class reads it.
            get { return Entity != null ? Entity.UniqueIdentifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UniqueIdentifier, value))
                {
                    Entity.UniqueIdentifier = value;
                    RaisePropertyChanged(() => UniqueIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.VesId"/>
        /// </summary>
        public string VesId
        {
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
        /// <see cref="CharterCruiseDetail.VoyageNumber"/>
        /// </summary>
        public int? VoyageNumber
        {
            get { return Entity != null ? Entity.VoyageNumber : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyageNumber, value))
                {
                    Entity.VoyageNumber = value;
                    RaisePropertyChanged(() => VoyageNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.WindForce"/>
        /// </summary>
        public string WindForce
        {
            // Same write-through rule as the other string fields.
            get { return Entity != null ? Entity.WindForce : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WindForce, value))
                {
                    Entity.WindForce = value;
                    RaisePropertyChanged(() => WindForce);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Read by SetMandatoryFields; changing it does not recompute the mandatory flags, which
        /// change only when that method is called again.
        /// </summary>
        private bool _isPassengerVessel;
        /// <summary>
        /// True when the vessel carries passengers.
        /// </summary>
        public bool IsPassengerVessel
        {
            get { return _isPassengerVessel; }
            set { Set(() => IsPassengerVessel, ref _isPassengerVessel, value); }
        }
        /// <summary>
        /// Backs one of the five charter-type choices. Nothing in this class clears the other flags
        /// when this one is set.
        /// </summary>
        private bool _isVoyageCharter;
        /// <summary>
        /// True when the charter is a voyage charter; choosing it sets the charter type.
        /// </summary>
        public bool IsVoyageCharter
        {
            get { return _isVoyageCharter; }
            set
            {
                // Acts only when Set returns true and the new value is true, so clearing the flag
                // leaves CharterType and TypeChanged alone.
                if (Set(() => IsVoyageCharter, ref _isVoyageCharter, value) && value)
                {
                    // For example, ticking voyage charter stores the voyage-charter key in
                    // CharterType and then raises TypeChanged; unticking it does neither.
                    OnCharterTypeSelected(VoyageCharterType.VoyageCharter);
                }
            }
        }

        /// <summary>
        /// Read by SetMandatoryFields: when true, the charter number is not required.
        /// </summary>
        private bool _isNoCharter;
        /// <summary>
        /// True when the vessel sails under no charter; choosing it sets the charter type.
        /// </summary>
        public bool IsNoCharter
        {
            get { return _isNoCharter; }
            set
            {
                if (Set(() => IsNoCharter, ref _isNoCharter, value) && value)
                {
                    OnCharterTypeSelected(VoyageCharterType.NoCharter);
                }
            }
        }

        /// <summary>
        /// Read by SetMandatoryFields: when true, on a vessel that is neither passenger nor
        /// offshore, the CP end date becomes required.
        /// </summary>
        private bool _isTimeCharter;
        /// <summary>
        /// True when the charter is a time charter; choosing it sets the charter type.
        /// </summary>
        public bool IsTimeCharter
        {
            get { return _isTimeCharter; }
            set
            {
                if (Set(() => IsTimeCharter, ref _isTimeCharter, value) && value)
                {
                    OnCharterTypeSelected(VoyageCharterType.Time);
                }
            }
        }

        /// <summary>
        /// Selecting it sets the operator-charter type; IsOperatorCharterVisible only controls
        /// whether the option is shown and does not clear this flag.
        /// </summary>
        private bool _isOperatorCharter;
        /// <summary>
        /// True when the charter is an operator charter; choosing it sets the charter type.
        /// </summary>
        public bool IsOperatorCharter
        {
            get { return _isOperatorCharter; }
            set
            {
                if (Set(() => IsOperatorCharter, ref _isOperatorCharter, value) && value)
                {
                    OnCharterTypeSelected(VoyageCharterType.OperatorCharter);
                }
            }
        }

        /// <summary>
        /// Selecting it sets the cruise type, in the same way as the other charter-type flags.
        /// </summary>
        private bool _isCruiseCharter;
        /// <summary>
        /// True when the record is a cruise; choosing it sets the charter type.
        /// </summary>
        public bool IsCruiseCharter
        {
            get { return _isCruiseCharter; }
            set
            {
                if (Set(() => IsCruiseCharter, ref _isCruiseCharter, value) && value)
                {
                    OnCharterTypeSelected(VoyageCharterType.Cruise);
                }
            }
        }

        /// <summary>
        /// Set to true by InitialiseLookupsForProjectOrder; nothing in this class sets it back to
        /// false.
        /// </summary>
        private bool _isProjectOrder;
        /// <summary>
        /// True when the record is an offshore vessel's project order.
        /// </summary>
        public bool IsProjectOrder
        {
            get { return _isProjectOrder; }
            set { Set(() => IsProjectOrder, ref _isProjectOrder, value); }
        }

        /// <summary>
        /// Display state only: no setter or rule in this class reads it.
        /// </summary>
        private bool _isOperatorCharterVisible;
        /// <summary>
        /// True when the operator charter option is offered.
        /// </summary>
        public bool IsOperatorCharterVisible
        {
            get { return _isOperatorCharterVisible; }
            set { Set(() => IsOperatorCharterVisible, ref _isOperatorCharterVisible, value); }
        }

        /// <summary>
        /// Read by SetMandatoryFields: an offshore vessel has neither the charter number nor the CP
        /// end date made mandatory.
        /// </summary>
        private bool _isOffShoreVessel;
        /// <summary>
        /// True when the vessel is an offshore vessel.
        /// </summary>
        public bool IsOffShoreVessel
        {
            get { return _isOffShoreVessel; }
            set { Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value); }
        }

        /// <summary>
        /// Copied into IsCharterCruiseEnabled only when SetCharterCruiseEnability is called, so
        /// later changes here do not reach that flag by themselves.
        /// </summary>
        private bool _canEditView;
        /// <summary>
        /// True when the user may edit the record.
        /// </summary>
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        /// <summary>
        /// Set only by SetCharterCruiseEnability within this class.
        /// </summary>
        private bool _isCharterCruiseEnabled;
        /// <summary>
        /// True when the record's fields can be edited.
        /// </summary>
        public bool IsCharterCruiseEnabled
        {
            get { return _isCharterCruiseEnabled; }
            set { Set(() => IsCharterCruiseEnabled, ref _isCharterCruiseEnabled, value); }
        }

        /// <summary>
        /// Written by SetMandatoryFields and read by the Number rule each time that rule runs, so
        /// recomputing it changes the rule's result without registering the rule again.
        /// </summary>
        private bool _isCharterNumberMandatory;
        /// <summary>
        /// True when the charter number must be given.
        /// </summary>
        public bool IsCharterNumberMandatory
        {
            get { return _isCharterNumberMandatory; }
            set { Set(() => IsCharterNumberMandatory, ref _isCharterNumberMandatory, value); }
        }

        /// <summary>
        /// Written by SetMandatoryFields; no rule in this class reads it.
        /// </summary>
        private bool _isCPEndDateMandatory;
        /// <summary>
        /// True when the CP end date must be given.
        /// </summary>
        public bool IsCPEndDateMandatory
        {
            get { return _isCPEndDateMandatory; }
            set { Set(() => IsCPEndDateMandatory, ref _isCPEndDateMandatory, value); }
        }

        /// <summary>
        /// Holds the picked lookup; StartTimeZone is derived from it only when the selection
        /// changes.
        /// </summary>
        private Lookup _selectedStartUTC;
        /// <summary>
        /// The start time zone picked from the UTC list; its Identifier is the StartTimeZone.
        /// </summary>
        public Lookup SelectedStartUTC
        {
            get { return _selectedStartUTC; }
            set
            {
                // When Set returns false (the same lookup again), StartTimeZone is left as it is.
                if (Set(() => SelectedStartUTC, ref _selectedStartUTC, value))
                {
                    // decimal.TryParse uses the current culture. For example, an identifier of
                    // "-3" gives -3, and "5.5" gives 5.5 where '.' is the decimal separator; a
                    // null lookup, a null identifier or non-numeric text sets StartTimeZone to
                    // null.
                    StartTimeZone = decimal.TryParse(value?.Identifier, out decimal zone) ? zone : (decimal?)null;
                }
            }
        }

        /// <summary>
        /// Holds the picked lookup; EndTimeZone is derived from it only when the selection changes.
        /// </summary>
        private Lookup _selectedEndUTC;
        /// <summary>
        /// The end time zone picked from the UTC list; its Identifier is the EndTimeZone.
        /// </summary>
        public Lookup SelectedEndUTC
        {
            get { return _selectedEndUTC; }
            set
            {
                if (Set(() => SelectedEndUTC, ref _selectedEndUTC, value))
                {
                    // Same parse as the start zone: a number that parses becomes EndTimeZone,
                    // anything else clears it to null.
                    EndTimeZone = decimal.TryParse(value?.Identifier, out decimal zone) ? zone : (decimal?)null;
                }
            }
        }

        /// <summary>
        /// Stays null until InitialiseLookupsForProjectOrder or a caller assigns it.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// The record's attachments.
        /// </summary>
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Called when the start date changes.
        /// </summary>
        public Action OnStartDateChangedAction { get; set; }

        /// <summary>
        /// Asked on validation whether the charter's order history is valid.
        /// </summary>
        public event Func<bool> ValidatePosCharterHistories;

        /// <summary>
        /// Raised when the user chooses another charter type.
        /// </summary>
        public event EventHandler TypeChanged;

        /// <summary>
        /// Null until SetCharterList is called; while it is null, the start-date rule skips the
        /// overlap check.
        /// </summary>
        private List<EvraTo.Contracts.Custom.VoyageReporting.VoyageCharterCruiseDetail> _charterList;
        /// <summary>
        /// Guards SetMandatoryFields so its two rules are registered once, however often the
        /// mandatory flags are recomputed.
        /// </summary>
        private bool _hasMandatoryValidations;
        #endregion

        #region Methods

        /// <summary>
        /// Shared by the five charter-type flag setters.
        /// </summary>
        private void OnCharterTypeSelected(VoyageCharterType type)
        {
            // Goes through the CharterType setter, so an unchanged key raises no notification and
            // does not mark the record dirty.
            CharterType = EnumsHelper.GetKeyValue(type);
            // Raised even when CharterType was already this key, so listeners hear of every
            // selection.
            TypeChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The record's fields can be edited only when the user may edit it.
        /// </summary>
        public void SetCharterCruiseEnability()
        {
            // A one-time copy: later changes to CanEditView are not followed until this is called
            // again.
            IsCharterCruiseEnabled = CanEditView;
        }

        /// <summary>
        /// The charter number is mandatory for every charter but no charter, and the CP end date
        /// for a time charter; neither for passenger or offshore vessels.
        /// </summary>
        public void SetMandatoryFields()
        {
            // For example, a time charter on a cargo vessel (IsTimeCharter true, passenger and
            // offshore false) gives charter number true. No charter gives false, and a passenger
            // or offshore vessel gives false whatever the type.
            IsCharterNumberMandatory = !IsNoCharter && !IsPassengerVessel && !IsOffShoreVessel;
            // Only a time charter on a vessel that is neither passenger nor offshore makes the CP
            // end date mandatory; every other case gives false.
            IsCPEndDateMandatory = IsTimeCharter && !IsPassengerVessel && !IsOffShoreVessel;
            // The flags above are recomputed on every call, but the rules below read them when
            // they run, so adding the rules once is enough.
            if (!_hasMandatoryValidations)
            {
                _hasMandatoryValidations = true;
                // The rule reads IsCharterNumberMandatory when it runs, so a number made of spaces
                // fails only while the flag is true.
                AddPropertyValidation(() => Number, () => IsCharterNumberMandatory && string.IsNullOrWhiteSpace(Number) ? "Charter number cannot be blank." : string.Empty);
                // Checks run in order and the first failure wins: blank start, then end before
                // start, then overlap. Charters without a start date are skipped. A charter x
                // overlaps when x has no end or ends on or after StartDate, and when this record
                // has no end or x starts on or before EndDate. For example, with this record on
                // days 10–20, x on days 1–12 overlaps (12 ≥ 10 and 1 ≤ 20), x on days 1–10 also
                // overlaps because touching ends count, and x on days 1–9 does not.
                AddPropertyValidation(() => StartDate, () => !StartDate.HasValue ? "Start date cannot be blank."
                    : EndDate.HasValue && EndDate < StartDate ? "End date cannot be before the start date."
                    : _charterList != null && _charterList.Any(x => x.StartDate.HasValue && (!x.EndDate.HasValue || x.EndDate >= StartDate) && (!EndDate.HasValue || x.StartDate <= EndDate))
                        ? "The charter period overlaps another charter of the vessel." : string.Empty);
            }
        }

        /// <summary>
        /// The vessel's other charters, that this one's period must not overlap.
        /// </summary>
        public void SetCharterList(List<EvraTo.Contracts.Custom.VoyageReporting.VoyageCharterCruiseDetail> charters)
        {
            // Keeps the caller's list itself, so items the caller adds or removes later are seen
            // the next time the rule runs.
            _charterList = charters;
        }

        /// <summary>
        /// A project order needs its type, its start date and its charterer.
        /// </summary>
        public void CreateProjectValidations()
        {
            // Has no once-only guard, so each call adds these three rules anew.
            AddPropertyValidation(() => CharterType, () => string.IsNullOrWhiteSpace(CharterType) ? "Type cannot be blank." : string.Empty);
            AddPropertyValidation(() => ChtCharterer, () => string.IsNullOrWhiteSpace(ChtCharterer) ? "Charterer cannot be blank." : string.Empty);
            // If SetMandatoryFields has also been called, StartDate carries both that overlap rule
            // and this blank check.
            AddPropertyValidation(() => StartDate, () => !StartDate.HasValue ? "Start date cannot be blank." : string.Empty);
        }

        /// <summary>
        /// A project order row of the bulk entry: a project type, and its attachments.
        /// </summary>
        public void InitialiseLookupsForProjectOrder()
        {
            // Sets the flag first, then the type; CharterType goes through its setter, so it is
            // notified and marks the record dirty.
            IsProjectOrder = true;
            CharterType = EnumsHelper.GetKeyValue(VoyageCharterType.Project);
            // ChtId and VesId are read once here, so a later change to either does not reach the
            // attachment collection.
            Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
            {
                SourceId = ChtId,
                VesselId = VesId,
                DocumentSubModule = SubModule.Module,
                Category = DocumentCategory.CharterHire
            });
        }

        /// <summary>
        /// Valid when the fields are valid and the charter's order history is valid.
        /// </summary>
        public override bool Validate()
        {
            // base.Validate runs first and is stored, so it always runs even when the external
            // check below returns false.
            bool isValid = base.Validate();
            // A missing handler counts as valid. With several handlers, a multicast Func<bool>
            // returns only the last handler's result.
            return (ValidatePosCharterHistories == null || ValidatePosCharterHistories()) && isValid;
        }
        #endregion
    }
}
