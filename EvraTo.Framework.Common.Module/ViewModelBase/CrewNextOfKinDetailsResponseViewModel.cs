/*
 * Lets views show and edit a crew member's next of kin by wrapping the response entity. Each
 * entity-backed property reads through to the entity, giving null or the type's default when there
 * is none. Its setter writes only when an entity is present and the value differs, then raises the
 * change notice and calls AddConditionalIsDirty. The address is wrapped lazily in its own view
 * model, built with the current read-only flag and kept until Cleanup releases it. The read-only
 * flag, the compensation switch and the crew id live only in this view model and never reach the
 * entity.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's next of kin.
    /// </summary>
    public class CrewNextOfKinDetailsResponseViewModel : BaseEntityWrapper<CrewNextOfKinDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity; the base's third argument is false here, while the constructor
        /// for a new record passes true.
        /// </summary>
        public CrewNextOfKinDetailsResponseViewModel(CrewNextOfKinDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool readOnly = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // Stored straight into the field rather than through IsReadOnly, so construction
            // raises no change notice.
            _readOnly = readOnly;
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewNextOfKinDetailsResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true, bool readOnly = false)
            : base(new CrewNextOfKinDetailsResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
            // The fifth base argument is fixed at true here, where the other constructor passes
            // showDeleteConfirmation.
            _readOnly = readOnly;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read when AddressMaster first builds the address view model; changing IsReadOnly later
        /// does not reach an address wrapper already built.
        /// </summary>
        private bool _readOnly;

        /// <summary>
        /// True where the record is shown but not edited.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _readOnly; }
            // Raises a change notice through Set but does not mark the record dirty.
            set { Set(() => IsReadOnly, ref _readOnly, value); }
        }

        /// <summary>
        /// Held only here; nothing in this class derives it from NokBeneficiary, so it changes only
        /// when assigned.
        /// </summary>
        private bool _isCompensationEnabled;

        /// <summary>
        /// Whether the compensation entry is open (a next of kin who is a beneficiary).
        /// </summary>
        public bool IsCompensationEnabled
        {
            get { return _isCompensationEnabled; }
            set { Set(() => IsCompensationEnabled, ref _isCompensationEnabled, value); }
        }

        /// <summary>
        /// Cache for the address wrapper; it is null until first read, and again after Cleanup.
        /// </summary>
        private CrewAddressDetailsViewModel _addressMaster;

        /// <summary>
        /// The next of kin's address (<see cref="CrewNextOfKinDetailsResponse.AddressMaster"/>); setting it
        /// sets the entity's address.
        /// </summary>
        public CrewAddressDetailsViewModel AddressMaster
        {
            get
            {
                // Builds the wrapper only when none is cached and the entity has an address; with
                // no entity address the getter returns null and tries again on the next read.
                if (_addressMaster == null && Entity != null && Entity.AddressMaster != null)
                {
                    // The wrapper is handed the entity's address object, this view model's
                    // navigation context and the read-only flag as it stands now.
                    _addressMaster = new CrewAddressDetailsViewModel(Entity.AddressMaster, NavigationContext, readOnly: IsReadOnly);
                }
                return _addressMaster;
            }
            set
            {
                // Set reports whether the value changed, and only then is the entity's address
                // replaced, so assigning the same wrapper again leaves the entity alone. Unlike
                // the other setters, this one does not call AddConditionalIsDirty.
                if (Set(() => AddressMaster, ref _addressMaster, value) && Entity != null)
                {
                    // Assigning null also clears the entity's address, so a later read returns
                    // null rather than building a new wrapper.
                    Entity.AddressMaster = value != null ? value.Entity : null;
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.NokDob"/>
        /// </summary>
        public DateTime? NokDob
        {
            get { return Entity?.NokDob; }
            set
            {
                // DateTime? values compare through Equals by ticks with Kind ignored, so a date
                // that differs only in Kind is not written.
                if (Entity != null && !Equals(Entity.NokDob, value))
                {
                    Entity.NokDob = value;
                    RaisePropertyChanged(() => NokDob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.NokSurname"/>
        /// </summary>
        public string NokSurname
        {
            get { return Entity?.NokSurname; }
            set
            {
                if (Entity != null && !Equals(Entity.NokSurname, value))
                {
                    Entity.NokSurname = value;
                    RaisePropertyChanged(() => NokSurname);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.NatId"/>
        /// </summary>
        public string NatId
        {
            get { return Entity?.NatId; }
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
        /// <see cref="CrewNextOfKinDetailsResponse.NokPrimary"/>
        /// </summary>
        public bool NokPrimary
        {
            // With no entity this reads false, which a view cannot tell apart from a next of kin
            // who is not primary.
            get { return Entity != null ? Entity.NokPrimary : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.NokPrimary, value))
                {
                    Entity.NokPrimary = value;
                    RaisePropertyChanged(() => NokPrimary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.NokBeneficiary"/>
        /// </summary>
        public bool? NokBeneficiary
        {
            get { return Entity?.NokBeneficiary; }
            set
            {
                // Null, false and true are three distinct values: setting false over null counts
                // as a change and dirties the record.
                if (Entity != null && !Equals(Entity.NokBeneficiary, value))
                {
                    Entity.NokBeneficiary = value;
                    RaisePropertyChanged(() => NokBeneficiary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.NokName"/>
        /// </summary>
        public string NokName
        {
            get { return Entity?.NokName; }
            set
            {
                if (Entity != null && !Equals(Entity.NokName, value))
                {
                    Entity.NokName = value;
                    RaisePropertyChanged(() => NokName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.NokId"/>
        /// </summary>
        public string NokId
        {
            get { return Entity?.NokId; }
            set
            {
                if (Entity != null && !Equals(Entity.NokId, value))
                {
                    // The identifier is edited like any other field here: changing it raises a
                    // notice and dirties the record.
                    Entity.NokId = value;
                    RaisePropertyChanged(() => NokId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.NokCompensationPercent"/>
        /// </summary>
        public decimal? NokCompensationPercent
        {
            get { return Entity?.NokCompensationPercent; }
            set
            {
                // Decimals compare by value, so writing 25.0 over a stored 25 counts as no change
                // and raises nothing.
                if (Entity != null && !Equals(Entity.NokCompensationPercent, value))
                {
                    Entity.NokCompensationPercent = value;
                    RaisePropertyChanged(() => NokCompensationPercent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.NokGender"/>
        /// </summary>
        public string NokGender
        {
            get { return Entity?.NokGender; }
            set
            {
                if (Entity != null && !Equals(Entity.NokGender, value))
                {
                    Entity.NokGender = value;
                    RaisePropertyChanged(() => NokGender);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.RelId"/>
        /// </summary>
        public string RelId
        {
            get { return Entity?.RelId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelId, value))
                {
                    Entity.RelId = value;
                    RaisePropertyChanged(() => RelId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.NokMiddlenames"/>
        /// </summary>
        public string NokMiddlenames
        {
            get { return Entity?.NokMiddlenames; }
            set
            {
                if (Entity != null && !Equals(Entity.NokMiddlenames, value))
                {
                    Entity.NokMiddlenames = value;
                    RaisePropertyChanged(() => NokMiddlenames);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.CrewRelationshipType"/>
        /// </summary>
        public CrewRelationTypeDetails CrewRelationshipType
        {
            get { return Entity != null ? Entity.CrewRelationshipType : default(CrewRelationTypeDetails); }
            set
            {
                // Compared with object.Equals, so whether a distinct but equal relation type
                // counts as a change depends on that type's Equals.
                if (Entity != null && !Equals(Entity.CrewRelationshipType, value))
                {
                    Entity.CrewRelationshipType = value;
                    RaisePropertyChanged(() => CrewRelationshipType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.NokSourceAppId"/>
        /// </summary>
        public string NokSourceAppId
        {
            get { return Entity?.NokSourceAppId; }
            set
            {
                if (Entity != null && !Equals(Entity.NokSourceAppId, value))
                {
                    Entity.NokSourceAppId = value;
                    RaisePropertyChanged(() => NokSourceAppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.CrwIdRelated"/>
        /// </summary>
        public string CrwIdRelated
        {
            get { return Entity?.CrwIdRelated; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwIdRelated, value))
                {
                    Entity.CrwIdRelated = value;
                    RaisePropertyChanged(() => CrwIdRelated);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewNextOfKinDetailsResponse.NokDependant"/>
        /// </summary>
        public bool? NokDependant
        {
            // Spells out default(bool?), which still yields null when no entity is wrapped.
            get { return Entity != null ? Entity.NokDependant : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.NokDependant, value))
                {
                    Entity.NokDependant = value;
                    RaisePropertyChanged(() => NokDependant);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases the address wrapper before the base cleans up.
        /// </summary>
        public override void Cleanup()
        {
            if (_addressMaster != null)
            {
                _addressMaster.Cleanup();
                // Nulling the field makes the AddressMaster getter build a new wrapper if read
                // again, instead of returning the cleaned-up one.
                _addressMaster = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// Held only in this view model; setting it raises a change notice but neither writes to
        /// the entity nor dirties the record.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// The crew the next of kin belongs to.
        /// </summary>
        public string CrewId
        {
            get { return _crewId; }
            set { Set(() => CrewId, ref _crewId, value); }
        }
    }
}
