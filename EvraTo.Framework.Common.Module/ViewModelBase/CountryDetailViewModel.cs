/*
 * Presents a CountryDetail to views: names, ISO codes, region and continent text, flags for
 * activity, EU membership and flag certificates, a row identifier and two alert-detail lists.
 * Every property passes through to the wrapped Entity with the same guard. Reads give the type's
 * default when no entity is attached. A write that differs from the stored value updates the
 * entity, raises the change notification and then calls AddConditionalIsDirty. The three
 * constructors cover wrapping an existing entity, starting a new blank CountryDetail, and a
 * parameterless form that hands the base no entity at all.
 */
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A country detail, as its views show and edit it.
    /// </summary>
    public class CountryDetailViewModel : BaseEntityWrapper<CountryDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity that already exists and passes false as the third base argument. The
        /// constructor for a new, empty CountryDetail below passes true there instead, and fixes
        /// the last argument to true.
        /// </summary>
        public CountryDetailViewModel(CountryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty country detail; the caller fills it in.
        /// </summary>
        public CountryDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CountryDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Gives the base no entity. Until one is attached, string and list getters return null,
        /// the flags return false, RowIdentifier returns null, and every setter is silently
        /// ignored.
        /// </summary>
        public CountryDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CountryDetail.AlertDetail"/>
        /// </summary>
        public List<EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.CountryAlertDetail> AlertDetail
        {
            // Returns the entity's own list instance, not a copy. Items added to or removed from
            // it change the entity directly, without any change notification or
            // AddConditionalIsDirty call from this class.
            get { return Entity != null ? Entity.AlertDetail : default(List<EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.CountryAlertDetail>); }
            set
            {
                // List<T> does not override Equals, so this compares references. Assigning a new
                // list with the very same items counts as a change and marks the record.
                // Reassigning the instance already stored does nothing.
                if (Entity != null && !Equals(Entity.AlertDetail, value))
                {
                    Entity.AlertDetail = value;
                    RaisePropertyChanged(() => AlertDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.Continent"/>
        /// </summary>
        public string Continent
        {
            get { return Entity != null ? Entity.Continent : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Continent, value))
                {
                    Entity.Continent = value;
                    RaisePropertyChanged(() => Continent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity != null ? Entity.CountryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    // Changing the id only rewrites this one entity field. Nothing here reloads or
                    // adjusts the name, codes or flags to match the new id.
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.CountryName"/>
        /// </summary>
        public string CountryName
        {
            get { return Entity != null ? Entity.CountryName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryName, value))
                {
                    Entity.CountryName = value;
                    RaisePropertyChanged(() => CountryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.ISOA3"/>
        /// </summary>
        public string ISOA3
        {
            get { return Entity != null ? Entity.ISOA3 : default(string); }
            set
            {
                // Ordinal string equality is case-sensitive. Changing "abc" to "ABC" is treated as
                // a real change: it notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ISOA3, value))
                {
                    Entity.ISOA3 = value;
                    RaisePropertyChanged(() => ISOA3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.ISONum3"/>
        /// </summary>
        public string ISONum3
        {
            // Held as a string, so leading zeros survive. "004" and "4" are different values to
            // the setter below.
            get { return Entity != null ? Entity.ISONum3 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ISONum3, value))
                {
                    Entity.ISONum3 = value;
                    RaisePropertyChanged(() => ISONum3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.IsActive"/>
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
        /// <see cref="CountryDetail.IsEUMember"/>
        /// </summary>
        public bool IsEUMember
        {
            // Reads false when no entity is attached, which looks the same as a country that is
            // not a member.
            get { return Entity != null ? Entity.IsEUMember : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsEUMember, value))
                {
                    Entity.IsEUMember = value;
                    RaisePropertyChanged(() => IsEUMember);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.IsRequiredFlagCertificate"/>
        /// </summary>
        public bool IsRequiredFlagCertificate
        {
            get { return Entity != null ? Entity.IsRequiredFlagCertificate : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRequiredFlagCertificate, value))
                {
                    Entity.IsRequiredFlagCertificate = value;
                    RaisePropertyChanged(() => IsRequiredFlagCertificate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.MappedPortAlertDetail"/>
        /// </summary>
        public List<EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.CountryAlertDetail> MappedPortAlertDetail
        {
            // Has the same reference semantics as AlertDetail. The two lists are separate entity
            // fields, and replacing one leaves the other untouched.
            get { return Entity != null ? Entity.MappedPortAlertDetail : default(List<EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.CountryAlertDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.MappedPortAlertDetail, value))
                {
                    Entity.MappedPortAlertDetail = value;
                    RaisePropertyChanged(() => MappedPortAlertDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.OwningCountry"/>
        /// </summary>
        public string OwningCountry
        {
            get { return Entity != null ? Entity.OwningCountry : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OwningCountry, value))
                {
                    Entity.OwningCountry = value;
                    RaisePropertyChanged(() => OwningCountry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.RowIdentifier"/>
        /// </summary>
        public Guid? RowIdentifier
        {
            // The default of Guid? is null, so a missing entity reads as null rather than
            // Guid.Empty.
            get { return Entity != null ? Entity.RowIdentifier : default(Guid?); }
            set
            {
                // Both sides box to a Guid or to null. Going from null to Guid.Empty counts as a
                // change, while two equal Guids do not.
                if (Entity != null && !Equals(Entity.RowIdentifier, value))
                {
                    Entity.RowIdentifier = value;
                    RaisePropertyChanged(() => RowIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.TelexSTD"/>
        /// </summary>
        public string TelexSTD
        {
            get { return Entity != null ? Entity.TelexSTD : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TelexSTD, value))
                {
                    Entity.TelexSTD = value;
                    RaisePropertyChanged(() => TelexSTD);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.VATText"/>
        /// </summary>
        public string VATText
        {
            get { return Entity != null ? Entity.VATText : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VATText, value))
                {
                    Entity.VATText = value;
                    RaisePropertyChanged(() => VATText);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetail.WorldRegion"/>
        /// </summary>
        public string WorldRegion
        {
            get { return Entity != null ? Entity.WorldRegion : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WorldRegion, value))
                {
                    Entity.WorldRegion = value;
                    RaisePropertyChanged(() => WorldRegion);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
