/*
 * Drives a screen that shows one crew member's next-of-kin record. It either loads an existing
 * record by id or prepares a blank one prefilled from the crew member's own surname, nationality
 * and address. Refresh takes the crew and next-of-kin ids, then GetAllData runs the dropdown
 * lookups and the record load concurrently under one cancellation token while the busy indicator
 * is shown. The day, month and year selectors recompute Age and the record's date of birth
 * whenever all three are set. Change handlers are attached only after loading, so loaded values do
 * not mark the record dirty; Cleanup detaches and clears this state.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using static EvraTo.Framework.OnboardCrewing.ViewModel.Data.Enumerations;
using CrewContactDetailResponse = EvraTo.Framework.Common.Model.Crew.CrewContactDetailResponse;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    using Common = EvraTo.DataServices.Shared.Contracts.Common;

    /// <summary>
    /// Navigation view model for a single next-of-kin entry, holding the record, its contact list,
    /// lookup lists and primary/beneficiary state for the crew member given to Refresh.
    /// </summary>
    public class ViewNextOfKinViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set from the "CrewId" screen parameter in Refresh; used by every crew-scoped API call
        /// and handed to the contact list.
        /// </summary>
        string _crewId;
        /// <summary>
        /// Set from the "NokId" screen parameter; null or whitespace means a new next-of-kin record
        /// is prepared instead of loaded.
        /// </summary>
        string _nokId;
        /// <summary>
        /// Crew member's primary personal and address details, fetched at load; supplies defaults
        /// for a new record and the address copied when IsAddressSameAsCrew is confirmed.
        /// </summary>
        CrewPrimaryAddress _crewPrimaryPersonalAndAddressDetails;
        /// <summary>
        /// Becomes true in CheckPrimaryNokExists when the loaded record is itself marked primary.
        /// </summary>
        public bool _isNokPrimaryEdit;
        /// <summary>
        /// Result of the last primary-next-of-kin check; false if that call was cancelled.
        /// </summary>
        bool _primaryNokExists;
        /// <summary>
        /// Sum of compensation percentages held by the crew member's other beneficiary next-of-kin;
        /// when no id is given, all beneficiaries count.
        /// </summary>
        decimal? _existingCompensation;
        #region Fields

        CrewNextOfKinDetailsResponseViewModel _nextOfKinDetail;
        List<Common.Lookup> _contactTypeList;
        List<Common.Lookup> _days;
        List<Common.Lookup> _month;
        List<Common.Lookup> _year;
        List<MarineLookup> _nationalityList;
        List<Common.Lookup> _countryList;
        List<MarineLookup> _genderList;
        List<Common.Lookup> _relationshipTypes;
        List<CountryCodeWrapper> _countryCodeListWithDescription;
        string _selectedDay, _selectedMonth, _selectedYear;
        int? _age;
        /// <summary>
        /// Reset to a new empty list on every Refresh that receives parameters.
        /// </summary>
        List<CrewContactDetailResponseViewModel> _deletedContactItems;

        CrewContactDetailResponseViewModel _selectedContactItem;
        NextOfKinContactListViewModel _nokContactList;
        bool _isPrimaryNokCheckBoxEnabled;
        bool _isAddressSameAsCrew;
        bool _isVisibleAddressSameAsCrew;
        #endregion Fields

        #region Properties

        public CrewNextOfKinDetailsResponseViewModel NextOfKinDetail
        {
            get
            {
                return _nextOfKinDetail;
            }
            set
            {
                Set(() => NextOfKinDetail, ref _nextOfKinDetail, value);
            }
        }
        public List<Common.Lookup> ContactTypeList
        {
            get
            {
                return _contactTypeList;
            }
            set
            {
                Set(() => ContactTypeList, ref _contactTypeList, value);
            }
        }
        public List<Common.Lookup> Days
        {
            get
            {
                return _days;
            }
            set
            {
                Set(() => Days, ref _days, value);
            }
        }
        public List<Common.Lookup> Month
        {
            get
            {
                return _month;
            }
            set
            {
                Set(() => Month, ref _month, value);
            }
        }
        public List<Common.Lookup> Year
        {
            get
            {
                return _year;
            }
            set
            {
                Set(() => Year, ref _year, value);
            }
        }
        public List<MarineLookup> NationalityList
        {
            get
            {
                return _nationalityList;
            }
            set
            {
                Set(() => NationalityList, ref _nationalityList, value);
            }
        }
        public List<Common.Lookup> CountryList
        {
            get
            {
                return _countryList;
            }
            set
            {
                Set(() => CountryList, ref _countryList, value);
            }
        }
        public List<MarineLookup> GenderList
        {
            get
            {
                return _genderList;
            }
            set
            {
                Set(() => GenderList, ref _genderList, value);
            }
        }
        public List<Common.Lookup> RelationshipTypes
        {
            get
            {
                return _relationshipTypes;
            }
            set
            {
                Set(() => RelationshipTypes, ref _relationshipTypes, value);
            }
        }
        public List<CountryCodeWrapper> CountryCodeListWihDescripion
        {
            get
            {
                return _countryCodeListWithDescription;
            }
            set
            {
                Set(() => CountryCodeListWihDescripion, ref _countryCodeListWithDescription, value);
            }
        }
        /// <summary>
        /// Each day, month and year setter calls CalculateAge only when the value actually changes,
        /// so re-selecting the same entry does not recompute the age or date of birth.
        /// </summary>
        public string SelectedDay
        {
            get
            {
                return _selectedDay;
            }
            set
            {
                if (Set(() => SelectedDay, ref _selectedDay, value))
                {
                    CalculateAge();
                }
            }
        }
        public string SelectedMonth
        {
            get
            {
                return _selectedMonth;
            }
            set
            {
                if (Set(() => SelectedMonth, ref _selectedMonth, value))
                {
                    CalculateAge();
                }
            }
        }
        public string SelectedYear
        {
            get
            {
                return _selectedYear;
            }
            set
            {                
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    CalculateAge();
                }

            }
        }
        /// <summary>
        /// Command availability is re-evaluated only when the age value changes.
        /// </summary>
        public int? Age
        {
            get
            {
                return _age;
            }
            set
            {
                if (Set(() => Age, ref _age, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public List<CrewContactDetailResponseViewModel> DeletedContactItems
        {
            get
            {
                return _deletedContactItems;
            }
            set
            {
                Set(() => DeletedContactItems, ref _deletedContactItems, value);
            }
        }
        public CrewContactDetailResponseViewModel SelectedContactItem
        {
            get
            {
                return _selectedContactItem;
            }
            set
            {
                // Command availability is re-evaluated on every assignment, even when Set reports
                // no change.
                Set(() => SelectedContactItem, ref _selectedContactItem, value);
                RaiseCommandChanges();
            }
        }
        public NextOfKinContactListViewModel NokContactList
        {
            get
            {
                return _nokContactList;
            }
            set
            {
                Set(() => NokContactList, ref _nokContactList, value);
            }
        }
        public bool IsPrimaryNokCheckBoxEnabled
        {
            get
            {
                return _isPrimaryNokCheckBoxEnabled;
            }
            set
            {
                Set(() => IsPrimaryNokCheckBoxEnabled, ref _isPrimaryNokCheckBoxEnabled, value);
            }
        }
        /// <summary>
        /// Setting true does not store the flag straight away: a Yes/No dialog is shown and both
        /// the flag and the address copy happen only in the Closed callback when the result equals
        /// true. If No is chosen, the field stays false. Setting false clears the flag and empties
        /// all six address fields with no prompt. Either branch requires
        /// NextOfKinDetail.AddressMaster to be non-null.
        /// </summary>
        public bool IsAddressSameAsCrew
        {
            get
            {
                return _isAddressSameAsCrew;
            }
            set
            {
                if (value)
                {
                    var crewAlertResultHandler = new DialogParameters
                    {
                        Content = "Please confirm if the NOK has the same address as the crew.",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = returnValue =>
                        {
                            if (Equals(returnValue, true))
                            {
                                Set(() => IsAddressSameAsCrew, ref _isAddressSameAsCrew, value);
                                // The crew address is copied only when the crew record has a
                                // non-blank AddressId; otherwise the flag is set but the address
                                // fields are left unchanged.
                                if (_crewPrimaryPersonalAndAddressDetails != null && !string.IsNullOrWhiteSpace(_crewPrimaryPersonalAndAddressDetails.AddressId))
                                {
                                    NextOfKinDetail.AddressMaster.AddAddline1 = _crewPrimaryPersonalAndAddressDetails.AddressLine1;
                                    NextOfKinDetail.AddressMaster.AddAddLine2 = _crewPrimaryPersonalAndAddressDetails.AddressLine2;
                                    NextOfKinDetail.AddressMaster.AddAddLine3 = _crewPrimaryPersonalAndAddressDetails.AddressLine3;
                                    NextOfKinDetail.AddressMaster.AddTown = _crewPrimaryPersonalAndAddressDetails.City;
                                    NextOfKinDetail.AddressMaster.AddPostCode = _crewPrimaryPersonalAndAddressDetails.PostCode;
                                    NextOfKinDetail.AddressMaster.CntId = _crewPrimaryPersonalAndAddressDetails.CountryId;
                                }
                            }
                        }
                    };

                    VMService.DialogService.Confirm(crewAlertResultHandler);
                }
                else
                {
                    Set(() => IsAddressSameAsCrew, ref _isAddressSameAsCrew, value);
                    NextOfKinDetail.AddressMaster.AddAddline1 = string.Empty;
                    NextOfKinDetail.AddressMaster.AddAddLine2 = string.Empty;
                    NextOfKinDetail.AddressMaster.AddAddLine3 = string.Empty;
                    NextOfKinDetail.AddressMaster.AddTown = string.Empty;
                    NextOfKinDetail.AddressMaster.AddPostCode = string.Empty;
                    NextOfKinDetail.AddressMaster.CntId = string.Empty;
                }
            }
        }
        public bool IsVisibleAddressSameAsCrew
        {
            get
            {
                return _isVisibleAddressSameAsCrew;
            }
            set
            {
                Set(() => IsVisibleAddressSameAsCrew, ref _isVisibleAddressSameAsCrew, value);
            }
        }
        #endregion

        /// <summary>
        /// The constructor builds the day, month and year lists before anything else, because
        /// GetNextOfKindetails later looks up and may extend the Year list.
        /// </summary>
        public ViewNextOfKinViewModel() : base("Next Of Kin", "Next Of Kin", null)
        {
            Initialised();
            // Sample data is shown only in the designer; at runtime the record and lookups come
            // from Refresh and GetAllData.
            if (IsInDesignMode)
            {
                NextOfKinDetail = new CrewNextOfKinDetailsResponseViewModel(NavigationContext);
                GenderList = new List<MarineLookup>
                {
                    new MarineLookup
                    {
                        Description = "Male",
                        Identifier = "M",
                    }
                };
                RelationshipTypes = new List<Common.Lookup>
                {
                    new Common.Lookup
                    {
                        Description = "Spouse",
                        Identifier = "SPSE",
                    }
                };
                NationalityList = new List<MarineLookup>()
                {
                    new MarineLookup
                    {
                        Description = "India",
                        Identifier = "IND",
                    }
                };
                CountryList = new List<Common.Lookup>()
                {
                    new Common.Lookup
                    {
                        Description = "India",
                        Identifier = "IND",
                    }
                };
                NextOfKinDetail.NokName = "Alex";
                NextOfKinDetail.NokSurname = "Morgan";
                NextOfKinDetail.AddressMaster = new CrewAddressDetailsViewModel();
                NextOfKinDetail.AddressMaster.AddTown = "Delhi";
                NextOfKinDetail.AddressMaster.AddAddline1 = "Test AddressLine 1";
                NextOfKinDetail.AddressMaster.AddAddLine2 = "Test AddressLine 2";
                NextOfKinDetail.AddressMaster.AddAddLine3 = "Test AddressLine 3";
                NextOfKinDetail.AddressMaster.AddPostCode = "401105";
                NextOfKinDetail.NokGender = "M";
                NextOfKinDetail.RelId = "SPSE";
                NextOfKinDetail.NatId = "IND";
                NextOfKinDetail.AddressMaster.CntId = "IND";
                NextOfKinDetail.NokMiddlenames = "Middle Name";
                SelectedDay = "10";
                // In the designer _crewId and _nokId are still null, so the sample contact carries
                // null ids.
                NokContactList = new NextOfKinContactListViewModel(NavigationContext, new List<CrewContactDetailResponse> { new CrewContactDetailResponse {
                CrwId=_crewId,
                NokId=_nokId,
                CcnPrimary=true,
                CntId="IND",
                CcnValue="012345678",
                CcnNote="Testing",
                CctId=EnumsHelper.GetKeyValue(CrewContactCommunicationType.PhoneHome),
                CcnActive=true,
                } }.Select(x => new CrewContactDetailResponseViewModel(NavigationContext, x, null, false)).ToList(), _crewId, _nokId);
            }

        }

        #region Commands
        RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                // The command is created lazily on first access and cached; Cleanup nulls the
                // field, so a later access would create a new one.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Builds one lookup per CrewContactCommunicationType value, using its key value as
        /// Identifier and its description as text, then orders the list alphabetically by
        /// Description. Inserting at the running count is the same as appending.
        /// </summary>
        private void GetCommunicationTypes()
        {

            ContactTypeList = new List<Common.Lookup>();
            var count = 0;
            foreach (CrewContactCommunicationType communicationType in EnumsHelper.GetValues<CrewContactCommunicationType>())
            {
                ContactTypeList.Insert(count++, new Common.Lookup
                {
                    Identifier = communicationType.GetKeyValue(),
                    Description = communicationType.GetDescription()
                });
            }
            if (ContactTypeList != null && ContactTypeList.Any())
            {
                ContactTypeList = ContactTypeList.OrderBy(X => X.Description).ToList();
            }
        }

        /// <summary>
        /// Fills the date-of-birth pickers. Days and Month follow the order of their enums. Year
        /// holds 81 entries, from the current year down to 80 years earlier, so index 0 is the
        /// current year and index 80 is the current year minus 80.
        /// </summary>
        public void CreateDobEnumList()
        {
            Days = new List<Common.Lookup>();
            Month = new List<Common.Lookup>();
            Year = new List<Common.Lookup>();
            var count = 0;
            foreach (Day day in EnumsHelper.GetValues<Day>())
            {
                Days.Insert(count++, new Common.Lookup
                {
                    Identifier = day.GetKeyValue(),
                    Description = day.GetDescription(),
                });
            }

            count = 0;
            foreach (EvraTo.Framework.OnboardCrewing.ViewModel.Data.Enumerations.Month monthValue in EnumsHelper.GetValues<EvraTo.Framework.OnboardCrewing.ViewModel.Data.Enumerations.Month>())
            {
                Month.Insert(count++, new Common.Lookup
                {
                    Identifier = monthValue.GetKeyValue(),
                    Description = monthValue.GetDescription()
                });
            }
            int year = DateTime.Today.Year;
            for (int count2 = 0; count2 <= 80; count2++)
            {
                Year.Insert(count2, new Common.Lookup
                {
                    Identifier = year.ToString(),
                    Description = year.ToString(),
                });
                year--;
            }
        }

        /// <summary>
        /// Loads nationalities from the service, then inserts the PreferredNationalities values at
        /// the front in enum order. With three preferred values they take indexes 0, 1 and 2 and
        /// the service list follows. If the call is cancelled, only the preferred entries remain in
        /// the list.
        /// </summary>
        public async Task GetNationality(CancellationToken token)
        {
            NationalityList = new List<MarineLookup>();

            try
            {
                NationalityList = await VMService.DataService.CrewOnboardAPI.GetNationalities(token);
            }
            catch (OperationCanceledException) { }
            int count = 0;

            foreach (PreferredNationalities x in EnumsHelper.GetValues<PreferredNationalities>())
            {
                NationalityList.Insert(count++, new MarineLookup
                {
                    Identifier = x.GetKeyValue(),
                    Description = x.GetDescription(),
                });
            }

        }
        /// <summary>
        /// The list starts empty so the dropdown has a source even if the lookup call is cancelled.
        /// </summary>
        private async Task GetCountries(CancellationToken cancelToken)
        {
            CountryList = new List<Common.Lookup>();
            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
            }
            catch (OperationCanceledException) { }
        }
        public async Task GetCrewGender(CancellationToken token)
        {
            try
            {
                GenderList = await VMService.DataService.CrewOnboardAPI.GetCrewGender(token);
            }
            catch (OperationCanceledException) { }
        }
        /// <summary>
        /// On cancellation the previous RelationshipTypes value is kept, because nothing is
        /// assigned.
        /// </summary>
        public async Task GetRelationshipTypes(CancellationToken token)
        {
            try
            {
                RelationshipTypes = await VMService.DataService.CrewingDataserviceAPI.GetCrewRelationshipType(token);
            }
            catch (OperationCanceledException) { }
        }
        /// <summary>
        /// Loads country details for the dialling-code picker. It returns without changing the list
        /// if the call was cancelled or gave null. For each preferred nationality in enum order,
        /// matching countries are inserted at the running position, so they appear first while
        /// their original entries stay further down the list. The result is wrapped in
        /// CountryCodeWrapper.
        /// </summary>
        public async Task GetCountryCodes(CancellationToken token)
        {
            List<CountryDetails> countryData = null;
            try
            {
                countryData = await VMService.DataService.SSSharedAPI.GetCountries(null, token);
            }
            catch (OperationCanceledException) { }
            if (countryData == null)
            {
                return;
            }
            int count = 0;
            foreach (PreferredNationalities x in EnumsHelper.GetValues<PreferredNationalities>())
            {
                countryData.Where(n => n.CntId == x.GetKeyValue()).ToList().ForEach(X => countryData.Insert(count, X));
                count++;
            }

            CountryCodeListWihDescripion = countryData.Select(x => new CountryCodeWrapper(x)).ToList();
        }
        /// <summary>
        /// All five lookups run concurrently on the same token; each one swallows its own
        /// cancellation, so this await does not throw OperationCanceledException from them.
        /// </summary>
        public async Task GetAllDropDownData(CancellationToken token)
        {
            await Task.WhenAll(GetNationality(token), GetCountries(token), GetCrewGender(token), GetCountryCodes(token), GetRelationshipTypes(token));
        }
        /// <summary>
        /// Runs only when all three selectors hold a value; any blank selector sets Age to null and
        /// leaves NokDob unchanged. The values are parsed as integers, so the selector identifiers
        /// must be numeric strings.
        /// </summary>
        public void CalculateAge()
        {
            if (!string.IsNullOrWhiteSpace(SelectedDay) && !string.IsNullOrWhiteSpace(SelectedMonth) && !string.IsNullOrWhiteSpace(SelectedYear))
            {
                var day = int.Parse(SelectedDay);
                var month = int.Parse(SelectedMonth);
                var year = int.Parse(SelectedYear);
                DateValidation(day, month, year);
            }
            else
            {
                Age = null;
            }
        }
        /// <summary>
        /// Age is assigned before NokDob, so an impossible date such as day 31 with month 2 throws
        /// from the DateTime constructor before either is written. The user then sees the alert,
        /// Age is cleared and NokDob keeps its previous value.
        /// </summary>
        private void DateValidation(Int32 day, Int32 month, Int32 year)
        {
            try
            {
                // Invalid date/time causes it to throw exceptions, allowing us to show an error message
                Age = NumberOfYearsCalculator(DateTime.Now, new DateTime(year, month, day));
                NextOfKinDetail.NokDob = new DateTime(year, month, day);
            }
            catch (ArgumentOutOfRangeException)
            {
                VMService.DialogService.Alert("The date format entered is invalid. Please re-enter.");
                Age = null;
            }
        }
        /// <summary>
        /// Divides the elapsed days by 365.242199 days per year and truncates toward zero. For
        /// example, 10,000 days gives about 27.38 and therefore 27. A date up to a few months in
        /// the future gives a small negative fraction, which truncates to 0.
        /// </summary>
        private int NumberOfYearsCalculator(DateTime startDate, DateTime endDate)
        {
            return Convert.ToInt32(Math.Truncate(startDate.Subtract(endDate).TotalDays / 365.242199));
        }
        private void Cancel()
        {
            Close();
        }
        /// <summary>
        /// Loads the crew's primary address first, then either the existing record (when _nokId is
        /// set) or a blank one. It then computes the other beneficiaries' compensation, attaches
        /// change tracking and starts the primary-next-of-kin check. If the record fetch returns
        /// null, NextOfKinDetail and NokContactList are not assigned by this call.
        /// </summary>
        public async Task GetNextOfKindetails(CancellationToken token)
        {            
            CrewNextOfKinDetailsResponse crewNokDetail = null;
            try
            {
                // Fetched for both branches: the new-record branch reads surname, nationality and
                // address visibility from it, and IsAddressSameAsCrew copies the address from it.
                _crewPrimaryPersonalAndAddressDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewPrimaryAddressDetails(_crewId, token);
            }
            catch (OperationCanceledException) { }
           
            if (!string.IsNullOrWhiteSpace(_nokId))
            {
                try
                {
                    crewNokDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextOfKinById(token, _nokId);
                }
                catch (OperationCanceledException) { }
                if (crewNokDetail != null)
                {
                    NextOfKinDetail = new CrewNextOfKinDetailsResponseViewModel(crewNokDetail, NavigationContext);
                    if (NextOfKinDetail.NokDob != null)
                    {
                        // Day and month are set first; CalculateAge does nothing until the year is
                        // also set. Setting SelectedYear last then recomputes Age and writes the
                        // same date back to NokDob.
                        DateTime date = NextOfKinDetail.NokDob ?? DateTime.Today;
                        SelectedDay = date.Day.ToString();
                        SelectedMonth = date.Month.ToString();
                        RaisePropertyChanged(() => SelectedMonth);
                        // A date of birth more than 80 years back is not in the generated Year
                        // list, so it is appended before selection. Otherwise the year picker
                        // could not show it.
                        if (Year.Where(X => X.Description.Equals(date.Year.ToString())).FirstOrDefault() == null)
                        {
                            Year.Add(new Common.Lookup
                            {
                                Identifier = date.Year.ToString(),
                                Description = date.Year.ToString()
                            });
                        }
                        SelectedYear = date.Year.ToString();

                        // Recomputes the age directly into the field with the same 365.242199
                        // rule, then raises the notification by hand. This path does not go
                        // through the Age setter, so it does not call RaiseCommandChanges.
                        _age = Convert.ToInt32(Math.Truncate((DateTime.Now - new DateTime(date.Year, date.Month, date.Day).Date).TotalDays / 365.242199));
                        RaisePropertyChanged(() => Age);
                    }
                    // Compensation input is enabled only for records flagged as beneficiaries; a
                    // null flag counts as not a beneficiary.
                    if (NextOfKinDetail.NokBeneficiary.HasValue && NextOfKinDetail.NokBeneficiary.Value)
                    {
                        NextOfKinDetail.IsCompensationEnabled = true;
                    }
                    if (NextOfKinDetail.Entity.CrewContactDetails != null)
                    {
                        if (NextOfKinDetail.Entity.CrewContactDetails.Any())
                        {
                            // Each stored contact is mapped to a CrewContactDetailResponse and
                            // paired with the ContactTypeList entry whose Identifier equals its
                            // CctId (null if none matches). ContactTypeList is filled in Refresh
                            // and read here only after the earlier awaited calls.
                            NokContactList = new NextOfKinContactListViewModel(NavigationContext, NextOfKinDetail.Entity.CrewContactDetails.Select(x => new CrewContactDetailResponseViewModel(NavigationContext, x.GetMappedEntity<NextOfKinContactDetails, CrewContactDetailResponse>(), ContactTypeList.Where(item => item.Identifier == x.CctId).FirstOrDefault(), false)).ToList(), _crewId, _nokId);
                            NokContactList.RaiseCommandChanged += RaiseCommandChanged;
                            // Contact edits are routed to the same handler as record edits, so
                            // changing a contact marks the record dirty and refreshes commands.
                            foreach (CrewContactDetailResponseViewModel contactRecord in NokContactList)
                            {
                                contactRecord.PropertyChanged += Entity_PropertyChanged;
                            }
                        }
                        else
                        {
                            NokContactList = new NextOfKinContactListViewModel(NavigationContext, new List<CrewContactDetailResponseViewModel>(), _crewId, null);
                            NokContactList.RaiseCommandChanged += RaiseCommandChanged;
                        }
                    }
                    else
                    {
                        NokContactList = new NextOfKinContactListViewModel(NavigationContext, new List<CrewContactDetailResponseViewModel>(), _crewId, null);
                    }
                    if (NextOfKinDetail.AddressMaster == null)
                    {
                        // Builds the address view model from the entity's own address when the
                        // record view model did not supply one, so the address fields always have
                        // a target.
                        NextOfKinDetail.AddressMaster = new CrewAddressDetailsViewModel(NextOfKinDetail.Entity.AddressMaster, NavigationContext);
                        NextOfKinDetail.AddressMaster.PropertyChanged += Entity_PropertyChanged;
                    }
                }
            }
            else
            {
                NextOfKinDetail = new CrewNextOfKinDetailsResponseViewModel(NavigationContext);
                // A new record starts as non-primary. ClearIsDirty below resets its dirty state so
                // these prefilled values do not count as user changes.
                NextOfKinDetail.Entity.NokPrimary = false;
                NextOfKinDetail.AddressMaster = new CrewAddressDetailsViewModel(NavigationContext);// Adding here so that GUI doesnt break.
                if (_crewPrimaryPersonalAndAddressDetails != null)
                {
                    NextOfKinDetail.NokSurname = _crewPrimaryPersonalAndAddressDetails.CrewLastName;
                    NextOfKinDetail.NatId = _crewPrimaryPersonalAndAddressDetails.CrewNationalityId;
                    if (!string.IsNullOrWhiteSpace(_crewPrimaryPersonalAndAddressDetails.AddressId))
                    {
                        // The "same address as crew" option is offered only when the crew member
                        // has a stored address to copy.
                        IsVisibleAddressSameAsCrew = true;
                    }
                }

                NokContactList = new NextOfKinContactListViewModel(NavigationContext, new List<CrewContactDetailResponseViewModel>(), _crewId, null);
                NextOfKinDetail.ClearIsDirty();
            }
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewNextOfKinDetailsResponse> nextOfKin = null;
                try
                {
                    nextOfKin = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextOfKinByCrewId(token, _crewId);
                }
                catch (OperationCanceledException) { }
                // Only beneficiaries count toward the sum. For example, other beneficiaries
                // holding 40 and 30 give 70 when adding a new record. When editing the record that
                // holds the 30, it is excluded and the sum is 40.
                if (nextOfKin != null && nextOfKin.Any())
                {
                    if (string.IsNullOrWhiteSpace(_nokId))
                    {
                        _existingCompensation = nextOfKin.Where(x => x.NokBeneficiary.HasValue && x.NokBeneficiary.Value).Sum(x => x.NokCompensationPercent);
                    }
                    else
                    {
                        _existingCompensation = nextOfKin.Where(x => (x.NokBeneficiary.HasValue && x.NokBeneficiary.Value) && x.NokId != _nokId).Sum(x => x.NokCompensationPercent);
                    }
                }
            }
            // Tracking property changes to enable the save button only if changes are made                                                 
            if (NextOfKinDetail != null)
            {
                // Handlers are attached only after all loading assignments above, so the values
                // set while loading raise no dirty flag. SetStartMarkDirty then starts tracking
                // from the loaded state.
                NextOfKinDetail.PropertyChanged += Entity_PropertyChanged;
                if (NextOfKinDetail.AddressMaster != null)
                {
                    NextOfKinDetail.AddressMaster.PropertyChanged += Entity_PropertyChanged;
                }

                // NokContactList is null here if the record was not fetched at all, and this line
                // would throw.
                NokContactList.RaiseCommandChanged += RaiseCommandChanged;
                NextOfKinDetail.SetStartMarkDirty();
            }
            // The check is started without awaiting, so this method can finish before
            // IsPrimaryNokCheckBoxEnabled and _primaryNokExists are updated.
            var result = CheckPrimaryNokExists(_nokId, token);
        }
        /// <summary>
        /// Any change to the record, its address or a contact marks the view dirty, but only when
        /// both the record and its address exist. Command availability is refreshed on every
        /// change.
        /// </summary>
        private void Entity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (NextOfKinDetail != null && NextOfKinDetail.AddressMaster != null)
            {
                AddIsDirty();
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Shows the busy indicator, replaces the current cancellation token with a fresh one and
        /// runs the lookups and the record load concurrently on it. RemoveIsBusy is reached after
        /// cancellation because OperationCanceledException is caught; any other exception skips it.
        /// </summary>
        private async Task GetAllData()
        {
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await Task.WhenAll(GetAllDropDownData(token), GetNextOfKindetails(token));
            }
            catch (OperationCanceledException)
            {

            }
            RemoveIsBusy();
        }
        private void RaiseCommandChanged()
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// The checkbox is disabled when the service reports that a primary next-of-kin exists for
        /// the given id, and enabled otherwise. A cancelled call counts as false and so enables it.
        /// _isNokPrimaryEdit is only ever set to true here, never reset.
        /// </summary>
        public async Task CheckPrimaryNokExists(string nokId, CancellationToken token)
        {
            var result = false;
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.CheckPrimaryNextOfKinExists(_crewId, nokId, token);
            }
            catch (OperationCanceledException) { }
            if (result)
            {
                IsPrimaryNokCheckBoxEnabled = false;
                _primaryNokExists = result;
            }
            else
            {
                IsPrimaryNokCheckBoxEnabled = true;
                _primaryNokExists = result;
            }
            if (NextOfKinDetail != null && NextOfKinDetail.NokPrimary)
            {
                _isNokPrimaryEdit = true;
            }

        }
        #endregion
        #region Class Helper Methods
        private void Initialised()
        {
            CreateDobEnumList();
        }
        /// <summary>
        /// The parameter must be a Dictionary&lt;string, object&gt; with both "CrewId" and "NokId"
        /// keys; a missing key throws from the indexer. GetAllData is started without awaiting.
        /// GetCommunicationTypes runs synchronously once GetAllData has returned at its first
        /// incomplete await. A null parameter skips loading and only calls the base refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var screenParameters = parameter as Dictionary<string, object>;
                _crewId = screenParameters["CrewId"] as string;
                _nokId = screenParameters["NokId"] as string;
                var loadTask = GetAllData();
                GetCommunicationTypes();
                DeletedContactItems = new List<CrewContactDetailResponseViewModel>();

            }
            base.Refresh(parameter);
        }
        #endregion
        #region Class Helper Methods
        /// <summary>
        /// Detaches the record's change handler, calls Cleanup on the record, the selected contact
        /// and the contact list, and empties and nulls every lookup list. After this, the Year list
        /// no longer exists, so loading through GetNextOfKindetails would fail.
        /// </summary>
        public override void Cleanup()
        {
            if (_nextOfKinDetail != null)
            {
                _nextOfKinDetail.PropertyChanged -= Entity_PropertyChanged;
                _nextOfKinDetail.Cleanup();
                _nextOfKinDetail = null;
            }
            if (_contactTypeList != null)
            {
                _contactTypeList.Clear();
                _contactTypeList = null;
            }
            if (_days != null)
            {
                _days.Clear();
                _days = null;
            }
            if (_month != null)
            {
                _month.Clear();
                _month = null;
            }
            if (_year != null)
            {
                _year.Clear();
                _year = null;
            }
            if (_nationalityList != null)
            {
                _nationalityList.Clear();
                _nationalityList = null;
            }
            if (_countryList != null)
            {
                _countryList.Clear();
                _countryList = null;
            }
            if (_countryCodeListWithDescription != null)
            {
                _countryCodeListWithDescription.Clear();
                _countryCodeListWithDescription = null;
            }
            if (_genderList != null)
            {
                _genderList.Clear();
                _genderList = null;
            }
            if (_relationshipTypes != null)
            {
                _relationshipTypes.Clear();
                _relationshipTypes = null;
            }
            if (_crewPrimaryPersonalAndAddressDetails != null)
            {
                _crewPrimaryPersonalAndAddressDetails = null;
            }
            if (_deletedContactItems != null)
            {
                _deletedContactItems.Clear();
                _deletedContactItems = null;
            }
            if (_selectedContactItem != null)
            {
                _selectedContactItem.Cleanup();
                _selectedContactItem = null;
            }
            if (_nokContactList != null)
            {
                _nokContactList.Cleanup();
                _nokContactList = null;
            }

            _cancelCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
