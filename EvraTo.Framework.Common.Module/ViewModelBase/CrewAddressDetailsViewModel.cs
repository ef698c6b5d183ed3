/*
 * Presents one crew member's address, a CrewAddressDetails, to the address views, with each
 * entity-backed property reading from and writing into the wrapped record. A setter acts only when
 * an entity exists and the new value differs by Equals; it then stores the value, raises that
 * property's notification and calls AddConditionalIsDirty, in that order. Three values live only
 * in the wrapper: IsReadOnly, IsEditAllowed and SelectedLanguage. They notify through Set and are
 * never written to the entity. SubDivisionISOCodeDescription is computed on every read from
 * CountrySubDivisionISOCode: code "AB" with region name "North" gives "AB - North", and no
 * sub-division gives null.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's address.
    /// </summary>
    public class CrewAddressDetailsViewModel : BaseEntityWrapper<CrewAddressDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing address with isNew false; readOnly is written straight into the field
        /// after the base constructor has run, so no IsReadOnly notification is raised for it.
        /// </summary>
        public CrewAddressDetailsViewModel(CrewAddressDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool readOnly = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            _readOnly = readOnly;
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewAddressDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewAddressDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Supplies no entity; if Entity stays null, getters return null, false or the type's
        /// default and setters return without effect. IsReadOnly starts false here, as it does in
        /// the new-record constructor.
        /// </summary>
        public CrewAddressDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Backing store for IsReadOnly; it is false unless the first constructor receives readOnly
        /// true or the property is set later.
        /// </summary>
        private bool _readOnly;

        /// <summary>
        /// True where the record is shown but not edited.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _readOnly; }
            // Unlike the entity properties, this setter goes through Set and is not followed by
            // AddConditionalIsDirty, because the flag is not part of the address record.
            set { Set(() => IsReadOnly, ref _readOnly, value); }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddAddline1"/>
        /// </summary>
        public string AddAddline1
        {
            // Reads null when there is no entity, the same as an empty entity field, so a view
            // cannot tell the two cases apart from this value.
            get { return Entity?.AddAddline1; }
            set
            {
                // Static Equals compares strings by value, so entering "Flat 2" over "Flat 2"
                // changes nothing and marks nothing, while "Flat 2" over null stores the value,
                // notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AddAddline1, value))
                {
                    Entity.AddAddline1 = value;
                    RaisePropertyChanged(() => AddAddline1);
                    // Comes after the notification, so PropertyChanged handlers run before
                    // AddConditionalIsDirty; every entity setter in this class keeps the same
                    // order.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddAddLine2"/>
        /// </summary>
        public string AddAddLine2
        {
            get { return Entity?.AddAddLine2; }
            set
            {
                if (Entity != null && !Equals(Entity.AddAddLine2, value))
                {
                    Entity.AddAddLine2 = value;
                    RaisePropertyChanged(() => AddAddLine2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddAddLine3"/>
        /// </summary>
        public string AddAddLine3
        {
            get { return Entity?.AddAddLine3; }
            set
            {
                if (Entity != null && !Equals(Entity.AddAddLine3, value))
                {
                    Entity.AddAddLine3 = value;
                    RaisePropertyChanged(() => AddAddLine3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddPostCode"/>
        /// </summary>
        public string AddPostCode
        {
            get { return Entity?.AddPostCode; }
            set
            {
                if (Entity != null && !Equals(Entity.AddPostCode, value))
                {
                    Entity.AddPostCode = value;
                    RaisePropertyChanged(() => AddPostCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddTown"/>
        /// </summary>
        public string AddTown
        {
            get { return Entity?.AddTown; }
            set
            {
                if (Entity != null && !Equals(Entity.AddTown, value))
                {
                    Entity.AddTown = value;
                    RaisePropertyChanged(() => AddTown);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddRegion"/>
        /// </summary>
        public string AddRegion
        {
            get { return Entity?.AddRegion; }
            set
            {
                if (Entity != null && !Equals(Entity.AddRegion, value))
                {
                    Entity.AddRegion = value;
                    RaisePropertyChanged(() => AddRegion);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.Country"/>
        /// </summary>
        public CountryDetails Country
        {
            // Country holds the chosen country object and is separate from AddCountry and CntId
            // below; setting it here does not update either of them.
            get { return Entity != null ? Entity.Country : default(CountryDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.Country, value))
                {
                    Entity.Country = value;
                    RaisePropertyChanged(() => Country);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.CrewAddresses"/>
        /// </summary>
        public List<CrewAddresses> CrewAddresses
        {
            // Hands out the entity's list itself. List<CrewAddresses> does not override Equals, so
            // the setter acts only when given a different list instance, and items added to or
            // removed from the returned list raise no notification and no AddConditionalIsDirty
            // call.
            get { return Entity?.CrewAddresses; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewAddresses, value))
                {
                    Entity.CrewAddresses = value;
                    RaisePropertyChanged(() => CrewAddresses);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddAddLine1N"/>
        /// </summary>
        public string AddAddLine1N
        {
            // The N-suffixed properties from here to AddCommentsN are entity fields separate from
            // the unsuffixed lines above, and nothing in this class copies values between the two
            // sets.
            get { return Entity?.AddAddLine1N; }
            set
            {
                if (Entity != null && !Equals(Entity.AddAddLine1N, value))
                {
                    Entity.AddAddLine1N = value;
                    RaisePropertyChanged(() => AddAddLine1N);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddAddLine2N"/>
        /// </summary>
        public string AddAddLine2N
        {
            get { return Entity?.AddAddLine2N; }
            set
            {
                if (Entity != null && !Equals(Entity.AddAddLine2N, value))
                {
                    Entity.AddAddLine2N = value;
                    RaisePropertyChanged(() => AddAddLine2N);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddAddLine3N"/>
        /// </summary>
        public string AddAddLine3N
        {
            get { return Entity?.AddAddLine3N; }
            set
            {
                if (Entity != null && !Equals(Entity.AddAddLine3N, value))
                {
                    Entity.AddAddLine3N = value;
                    RaisePropertyChanged(() => AddAddLine3N);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddTownN"/>
        /// </summary>
        public string AddTownN
        {
            get { return Entity?.AddTownN; }
            set
            {
                if (Entity != null && !Equals(Entity.AddTownN, value))
                {
                    Entity.AddTownN = value;
                    RaisePropertyChanged(() => AddTownN);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddRegionN"/>
        /// </summary>
        public string AddRegionN
        {
            get { return Entity?.AddRegionN; }
            set
            {
                if (Entity != null && !Equals(Entity.AddRegionN, value))
                {
                    Entity.AddRegionN = value;
                    RaisePropertyChanged(() => AddRegionN);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddCountry"/>
        /// </summary>
        public string AddCountry
        {
            get { return Entity?.AddCountry; }
            set
            {
                if (Entity != null && !Equals(Entity.AddCountry, value))
                {
                    Entity.AddCountry = value;
                    RaisePropertyChanged(() => AddCountry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddPostCodeN"/>
        /// </summary>
        public string AddPostCodeN
        {
            get { return Entity?.AddPostCodeN; }
            set
            {
                if (Entity != null && !Equals(Entity.AddPostCodeN, value))
                {
                    Entity.AddPostCodeN = value;
                    RaisePropertyChanged(() => AddPostCodeN);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddPhoneNoN"/>
        /// </summary>
        public string AddPhoneNoN
        {
            get { return Entity?.AddPhoneNoN; }
            set
            {
                if (Entity != null && !Equals(Entity.AddPhoneNoN, value))
                {
                    Entity.AddPhoneNoN = value;
                    RaisePropertyChanged(() => AddPhoneNoN);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.AddCommentsN"/>
        /// </summary>
        public string AddCommentsN
        {
            get { return Entity?.AddCommentsN; }
            set
            {
                if (Entity != null && !Equals(Entity.AddCommentsN, value))
                {
                    Entity.AddCommentsN = value;
                    RaisePropertyChanged(() => AddCommentsN);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.IsFromPersonalDetailsLocal"/>
        /// </summary>
        public bool? IsFromPersonalDetailsLocal
        {
            // Has three states, null, true and false, and null is also what reads back when there
            // is no entity. Equals on boxed nullable values compares by value, so setting true
            // over true does nothing, while null over false stores null and notifies.
            get { return Entity?.IsFromPersonalDetailsLocal; }
            set
            {
                if (Entity != null && !Equals(Entity.IsFromPersonalDetailsLocal, value))
                {
                    Entity.IsFromPersonalDetailsLocal = value;
                    RaisePropertyChanged(() => IsFromPersonalDetailsLocal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.CntId"/>
        /// </summary>
        public string CntId
        {
            get { return Entity != null ? Entity.CntId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CntId, value))
                {
                    Entity.CntId = value;
                    RaisePropertyChanged(() => CntId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.CountrySubDivisionISOCode"/>
        /// </summary>
        public CountrySubDivisionISOCodeDetails CountrySubDivisionISOCode
        {
            // Replacing this object changes what SubDivisionISOCodeDescription returns, but this
            // setter raises a notification only for CountrySubDivisionISOCode, so a view showing
            // the description picks up the new text only when it reads that property again.
            get { return Entity != null ? Entity.CountrySubDivisionISOCode : default(CountrySubDivisionISOCodeDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.CountrySubDivisionISOCode, value))
                {
                    Entity.CountrySubDivisionISOCode = value;
                    RaisePropertyChanged(() => CountrySubDivisionISOCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.SdcId"/>
        /// </summary>
        public string SdcId
        {
            // SdcId is a string separate from the sub-division object above; setting either one
            // leaves the other unchanged, and the description reads only the object.
            get { return Entity != null ? Entity.SdcId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SdcId, value))
                {
                    Entity.SdcId = value;
                    RaisePropertyChanged(() => SdcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // Identifies the crew member the address belongs to; assigning an id equal to the
            // current one does not reach AddConditionalIsDirty.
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
        /// Backing store for IsEditAllowed; no constructor here sets it, so it stays false until a
        /// caller sets the property.
        /// </summary>
        private bool _isEditAllowed;
        /// <summary>
        /// True when the address may be edited here.
        /// </summary>
        public bool IsEditAllowed
        {
            get { return _isEditAllowed; }
            set { Set(() => IsEditAllowed, ref _isEditAllowed, value); }
        }

        /// <summary>
        /// <see cref="CrewAddressDetails.IsPrimaryAddress"/>
        /// </summary>
        public bool IsPrimaryAddress
        {
            // Reads false both when the address is not primary and when there is no entity, so
            // false alone does not show that an entity exists; setting this flag does nothing to
            // any other address.
            get { return Entity != null ? Entity.IsPrimaryAddress : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPrimaryAddress, value))
                {
                    Entity.IsPrimaryAddress = value;
                    RaisePropertyChanged(() => IsPrimaryAddress);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// The sub-division as the address lists show it: "code - region name"; null without one.
        /// </summary>
        public string SubDivisionISOCodeDescription => CountrySubDivisionISOCode == null ? null : CountrySubDivisionISOCode.SdcCode + " - " + CountrySubDivisionISOCode.SdcRegionName;

        /// <summary>
        /// Backing store for SelectedLanguage; it is held only in the wrapper, is never copied into
        /// the entity, and does not go through AddConditionalIsDirty here.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedLanguage;

        /// <summary>
        /// The language of the foreign address, as chosen in the language list.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedLanguage
        {
            get { return _selectedLanguage; }
            set { Set(() => SelectedLanguage, ref _selectedLanguage, value); }
        }
    }
}
