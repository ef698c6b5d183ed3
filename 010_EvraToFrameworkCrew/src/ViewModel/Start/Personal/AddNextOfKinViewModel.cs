/*
 * Runs the add, edit and view screen for one crew member's next-of-kin (NOK) record. Refresh reads
 * the crew id, NOK id, view-mode flag and screen column list from its parameter dictionary. It
 * then starts GetAllData, which first loads the date-of-birth-mandatory setting and then loads the
 * drop-down lookups and the NOK record in parallel. The day, month and year pickers feed
 * CalculateAge, which sets Age and the NOK's date of birth. Save runs local validation, a 100%
 * compensation cap across beneficiaries, a duplicate-primary contact check and an optional
 * no-primary confirmation, and only then calls the detail view model's own Save; contacts the user
 * removed are sent back as inactive rows.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ObjectBuilder2;
    using Microsoft.Practices.Unity;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Events;
    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using CrewContactDetailResponse = EvraTo.Framework.Common.Model.Crew.CrewContactDetailResponse;

    /// <summary>
    /// Navigation view model registered as "NextOfKin". Refresh assigns _crewId, _nokId and
    /// _crewFieldColumnList before it starts the async loaders, which read those fields.
    /// </summary>
    public class AddNextOfKinViewModel : BaseNavigationViewModel
    {
        #region constructor

        /// <summary>
        /// Crew the NOK belongs to. It is set in Refresh and copied onto NextOfKinDetail.CrewId
        /// during Save.
        /// </summary>
        string _crewId;
        /// <summary>
        /// NOK being edited or viewed. A null or blank value means a new record is being added,
        /// which changes the loading path, the title and how existing compensation is summed.
        /// </summary>
        string _nokId;
        /// <summary>
        /// The crew's own primary personal and address data, fetched at load. It prefills surname
        /// and nationality for a new NOK and supplies the address when "same as crew" is confirmed.
        /// </summary>
        CrewPrimaryAddress _crewPrimaryPersonalAndAddressDetails;
        /// <summary>
        /// Set to true by CheckPrimaryNokExists when the loaded NOK is already primary. Save then
        /// asks for confirmation if the user has unticked primary.
        /// </summary>
        public bool _isNokPrimaryEdit;
        /// <summary>
        /// Server answer to whether another primary NOK exists for this crew. It disables the
        /// primary checkbox and feeds the no-primary prompt in Save.
        /// </summary>
        bool _primaryNokExists;
        /// <summary>
        /// Sum of the compensation percentages of the crew's beneficiary NOKs, excluding the one
        /// being edited. It stays null when no NOKs were returned; Save adds the current NOK's
        /// percentage to it and rejects totals over 100.
        /// </summary>
        decimal? _existingCompensation;
        /// <summary>
        /// Private copy of the screen column list passed to Refresh. A field whose cached key
        /// appears here can be locked by IsReadonly for externally sourced records.
        /// </summary>
        List<CrewScreenFieldColumnDetail> _crewFieldColumnList;

        public string ExternalSourceRecord => "This data comes from an external source and cannot be changed.";
        /// <summary>
        /// Defaults to true, so the date of birth stays required unless the global setting loads
        /// and parses to false.
        /// </summary>
        private bool _isNOKDateOfBirthMandatory = true;

        /// <summary>
        /// The date-part lists are built at construction. In design mode, sample lookups and a
        /// sample NOK are also filled in.
        /// </summary>
        public AddNextOfKinViewModel() : base("NextOfKin", "NextOfKin")
        {
            Initialised();
            if (IsInDesignMode)
            {
                NextOfKinDetail = new CrewNextOfKinDetailsResponseViewModel(NavigationContext);
                GenderList = new List<Lookup>()
                {
                    new Lookup() { Description = "Male", Identifier = "M"}
                };
                RelationshipTypes = new List<Lookup>()
                {
                    new Lookup() { Description = "Spouse", Identifier = "SPSE"}
                };
                NationalityList = new List<Lookup>()
                {
                    new Lookup() { Description = "India", Identifier = "IND"}
                };
                CountryList = new List<Lookup>()
                {
                    new Lookup() { Description = "India", Identifier = "IND"}
                };

                NextOfKinDetail.NokName = "Alex";
                NextOfKinDetail.NokSurname = "Taylor";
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
                // Design-time sample contact. _crewId and _nokId are still null here because
                // Refresh has not run.
                CrewContactDetailResponse entity = new CrewContactDetailResponse();
                entity.CrwId = _crewId;
                entity.NokId = _nokId;
                entity.CcnPrimary = true;
                entity.CntId = "IND";
                entity.CcnValue = "012345678";
                entity.CcnNote = "Testing";
                entity.CctId = CrewContactCommunicationType.Mobile.GetCachedKey();
                entity.CcnActive = true;
                List<CrewContactDetailResponse> entities = new List<CrewContactDetailResponse>();
                entities.Add(entity);
                NokContactList = new NextOfKinContactListViewModel(NavigationContext, entities.Select(x => new CrewContactDetailResponseViewModel(x, NavigationContext, readOnly: false)).ToList(), _crewId, _nokId);
            }
        }
        #endregion

        #region Properties
        public CrewNextOfKinDetailsResponseViewModel NextOfKinDetail
        {
            get => _nextOfKinDetail;
            set => Set(() => NextOfKinDetail, ref _nextOfKinDetail, value);
        }
        public List<Lookup> ContactTypeList
        {
            get => _contactTypeList;
            set => Set(() => ContactTypeList, ref _contactTypeList, value);
        }
        public List<Lookup> Days
        {
            get => _days;
            set => Set(() => Days, ref _days, value);
        }
        public List<Lookup> Month
        {
            get => _month;
            set => Set(() => Month, ref _month, value);
        }
        public List<Lookup> Year
        {
            get => _year;
            set => Set(() => Year, ref _year, value);
        }
        public List<Lookup> NationalityList
        {
            get => _nationalityList;
            set => Set(() => NationalityList, ref _nationalityList, value);
        }
        public List<Lookup> CountryList
        {
            get => _countryList;
            set => Set(() => CountryList, ref _countryList, value);
        }
        public List<Lookup> GenderList
        {
            get => _genderList;
            set => Set(() => GenderList, ref _genderList, value);
        }
        public List<Lookup> RelationshipTypes
        {
            get => _relationshipTypes;
            set => Set(() => RelationshipTypes, ref _relationshipTypes, value);
        }
        public List<CountryCodeWrapper> CountryCodeListWihDescripion
        {
            get => _countryCodeListWithDescription;
            set => Set(() => CountryCodeListWihDescripion, ref _countryCodeListWithDescription, value);
        }
        /// <summary>
        /// Each date-part setter recomputes Age only when Set reports a real change, so choosing
        /// the same value again does not re-run CalculateAge or its invalid-date alert.
        /// </summary>
        public string SelectedDay
        {
            get => _selectedDay;
            set
            {
                if (Set(() => SelectedDay, ref _selectedDay, value)) {
                    CalculateAge();
                }
            }
        }
        public string SelectedMonth
        {
            get => _selectedMonth;
            set
            {
                if (Set(() => SelectedMonth, ref _selectedMonth, value)) {
                    CalculateAge();
                }
            }
        }
        public string SelectedYear
        {
            get => _selectedYear;
            set
            {
                if (Set(() => SelectedYear, ref _selectedYear, value)) {
                    CalculateAge();
                }
            }
        }
        /// <summary>
        /// Command states refresh only when the value changes, but Validate runs on every
        /// assignment. Setting null again after an invalid date therefore still re-validates.
        /// </summary>
        public int? Age
        {
            get => _age;
            set
            {
                if (Set(() => Age, ref _age, value)) {
                    RaiseCommandChanges();
                }
                Validate();
            }
        }
        /// <summary>
        /// Contacts removed through DeleteContact. Save appends them to the entity with CcnActive
        /// false, and CanSave treats a non-empty list as a pending change.
        /// </summary>
        public List<CrewContactDetailResponseViewModel> DeletedContactItems
        {
            get => _deletedContactItems;
            set => Set(() => DeletedContactItems, ref _deletedContactItems, value);
        }

        /// <summary>
        /// DeleteContactCommand's CanExecute depends on this item, so every assignment re-queries
        /// command states.
        /// </summary>
        public CrewContactDetailResponseViewModel SelectedContactItem
        {
            get => _selectedContactItem;
            set
            {
                Set(() => SelectedContactItem, ref _selectedContactItem, value);
                RaiseCommandChanges();
            }
        }

        public NextOfKinContactListViewModel NokContactList
        {
            get => _nokContactList;
            set => Set(() => NokContactList, ref _nokContactList, value);
        }

        /// <summary>
        /// Built lazily on first access. It holds a single Delete entry bound to
        /// DeleteContactCommand.
        /// </summary>
        public MenuItem ContactAction => _contactAction ?? (_contactAction = CreateContactAction());

        public bool IsPrimaryNokCheckBoxEnabled
        {
            get => _isPrimaryNokCheckBoxEnabled;
            set => Set(() => IsPrimaryNokCheckBoxEnabled, ref _isPrimaryNokCheckBoxEnabled, value);
        }
        /// <summary>
        /// Setting true does not take effect at once: it opens a Yes/No dialog, and only the Yes
        /// callback stores the flag and copies the crew address. Setting false stores the flag and
        /// blanks all six address fields, including anything the user typed.
        /// </summary>
        public bool IsAddressSameAsCrew
        {
            get => _isAddressSameAsCrew;
            set
            {
                if (value)
                {
                    DialogParameters messageBoxParams = new DialogParameters()
                    {
                        Content = "Please confirm if the NOK has the same address as the crew.",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",

                        Closed = (returnValue) =>
                        {
                            // Any dialog result other than true leaves _isAddressSameAsCrew as it
                            // was.
                            if (returnValue.Equals(true))
                            {
                                Set(() => IsAddressSameAsCrew, ref _isAddressSameAsCrew, value);
                                // The address is copied only when the crew has an address id;
                                // otherwise the flag is stored and the fields keep their current
                                // text.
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
                    VMService.DialogService.Confirm(messageBoxParams);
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
        /// <summary>
        /// Becomes true only on the add path, when the crew's primary data has a non-blank address
        /// id.
        /// </summary>
        public bool IsVisibleAddressSameAsCrew
        {
            get => _isVisibleAddressSameAsCrew;
            set => Set(() => IsVisibleAddressSameAsCrew, ref _isVisibleAddressSameAsCrew, value);
        }

        public bool IsInViewMode
        {
            get => _isInViewMode;
            set => Set(() => IsInViewMode, ref _isInViewMode, value);
        }

        /// <summary>
        /// Also decides whether the date-part rules in AddValidationRules may be skipped and
        /// whether the detail's own "NokDob" rule is removed on load.
        /// </summary>
        public bool IsNOKDateOfBirthMandatory
        {
            get => _isNOKDateOfBirthMandatory;
            set => Set(() => IsNOKDateOfBirthMandatory, ref _isNOKDateOfBirthMandatory, value);
        }

        /// <summary>
        /// Each Is...Readonly property asks IsReadonly about its own screen field. Because they are
        /// computed, GetNextOfKindetails raises change notifications for them once a record is
        /// loaded.
        /// </summary>
        public bool IsNOKSurnameReadonly
        {
            get => IsReadonly(CrewScreenField.NextOfKinNOKSurname);
        }

        public bool IsNOKNameReadonly
        {
            get => IsReadonly(CrewScreenField.NextOfKinNOKName);
        }

        public bool IsRelationshipReadonly
        {
            get => IsReadonly(CrewScreenField.NextOfKinRelationship);
        }

        public bool IsNOKPrimaryReadonly
        {
            get => IsReadonly(CrewScreenField.NextOfKinNOKPrimary);
        }

        public bool IsNOKIsEnglishSpeakerReadonly
        {
            get => IsReadonly(CrewScreenField.NextOfKinNOKIsEnglishSpeaker);
        }

        public bool IsAddressLine1Readonly
        {
            get => IsReadonly(CrewScreenField.NextOfKinAddressLine1);
        }

        public bool IsContactValueReadonly
        {
            get => IsReadonly(CrewScreenField.NextOfKinContactValue);
        }

        #endregion

        #region Command Implementations

        #region Command:Delete
        public RelayCommand DeleteContactCommand => _deleteContactCommand ??
            (_deleteContactCommand = new RelayCommand(DeleteContact, CanDeleteContact));
        #endregion

        #region Command:IsIceUnChecked
        public RelayCommand<object> IsIceUnCheckedCommand => _isIceUnCheckedCommand ??
            (_isIceUnCheckedCommand = new RelayCommand<object>(IsIceUnChecked));
        #endregion

        #region SaveCommand
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion

        #region CancelCommand
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
        #endregion

        #endregion

        #region Private Methods
        /// <summary>
        /// A field is locked only when all of these hold: the screen is not in view mode, the user
        /// lacks the permission stored under the fixed Crew security key, a detail is loaded, its
        /// NokSourceAppId is non-blank, and the field's cached key is in the column list. For
        /// example, in edit mode without the permission, a record with a source app id and a list
        /// containing the surname key makes IsNOKSurnameReadonly true; the same record in view mode
        /// gives false.
        /// </summary>
        bool IsReadonly(CrewScreenField field)
        {
            return !IsInViewMode
               && !VMService.ModuleService.GetSecurityKey("Crew", "D3F337C4-0046-4960-93D4-A6814A6AE806").Permission
               && NextOfKinDetail != null
               && !string.IsNullOrWhiteSpace(NextOfKinDetail.NokSourceAppId)
               && _crewFieldColumnList != null && _crewFieldColumnList.Any(x => x.ColumnName == field.GetCachedKey());
        }

        /// <summary>
        /// Builds one lookup per CrewContactCommunicationType value from its cached key and
        /// description, then sorts by description. Refresh calls this right after starting
        /// GetAllData without awaiting it; GetNextOfKindetails later matches each loaded contact's
        /// CctId against this list.
        /// </summary>
        void GetCommunicationTypes()
        {
            ContactTypeList = new List<Lookup>();
            int count = 0;
            foreach (CrewContactCommunicationType communicationType in EnumsHelper.GetValues<CrewContactCommunicationType>())
            {
                ContactTypeList.Insert(count++, new Lookup() { Identifier = communicationType.GetCachedKey(), Description = communicationType.GetCachedDescription() });
            }

            if (ContactTypeList != null && ContactTypeList.Any())
            {
                ContactTypeList = ContactTypeList.OrderBy(X => X.Description).ToList();
            }
        }

        /// <summary>
        /// Days and Month follow their enums' order, each entry using the cached key as identifier.
        /// Year has 81 entries, from the current year down to 80 years earlier, with the year text
        /// as both identifier and description. CalculateAge parses the selected values with
        /// int.Parse.
        /// </summary>
        public void CreateDobEnumList()
        {
            Days = new List<Lookup>();
            Month = new List<Lookup>();
            Year = new List<Lookup>();

            int count = 0;
            foreach (Day day in EnumsHelper.GetValues<Day>())
            {
                Days.Insert(count++, new Lookup() { Identifier = day.GetCachedKey(), Description = day.GetCachedDescription() });
            }

            count = 0;
            foreach (Month month in EnumsHelper.GetValues<Month>())
            {
                Month.Insert(count++, new Lookup() { Identifier = month.GetCachedKey(), Description = month.GetCachedDescription() });
            }
            var currentYear = DateTime.Today.Year;
            // The inclusive bound gives 81 iterations; each inserts at the end because the index
            // equals the current list size.
            for (int year = 0; year <= 80; year++)
            {
                Year.Insert(year, new Lookup() { Identifier = currentYear.ToString(), Description = currentYear.ToString() });
                currentYear--;
            }


        }
        /// <summary>
        /// Fetches nationalities, then inserts one entry per PreferredNationalities value at the
        /// front, in enum order (index 0, 1, 2 …). On cancellation the list is still the empty one
        /// created first, so only the preferred entries end up in it.
        /// </summary>
        public async Task GetNationality(CancellationToken token)
        {
            NationalityList = new List<Lookup>();
            try
            {
                NationalityList = await VMService.DataService.CrewingDataserviceAPI.GetNationalities(token);
            }
            catch (OperationCanceledException ex)
            { }
            var count = 0;
            foreach (PreferredNationalities nationalityType in EnumsHelper.GetValues<PreferredNationalities>())
            {
                NationalityList.Insert(count++, new Lookup() { Identifier = nationalityType.GetCachedKey(), Description = nationalityType.GetCachedDescription() });
            }
        }
        /// <summary>
        /// Starts from an empty list, so cancellation leaves CountryList empty rather than null.
        /// </summary>
        private async Task GetCountries(CancellationToken cancelToken)
        {
            CountryList = new List<Lookup>();
            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(null, null, false, cancelToken);
            }
            catch (OperationCanceledException ex)
            {
            }
        }
        /// <summary>
        /// On cancellation GenderList keeps its previous value, which is null on the first load.
        /// </summary>
        public async Task GetCrewGender(CancellationToken token)
        {
            try
            {
                GenderList = await VMService.DataService.CrewingDataserviceAPI.GetCrewGender(token);
            }
            catch (OperationCanceledException ex)
            {
            }
        }
        /// <summary>
        /// On cancellation RelationshipTypes keeps its previous value.
        /// </summary>
        public async Task GetRelationshipTypes(CancellationToken token)
        {
            try
            {
                RelationshipTypes = await VMService.DataService.CrewingDataserviceAPI.GetCrewRelationshipType(token);
            }
            catch (OperationCanceledException ex)
            {
            }

        }

        /// <summary>
        /// Builds the dialling-code list. If the fetch is cancelled, it returns without touching
        /// CountryCodeListWihDescripion.
        /// </summary>
        public async Task GetCountryCodes(CancellationToken token)
        {
            List<CountryDetails> countryData = null;
            try
            {
                countryData = await VMService.DataService.SSSharedAPI.GetCountries(null, token);
            }
            catch (OperationCanceledException ex)
            { }

            if (countryData == null)
            {
                return;
            }

            // Entries matching each preferred key are inserted at slot count while the originals
            // stay where they are. For preferred keys A then B: A's matches go to index 0, then
            // B's to index 1. count advances once per enum value, even when a key matches nothing
            // or matches several entries; several matches inserted at the same slot end up in
            // reverse order.
            var count = 0;
            foreach (PreferredNationalities nationalityType in EnumsHelper.GetValues<PreferredNationalities>())
            {
                countryData.Where(n => n.CntId == nationalityType.GetCachedKey()).ToList().ForEach(X => countryData.Insert(count, X));
                count++;
            }

            CountryCodeListWihDescripion = countryData.Select(x => new CountryCodeWrapper(x)).ToList();
        }

        /// <summary>
        /// The five lookups run concurrently on one token. Each loader catches its own
        /// cancellation, so WhenAll completes normally when the token is cancelled.
        /// </summary>
        public async Task GetAllDropDownData(CancellationToken token)
        {
            await Task.WhenAll(new Task[] {
                GetNationality(token),
                GetCountries(token),
                GetCrewGender(token),
                GetCountryCodes(token),
                GetRelationshipTypes(token),
            });
        }
        #endregion

        #region Methods
        /// <summary>
        /// All three parts must be non-blank, otherwise Age is cleared. The parts are parsed with
        /// int.Parse, which throws FormatException on non-numeric text; that exception is not
        /// caught here.
        /// </summary>
        public void CalculateAge()
        {
            if (!string.IsNullOrWhiteSpace(SelectedDay) && !string.IsNullOrWhiteSpace(SelectedMonth) && !string.IsNullOrWhiteSpace(SelectedYear))
            {
                int day = int.Parse(SelectedDay);
                int month = int.Parse(SelectedMonth);
                int year = int.Parse(SelectedYear);
                DateValidation(day, month, year);
            }
            else
            {
                Age = null;
            }
        }

        /// <summary>
        /// DateTime's constructor throws ArgumentOutOfRangeException for impossible dates, such as
        /// day 31 with month 2. In that case the user is alerted and Age is cleared, while NokDob
        /// keeps its previous value because it is assigned after the failing construction.
        /// </summary>
        void DateValidation(int day, int month, int year)
        {
            try
            {
                Age = NumberOfYearsCalculator(System.DateTime.Now, new DateTime(year, month, day));
                NextOfKinDetail.NokDob = new DateTime(year, month, day);
            }
            catch (ArgumentOutOfRangeException)
            {
                VMService.DialogService.Alert("The date format entered is invalid. Please re-enter.");
                Age = null;
            }
        }
        /// <summary>
        /// Subtracts endDate from startDate, scales the total days by a fixed factor and truncates
        /// toward zero. A birth date later in the current year gives a small negative value, which
        /// truncates to 0.
        /// </summary>
        int NumberOfYearsCalculator(System.DateTime startDate, System.DateTime endDate)
        {
            int numOfYears = Convert.ToInt32(Math.Truncate(startDate.Subtract(endDate).TotalDays * 0.0027379092633269355));
            return numOfYears;
        }

        void Cancel()
        {
            Close();
        }
        /// <summary>
        /// Each call attaches another handler to SaveExecuted, and none is removed here. When the
        /// result is true, the screen closes and, if a parent context exists, a message carrying
        /// the NextOfKin checklist key is sent on the token "CheckListTypeDetailsUpdated" plus the
        /// parent id.
        /// </summary>
        public async Task ExcecuteSave()
        {
            NextOfKinDetail.SaveExecuted += (object sender, Common.Events.EventArgs<bool> e) =>
            {
                if (e.Data == true)
                {
                    // The parent id is read before CloseAfterSave runs, so the message uses the
                    // context as it was before closing.
                    string parentContextKey = NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : string.Empty;
                    CloseAfterSave();
                    if (!string.IsNullOrWhiteSpace(parentContextKey))
                    {
                        Messenger.Default.Send(MobilisationChecklistType.NextOfKin.GetCachedKey(), "CheckListTypeDetailsUpdated" + parentContextKey);
                    }
                }
            };
            // The busy indicator wraps only the awaited save on the detail view model.
            AddIsBusy();
            await NextOfKinDetail.Save();
            RemoveIsBusy();
        }

        /// <summary>
        /// Registers the age and date-part rules under their FieldForValidation cached keys. The
        /// local helper adds a key only when it is absent, so later Save calls keep the first
        /// lambdas; those lambdas read the live properties anyway.
        /// </summary>
        void AddValidationRules()
        {
            var selectedDayKey = FieldForValidation.SelectedDay.GetCachedKey();
            var SelectedMonthKey = FieldForValidation.SelectedMonth.GetCachedKey();
            var selectedYearKey = FieldForValidation.SelectedYear.GetCachedKey();
            var ageKey = FieldForValidation.Age.GetCachedKey();

            void AddOrReplaceValidateKey(string key, Func<string> action)
            {
                if (!ValidationRules.ContainsKey(key))
                {
                    ValidationRules.Add(key, action);
                }
            }

            // The Age rule returns an empty string when satisfied, while the date-part rules
            // return null. All four return an empty string whenever SkipNokDobValidation holds.
            AddOrReplaceValidateKey(ageKey, () => { if (SkipNokDobValidation()) return string.Empty; return !Age.HasValue ? "Please enter age; this field cannot be left blank." : string.Empty; });
            AddOrReplaceValidateKey(selectedDayKey, () => { if (SkipNokDobValidation()) return string.Empty; return string.IsNullOrWhiteSpace(SelectedDay) ? "Please enter the day; this field cannot be left blank." : null; });
            AddOrReplaceValidateKey(SelectedMonthKey, () => { if (SkipNokDobValidation()) return string.Empty; return string.IsNullOrWhiteSpace(SelectedMonth) ? "Please enter the month; this field cannot be left blank." : null; });
            AddOrReplaceValidateKey(selectedYearKey, () => { if (SkipNokDobValidation()) return string.Empty; return string.IsNullOrWhiteSpace(SelectedYear) ? "Please enter the year; this field cannot be left blank." : null; });
        }

        /// <summary>
        /// Skipping needs the date of birth to be optional and nothing entered at all. If the date
        /// is optional but the user picks only a day, the month and year rules still report blanks.
        /// </summary>
        bool SkipNokDobValidation()
        {
            return !IsNOKDateOfBirthMandatory && !Age.HasValue && string.IsNullOrWhiteSpace(SelectedDay) && string.IsNullOrWhiteSpace(SelectedMonth) && string.IsNullOrWhiteSpace(SelectedYear);
        }

        /// <summary>
        /// The validation results are collected first but checked only at the end. The compensation
        /// check, NokDob rewrite and contact rebuild therefore run even when validation fails.
        /// </summary>
        protected void Save()
        {
            AddValidationRules();
            var isValid = Validate();
            // A missing detail or a missing address counts as invalid.
            var nokValid = NextOfKinDetail?.Validate() ?? false;
            var addressValid = NextOfKinDetail?.AddressMaster?.Validate() ?? false;
            if (NextOfKinDetail.NokCompensationPercent.HasValue && NextOfKinDetail.NokCompensationPercent.HasValue)
            {
                // Other beneficiaries' total plus this NOK's percentage. For example, 60 + 50 =
                // 110 alerts and stops before anything else changes, while 60 + 40 = 100 passes.
                decimal totalCompensation = (_existingCompensation.HasValue ? _existingCompensation.Value : decimal.Zero) + NextOfKinDetail.NokCompensationPercent.Value;
                if (totalCompensation > 100)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Critical, "The total compensation percentage of the crew exceeds 100%. Please verify the compensation percentage value. ");
                    return;
                }
            }

            // A non-null Age means all three parts were parsed successfully, so NokDob is rebuilt
            // from them; otherwise it is cleared.
            if (Age != null)
            {
                NextOfKinDetail.NokDob = new DateTime(Convert.ToInt32(SelectedYear), Convert.ToInt32(SelectedMonth), Convert.ToInt32(SelectedDay));
            }
            else
            {
                NextOfKinDetail.NokDob = null;
            }
            // Change notifications are raised only for blank date parts, which are the ones the
            // date rules report.
            if (string.IsNullOrWhiteSpace(SelectedDay))
            {
                RaisePropertyChanged(() => SelectedDay);
            }
            if (string.IsNullOrWhiteSpace(SelectedMonth))
            {
                RaisePropertyChanged(() => SelectedMonth);
            }
            if (string.IsNullOrWhiteSpace(SelectedYear))
            {
                RaisePropertyChanged(() => SelectedYear);
            }
            NextOfKinDetail.CrewId = _crewId;
            // The entity's contact collection is rebuilt from scratch. Every item in the
            // unfiltered list is added as active, then every deleted item is appended as inactive
            // with its CcnId, so the server receives both.
            var allContactDetail = new List<CrewContactDetailResponse>(NokContactList.ItemsUnFiltered.Select(x => x.Entity));
            if (NextOfKinDetail != null && NextOfKinDetail.Entity != null && NextOfKinDetail.Entity.CrewContactDetails != null)
            {
                NextOfKinDetail.Entity.CrewContactDetails.Clear();
                if (allContactDetail != null && allContactDetail.Any())
                {
                    NextOfKinDetail.Entity.CrewContactDetails.AddRange(allContactDetail.Select(x => new NextOfKinContactDetails()
                    {
                        CcnActive = true,
                        CcnId = x.CcnId,
                        CcnNote = x.CcnNote,
                        CcnPrimary = x.CcnPrimary,
                        CcnValue = x.CcnValue,
                        CctId = x.CctId,
                        CntId = x.CntId,
                        Country = x.Country,
                        CrwId = x.CrwId,
                    }).ToList());
                }
                if(DeletedContactItems != null && DeletedContactItems.Any())
                {
                    NextOfKinDetail.Entity.CrewContactDetails.AddRange(DeletedContactItems.Select(x => new NextOfKinContactDetails()
                    {
                        CcnActive = false,
                        CcnId = x.CcnId,
                        CcnNote = x.CcnNote,
                        CcnPrimary = x.CcnPrimary,
                        CcnValue = x.CcnValue,
                        CctId = x.CctId,
                        CntId = x.CntId,
                        Country = x.Country,
                        CrwId = x.CrwId,
                    }).ToList());
                }
            }
            // The address entity is attached to the NOK entity so that it is saved along with it.
            if (NextOfKinDetail != null && NextOfKinDetail.AddressMaster != null && NextOfKinDetail.AddressMaster.Entity != null)
            {
                NextOfKinDetail.Entity.AddressMaster = NextOfKinDetail.AddressMaster.Entity;
            }
            // Saving goes ahead only if the screen, detail and address validate and no contact
            // type has more than one primary contact.
            if (isValid && nokValid && addressValid && PrimaryValidationInContacts())
            {
                // && binds tighter than ||, so the prompt appears when the record is not primary
                // and either no other primary exists or it was primary when loaded. For example, a
                // new unticked NOK on a crew without a primary prompts, while a new unticked NOK
                // where another primary exists saves directly.
                if (!_primaryNokExists && !NextOfKinDetail.NokPrimary || (_isNokPrimaryEdit && !NextOfKinDetail.NokPrimary))
                {
                    DialogParameters messageBoxParams = new DialogParameters()
                    {
                        Content = "Please note that there is no primary NOK for this crew. Would you like to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",

                        Closed = (returnValue) =>
                        {
                            if (returnValue.Equals(true))
                            {
                                // The dialog callback starts the save without awaiting it.
                                Task task = ExcecuteSave();
                            }
                        }
                    };
                    VMService.DialogService.Confirm(messageBoxParams);
                }
                else
                {
                    Task task2 = ExcecuteSave();
                }
            }
        }

        /// <summary>
        /// Loads data in this order: the crew's primary data, then either the existing NOK (when
        /// _nokId is set) or a blank one, then the crew's NOK list for compensation. It then hooks
        /// change handlers and starts the primary-NOK check. A cancelled fetch leaves its value
        /// null, and the method carries on.
        /// </summary>
        public async Task GetNextOfKindetails(CancellationToken token)
        {
            #region get primary of default value settingd
            try
            {
                _crewPrimaryPersonalAndAddressDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewPrimaryAddressDetails(_crewId, token);
            }
            catch (OperationCanceledException ex)
            { }
            #endregion

            #region get nok details 

            if (!String.IsNullOrWhiteSpace(_nokId))
            {
                CrewNextOfKinDetailsResponse crewNokDetail = null;
                try
                {
                    crewNokDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextOfKinById(token, _nokId);
                }
                catch (OperationCanceledException ex)
                { }
                // When the fetch returned null, NextOfKinDetail keeps its previous value; the
                // later steps check for null.
                if (crewNokDetail!=null)
                {
                    NextOfKinDetail = new CrewNextOfKinDetailsResponseViewModel(crewNokDetail, NavigationContext, readOnly: false);
                    // The read-only flags depend on the newly loaded NokSourceAppId, so the view
                    // is told to re-read them.
                    RaisePropertyChanged(() => IsNOKSurnameReadonly);
                    RaisePropertyChanged(() => IsNOKNameReadonly);
                    RaisePropertyChanged(() => IsRelationshipReadonly);
                    RaisePropertyChanged(() => IsNOKPrimaryReadonly);
                    RaisePropertyChanged(() => IsNOKIsEnglishSpeakerReadonly);
                    RaisePropertyChanged(() => IsAddressLine1Readonly);
                    RaisePropertyChanged(() => IsContactValueReadonly);
                    var dob = NextOfKinDetail.NokDob;
                    if (dob != null)
                    {
                        // dob is known to be non-null here, so date is simply its value.
                        var date = dob != null ? dob ?? DateTime.Today : DateTime.Today;
                        SelectedDay = date.Day.ToString();
                        SelectedMonth = date.Month.ToString();
                        RaisePropertyChanged(() => SelectedMonth);

                        // The Year list spans only 81 years, so an older birth year is appended at
                        // the end to keep it selectable.
                        if (Year.Where(X => X.Description.Equals(date.Year.ToString())).FirstOrDefault() == null)
                        {
                            Year.Add(new Lookup() { Identifier = date.Year.ToString(), Description = date.Year.ToString() });
                        }
                        SelectedYear = date.Year.ToString();
                        // Setting SelectedYear above has already run CalculateAge. Here the
                        // backing field is overwritten directly, using the same factor as
                        // NumberOfYearsCalculator, and Age is raised without triggering Validate.
                        _age = Convert.ToInt32((Math.Truncate(DateTime.Now.Subtract(new DateTime(date.Year, date.Month, date.Day).Date).TotalDays * 0.0027379092633269355)));
                        RaisePropertyChanged(() => Age);
                    }


                    // Compensation editing is enabled only for a NOK marked as a beneficiary.
                    if (NextOfKinDetail.NokBeneficiary.HasValue && NextOfKinDetail.NokBeneficiary.Value)
                    {
                        NextOfKinDetail.IsCompensationEnabled = true;
                    }

                    if (NextOfKinDetail.Entity.CrewContactDetails != null)
                    {
                        if (NextOfKinDetail.Entity.CrewContactDetails.Any())
                        {
                            // Each stored contact is mapped to the response type and paired with
                            // the ContactTypeList lookup whose identifier equals its CctId, or
                            // null if there is none. Each is created with the
                            // IsContactValueReadonly flag, and the column list then sets per-item
                            // edit rights.
                            NokContactList = new NextOfKinContactListViewModel(NavigationContext, NextOfKinDetail.Entity.CrewContactDetails.Select(x => new CrewContactDetailResponseViewModel(NavigationContext, x.GetMappedEntity<NextOfKinContactDetails, CrewContactDetailResponse>(), ContactTypeList.Where(item => item.Identifier == x.CctId).FirstOrDefault(), IsContactValueReadonly)).ToList(), _crewId, _nokId);
                            NokContactList.RaiseCommandChanged += RaiseCommandChanged;
                            NokContactList.ForEach(x =>
                            {
                                x.CanEditRecordDetailAllowed(_crewFieldColumnList);
                                x.PropertyChanged += Entity_PropertyChanged;
                            });
                        }
                        else
                        {
                            NokContactList = new NextOfKinContactListViewModel(NavigationContext, new List<CrewContactDetailResponseViewModel>(), _crewId, _nokId);
                            NokContactList.RaiseCommandChanged += RaiseCommandChanged;
                        }
                    }
                    else
                    {
                        NokContactList = new NextOfKinContactListViewModel(NavigationContext, new List<CrewContactDetailResponseViewModel>(), _crewId, _nokId);
                    }
                    // Builds an address view model from the entity when the loaded detail has
                    // none.
                    if (NextOfKinDetail.AddressMaster == null)
                    {
                        NextOfKinDetail.AddressMaster = new CrewAddressDetailsViewModel(NextOfKinDetail.Entity.AddressMaster, NavigationContext, readOnly: false);
                        NextOfKinDetail.AddressMaster.PropertyChanged += Entity_PropertyChanged;
                    }
                }
                #endregion
            }
            else
            {
                // Add path: a blank NOK that is not primary, with an empty address and contact
                // collection. Surname and nationality are copied from the crew before ClearIsDirty
                // runs.
                NextOfKinDetail = new CrewNextOfKinDetailsResponseViewModel(NavigationContext, readOnly: false);
                NextOfKinDetail.Entity.NokPrimary = false;
                NextOfKinDetail.AddressMaster = new CrewAddressDetailsViewModel(new CrewAddressDetails(), NavigationContext, readOnly: false);
                NextOfKinDetail.Entity.CrewContactDetails = new List<NextOfKinContactDetails>();
                NextOfKinDetail.Entity.AddressMaster = new CrewAddressDetails();

                if (_crewPrimaryPersonalAndAddressDetails != null)
                {
                    NextOfKinDetail.NokSurname = _crewPrimaryPersonalAndAddressDetails.CrewLastName;
                    NextOfKinDetail.NatId = _crewPrimaryPersonalAndAddressDetails.CrewNationalityId;
                    if (!string.IsNullOrWhiteSpace(_crewPrimaryPersonalAndAddressDetails.AddressId))
                    {
                        IsVisibleAddressSameAsCrew = true;
                    }
                }
                NokContactList = new NextOfKinContactListViewModel(NavigationContext, new List<CrewContactDetailResponseViewModel>(), _crewId, _nokId);
                NextOfKinDetail.ClearIsDirty();
            }

            // For a new NOK, every beneficiary's percentage is summed; when editing, the NOK being
            // edited is excluded so its value is not counted twice once Save adds it. For example,
            // with beneficiaries A = 30 and B = 20, editing B gives 30 and adding a new NOK gives
            // 50. Null percentages are ignored by Sum.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                #region to get offAndOn values on page intitlise to get total compensation
                List<CrewNextOfKinDetailsResponse> nextOfKin = null;
                try
                {
                    nextOfKin = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextOfKinByCrewId(token, _crewId);
                }
                catch (OperationCanceledException ex)
                { }
                if (nextOfKin != null && nextOfKin.Any())
                {
                    ///if nok is added then we need not to include that in total calculation...So we compensation will be status quo...
                    if (string.IsNullOrWhiteSpace(_nokId))
                    {
                        _existingCompensation = nextOfKin.Where(x => x.NokBeneficiary.HasValue && x.NokBeneficiary.Value).Sum(x => x.NokCompensationPercent);
                    }
                    else
                    {
                        _existingCompensation = nextOfKin.Where(x => x.NokBeneficiary.HasValue && x.NokBeneficiary.Value && x.NokId != _nokId).Sum(x => x.NokCompensationPercent);
                    }
                }
                #endregion

            }



            if (NextOfKinDetail != null)
            {
                // When the date of birth is optional, the detail's own "NokDob" rule is removed so
                // it cannot block saving.
                if (!IsNOKDateOfBirthMandatory && NextOfKinDetail.ValidationRules != null && NextOfKinDetail.ValidationRules.Any(x => x.Key.Equals("NokDob")))
                {
                    NextOfKinDetail.ValidationRules.Remove("NokDob");
                }
                NextOfKinDetail.PropertyChanged += Entity_PropertyChanged;
                if (NextOfKinDetail.AddressMaster != null)
                {
                    // SetStartMarkDirty on the address and then the detail is called only after
                    // their handlers are attached.
                    NextOfKinDetail.AddressMaster.SetStartMarkDirty();
                    NextOfKinDetail.AddressMaster.PropertyChanged += Entity_PropertyChanged;
                }
                NokContactList.RaiseCommandChanged += RaiseCommandChanged;
                NextOfKinDetail.SetStartMarkDirty();
            }
            // Not awaited. The result arrives later and sets _primaryNokExists, the checkbox
            // enablement and _isNokPrimaryEdit.
            var nokCheckPrimary = CheckPrimaryNokExists(_nokId, token);
        }

        /// <summary>
        /// Handles changes from the detail, its address and the contact items. The screen is marked
        /// dirty only while an address exists, and command states are refreshed either way.
        /// </summary>
        void Entity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (NextOfKinDetail != null && NextOfKinDetail.AddressMaster != null)
            {
                AddIsDirty();
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Cancels any earlier load token and creates a new one. The date-of-birth setting is
        /// awaited first, so IsNOKDateOfBirthMandatory is settled before GetNextOfKindetails
        /// decides whether to drop the "NokDob" rule. The finally block keeps the busy counter
        /// balanced.
        /// </summary>
        async Task GetAllData()
        {
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await GetNextOfKinDOBMandatoryAsync(token);
                await Task.WhenAll(new Task[]
                {
                    GetAllDropDownData(token),
                    GetNextOfKindetails(token)
                });
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// A missing or unparsable setting value resolves to true. After cancellation settings
        /// stays null, and the flag keeps its current value.
        /// </summary>
        async Task GetNextOfKinDOBMandatoryAsync(CancellationToken cancellationToken)
        {
            Dictionary<string, string> settings = null;
            AddIsBusy();
            try
            {
                settings = await VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(new List<string>() { "GBL_CRW_NextOfKinDOBMandatory" }, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                RemoveIsBusy();
            }
            if (settings != null)
            {
                var setting = settings.TryGetValueCustom("GBL_CRW_NextOfKinDOBMandatory");
                IsNOKDateOfBirthMandatory = bool.TryParse(setting, out bool value) ? value : true;
            }  
        }


        protected bool CanSave()
        {
            // True whenever a detail exists and is dirty or has an AddressMaster. Otherwise the
            // checks below run: a dirty contact, deleted contacts, a dirty contact list, then a
            // dirty navigation context.
            if (NextOfKinDetail != null && (NextOfKinDetail.IsDirty || NextOfKinDetail.AddressMaster != null))
            {
                return true;
            }
            else
            {
                if (NokContactList != null && NokContactList.ItemsUnFiltered != null && NokContactList.ItemsUnFiltered.Any())
                {
                    var item = NokContactList.ToList().Where(x => x.IsDirty).FirstOrDefault();
                    if (item != null)
                    {
                        return true;
                    }
                }
                if (DeletedContactItems != null && DeletedContactItems.Any())
                {
                    return true;
                }
                else if(NokContactList != null && NokContactList.IsDirty) 
                { 
                    return true; 
                }
                else if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        void RaiseCommandChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// A cancelled call leaves result false, so the primary checkbox is enabled unless the
        /// primary field is read-only. For example, if the server reports an existing primary, the
        /// checkbox is disabled regardless.
        /// </summary>
        public async Task CheckPrimaryNokExists(string nokId, CancellationToken token)
        {
            bool result = false;
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.CheckPrimaryNextOfKinExists(_crewId, nokId, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            _primaryNokExists = result;
            IsPrimaryNokCheckBoxEnabled = !result && !IsNOKPrimaryReadonly;
            // Records that the loaded NOK is primary, which Save uses to detect the user unticking
            // it.
            if (NextOfKinDetail != null && NextOfKinDetail.NokPrimary)
            {
                _isNokPrimaryEdit = true;
            }
        }

        /// <summary>
        /// Groups highlighted primary contacts by type. Every type with exactly one such contact
        /// has all of its contacts unhighlighted; when no type qualifies, only the clicked contact
        /// is unhighlighted. For example, if mobiles M1 and M2 are highlighted and the user unticks
        /// M1's primary, only M2 remains, so every mobile is cleared.
        /// </summary>
        void IsIceUnChecked(object obj)
        {
            if (NokContactList != null && NokContactList.Any())
            {
                //If From view to check how many highlight exist
                var existingChecks = NokContactList.ItemsUnFiltered.ToList().Where(contactInfo => contactInfo.Entity.CcnPrimary && contactInfo.IsHighlight).ToList().GroupBy(contactInfo => contactInfo.Entity.CctId).Select(contactInfo => new { ID = contactInfo.Key, Count = contactInfo.Count() }).Where(X => X.Count == 1).ToList();
                if (existingChecks.Any())
                {
                    existingChecks.ForEach(contactInfo => NokContactList.ItemsUnFiltered.ToList().Where(x => contactInfo.ID.Equals(x.Entity.CctId)).ToList().ForEach(X => X.IsHighlight = false));
                }
                else
                {
                    if (obj is CrewContactDetailResponseViewModel contact && contact.IsHighlight)
                    {
                        contact.IsHighlight = false;
                    }
                }
            }
        }

        /// <summary>
        /// Clears every highlight, then highlights all primary contacts of any type with more than
        /// one primary, alerts and returns false. For example, two primary emails and one primary
        /// mobile highlight both emails but not the mobile. An empty list returns true.
        /// </summary>
        bool PrimaryValidationInContacts()
        {
            if (NokContactList != null && NokContactList.Any())
            {
                NokContactList.ItemsUnFiltered.ToList().ForEach(contactInfo => contactInfo.IsHighlight = false);
                var existingChecks = NokContactList.ItemsUnFiltered.ToList().Where(contactInfo => contactInfo.Entity.CcnPrimary).ToList().GroupBy(contactInfo => contactInfo.Entity.CctId).Select(contactInfo => new { ID = contactInfo.Key, Count = contactInfo.Count() }).Where(X => X.Count > 1).ToList();
                if (existingChecks.Any())
                {
                    existingChecks.ForEach(contactInfo => NokContactList.ItemsUnFiltered.ToList().Where(x => x.Entity.CcnPrimary && contactInfo.ID.Equals(x.Entity.CctId)).ToList().ForEach(X => X.IsHighlight = true));
                    VMService.DialogService.Alert("Multiple ICE records exist for single contact types. Please use existing records.");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// After Yes, the entity contact with the same CcnId is marked inactive and a copy is added
        /// to DeletedContactItems. A contact with no match in the entity, such as one added in this
        /// session, is only removed from the list. The callback reads SelectedContactItem when it
        /// runs, not when the dialog opened.
        /// </summary>
        public void DeleteContact()
        {
            if (SelectedContactItem != null)
            {
                DialogParameters messageBoxParams = new DialogParameters()
                {
                    Content = "You are about to delete this contact. Would you like to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",

                    Closed = (returnValue) =>
                    {
                        if (returnValue.Equals(true))
                        {
                           var nextOfKinContactDetail = NextOfKinDetail.Entity.CrewContactDetails.Where(x => x.CcnId == SelectedContactItem.Entity.CcnId).FirstOrDefault();
                            if (nextOfKinContactDetail != null)
                            {
                                nextOfKinContactDetail.CcnActive = false;
                                DeletedContactItems.Add(new CrewContactDetailResponseViewModel(nextOfKinContactDetail.GetMappedEntity<NextOfKinContactDetails, CrewContactDetailResponse>(), NavigationContext, readOnly: false));
                            }
                            NokContactList.Remove(SelectedContactItem);

                        }
                    }
                };
                VMService.DialogService.Confirm(messageBoxParams);
            }
        }

        /// <summary>
        /// Deletion needs a selection and the item's own edit permission, which is set from the
        /// column list during load.
        /// </summary>
        bool CanDeleteContact()
        {
            return SelectedContactItem != null && SelectedContactItem.IsEditContactDetailAllowed;
        }
        MenuItem CreateContactAction()
        {
            var action = new MenuItem();
            // The delete entry uses the Delete function's cached description as both its name and
            // its text.
            var deleteMenuItem = new MenuItem(CrewFunctions.Delete.GetCachedDescription(), CrewFunctions.Delete.GetCachedDescription(), "DeleteGeometry", DeleteContactCommand) { DisplaySize = DisplaySize.Icon };

            action.Items.Add(deleteMenuItem);
            return action;
        }
        #endregion
        #region override Methods
        private void Initialised()
        {
            CreateDobEnumList();
        }
        /// <summary>
        /// Reading each command property creates the command if needed, so these null checks always
        /// pass.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (DeleteContactCommand != null)
            {
                DeleteContactCommand.RaiseCanExecuteChanged();
            }
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (IsIceUnCheckedCommand != null)
            {
                IsIceUnCheckedCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// A non-null parameter must be a dictionary containing the keys CrewId, NokId,
        /// IsInViewMode and CrewScreenColumn. A missing key throws KeyNotFoundException, and a null
        /// IsInViewMode throws from .Value. GetAllData is started but not awaited, and
        /// DeletedContactItems is reset on every refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var param = parameter as Dictionary<string, object>;
                _crewId = param["CrewId"] as string;
                _nokId = param["NokId"] as string;
                this.IsInViewMode = (param["IsInViewMode"] as bool?).Value;
                // Takes a copy of the caller's list; a value that is not a list becomes an empty
                // list, so IsReadonly locks no field.
                _crewFieldColumnList = param["CrewScreenColumn"] is List<CrewScreenFieldColumnDetail> ? new List<CrewScreenFieldColumnDetail>(param["CrewScreenColumn"] as List<CrewScreenFieldColumnDetail>) : new List<CrewScreenFieldColumnDetail>();
                var task1 = GetAllData();
                GetCommunicationTypes();
                DeletedContactItems = new List<CrewContactDetailResponseViewModel>();
                if (!String.IsNullOrWhiteSpace(_nokId))
                {
                    // The title depends on whether a NOK id was passed and, if so, on view mode.
                    Title = IsInViewMode ? "View Next of Kin" : "Edit Next of Kin";
                }
                else
                {
                    Title = "Add Next of Kin";
                }
            }
            base.Refresh(parameter);

        }
        /// <summary>
        /// Detaches Entity_PropertyChanged from the detail, calls Cleanup on the owned view models,
        /// clears and nulls each list, and nulls the commands, so reading a command property
        /// afterwards creates a new one.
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
            if (_contactAction != null)
            {
                _contactAction.Cleanup();
                _contactAction = null;
            }
            if (_crewFieldColumnList != null)
            {
                _crewFieldColumnList.Clear();
                _crewFieldColumnList = null;
            }
            _deleteContactCommand = null;
            _isIceUnCheckedCommand = null;
            _saveCommand = null;
            _cancelCommand = null;
            base.Cleanup();
        }
        #endregion

        #region private fields
        List<Lookup> _contactTypeList;
        CrewNextOfKinDetailsResponseViewModel _nextOfKinDetail;
        List<Lookup> _days;
        List<Lookup> _month;
        List<Lookup> _year;
        List<Lookup> _nationalityList;
        List<Lookup> _countryList;
        List<Lookup> _genderList;
        List<Lookup> _relationshipTypes;
        List<CountryCodeWrapper> _countryCodeListWithDescription;
        string _selectedDay;
        string _selectedMonth;
        string _selectedYear;
        int? _age;
        List<CrewContactDetailResponseViewModel> _deletedContactItems;
        CrewContactDetailResponseViewModel _selectedContactItem;
        NextOfKinContactListViewModel _nokContactList;
        MenuItem _contactAction;
        /// <summary>
        /// Starts false; only CheckPrimaryNokExists enables it.
        /// </summary>
        bool _isPrimaryNokCheckBoxEnabled = false;
        bool _isAddressSameAsCrew = false;
        bool _isVisibleAddressSameAsCrew;
        bool _isInViewMode;
        RelayCommand _deleteContactCommand;
        RelayCommand<object> _isIceUnCheckedCommand;
        RelayCommand _saveCommand = null;
        RelayCommand _cancelCommand = null;
        #endregion
    }

}
