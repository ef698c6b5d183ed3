/*
 * Exposes the fields of an OBCrewPersonalDetail contract as bindable properties over the wrapped
 * Entity, plus a display name built from the name fields. Each pass-through property reads the
 * entity's field and falls back to the type's default when no entity is wrapped. Its setter writes
 * the entity first, then raises the change and calls AddConditionalIsDirty, and does nothing when
 * the value is unchanged or no entity is present. CrewFullName is the one value not stored on the
 * entity: unless an explicit value has been set, each read builds it from LastName, FirstName and
 * MiddleName.
 */
using System.Linq;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob crew personal detail, as its views show and edit it.
    /// </summary>
    public class OBCrewPersonalDetailViewModel : BaseEntityWrapper<OBCrewPersonalDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes the caller's entity straight to the base with false as the third base argument,
        /// whereas the constructors elsewhere that build a fresh entity pass true; both trailing
        /// flags default to true and go to the base unchanged.
        /// </summary>
        public OBCrewPersonalDetailViewModel(OBCrewPersonalDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity itself, so whether Entity is set depends on the base; the null check
        /// in every property keeps reads at defaults and drops writes when it is not.
        /// </summary>
        public OBCrewPersonalDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.Active"/>
        /// </summary>
        public Boolean Active
        {
            // With no entity this reads false, the default of bool, so a view cannot tell a
            // missing entity from an inactive one.
            get { return Entity != null ? Entity.Active : default(Boolean); }
            set
            {
                // The static Equals compares the two values after boxing, so writing the current
                // value again neither notifies nor calls AddConditionalIsDirty; a write with no
                // entity is dropped without notice.
                if (Entity != null && !Equals(Entity.Active, value))
                {
                    // The entity is updated before the notification, so a handler that reads
                    // Active in response already sees the new value; AddConditionalIsDirty runs
                    // only after listeners have been told.
                    Entity.Active = value;
                    RaisePropertyChanged(() => Active);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.ContractId"/>
        /// </summary>
        public string ContractId
        {
            get { return Entity != null ? Entity.ContractId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractId, value))
                {
                    Entity.ContractId = value;
                    RaisePropertyChanged(() => ContractId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // An empty string counts as a change from null, because Equals(null, "") is false;
            // nothing here checks the id's format.
            get { return Entity != null ? Entity.CrewId : default(string); }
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
        /// <see cref="OBCrewPersonalDetail.CrewStatus"/>
        /// </summary>
        public string CrewStatus
        {
            get { return Entity != null ? Entity.CrewStatus : default(string); }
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
        /// <see cref="OBCrewPersonalDetail.DateOfBirth"/>
        /// </summary>
        public DateTime? DateOfBirth
        {
            // default(DateTime?) is null, so a missing entity and an unknown birth date read the
            // same.
            get { return Entity != null ? Entity.DateOfBirth : default(DateTime?); }
            set
            {
                // Two nullable dates are equal when both are null or both hold the same DateTime;
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as no change.
                if (Entity != null && !Equals(Entity.DateOfBirth, value))
                {
                    Entity.DateOfBirth = value;
                    RaisePropertyChanged(() => DateOfBirth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.FirstName"/>
        /// </summary>
        public string FirstName
        {
            // In the computed CrewFullName, a first name that is only whitespace is skipped as if
            // it were null.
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
        /// <see cref="OBCrewPersonalDetail.IsInAPS"/>
        /// </summary>
        public bool? IsInAPS
        {
            // Three states: true, false, and null for not set; with no entity it also reads null.
            get { return Entity != null ? Entity.IsInAPS : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsInAPS, value))
                {
                    Entity.IsInAPS = value;
                    RaisePropertyChanged(() => IsInAPS);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.LastName"/>
        /// </summary>
        public string LastName
        {
            // In the computed full name this part comes before the comma, and if it is blank the
            // comma is dropped as well.
            get { return Entity != null ? Entity.LastName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LastName, value))
                {
                    Entity.LastName = value;
                    RaisePropertyChanged(() => LastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.MiddleName"/>
        /// </summary>
        public string MiddleName
        {
            // Joined after FirstName with a single space in the computed full name, and left out
            // when blank.
            get { return Entity != null ? Entity.MiddleName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MiddleName, value))
                {
                    Entity.MiddleName = value;
                    RaisePropertyChanged(() => MiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.NatId"/>
        /// </summary>
        public string NatId
        {
            get { return Entity != null ? Entity.NatId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NatId, value))
                {
                    Entity.NatId = value;
                    RaisePropertyChanged(() => NatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity != null ? Entity.Nationality : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.PCN"/>
        /// </summary>
        public string PCN
        {
            get { return Entity != null ? Entity.PCN : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PCN, value))
                {
                    Entity.PCN = value;
                    RaisePropertyChanged(() => PCN);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.PayCentre"/>
        /// </summary>
        public string PayCentre
        {
            get { return Entity != null ? Entity.PayCentre : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayCentre, value))
                {
                    Entity.PayCentre = value;
                    RaisePropertyChanged(() => PayCentre);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.PayCentreId"/>
        /// </summary>
        public string PayCentreId
        {
            get { return Entity != null ? Entity.PayCentreId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayCentreId, value))
                {
                    Entity.PayCentreId = value;
                    RaisePropertyChanged(() => PayCentreId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity != null ? Entity.Rank : default(string); }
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
        /// <see cref="OBCrewPersonalDetail.SasId"/>
        /// </summary>
        public int SasId
        {
            // The only int in this class: with no entity it reads 0, which a view cannot tell
            // apart from a stored id of 0.
            get { return Entity != null ? Entity.SasId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SasId, value))
                {
                    Entity.SasId = value;
                    RaisePropertyChanged(() => SasId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity != null ? Entity.Title : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewPersonalDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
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
        /// Holds an explicit display name; while it is null the getter computes the name instead,
        /// so assigning null brings back the computed form.
        /// </summary>
        private string _crewFullName;
        /// <summary>
        /// The crew member's name as the lists show it ("LAST, FIRST MIDDLE"), unless set.
        /// </summary>
        public string CrewFullName
        {
            // Blank parts are filtered at both levels before joining. Example: LastName "Smith",
            // FirstName "Ann", MiddleName "Lee" gives "Smith, Ann Lee"; with MiddleName "  " it
            // gives "Smith, Ann"; with LastName null it gives "Ann Lee" with no comma; with all
            // three blank it gives an empty string, while a missing entity gives null.
            get { return _crewFullName ?? (Entity == null ? null : string.Join(", ", new[] { Entity.LastName, string.Join(" ", new[] { Entity.FirstName, Entity.MiddleName }.Where(x => !string.IsNullOrWhiteSpace(x))) }.Where(x => !string.IsNullOrWhiteSpace(x)))); }
            // The setter stores the override only in this view model; it neither writes to the
            // entity nor calls AddConditionalIsDirty, so the name shown can differ from the saved
            // name parts.
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }
        #endregion
    }
}
