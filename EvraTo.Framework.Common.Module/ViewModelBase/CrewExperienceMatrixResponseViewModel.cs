/*
 * Wraps one crew experience matrix row so views can show and edit it. Most properties pass
 * straight through to the wrapped response. A getter returns the entity's value, or the type
 * default when there is no entity. A setter writes the entity, raises the notice for that property
 * and calls AddConditionalIsDirty; it skips all three when there is no entity or the new value
 * equals the old. Two minimum flags live only in this object, and nothing here computes them. A
 * row can also carry a list of selected rows, handed in through UpdateSelectedItems.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew experience matrix response, as its views show and edit it.
    /// </summary>
    public class CrewExperienceMatrixResponseViewModel : BaseEntityWrapper<CrewExperienceMatrixResponse>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is fixed at false here. The new-record constructor of the formal
        /// warning wrapper passes true in that place instead.
        /// </summary>
        public CrewExperienceMatrixResponseViewModel(CrewExperienceMatrixResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is passed to the base. While Entity is null, every entity-backed getter
        /// returns its type default and every setter returns without effect.
        /// </summary>
        public CrewExperienceMatrixResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.AllTankerExperience"/>
        /// </summary>
        public decimal AllTankerExperience
        {
            // The decimal default is 0, so a row with no entity shows 0 tanker experience, the
            // same as a real zero.
            get { return Entity != null ? Entity.AllTankerExperience : default(decimal); }
            set
            {
                // Equals boxes both decimals and compares them by value, so 2.5 and 2.50 are
                // equal. Setting 2.50 over a stored 2.5 keeps the stored scale and raises nothing.
                if (Entity != null && !Equals(Entity.AllTankerExperience, value))
                {
                    Entity.AllTankerExperience = value;
                    // The notice follows the write so handlers that read AllTankerExperience see
                    // the new value. The dirty step comes last, after listeners have run.
                    RaisePropertyChanged(() => AllTankerExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.BerthId"/>
        /// </summary>
        public string BerthId
        {
            // With no entity this is null. Strings are compared with Equals, which is ordinal and
            // case-sensitive, so changing "ab" to "AB" counts as an edit.
            get { return Entity != null ? Entity.BerthId : default(string); }
            set
            {
                // Null to an empty string is a change and runs the three steps. Null to null is
                // not.
                if (Entity != null && !Equals(Entity.BerthId, value))
                {
                    Entity.BerthId = value;
                    RaisePropertyChanged(() => BerthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.ChemicalExperience"/>
        /// </summary>
        public decimal ChemicalExperience
        {
            // There is no range check on any decimal experience value. Negative numbers and very
            // large numbers are stored as given.
            get { return Entity != null ? Entity.ChemicalExperience : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.ChemicalExperience, value))
                {
                    Entity.ChemicalExperience = value;
                    RaisePropertyChanged(() => ChemicalExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                // Ids are writable like any display field. A changed CrewId goes into the entity
                // and takes the same notice and dirty step as a name change.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.CrewName"/>
        /// </summary>
        public string CrewName
        {
            get { return Entity != null ? Entity.CrewName : default(string); }
            set
            {
                // A repeated assignment of the same name is filtered out here, so binding
                // refreshes that resend the value do not run the dirty step again.
                if (Entity != null && !Equals(Entity.CrewName, value))
                {
                    Entity.CrewName = value;
                    RaisePropertyChanged(() => CrewName);
                    // Every entity-backed setter ends with this call. A new entity-backed property
                    // needs the same write, notice and dirty steps in this order to behave like
                    // the rest.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.DepartmentId"/>
        /// </summary>
        public string DepartmentId
        {
            get { return Entity != null ? Entity.DepartmentId : default(string); }
            set
            {
                // Only this field changes. Related ids on the row, such as RankId or VesselId, are
                // left as they were.
                if (Entity != null && !Equals(Entity.DepartmentId, value))
                {
                    Entity.DepartmentId = value;
                    RaisePropertyChanged(() => DepartmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.DryCargoExperience"/>
        /// </summary>
        public decimal DryCargoExperience
        {
            get { return Entity != null ? Entity.DryCargoExperience : default(decimal); }
            set
            {
                // This follows the same path as the other decimal values. For example, 0 to 3
                // writes, notifies and runs the dirty step, while a second 3 does nothing.
                if (Entity != null && !Equals(Entity.DryCargoExperience, value))
                {
                    Entity.DryCargoExperience = value;
                    RaisePropertyChanged(() => DryCargoExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.GasExperience"/>
        /// </summary>
        public decimal GasExperience
        {
            get { return Entity != null ? Entity.GasExperience : default(decimal); }
            set
            {
                // With no entity the value is dropped silently, with no exception and no notice.
                if (Entity != null && !Equals(Entity.GasExperience, value))
                {
                    Entity.GasExperience = value;
                    RaisePropertyChanged(() => GasExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.InRankExperience"/>
        /// </summary>
        public decimal InRankExperience
        {
            // Changing in-rank experience here leaves IsInRankMinimum as it was. That flag changes
            // only through its own setter.
            get { return Entity != null ? Entity.InRankExperience : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.InRankExperience, value))
                {
                    Entity.InRankExperience = value;
                    RaisePropertyChanged(() => InRankExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.IsCrewFromSearch"/>
        /// </summary>
        public bool IsCrewFromSearch
        {
            // With no entity this returns false, the same as an explicit false on the entity.
            get { return Entity != null ? Entity.IsCrewFromSearch : default(bool); }
            set
            {
                // Setting false over false does nothing. Setting true over false writes, notifies
                // and runs the dirty step.
                if (Entity != null && !Equals(Entity.IsCrewFromSearch, value))
                {
                    Entity.IsCrewFromSearch = value;
                    RaisePropertyChanged(() => IsCrewFromSearch);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.IsPlanningApplicable"/>
        /// </summary>
        public bool? IsPlanningApplicable
        {
            // This has three states. Null is both the no-entity value and a value the entity can
            // hold, so a view cannot tell them apart.
            get { return Entity != null ? Entity.IsPlanningApplicable : default(bool?); }
            set
            {
                // Null to false is a change here, unlike the plain bool properties, whose no-value
                // state is already false.
                if (Entity != null && !Equals(Entity.IsPlanningApplicable, value))
                {
                    Entity.IsPlanningApplicable = value;
                    RaisePropertyChanged(() => IsPlanningApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.IsSeniorOfficer"/>
        /// </summary>
        public bool IsSeniorOfficer
        {
            get { return Entity != null ? Entity.IsSeniorOfficer : default(bool); }
            set
            {
                // The same bool rule applies: only a real flip from false to true or from true to
                // false reaches the entity.
                if (Entity != null && !Equals(Entity.IsSeniorOfficer, value))
                {
                    Entity.IsSeniorOfficer = value;
                    RaisePropertyChanged(() => IsSeniorOfficer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.MobilisationCellId"/>
        /// </summary>
        public string MobilisationCellId
        {
            get { return Entity != null ? Entity.MobilisationCellId : default(string); }
            set
            {
                // The string compare is case-sensitive, as it is for the other ids.
                if (Entity != null && !Equals(Entity.MobilisationCellId, value))
                {
                    Entity.MobilisationCellId = value;
                    RaisePropertyChanged(() => MobilisationCellId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.OilExperience"/>
        /// </summary>
        public decimal OilExperience
        {
            get { return Entity != null ? Entity.OilExperience : default(decimal); }
            set
            {
                // Oil experience is set apart from the other experience kinds. Nothing here sums
                // them into AllTankerExperience or checks them against it.
                if (Entity != null && !Equals(Entity.OilExperience, value))
                {
                    Entity.OilExperience = value;
                    RaisePropertyChanged(() => OilExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.PreviousRankExperience"/>
        /// </summary>
        public decimal PreviousRankExperience
        {
            get { return Entity != null ? Entity.PreviousRankExperience : default(decimal); }
            set
            {
                // Previous-rank experience is not compared with InRankExperience. Each is stored
                // as given.
                if (Entity != null && !Equals(Entity.PreviousRankExperience, value))
                {
                    Entity.PreviousRankExperience = value;
                    RaisePropertyChanged(() => PreviousRankExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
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
        /// <see cref="CrewExperienceMatrixResponse.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.ServiceActiveStatusId"/>
        /// </summary>
        public int? ServiceActiveStatusId
        {
            // Null when there is no entity or the entity has no status id.
            get { return Entity != null ? Entity.ServiceActiveStatusId : default(int?); }
            set
            {
                // 3 over 3 raises nothing. Null over 0 is a change.
                if (Entity != null && !Equals(Entity.ServiceActiveStatusId, value))
                {
                    Entity.ServiceActiveStatusId = value;
                    RaisePropertyChanged(() => ServiceActiveStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.ServiceEndDate"/>
        /// </summary>
        public DateTime? ServiceEndDate
        {
            // With no entity or no end date this returns null. Nothing checks that the end date
            // falls on or after ServiceStartDate.
            get { return Entity != null ? Entity.ServiceEndDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only. A value with the same ticks but a
                // different Kind is treated as unchanged, and the stored Kind is kept.
                if (Entity != null && !Equals(Entity.ServiceEndDate, value))
                {
                    Entity.ServiceEndDate = value;
                    RaisePropertyChanged(() => ServiceEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.ServiceStartDate"/>
        /// </summary>
        public DateTime? ServiceStartDate
        {
            get { return Entity != null ? Entity.ServiceStartDate : default(DateTime?); }
            set
            {
                // Start and end dates are set independently, so for a moment a view can hold a
                // start later than the end.
                if (Entity != null && !Equals(Entity.ServiceStartDate, value))
                {
                    Entity.ServiceStartDate = value;
                    RaisePropertyChanged(() => ServiceStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                // StatusId is a string, separate from the integer ServiceActiveStatusId. Setting
                // one leaves the other unchanged.
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.Trips"/>
        /// </summary>
        public int? Trips
        {
            get { return Entity != null ? Entity.Trips : default(int?); }
            set
            {
                // Null and 0 trips are different values, so 0 over null runs the full setter path.
                if (Entity != null && !Equals(Entity.Trips, value))
                {
                    Entity.Trips = value;
                    RaisePropertyChanged(() => Trips);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.VMSExperience"/>
        /// </summary>
        public decimal VMSExperience
        {
            get { return Entity != null ? Entity.VMSExperience : default(decimal); }
            set
            {
                // Changing VMS experience here leaves IsVmsMinimum as it was. That flag changes
                // only through its own setter.
                if (Entity != null && !Equals(Entity.VMSExperience, value))
                {
                    Entity.VMSExperience = value;
                    RaisePropertyChanged(() => VMSExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // The vessel id, name and type fields are independent. Setting VesselId does not
                // refresh VesselName.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.VesselName"/>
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
        /// <see cref="CrewExperienceMatrixResponse.VesselType"/>
        /// </summary>
        public string VesselType
        {
            get { return Entity != null ? Entity.VesselType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    // The type text is not matched against VesselTypeId. Each is written only
                    // through its own property.
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMatrixResponse.VesselTypeId"/>
        /// </summary>
        public string VesselTypeId
        {
            get { return Entity != null ? Entity.VesselTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeId, value))
                {
                    Entity.VesselTypeId = value;
                    RaisePropertyChanged(() => VesselTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Starts false on every new instance. The flag is held only here, so it never reaches the
        /// entity.
        /// </summary>
        private bool _isInRankMinimum;

        /// <summary>
        /// The crew member has less in-rank experience than the rank minimum.
        /// </summary>
        public bool IsInRankMinimum
        {
            get { return _isInRankMinimum; }
            // Unlike the entity-backed setters, this does not call AddConditionalIsDirty, so
            // flipping the flag leaves the dirty state alone.
            set { Set(() => IsInRankMinimum, ref _isInRankMinimum, value); }
        }

        /// <summary>
        /// Starts false and is held only in this object, like the in-rank flag.
        /// </summary>
        private bool _isVmsMinimum;

        /// <summary>
        /// The crew member has less VMS experience than the rank minimum.
        /// </summary>
        public bool IsVmsMinimum
        {
            get { return _isVmsMinimum; }
            // This also skips AddConditionalIsDirty, so marking a row below the VMS minimum does
            // not count as an edit.
            set { Set(() => IsVmsMinimum, ref _isVmsMinimum, value); }
        }

        /// <summary>
        /// The crew selected for comparison in the matrix.
        /// </summary>
        public List<CrewExperienceMatrixResponseViewModel> SelectedItems { get; private set; }

        /// <summary>
        /// Stores the caller's list reference, not a copy. Later adds or removes on that list show
        /// through without a new notice.
        /// </summary>
        public void UpdateSelectedItems(List<CrewExperienceMatrixResponseViewModel> selectedItems)
        {
            SelectedItems = selectedItems;
            // The notice fires on every call, even with the same list or with null. Views bound to
            // SelectedItems re-read it each time.
            RaisePropertyChanged(() => SelectedItems);
        }
        #endregion
    }
}
