/*
 * Shows the details tab for one next-of-kin. Refresh fetches the full record by NokId, then splits
 * its contact entries three ways: the primary mobile number with its telex prefix, the primary
 * email, and the remaining non-primary entries grouped by contact type into Lookup rows.
 * SetEmailForegroundColor and SetMobileForegroundColor then set Green or Lightgray depending on
 * whether a record is loaded and whether a primary value is present. A missing parameter or a
 * blank NokId clears all shown values. Busy state and a cancellation token wrap each refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class NextOfKinDetailsViewModel : TabItemViewModel<CrewNextOfKinDetailsResponseViewModel>
    {
        /// <summary>
        /// These are the non-primary contacts, one Lookup per contact type; the field is null
        /// rather than an empty list when there are none.
        /// </summary>
        private List<Lookup> _contactRecords;
        private CrewNextOfKinDetailsResponse _selectedNextOfKin;
        /// <summary>
        /// These two colors are recalculated only by the Set…ForegroundColor methods, at the end of
        /// Refresh and in the design-time constructor.
        /// </summary>
        private KPI _emailForegroundColor;
        private KPI _mobileForegroundColor;
        private string _primaryMobileNumber;
        private string _primaryMobileTelexPrefix;
        private string _primaryEmail;

        public List<Lookup> ContactRecords
        {
            get
            {
                return _contactRecords;
            }
            set
            {
                Set(() => ContactRecords, ref _contactRecords, value);
            }
        }

        public CrewNextOfKinDetailsResponse SelectedNextOfKin
        {
            get
            {
                return _selectedNextOfKin;
            }
            set
            {
                Set(() => SelectedNextOfKin, ref _selectedNextOfKin, value);
            }
        }

        public KPI EmailForegroundColor
        {
            get
            {
                return _emailForegroundColor;
            }
            set
            {
                Set(() => EmailForegroundColor, ref _emailForegroundColor, value);
            }
        }

        public KPI MobileForegroundColor
        {
            get
            {
                return _mobileForegroundColor;
            }
            set
            {
                Set(() => MobileForegroundColor, ref _mobileForegroundColor, value);
            }
        }

        public string PrimaryMobileNumber
        {
            get
            {
                return _primaryMobileNumber;
            }
            set
            {
                Set(() => PrimaryMobileNumber, ref _primaryMobileNumber, value);
            }
        }

        public string PrimaryMobileTelexPrefix
        {
            get
            {
                return _primaryMobileTelexPrefix;
            }
            set
            {
                Set(() => PrimaryMobileTelexPrefix, ref _primaryMobileTelexPrefix, value);
            }
        }

        public string PrimaryEmail
        {
            get
            {
                return _primaryEmail;
            }
            set
            {
                Set(() => PrimaryEmail, ref _primaryEmail, value);
            }
        }

        public NextOfKinDetailsViewModel(INavigationContext navigationContext) : base(navigationContext, "DETAILS", false)
        {
        }

        /// <summary>
        /// In design mode this constructor fills a sample record so the designer shows populated
        /// fields; at run time it sets nothing.
        /// </summary>
        public NextOfKinDetailsViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                SelectedNextOfKin = new CrewNextOfKinDetailsResponse()
                {
                    NokName = "John",
                    NokSurname = "Sample",
                    NokMiddlenames = "Q",
                    NokDob = DateTime.Today,
                    NokPrimary = true,
                    NokDependant = false,
                    NokBeneficiary = true,
                    CrewRelationshipType = new CrewRelationTypeDetails() { RelDesc = "Spouse" },
                    AddressMaster = new CrewAddressDetails()
                    {
                        AddAddline1 = "1, Sample Street",
                        AddAddLine2 = "Apt. 1",
                        AddAddLine3 = "St. Petersburg",
                        AddPostCode = "Postal Code",
                        AddTown = "St. Petersburg",
                        Country = new CountryDetails() { CntDesc = "Russia" }
                    },
                    Nationality = new NextOfKinNationalityDetails()
                    {
                        NatDescription = "Russian"
                    }
                };
                // The sample record has no CrewContactDetails and no primary values are set, so
                // both colors come out Lightgray.
                SetEmailForegroundColor();
                SetMobileForegroundColor();
            }
        }

        /// <summary>
        /// The method is async void, so callers cannot await it. It marks busy, replaces the
        /// current cancellation token, fetches and maps the record, and always removes busy before
        /// base.Refresh runs.
        /// </summary>
        public async override void Refresh(CrewNextOfKinDetailsResponseViewModel parameter)
        {
            AddIsBusy();
            // The previous token is released before a new one is created, so the fetch below
            // always runs with a token of its own.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // A null parameter or a NokId that is null, empty or whitespace goes to the else
                // branch, which clears everything.
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.NokId))
                {
                    // The token is passed to the fetch; if the fetch is cancelled, the
                    // OperationCanceledException is caught below and the color updates are
                    // skipped.
                    SelectedNextOfKin = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextOfKinById(token, parameter.NokId);
                    if (SelectedNextOfKin != null)
                    {
                        if (SelectedNextOfKin.CrewContactDetails != null)
                        {
                            // A primary mobile is the first contact with CcnPrimary set whose
                            // CctId equals the key of CrewContactCommunicationType.Mobile.
                            if (SelectedNextOfKin.CrewContactDetails.Any(x => x.CcnPrimary && x.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.Mobile)))
                            {
                                NextOfKinContactDetails primaryMobileContact = SelectedNextOfKin.CrewContactDetails.FirstOrDefault(x => x.CcnPrimary && x.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.Mobile));
                                if (primaryMobileContact != null)
                                {
                                    PrimaryMobileNumber = primaryMobileContact.CcnValue;
                                    // If the contact has no Country, the prefix becomes null while
                                    // the number is still shown.
                                    PrimaryMobileTelexPrefix = primaryMobileContact.Country?.CntTelexPrefix;
                                }
                            }
                            else
                            {
                                // A record without a primary mobile clears any number left from an
                                // earlier refresh, and the mobile color then turns Lightgray.
                                PrimaryMobileNumber = null;
                                PrimaryMobileTelexPrefix = null;
                            }

                            // The same rule as for mobile applies here, using the Email key.
                            if (SelectedNextOfKin.CrewContactDetails.Any(x => x.CcnPrimary && x.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.Email)))
                            {
                                NextOfKinContactDetails crewContactDetailEntity = SelectedNextOfKin.CrewContactDetails.FirstOrDefault(x => x.CcnPrimary && x.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.Email));
                                if (crewContactDetailEntity != null)
                                    PrimaryEmail = crewContactDetailEntity.CcnValue;
                            }
                            else
                            {
                                PrimaryEmail = null;
                            }
                            // Example: non-primary mobiles "555" with prefix "44" and "777" with
                            // no country become one Lookup, Description "(+44) 555\n777", with
                            // Identifier set to the description of the Mobile type.
                            ContactRecords = SelectedNextOfKin.CrewContactDetails
                                                                    .Where(x => x.CcnPrimary == false)
                                                                    .GroupBy(x => x.CctId)
                                                                    .Select(X =>
                                                                    {
                                                                        return new Lookup()
                                                                        {
                                                                            Identifier = EnumsHelper.GetDescription((CrewContactCommunicationType)Enum.Parse(typeof(CrewContactCommunicationType), EnumsHelper.GetEnumItemFromKeyValue(typeof(CrewContactCommunicationType), X.Key) )),
                                                                            Description = string.Join("\n", X.Select(y => (y.Country != null ? "(+" + y.Country.CntTelexPrefix + ") " : "") + y.CcnValue).ToList())
                                                                        };
                                                                    }).ToList();
                        }
                        else
                        {
                            // A record with no contact list clears every contact field, so both
                            // colors end up Lightgray.
                            PrimaryMobileNumber = null;
                            PrimaryMobileTelexPrefix = null;
                            PrimaryEmail = null;
                            ContactRecords = null;
                        }
                        // An empty result is turned into null, so "no other contacts" always shows
                        // up as null.
                        if (ContactRecords != null && !ContactRecords.Any())
                        {
                            ContactRecords = null;
                        }
                    }
                }
                else
                {
                    // The primary fields become empty strings, not null, but both colors still
                    // turn Lightgray because SelectedNextOfKin is null.
                    SelectedNextOfKin = null;
                    PrimaryEmail = string.Empty;
                    PrimaryMobileTelexPrefix = string.Empty;
                    PrimaryMobileNumber = string.Empty;
                    if (ContactRecords != null)
                    {
                        ContactRecords.Clear();
                        ContactRecords = null;
                    }
                }
                // The colors are set only after all fields above are assigned, because both
                // methods read SelectedNextOfKin and the primary values.
                SetEmailForegroundColor();
                SetMobileForegroundColor();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Busy is removed on every exit, including cancellation and other exceptions.
                RemoveIsBusy();
            }
            // The base refresh runs after the try block, so it also runs after a cancelled fetch.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Green needs a loaded record and a PrimaryEmail that is not null; an empty string still
        /// counts, so a loaded record with an email value of "" shows Green.
        /// </summary>
        private void SetEmailForegroundColor()
        {
            if (SelectedNextOfKin != null && PrimaryEmail != null)
            {
                EmailForegroundColor = KPI.Green;
            }
            else
            {
                EmailForegroundColor = KPI.Lightgray;
            }
        }

        /// <summary>
        /// The rule matches the email rule, but it checks PrimaryMobileNumber; the telex prefix has
        /// no effect on the color.
        /// </summary>
        private void SetMobileForegroundColor()
        {
            if (SelectedNextOfKin != null && PrimaryMobileNumber != null)
            {
                MobileForegroundColor = KPI.Green;
            }
            else
            {
                MobileForegroundColor = KPI.Lightgray;
            }
        }
        /// <summary>
        /// The backing fields are cleared directly, so no property-change notifications are raised
        /// during teardown.
        /// </summary>
        public override void Cleanup()
        {
            _selectedNextOfKin = null;
            if (_contactRecords != null)
            {
                _contactRecords.Clear();
                _contactRecords = null;
            }
            base.Cleanup();
        }
    }
}
