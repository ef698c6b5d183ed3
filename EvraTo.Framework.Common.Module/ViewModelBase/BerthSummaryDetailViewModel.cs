/*
 * Wraps one berth summary entity for bindable views, exposing its crew, rank, vessel, contract and
 * access fields as properties that read and write straight through to the entity. Each setter
 * follows the same path: it does nothing without an entity or when the new value equals the stored
 * one, and otherwise it writes the entity, raises a change notification for that property and then
 * calls AddConditionalIsDirty. With no entity, reads return null for reference and nullable types
 * and false for bools. CrewFullName is the one read-only value, built from two entity fields on
 * every read.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A berth summary detail, as its views show and edit it.
    /// </summary>
    public class BerthSummaryDetailViewModel : BaseEntityWrapper<BerthSummaryDetail>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity, the navigation context and both optional flags, which default to true,
        /// to the base wrapper, with a fixed false as the third argument.
        /// </summary>
        public BerthSummaryDetailViewModel(BerthSummaryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// An empty berth, as a lookup list creates its rows.
        /// </summary>
        public BerthSummaryDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BerthSummaryDetail.SvlId"/>
        /// </summary>
        public string SvlId
        {
            // The null-conditional read yields null when there is no entity, the same result as an
            // entity whose SvlId is null.
            get { return Entity?.SvlId; }
            set
            {
                // Static Equals compares strings ordinally and case-sensitively, so "A1" to "a1"
                // or null to "" counts as a change and goes on to notify and mark dirty, while the
                // same value again stops here.
                if (Entity != null && !Equals(Entity.SvlId, value))
                {
                    // The entity is written before the notification so that listeners which read
                    // the property back get the new value.
                    Entity.SvlId = value;
                    RaisePropertyChanged(() => SvlId);
                    // Reached only on a real change; writes of an equal value and writes with no
                    // entity skip it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            // RankId, RankCategoryId and Rank are set separately, and no setter touches the
            // others, so keeping them consistent is the caller's job.
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.ContractDays"/>
        /// </summary>
        public int? ContractDays
        {
            // Entity?.ContractDays lifts the result to int?, so no entity and a null ContractDays
            // both read as null.
            get { return Entity?.ContractDays; }
            set
            {
                // Equals on two null int? values is true, so clearing an already empty value
                // raises nothing, while 0 against null differs and does notify.
                if (Entity != null && !Equals(Entity.ContractDays, value))
                {
                    Entity.ContractDays = value;
                    RaisePropertyChanged(() => ContractDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.ContractLengthUnits"/>
        /// </summary>
        public string ContractLengthUnits
        {
            // ContractLengthUnits is stored apart from ContractDays, and changing one raises a
            // notification for that property only.
            get { return Entity?.ContractLengthUnits; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthUnits, value))
                {
                    Entity.ContractLengthUnits = value;
                    RaisePropertyChanged(() => ContractLengthUnits);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // VesselId reads null, not an empty string, when there is no entity, so code that
            // tests for empty must also test for null.
            get { return Entity?.VesselId; }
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
        /// <see cref="BerthSummaryDetail.IsUserHavePlanningCellAccess"/>
        /// </summary>
        public bool IsUserHavePlanningCellAccess
        {
            // With no entity this reads false, so a view cannot tell a missing entity from a false
            // flag.
            get { return Entity != null ? Entity.IsUserHavePlanningCellAccess : default(bool); }
            set
            {
                // Without an entity the write is dropped silently, so a bound check box set to
                // true reads false again.
                if (Entity != null && !Equals(Entity.IsUserHavePlanningCellAccess, value))
                {
                    Entity.IsUserHavePlanningCellAccess = value;
                    RaisePropertyChanged(() => IsUserHavePlanningCellAccess);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.RankCategoryId"/>
        /// </summary>
        public string RankCategoryId
        {
            get { return Entity?.RankCategoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankCategoryId, value))
                {
                    Entity.RankCategoryId = value;
                    RaisePropertyChanged(() => RankCategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.CrewDueRelief"/>
        /// </summary>
        public DateTime? CrewDueRelief
        {
            get { return Entity?.CrewDueRelief; }
            set
            {
                // DateTime equality compares ticks only, so a date with the same ticks but a
                // different Kind counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.CrewDueRelief, value))
                {
                    Entity.CrewDueRelief = value;
                    RaisePropertyChanged(() => CrewDueRelief);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // CrewId, CrewServiceId and the name fields behind CrewFullName are independent; this
            // setter raises a notification for CrewId alone.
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
        /// <see cref="BerthSummaryDetail.CrewServiceId"/>
        /// </summary>
        public string CrewServiceId
        {
            get { return Entity?.CrewServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewServiceId, value))
                {
                    Entity.CrewServiceId = value;
                    RaisePropertyChanged(() => CrewServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.CrewSignOn"/>
        /// </summary>
        public DateTime? CrewSignOn
        {
            // Uses the same tick-based comparison as CrewDueRelief, and no ordering between the
            // sign-on and due-relief dates is checked here.
            get { return Entity?.CrewSignOn; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSignOn, value))
                {
                    Entity.CrewSignOn = value;
                    RaisePropertyChanged(() => CrewSignOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.IsBerthExpired"/>
        /// </summary>
        public bool IsBerthExpired
        {
            get { return Entity != null ? Entity.IsBerthExpired : default(bool); }
            set
            {
                // The flag is whatever was last set or loaded on the entity; nothing here derives
                // it from the dates.
                if (Entity != null && !Equals(Entity.IsBerthExpired, value))
                {
                    Entity.IsBerthExpired = value;
                    RaisePropertyChanged(() => IsBerthExpired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.CanAccessDisputeStatus"/>
        /// </summary>
        public bool CanAccessDisputeStatus
        {
            get { return Entity != null ? Entity.CanAccessDisputeStatus : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CanAccessDisputeStatus, value))
                {
                    Entity.CanAccessDisputeStatus = value;
                    RaisePropertyChanged(() => CanAccessDisputeStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.CmpCellsIds"/>
        /// </summary>
        public string CmpCellsIds
        {
            // The ids are held as one string and compared as a whole, so "1,2" replaced by "2,1"
            // counts as a change even though it lists the same ids.
            get { return Entity?.CmpCellsIds; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpCellsIds, value))
                {
                    Entity.CmpCellsIds = value;
                    RaisePropertyChanged(() => CmpCellsIds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.CompanyExperience"/>
        /// </summary>
        public int? CompanyExperience
        {
            // Null means no value, while 0 is a distinct stored value that compares unequal to
            // null.
            get { return Entity?.CompanyExperience; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyExperience, value))
                {
                    Entity.CompanyExperience = value;
                    RaisePropertyChanged(() => CompanyExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.CrewRequirementId"/>
        /// </summary>
        public string CrewRequirementId
        {
            // Replacing a set CrewRequirementId with null counts as a change, since Equals of a
            // string and null is false.
            get { return Entity?.CrewRequirementId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewRequirementId, value))
                {
                    Entity.CrewRequirementId = value;
                    RaisePropertyChanged(() => CrewRequirementId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.DepartmentName"/>
        /// </summary>
        public string DepartmentName
        {
            // DepartmentName is plain text on the entity; an unchanged name skips both the
            // notification and the dirty call.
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
        /// <see cref="BerthSummaryDetail.FleetIds"/>
        /// </summary>
        public string FleetIds
        {
            // Compared as a single string, like CmpCellsIds, with no splitting or trimming, so a
            // trailing space alone makes the values differ.
            get { return Entity?.FleetIds; }
            set
            {
                if (Entity != null && !Equals(Entity.FleetIds, value))
                {
                    Entity.FleetIds = value;
                    RaisePropertyChanged(() => FleetIds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.IsAllowSameDayPlanningForReliever"/>
        /// </summary>
        public bool IsAllowSameDayPlanningForReliever
        {
            // This flag is only stored and notified here; no other property in this wrapper reads
            // it.
            get { return Entity != null ? Entity.IsAllowSameDayPlanningForReliever : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAllowSameDayPlanningForReliever, value))
                {
                    Entity.IsAllowSameDayPlanningForReliever = value;
                    RaisePropertyChanged(() => IsAllowSameDayPlanningForReliever);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.IsUserIsCellManager"/>
        /// </summary>
        public bool IsUserIsCellManager
        {
            // Setting an access flag goes through the same AddConditionalIsDirty call as any data
            // field.
            get { return Entity != null ? Entity.IsUserIsCellManager : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUserIsCellManager, value))
                {
                    Entity.IsUserIsCellManager = value;
                    RaisePropertyChanged(() => IsUserIsCellManager);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.NationalitySubTypeBudgeted"/>
        /// </summary>
        public string NationalitySubTypeBudgeted
        {
            // Stored as free text; an equal string, compared case-sensitively, is not written
            // again.
            get { return Entity?.NationalitySubTypeBudgeted; }
            set
            {
                if (Entity != null && !Equals(Entity.NationalitySubTypeBudgeted, value))
                {
                    Entity.NationalitySubTypeBudgeted = value;
                    RaisePropertyChanged(() => NationalitySubTypeBudgeted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.PlanningCellsIds"/>
        /// </summary>
        public string PlanningCellsIds
        {
            get { return Entity?.PlanningCellsIds; }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningCellsIds, value))
                {
                    Entity.PlanningCellsIds = value;
                    RaisePropertyChanged(() => PlanningCellsIds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity?.Rank; }
            set
            {
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.RankExperience"/>
        /// </summary>
        public int? RankExperience
        {
            // RankExperience, CompanyExperience and VesselExperience are separate nullable counts,
            // and none is derived from another here.
            get { return Entity?.RankExperience; }
            set
            {
                if (Entity != null && !Equals(Entity.RankExperience, value))
                {
                    Entity.RankExperience = value;
                    RaisePropertyChanged(() => RankExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.VesselExperience"/>
        /// </summary>
        public int? VesselExperience
        {
            get { return Entity?.VesselExperience; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselExperience, value))
                {
                    Entity.VesselExperience = value;
                    RaisePropertyChanged(() => VesselExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.VesselType"/>
        /// </summary>
        public string VesselType
        {
            // VesselType and VesselTypeDesc are set independently, and neither setter updates the
            // other.
            get { return Entity?.VesselType; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BerthSummaryDetail.VesselTypeDesc"/>
        /// </summary>
        public string VesselTypeDesc
        {
            get { return Entity?.VesselTypeDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeDesc, value))
                {
                    Entity.VesselTypeDesc = value;
                    RaisePropertyChanged(() => VesselTypeDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The crew member's name as the lists show it: last name, first name.
        /// </summary>
        public string CrewFullName
        {
            // Puts the last name before the first, drops any that is null, empty or whitespace,
            // and joins the rest with ", ". Last name "Last" and first name "First" give "Last,
            // First", a blank first name gives just "Last", two blanks give an empty string, and
            // no entity gives null. It is computed on each read and has no setter, so it raises no
            // notification of its own.
            get { return Entity == null ? null : string.Join(", ", new[] { Entity.CrewLastName, Entity.CrewFirstName }.Where(n => !string.IsNullOrWhiteSpace(n))); }
        }
        #endregion
    }
}
