/*
 * Wraps a CrewSearchResult so crew screens can bind to it and hand it from one screen to another.
 * Most properties mirror an entity field; when a new value really differs, the setter writes it,
 * raises PropertyChanged and calls AddConditionalIsDirty. VesselId, CrewEndDateToCurrentDateDays,
 * FullName and IsContractRefreshRequired instead live in fields on this wrapper. They notify views
 * but never touch the entity or the dirty state, and their values are lost if a new wrapper is
 * built around the same entity. Without an entity, mirrored getters return defaults and their
 * setters do nothing.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew search result as the crew screens hand it to one another.
    /// </summary>
    public class CrewSearchResultViewModel : BaseEntityWrapper<CrewSearchResult>
    {
        #region Constructors

        /// <summary>
        /// Takes no entity. The Entity != null guards keep the mirrored properties inert, while the
        /// field-backed ones still work.
        /// </summary>
        public CrewSearchResultViewModel()
        {
        }

        /// <summary>
        /// Passes only four arguments to the base, leaving delete confirmation to the base's own
        /// handling.
        /// </summary>
        public CrewSearchResultViewModel(CrewSearchResult entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// A result the screen fills itself; the entity starts empty.
        /// </summary>
        public CrewSearchResultViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewSearchResult(), navigationContext, true, isStartMarkingDirty)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewSearchResult.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // Entity?.CrewId and the ternary form used below give the same result for reference
            // and nullable types: null when there is no entity.
            get { return Entity?.CrewId; }
            set
            {
                // Example: with CrewId "A", assigning "A" again does nothing. Assigning null
                // writes null, notifies views and calls AddConditionalIsDirty. The string
                // comparison here is ordinal and case-sensitive.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.RankId"/>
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
        /// <see cref="CrewSearchResult.VesselEndDate"/>
        /// </summary>
        public DateTime? VesselEndDate
        {
            // Nullable: Equals(null, null) is true, so clearing a date that is already empty
            // raises nothing.
            get { return Entity != null ? Entity.VesselEndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselEndDate, value))
                {
                    Entity.VesselEndDate = value;
                    RaisePropertyChanged(() => VesselEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.EmploymentType"/>
        /// </summary>
        public string EmploymentType
        {
            get { return Entity != null ? Entity.EmploymentType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EmploymentType, value))
                {
                    Entity.EmploymentType = value;
                    RaisePropertyChanged(() => EmploymentType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.IsB2BRelationPresent"/>
        /// </summary>
        public bool IsB2BRelationPresent
        {
            // With no entity this reads false, the same as an entity whose flag is false.
            get { return Entity != null ? Entity.IsB2BRelationPresent : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsB2BRelationPresent, value))
                {
                    Entity.IsB2BRelationPresent = value;
                    RaisePropertyChanged(() => IsB2BRelationPresent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.NotToBeReEmployedId"/>
        /// </summary>
        public string NotToBeReEmployedId
        {
            // An id string, stored and compared exactly as given. Null and empty are different
            // values, so switching between them counts as a change.
            get { return Entity != null ? Entity.NotToBeReEmployedId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NotToBeReEmployedId, value))
                {
                    Entity.NotToBeReEmployedId = value;
                    RaisePropertyChanged(() => NotToBeReEmployedId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.PersonalCompanyNumber"/>
        /// </summary>
        public string PersonalCompanyNumber
        {
            get { return Entity != null ? Entity.PersonalCompanyNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PersonalCompanyNumber, value))
                {
                    Entity.PersonalCompanyNumber = value;
                    RaisePropertyChanged(() => PersonalCompanyNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.ReadyForPromotion"/>
        /// </summary>
        public bool? ReadyForPromotion
        {
            // Three states: null, true and false are each distinct, so moving from null to false
            // is a change.
            get { return Entity != null ? Entity.ReadyForPromotion : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReadyForPromotion, value))
                {
                    Entity.ReadyForPromotion = value;
                    RaisePropertyChanged(() => ReadyForPromotion);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.FirstName"/>
        /// </summary>
        public string FirstName
        {
            get { return Entity != null ? Entity.FirstName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FirstName, value))
                {
                    Entity.FirstName = value;
                    RaisePropertyChanged(() => FirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.LastName"/>
        /// </summary>
        public string LastName
        {
            get { return Entity != null ? Entity.LastName : default(string); }
            set
            {
                // Changing LastName raises no change for FullName, so a view bound to FullName
                // keeps the old text.
                if (Entity != null && !Equals(Entity.LastName, value))
                {
                    Entity.LastName = value;
                    RaisePropertyChanged(() => LastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.RankShortCode"/>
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
        /// <see cref="CrewSearchResult.CurrentVesselName"/>
        /// </summary>
        public string CurrentVesselName
        {
            // Comes from the entity and is separate from VesselId, which lives only on this
            // wrapper.
            get { return Entity != null ? Entity.CurrentVesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrentVesselName, value))
                {
                    Entity.CurrentVesselName = value;
                    RaisePropertyChanged(() => CurrentVesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.VesselType"/>
        /// </summary>
        public string VesselType
        {
            get { return Entity != null ? Entity.VesselType : default(string); }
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
        /// <see cref="CrewSearchResult.VesselManagementOfficeType"/>
        /// </summary>
        public string VesselManagementOfficeType
        {
            get { return Entity != null ? Entity.VesselManagementOfficeType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselManagementOfficeType, value))
                {
                    Entity.VesselManagementOfficeType = value;
                    RaisePropertyChanged(() => VesselManagementOfficeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.GasExperience"/>
        /// </summary>
        public int GasExperience
        {
            // Reads 0 without an entity, which views cannot tell apart from a real zero.
            get { return Entity != null ? Entity.GasExperience : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.GasExperience, value))
                {
                    Entity.GasExperience = value;
                    // Equals on boxed ints compares values, so assigning 3 and then 3 again raises
                    // the event once.
                    RaisePropertyChanged(() => GasExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.ServiceStartDate"/>
        /// </summary>
        public DateTime? ServiceStartDate
        {
            // ServiceStartDate and VesselEndDate are independent fields; no ordering between them
            // is checked here.
            get { return Entity != null ? Entity.ServiceStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceStartDate, value))
                {
                    Entity.ServiceStartDate = value;
                    RaisePropertyChanged(() => ServiceStartDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Vessel

        /// <summary>
        /// Set only from outside; no member here reads it or copies it into the entity.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// The vessel the crew member was looked up for.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            // Set raises PropertyChanged only when the value differs. Unlike the entity-backed
            // setters, it calls no AddConditionalIsDirty, so changing the vessel never makes the
            // record dirty.
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        #endregion

        /// <summary>
        /// The service the crew member is onboard on or planned for.
        /// </summary>
        public string OnBoardOrPlannedServiceId
        {
            // Mirrors the entity like the properties above and calls AddConditionalIsDirty on
            // change, even though it sits outside the Properties region.
            get { return Entity?.OnBoardOrPlannedServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.OnBoardOrPlannedServiceId, value))
                {
                    Entity.OnBoardOrPlannedServiceId = value;
                    RaisePropertyChanged(() => OnBoardOrPlannedServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Holds text the caller prepares; nothing here computes it from VesselEndDate or today. It
        /// goes stale if VesselEndDate changes and nobody assigns it again.
        /// </summary>
        private string _crewEndDateToCurrentDateDays;

        /// <summary>
        /// The days from today to the vessel end date, as the working list shows them.
        /// </summary>
        public string CrewEndDateToCurrentDateDays
        {
            get { return _crewEndDateToCurrentDateDays; }
            set { Set(() => CrewEndDateToCurrentDateDays, ref _crewEndDateToCurrentDateDays, value); }
        }

        /// <summary>
        /// Not built from FirstName and LastName: editing those leaves FullName as it was until a
        /// caller assigns it again.
        /// </summary>
        private string _fullName;

        /// <summary>
        /// The crew member's name as the crew lookups show it.
        /// </summary>
        public string FullName
        {
            get { return _fullName; }
            set { Set(() => FullName, ref _fullName, value); }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            // Separate from OnBoardOrPlannedServiceId; setting one does not change the other.
            get { return Entity?.ServiceId; }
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
        /// <see cref="CrewSearchResult.Rank"/>
        /// </summary>
        public string Rank
        {
            // Separate from RankId and RankShortCode. Each is written on its own, and nothing here
            // keeps them in step.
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
        /// Starts false for each new wrapper, and nothing here clears it, so whoever reads it has
        /// to reset it.
        /// </summary>
        private bool _isContractRefreshRequired;

        /// <summary>
        /// Set when the crew member's contract changed, so the contract screens reload it.
        /// </summary>
        public bool IsContractRefreshRequired
        {
            get { return _isContractRefreshRequired; }
            // Notifies views through Set but leaves the entity and the dirty state alone.
            set { Set(() => IsContractRefreshRequired, ref _isContractRefreshRequired, value); }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.ContractId"/>
        /// </summary>
        public string ContractId
        {
            get { return Entity?.ContractId; }
            set
            {
                // Changing the contract id does not set IsContractRefreshRequired; a caller that
                // wants a reload has to set both.
                if (Entity != null && !Equals(Entity.ContractId, value))
                {
                    Entity.ContractId = value;
                    RaisePropertyChanged(() => ContractId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
