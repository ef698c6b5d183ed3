/*
 * Drives the dialog that captures a new crew member's bio data, passport and phone contact,
 * searches existing crew for potential matches, and saves the record with optional recruitment
 * tracking, attachments and attributes. Initialise creates the personal, document and contact
 * entity view models. Their property changes re-evaluate the Save command, and the personal
 * details' SaveExecuted event continues the save flow. RefreshAsync resolves the user's TPA and
 * client status, loads the drop-down lists, and then applies defaults that depend on those lists.
 * Day, month and year selections feed CalculateAge, which sets Age and the date of birth. Save
 * copies contact, e-mail and passport data into the personal details entity, validates, blocks a
 * unique potential match, and saves; on success the parent is notified through the messenger,
 * attachments and attributes are saved, and the dialog closes.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.Prism.Commands;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.DataServices.CoreApiServices;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Events;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.ModuleNavigation.Crew;
    using EvraTo.Framework.Common.Module.Helper.Data.Interface;
    using EvraTo.Framework.Common.Module.Helper.Crew;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Contracts.Custom.Security;
    using System.Linq;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
    using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.DataServices.Shared.Enumerations.Document;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking;
    using CrewContactDetailResponse = EvraTo.Framework.Common.Model.Crew.CrewContactDetailResponse;

    /// <summary>
    /// Handles the business logic of New Crew Creation Pop up dialog.
    /// </summary>
    public class NewCrewMemberValidationViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Indicates whether passport is required
        /// </summary>
        private bool _isRequiredPassportDetails = true;

        /// <summary>
        /// Indicates whether passport panel is enabled
        /// </summary>
        private bool _passportDetailsEnabled = true;

        /// <summary>
        /// Indicates whether potential match list initially loaded.
        /// </summary>
        private bool _isPotentailMatchListInitialLoad = true;

        /// <summary>
        ///  Indicates whether passport details are checked
        /// </summary>
        private bool _isPassportDetailsChecked = true;
        /// <summary>
        /// Read from the navigation parameter's ParentId entry in ExtractParameters. SaveExecuted
        /// uses it as the messenger token when it sends the new crew's id and names, so only a
        /// recipient registered under that same token receives them.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Current session user, loaded near the end of RefreshAsync. SetDefaultValues reads its
        /// SiteId to preselect the crew management office, so it must be loaded before the defaults
        /// are applied.
        /// </summary>
        private User _user;

        /// <summary>
        /// Crew Id of newly created crew
        /// </summary>
        private string _crewId;

        /// <summary>
        /// RecruitmentTrackingId
        /// </summary>
        private string _recruitmentTrackingId;

        /// <summary>
        /// Default Recruitment Status
        /// </summary>
        private int? _defaultRecruitmentStatus;


        /// <summary>
        /// Created lazily by AddAttachment and reconfigured on every call from the current crew id,
        /// recruitment tracking id and selected status. It is then handed to the attachment dialog.
        /// </summary>
        private AttachmentParameter _attachmentParameter;
        /// <summary>
        /// Attachments delivered by the messenger handler OnAttachmentAdded. While this is null,
        /// AddAttachment opens a file picker first. Once it is set, AddAttachment reopens the edit
        /// dialog with it, and SaveExecuted uploads its items after the crew has been created.
        /// </summary>
        private AttachmentEditableCollectionViewModel _attachmentCollection;
        /// <summary>
        /// Caption for the attachment action. OnAttachmentAdded switches it between this text and
        /// an edit caption that carries the attachment count.
        /// </summary>
        private string _addAttachmentContent = "Attach Application Form";

        /// <summary>
        /// Taken from a module security key's permission in Initialise.
        /// GetRecruitmentTrackingStatusList passes it as the first argument of the status-list
        /// request.
        /// </summary>
        private bool _isFetchAllRecruitmentTrackingStatus;

        /// <summary>
        /// Set by UpdateIsUserClient from the first user-type entry returned. It selects the Direct
        /// supply type in SetDefaultValues and hides the owner pool in
        /// OnSelectedContractTypeChanged. It stays false for TPA users because that lookup is
        /// skipped for them.
        /// </summary>
        private bool _isUserClient;
        private UserDetailMainViewModel _currentUserDetails;
        private bool _isUserClientRestricted;
        private bool _isOwnerVisible;
        private CompanyLookupControlViewModel _ownerPoolLookup;
        private CrewTpaControlDetails _crewTPADetails;
        /// <summary>
        /// Backing field for the read-only IsUserTPA. Only UpdateIsUserTPA writes it, from
        /// CrewTPADetails, and that method also raises the property change itself.
        /// </summary>
        private bool _isUserTPA;
        private List<Lookup> _days;
        private List<Lookup> _month;
        private List<int> _yearList;
        private string _selectedDay;
        private string _selectedMonth;
        private string _selectedYear;
        /// <summary>
        /// Whole years derived from the selected birth date by DateValidation. It is null while any
        /// date part is blank or the date is invalid, and a null value fails the Age validation
        /// rule.
        /// </summary>
        private int? _age;
        private List<Lookup> _nationalityList;
        private RankLookupControlViewModel _rankList;
        private List<Lookup> _countryOfOriginList;
        private List<Lookup> _genderList;
        private List<CountryCodeWrapper> _countryPhoneCodeListWithDescription;
        private List<Lookup> _passportCountryList;
        private List<Lookup> _crewingOfficeList;
        private List<Lookup> _contractTypeList;
        private Lookup _selectedContractType;
        private List<Lookup> _thirdPartyAgentList;
        private List<Lookup> _directEmploymentList;
        private CrewPotentialMatchViewModel _potentialMatchList;
        private CrewPersonalDetailsEntityResponseViewModel _crewPersonalDetails;
        private CrewDocumentEntityResponseViewModel _crewDocumentDetails;
        private CrewContactDetailResponseViewModel _crewContactDetails;
        private bool _isThirdPartyAgent;
        private bool _isDirectEmployment;
        private bool _futureIssuesDateAllowed;
        private bool _isRTNoteInEditMode;
        /// <summary>
        /// Selected nationality. Its setter copies the identifier into origin country, passport
        /// country and phone code wherever the matching lists contain it.
        /// </summary>
        private Lookup _nationalityId;
        private Lookup _passportCountryId;
        /// <summary>
        /// Stays null until GetRecruitmentTrackingStatusList receives a non-empty result. The
        /// IsAddToRecruitmentTracking setter looks up the default status in this list.
        /// </summary>
        private SpecialisedObservableCollection<CrewRecruitmentTrackingStatusDetailsResponse> _recruitmentTrackingStatusList;
        private CrewRecruitmentTrackingStatusDetailsResponse _selectedRTStatus;
        private List<CrewPoolDetails> _recruiterCellList;
        private List<CrewPoolUserDetail> _recruitersDetailList;
        private CrewPoolDetails _selectedRecruiterCell;
        private CrewPoolUserDetail _selectedRecruiterDetail;
        /// <summary>
        /// Permission from a module security key, read in Initialise. Without it, choosing a
        /// recruitment status does not write a status id into the personal details.
        /// </summary>
        private bool _canAccessRecruiterCell;
        private bool _isAddToRecruitmentTracking;
        private List<CrewAttributeValueDetailsResponse> _crewAttributesList;
        /// <summary>
        /// Holds the recruitment tracking memo editor. UpdateRecruitmentTrackingMemoNotes clears
        /// its original text when tracking is switched off or no recruiter cell is chosen.
        /// </summary>
        private IControlInstanceProvider _rTMemoNotesControl;
        private List<Lookup> _currencyList;
        private List<CrewTrainingMatrixTemplate> _coreCertificateCheckList;
        private RelayCommand _selectAttributeCommand;
        private RelayCommand _showPotentialMatchesCommand;
        private RelayCommand<CrewPotentialMatchResponseWrapper> _showPersonalDetailsCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _addAttachmentCommand;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the NewCrewMemberValidationViewModel class.
        /// </summary>
        public NewCrewMemberValidationViewModel()
            : base("Add Crew", "Add Crew", null)
        {
            // Base title and header are both "Add Crew". The dialog is shown over a transparent
            // background.
            this.ShowTransparentBackground = true;

            // Registers the date-part, age and supply-type rules as soon as the instance exists,
            // before any data is loaded. This also happens in design mode.
            this.AddValidationRules();

            // Design-time branch only. It fills the lists and entities with fixed sample values so
            // the view can render without data services. None of this runs at run time.
            if (this.IsInDesignMode)
            {
              this.CountryOfOriginList = new List<Lookup>()
                { 
                  new Lookup()
                  { 
                    Description = "India", Identifier = "IND"
                  }
                };
              this.PassportCountryList = new List<Lookup>()
                { 
                  new Lookup()
                  { 
                    Description = "India", Identifier = "IND"
                  }
                };

              this.CrewingOfficeList = new List<Lookup>()
                { 
                  new Lookup()
                  { 
                    Description = "India", Identifier = "IND"
                  }
                };
              this.ThirdPartyAgentList = new List<Lookup>()
                { 
                  new Lookup()
                  { 
                    Description = "India", Identifier = "IND"
                  }
                };

              this.DirectEmploymentList = new List<Lookup>()
                { 
                  new Lookup()
                  { 
                    Description = "India", Identifier = "IND"
                  }
                };

              this.CountryPhoneCodeListWithDescription = new List<CountryCodeWrapper>()
                { 
                  new CountryCodeWrapper(new CountryDetails()  { 
                    CntId = "Ind"
                  })
                  {  
                    CountryCodeWithDescription = "(+91) IND"
                  }
                };

              this.GenderList = new List<Lookup>()
                { 
                  new Lookup()
                  { 
                    Description = "Male", Identifier = "M"
                  }
                };
              this.NationalityList = new List<Lookup>()
                { 
                  new Lookup()
                  { 
                    Description = "Indian", Identifier = "IND"
                  }
                };

              this.PotentialMatchList = new CrewPotentialMatchViewModel();

              this.CrewPersonalDetails = new CrewPersonalDetailsEntityResponseViewModel(this.NavigationContext);
              this.CrewContactDetails = new CrewContactDetailResponseViewModel(this.NavigationContext);
              this.CrewPersonalDetails.CrwSurname = "DOE";
              this.CrewPersonalDetails.CrwForeName = "JOHN";
              this.CrewPersonalDetails.CrwMiddleNames = "PAUL";
              this.CrewPersonalDetails.NatId = "IND";
              this.CrewPersonalDetails.CrwOriginCountry = "IND";
              this.CrewPersonalDetails.CrwCityBirth = "MUMBAI";
              this.CrewPersonalDetails.CrwGender = "M";
              this.CrewPersonalDetails.CrwMobileNo = "1234567890";
              this.CrewPersonalDetails.CrwCrewManagementOff = "IND";
              this.CrewPersonalDetails.Crw3rdPartyAgent = "IND";
              this.CrewPersonalDetails.CrwSourceId = "IND";
              this.CrewPersonalDetails.CrwOwnerSeafarer = true;

              // The selection setters run CalculateAge as each part changes. Once the year is set,
              // all three parts are present, so Age and CrwDob are computed from the sample date.
              this.SelectedDay = "1";
              this.SelectedMonth = "2";
              this.SelectedYear = "1992";

              // Builds the day, month and year choice lists after the sample selections have been
              // made.
              this.CreateDobEnumList();

              // RankChanged is given to the lookup as its selection callback, so a rank picked
              // later is written into CrewPersonalDetails.SelectedRankItem.
              this.RankList = new RankLookupControlViewModel(this.NavigationContext, this.RankChanged)
                  {
                    SelectedItem = new BaseScrollItem<SearchCrewRankResponse>()
                    {
                      Entity = new SearchCrewRankResponse()
                      {
                        RankDescription = "1st Asst. Engineer"
                      }
                    }
                  };

              this.CrewDocumentDetails = new CrewDocumentEntityResponseViewModel(this.NavigationContext);
              this.CrewDocumentDetails.CrdNumber = "123456789";
              this.CrewDocumentDetails.CrdCountry = "IND";
              this.CrewDocumentDetails.CrdIssued = System.DateTime.Now;
              this.CrewDocumentDetails.CrdExpiry = System.DateTime.Now.AddDays(55);
              
              this.CrewContactDetails.CntId = "Ind";
              this.CrewContactDetails.CcnValue = "9876543210";

              // Runs the potential-match search on the sample names and passport number so the
              // match panel has content at design time.
              this.ShowPotentialMatches();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the current user details.
        /// </summary>
        public UserDetailMainViewModel CurrentUserDetails
        {
            get { return this._currentUserDetails; }
            set { this.Set(() => this.CurrentUserDetails, ref this._currentUserDetails, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is user client restricted.
        /// </summary>
        public bool IsUserClientRestricted
        {
            get { return this._isUserClientRestricted; }
            set { this.Set(() => this.IsUserClientRestricted, ref this._isUserClientRestricted, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is is owner visible.
        /// </summary>
        public bool IsOwnerVisible
        {
            get { return this._isOwnerVisible; }
            set { this.Set(() => this.IsOwnerVisible, ref this._isOwnerVisible, value); }
        }

        /// <summary>
        /// Gets or sets the Lookup To For Pool 1 Id.
        /// </summary>
        public CompanyLookupControlViewModel OwnerPoolLookup
        {
            get { return this._ownerPoolLookup; }
            set { this.Set(() => this.OwnerPoolLookup, ref this._ownerPoolLookup, value); }
        }

        /// <summary>
        /// Gets or sets details of crew tpa.
        /// </summary>
        public CrewTpaControlDetails CrewTPADetails
        {
            get { return this._crewTPADetails; }
            set { this.Set(() => this.CrewTPADetails, ref this._crewTPADetails, value); }
        }

        /// <summary>
        /// Gets a value indicating whether user is tpa.
        /// </summary>
        public bool IsUserTPA
        {
            get { return this._isUserTPA; }
        }

        /// <summary>
        /// Gets or sets the days.
        /// </summary>
        public List<Lookup> Days
        {
            get { return this._days; }
            set { this.Set(() => this.Days, ref this._days, value); }
        }

        /// <summary>
        /// Gets or sets the month.
        /// </summary>
        public List<Lookup> Month
        {
            get { return this._month; }
            set { this.Set(() => this.Month, ref this._month, value); }
        }

        /// <summary>
        /// Gets or sets the year list.
        /// </summary>
        public List<int> YearList
        {
            get { return this._yearList; }
            set { this.Set(() => this.YearList, ref this._yearList, value); }
        }

        /// <summary>
        /// Gets or sets the selected day.
        /// </summary>
        public string SelectedDay
        {
            get { return this._selectedDay; }
            set
            {
                // CalculateAge runs only when Set reports an actual change. The month and year
                // setters below follow the same pattern, so re-selecting the same value does not
                // recompute Age.
                if (this.Set(() => this.SelectedDay, ref this._selectedDay, value))
                {
                    this.CalculateAge();
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected month.
        /// </summary>
        public string SelectedMonth
        {
            get { return this._selectedMonth; }
            set
            {
                if (this.Set(() => this.SelectedMonth, ref this._selectedMonth, value))
                {
                    this.CalculateAge();
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected year.
        /// </summary>
        public string SelectedYear
        {
            get { return this._selectedYear; }
            set
            {
                if (this.Set(() => this.SelectedYear, ref this._selectedYear, value))
                {
                    this.CalculateAge();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the age.
        /// </summary>
        public int? Age
        {
            get 
            { 
                return this._age; 
            }
            
            set 
            { 
                // Here RaiseCommandChanges is being done because the age property determines whether save button has to be enabled or not.
                if (this.Set(() => this.Age, ref this._age, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the nationality list.
        /// </summary>
        public List<Lookup> NationalityList
        {
            get { return this._nationalityList; }
            set { this.Set(() => this.NationalityList, ref this._nationalityList, value); }
        }

        /// <summary>
        /// Gets or sets the rank List.
        /// </summary>
        public RankLookupControlViewModel RankList
        {
            get { return this._rankList; }
            set { this.Set(() => this.RankList, ref this._rankList, value); }
        }

        /// <summary>
        /// Gets or sets the country of origin list.
        /// </summary>
        public List<Lookup> CountryOfOriginList
        {
            get { return this._countryOfOriginList; }
            set { this.Set(() => this.CountryOfOriginList, ref this._countryOfOriginList, value); }
        }

        /// <summary>
        /// Gets or sets the gender list.
        /// </summary>
        public List<Lookup> GenderList
        {
            get { return this._genderList; }
            set { this.Set(() => this.GenderList, ref this._genderList, value); }
        }

        /// <summary>
        /// Gets or sets the country PhoneCode list.
        /// </summary>
        public List<CountryCodeWrapper> CountryPhoneCodeListWithDescription
        {
            get { return this._countryPhoneCodeListWithDescription; }
            set { this.Set(() => this.CountryPhoneCodeListWithDescription, ref this._countryPhoneCodeListWithDescription, value); }
        }

        /// <summary>
        /// Gets or sets the passport country list.
        /// </summary>
        public List<Lookup> PassportCountryList
        {
            get { return this._passportCountryList; }
            set { this.Set(() => this.PassportCountryList, ref this._passportCountryList, value); }
        }
        
        /// <summary>
        /// Gets or sets the crewing office list.
        /// </summary>
        public List<Lookup> CrewingOfficeList
        {
            get { return this._crewingOfficeList; }
            set { this.Set(() => this.CrewingOfficeList, ref this._crewingOfficeList, value); }
        }

        /// <summary>
        /// Gets or sets the contract type list.
        /// </summary>
        public List<Lookup> ContractTypeList
        {
            get { return this._contractTypeList; }
            set { this.Set(() => this.ContractTypeList, ref this._contractTypeList, value); }
        }

        /// <summary>
        /// Gets or sets the selected contract type.
        /// </summary>
        public Lookup SelectedContractType
        {
            get { return this._selectedContractType; }
            set
            {
                // The change handler writes the employment type into the personal details and
                // clears the employment entity. SetSupplyType assigns the backing field directly,
                // so that handler does not run when defaults are applied.
                if (this.Set(() => this.SelectedContractType, ref this._selectedContractType, value))
                {
                    this.OnSelectedContractTypeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the third party agent list.
        /// </summary>
        public List<Lookup> ThirdPartyAgentList
        {
            get { return this._thirdPartyAgentList; }
            set { this.Set(() => this.ThirdPartyAgentList, ref this._thirdPartyAgentList, value); }
        }

        /// <summary>
        /// Gets or sets the direct employment list.
        /// </summary>
        public List<Lookup> DirectEmploymentList
        {
            get { return this._directEmploymentList; }
            set { this.Set(() => this.DirectEmploymentList, ref this._directEmploymentList, value); }
        }

        /// <summary>
        /// Gets or sets the potential match list.
        /// </summary>
        public CrewPotentialMatchViewModel PotentialMatchList
        {
            get { return this._potentialMatchList; }
            set { this.Set(() => this.PotentialMatchList, ref this._potentialMatchList, value); }
        }

        /// <summary>
        /// Gets or sets the crew personal details.
        /// </summary>
        public CrewPersonalDetailsEntityResponseViewModel CrewPersonalDetails
        {
            get { return this._crewPersonalDetails; }
            set { this.Set(() => this.CrewPersonalDetails, ref this._crewPersonalDetails, value); }
        }

        /// <summary>
        /// Gets or sets the crew document details.
        /// </summary>
        public CrewDocumentEntityResponseViewModel CrewDocumentDetails
        {
            get { return this._crewDocumentDetails; }
            set { this.Set(() => this.CrewDocumentDetails, ref this._crewDocumentDetails, value); }
        }

        /// <summary>
        /// Gets or sets the crew contact details.
        /// </summary>
        public CrewContactDetailResponseViewModel CrewContactDetails
        {
            get { return this._crewContactDetails; }
            set { this.Set(() => this.CrewContactDetails, ref this._crewContactDetails, value); }
        }

        /// <summary>
        /// Gets or sets whether passport details are required.
        /// </summary>
        public bool IsRequiredPassportDetails
        {
            get { return this._isRequiredPassportDetails; }
            set { this.Set(() => this.IsRequiredPassportDetails, ref this._isRequiredPassportDetails, value); }
        }

        /// <summary>
        /// Gets or sets whether potential match list initially is loaded.
        /// </summary>
        public bool IsPotentailMatchListInitialLoad
        {
            get { return this._isPotentailMatchListInitialLoad; }
            set { this.Set(() => this.IsPotentailMatchListInitialLoad, ref this._isPotentailMatchListInitialLoad, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether passport details are checked.
        /// </summary>
        public bool IsPassportDetailsChecked
        {
            get { return this._isPassportDetailsChecked; }
            set
            {
                // These steps run on every assignment, not only when the value changes. Assigning
                // false again repeats the clear-and-alert path in PassportDetailsCheckboxValidate.
                this.Set(() => this.IsPassportDetailsChecked, ref this._isPassportDetailsChecked, value);
                this.PassportDetailsCheckboxValidate();
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether passport details are enabled.
        /// </summary>
        public bool PassportDetailsEnabled
        {
            get { return this._passportDetailsEnabled; }
            set { this.Set(() => this.PassportDetailsEnabled, ref this._passportDetailsEnabled, value); }
        }

        /// <summary>
        /// Gets or sets the is third party agents.
        /// </summary>
        public bool IsThirdPartyAgent
        {
            get { return this._isThirdPartyAgent; }
            set { this.Set(() => this.IsThirdPartyAgent, ref this._isThirdPartyAgent, value); }
        }

        /// <summary>
        /// Gets or sets the is direct employment.
        /// </summary>
        public bool IsDirectEmployment
        {
            get { return this._isDirectEmployment; }
            set { this.Set(() => this.IsDirectEmployment, ref this._isDirectEmployment, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether future issue date is allowed.
        /// </summary>
        public bool FutureIssueDateAllowed
        {
            get { return this._futureIssuesDateAllowed; }
            set { this.Set(() => this.FutureIssueDateAllowed, ref this._futureIssuesDateAllowed, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether rt note is in edit mode.
        /// </summary>
        public bool IsRTNoteInEditMode
        {
            get { return this._isRTNoteInEditMode; }
            set { this.Set(() => this.IsRTNoteInEditMode, ref this._isRTNoteInEditMode, value); }
        }

        /// <summary>
        /// Gets or sets the nationality id.
        /// </summary>
        public Lookup NationalityId
        {
            get { return this._nationalityId; }
            set
            {
                if (this.Set(() => this.NationalityId, ref this._nationalityId, value))
                {
                    // Clearing the nationality leaves origin country, passport country and phone
                    // code as they were.
                    if (value != null)
                    {
                        // Worked case: picking a nationality whose Identifier is X copies X into
                        // origin country when CountryOfOriginList contains X. It also copies X
                        // into the passport country, but only while the passport box is checked.
                        // If X is not in the list, both fields are emptied. CountryOfOriginList
                        // must already be loaded, because Any is called on it.
                        if (this.CountryOfOriginList.Any(x => x.Identifier == value.Identifier))
                        {
                            if (this.IsPassportDetailsChecked)
                            {
                                this.CrewDocumentDetails.CrdCountry = value.Identifier;
                            }

                            this.CrewPersonalDetails.CrwOriginCountry = value.Identifier;
                        }
                        else
                        {
                            // This branch empties the passport country even while the passport box
                            // is unchecked.
                            this.CrewDocumentDetails.CrdCountry = string.Empty;
                            this.CrewPersonalDetails.CrwOriginCountry = string.Empty;
                        }

                        // The phone country code follows the nationality only when some country
                        // code entry has the same CntId. Otherwise it is set to null, so a code
                        // chosen for the previous nationality does not remain.
                        this.CrewContactDetails.CntId = this.CountryPhoneCodeListWithDescription.Any(x => x.Entity.CntId == value.Identifier) ? value.Identifier : null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the passport Country.
        /// </summary>
        public Lookup PassportCountryId
        {
            get { return this._passportCountryId; }
            set { this.Set(() => this.PassportCountryId, ref this._passportCountryId, value); }
        }

        /// <summary>
        /// Gets or sets the list of recruitment tracking statuses.
        /// </summary>
        public SpecialisedObservableCollection<CrewRecruitmentTrackingStatusDetailsResponse> RecruitmentTrackingStatusList
        {
            get { return this._recruitmentTrackingStatusList; }
            set { this.Set(() => this.RecruitmentTrackingStatusList, ref this._recruitmentTrackingStatusList, value); }
        }

        /// <summary>
        /// Gets or sets selected recruitment tracking status
        /// </summary>
        public CrewRecruitmentTrackingStatusDetailsResponse SelectedRTStatus
        {
            get { return this._selectedRTStatus; }
            set
            {
                if (this.Set(() => this.SelectedRTStatus, ref this._selectedRTStatus, value))
                {
                    // The status id is written only for users with recruiter-cell access. StatusId
                    // is text and is converted with Convert.ToInt32, so it must hold a number. A
                    // null status clears the id regardless of permission.
                    if (this.CrewPersonalDetails != null && this.CanAccessRecruiterCell && value != null)
                    {
                        this.CrewPersonalDetails.RecruitmentStatusId = Convert.ToInt32(this.SelectedRTStatus.StatusId);
                    }
                    else if (value == null && this.CrewPersonalDetails != null)
                    {
                        this.CrewPersonalDetails.RecruitmentStatusId = null;
                    }

                    // Only changes made after the initial load mark the dialog dirty.
                    if (this.IsDataLoaded)
                    {
                        this.AddIsDirty();
                    }

                    this.RaisePropertyChanged("SelectedRTStatus");
                    // Save availability is re-evaluated because the recruitment status is part of
                    // what gets saved.
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of Recruiter cells(CrewPoolDetails).
        /// </summary>
        public List<CrewPoolDetails> RecruiterCellsList
        {
            get { return this._recruiterCellList; }
            set { this.Set(() => this.RecruiterCellsList, ref this._recruiterCellList, value); }
        }

        /// <summary>
        /// Gets or sets the list of users(recruiters).
        /// </summary>
        public List<CrewPoolUserDetail> RecruitersDetailList
        {
            get { return this._recruitersDetailList; }
            set { this.Set(() => this.RecruitersDetailList, ref this._recruitersDetailList, value); }
        }

        /// <summary>
        /// Gets or sets selected recruiter Cell.
        /// </summary>
        public CrewPoolDetails SelectedRecruiterCell
        {
            get { return this._selectedRecruiterCell; }
            set
            {
                // Starts SetSelectedRecruiterCellAsync and returns without awaiting it. The
                // backing field is set before that method's first await, so the getter already
                // returns the new cell. The recruiter list, however, arrives later.
                _ = this.SetSelectedRecruiterCellAsync(value);
            }
        }

        /// <summary>
        /// Gets or sets selected recruiter detail.
        /// </summary>
        public CrewPoolUserDetail SelectedRecruiterDetail
        {
            get { return this._selectedRecruiterDetail; }
            set
            {
                // The recruiter id is copied on every assignment, even when the same value is
                // assigned again. A null recruiter clears the id.
                this.Set(() => this.SelectedRecruiterDetail, ref this._selectedRecruiterDetail, value);
                if (this.CrewPersonalDetails != null)
                {
                    this.CrewPersonalDetails.RecruiterId = value != null ? value.UserId : null;
                }
            }
        }

        public string AddAttachmentContent
        {
            get
            {
                return this._addAttachmentContent;
            }

            set
            {
                Set(() => this.AddAttachmentContent, ref this._addAttachmentContent, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether access recruiter cell.
        /// </summary>
        public bool CanAccessRecruiterCell
        {
            get { return this._canAccessRecruiterCell; }
            set { this.Set(() => this.CanAccessRecruiterCell, ref this._canAccessRecruiterCell, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is add to recruitment tracking.
        /// </summary>
        public bool IsAddToRecruitmentTracking
        {
            get { return this._isAddToRecruitmentTracking; }
            set
            {
                if (this.Set(() => this.IsAddToRecruitmentTracking, ref this._isAddToRecruitmentTracking, value))
                {
                    // Worked case: switching tracking on while no status is chosen, a default
                    // status is loaded, a recruiter cell is selected and the status list is
                    // non-empty picks the entry whose StatusId equals the default as text. For
                    // example, a default of 3 matches StatusId "3". Every other combination,
                    // including switching tracking off, sets the status to null.
                    this.SelectedRTStatus = (value && this.SelectedRTStatus == null && this._defaultRecruitmentStatus != null && this.SelectedRecruiterCell != null && this.RecruitmentTrackingStatusList != null && this.RecruitmentTrackingStatusList.Any()) ?
                        this.RecruitmentTrackingStatusList.Where(x => x.StatusId == this._defaultRecruitmentStatus.Value.ToString()).First() : null;
                    // Then clears the memo notes if tracking is now off or no recruiter cell is
                    // chosen.
                    this.UpdateRecruitmentTrackingMemoNotes();
                }
            }
        }

        /// <summary>
        /// Gets or sets the crew attributes list.
        /// </summary>
        public List<CrewAttributeValueDetailsResponse> CrewAttributesList
        {
            get { return this._crewAttributesList; }
            set { this.Set(() => this.CrewAttributesList, ref this._crewAttributesList, value); }
        }

        /// <summary>
        /// Gets or sets the rt memo notes control.
        /// </summary>
        public IControlInstanceProvider RTMemoNotesControl
        {
            get { return this._rTMemoNotesControl; }
            set { this.Set(() => this.RTMemoNotesControl, ref this._rTMemoNotesControl, value); }
        }

        /// <summary>
        /// Gets or sets the currency list.
        /// </summary>
        public List<Lookup> CurrencyList
        {
            get { return this._currencyList; }
            set { this.Set(() => this.CurrencyList, ref this._currencyList, value); }
        }

        /// <summary>
        /// Gets or sets the core certificate check list.
        /// </summary>
        public List<CrewTrainingMatrixTemplate> CoreCertificateCheckList
        {
            get { return this._coreCertificateCheckList; }
            set { this.Set(() => this.CoreCertificateCheckList, ref this._coreCertificateCheckList, value); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Gets the command to select attribute.
        /// </summary>
        public RelayCommand SelectAttributeCommand
        {
            get
            {
                // Each command is created on first access and cached in its field. Cleanup nulls
                // these fields.
                return this._selectAttributeCommand ?? (this._selectAttributeCommand = new RelayCommand(this.GetSelectAttribute));
            }
        }

        /// <summary>
        /// Gets the command to show potential matches.
        /// </summary>
        public RelayCommand ShowPotentialMatchesCommand
        {
            get
            {
                return this._showPotentialMatchesCommand ?? (this._showPotentialMatchesCommand = new RelayCommand(this.ShowPotentialMatches));
            }
        }

        /// <summary>
        /// Gets the command to show personal details.
        /// </summary>
        public RelayCommand<CrewPotentialMatchResponseWrapper> ShowPersonalDetailsCommand
        {
            get
            {
                return this._showPersonalDetailsCommand ?? (this._showPersonalDetailsCommand = new RelayCommand<CrewPotentialMatchResponseWrapper>(this.ShowPersonalDetails));
            }
        }
        
        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            // CanSave decides whether this command is enabled. RaiseCommandChanges must run after
            // anything that alters the entities' dirty state, or the enabled state goes stale.
            get { return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave)); }
        }

        /// <summary>
        /// Gets the command to cancel.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get { return this._cancelCommand ?? (this._cancelCommand = new RelayCommand(this.Cancel)); }
        }

        /// <summary>
        /// Gets the AddAttachmentCommand.
        /// </summary>
        public RelayCommand AddAttachmentCommand
        {
            get
            {
                return this._addAttachmentCommand ?? (this._addAttachmentCommand = new RelayCommand(this.AddAttachment));
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Extracts the parameters.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, which leaves ParentId and the TPA details
            // unset.
            if (parameter is Dictionary<string,object>)
            {
                var param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    // Both ParentId and TPADetails keys must be present, because the Dictionary
                    // indexer throws KeyNotFoundException for a missing key. A ParentId that is
                    // not a string fails this cast.
                    this._parentId = (string)param["ParentId"];
                    // Read with as, so a value of another type becomes null. UpdateIsUserTPA then
                    // treats the user as non-TPA.
                    this.CrewTPADetails = param["TPADetails"] as CrewTpaControlDetails;
                }
            }
        }

        /// <summary>
        /// Raises changed events when Contract type selection changes.
        /// </summary>
        private void OnSelectedContractTypeChanged()
        {
            if (this._crewPersonalDetails != null)
            {
                // The employment type mirrors the selected identifier, or becomes null when the
                // selection is cleared. Any previously chosen employment entity is discarded
                // whenever the supply type changes.
                this._crewPersonalDetails.CrwEmploymentType = this._selectedContractType != null ? this._selectedContractType.Identifier : null;
                this._crewPersonalDetails.CrwEmploymentEntity = null;

                // The owner pool is visible only to users who are neither TPA nor client, and only
                // when the employment type is Direct.
                this.IsOwnerVisible = !this.IsUserTPA && !this._isUserClient && this._crewPersonalDetails.CrwEmploymentType == EnumsHelper.GetKeyValue(CrewEmploymentType.Direct);
            }

            // Recomputes the third-party-agent and employer flags from the new selection.
            this.UpdateContractType();
        }

        /// <summary>
        /// Creates the day month year list.
        /// </summary>
        private void CreateDobEnumList()
        {
            // New lists are built on every call, so a refresh replaces the previous ones instead
            // of appending to them.
            this.Days = new List<Lookup>();
            this.Month = new List<Lookup>();
            this.YearList = new List<int>();

            var index = 0;
            // Each Lookup takes the enum key value as Identifier and the enum description as text.
            // CalculateAge parses the selected day and month with int.Parse, so these keys must be
            // integer text.
            foreach (var enumObject in EnumsHelper.GetValues<Day>())
            {
                this.Days.Insert(index++, new Lookup { Identifier = EnumsHelper.GetKeyValue(enumObject), Description = EnumsHelper.GetDescription(enumObject) });
            }

            index = 0;
            foreach (var enumObject in EnumsHelper.GetValues<Month>())
            {
                this.Month.Insert(index++, new Lookup { Identifier = EnumsHelper.GetKeyValue(enumObject), Description = EnumsHelper.GetDescription(enumObject) });
            }

            // Years run newest first. If the current year is Y, the 55 entries are Y−16, Y−17 and
            // so on down to Y−70, so birth years after Y−16 cannot be chosen.
            var currentYear = DateTime.Today.Year - 16;
            for (var year = 0; year < 55; year++)
            {
                this.YearList.Insert(year, currentYear);
                currentYear--;
            }
        }

        /// <summary>
        /// Calculates age.
        /// </summary>
        private void CalculateAge()
        {
            // Age is computed only when day, month and year are all filled. Blanking any one of
            // them resets Age to null, which fails the Age rule at validation.
            if (!string.IsNullOrWhiteSpace(this.SelectedDay) && !string.IsNullOrWhiteSpace(this.SelectedMonth) && !string.IsNullOrWhiteSpace(this.SelectedYear))
            {
                // int.Parse expects integer text, such as the Identifier keys built in
                // CreateDobEnumList.
                var day = int.Parse(this.SelectedDay);
                var month = int.Parse(this.SelectedMonth);
                var year = int.Parse(this.SelectedYear);
                this.DateValidation(day, month, year);
            }
            else
            {
                this.Age = null;
            }
        }

        /// <summary>
        /// Gets the nationality.
        /// </summary>
        /// <param name="token">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        private async Task GetNationality(CancellationToken token)
        {
            try
            {
                // A cancelled request returns immediately and leaves whatever list was assigned
                // before.
                this.NationalityList = await this.VMService.DataService.CrewingDataserviceAPI.GetNationalities(token);
            }
            catch (OperationCanceledException)
            {
                ////canceled
                return;
            }

            // Preferred nationalities are inserted at the front in enum order, ahead of the server
            // list, so they appear first in the drop-down. A cancelled or failed fetch returns
            // before the loop.
            if (this.NationalityList == null)
            {
                return;
            }
            var count = 0;
            foreach (var x in EnumsHelper.GetValues<PreferredNationalities>())
            {
                // Server entries with the same identifier are not removed, so a preferred
                // nationality can appear both at the top and at its position in the server list.
                this.NationalityList.Insert(count++, new Lookup { Identifier = EnumsHelper.GetKeyValue(x), Description = EnumsHelper.GetDescription(x) });
            }
        }

        /// <summary>
        /// This method is for getting selected rank type.
        /// </summary>
        /// <param name="selectedItem">Selected value of rank.</param>
        private void RankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            // Callback given to RankLookupControlViewModel. It forwards the selected rank to the
            // personal details, which must already exist when a rank is picked.
            this.CrewPersonalDetails.SelectedRankItem = selectedItem;
        }

        /// <summary>
        /// This method is for getting selected owner pool.
        /// </summary>
        /// <param name="selectedItem">Selected object of owner pool.</param>
        private void OwnerPoolChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // A null selection, a missing entity or a blank CompanyId all clear the owner pool,
            // rather than storing an empty id.
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.CompanyId))
            {
                this.CrewPersonalDetails.CrwOwnerPool = selectedItem.Entity.CompanyId;
            }
            else
            {
                this.CrewPersonalDetails.CrwOwnerPool = null;
            }
        }

        /// <summary>
        /// Gets the country origin.
        /// </summary>
        /// <param name="cancelToken">cancel token.</param>
        /// <returns>Task for execution.</returns>
        private async Task GetCountryOrigin(CancellationToken cancelToken)
        {
            try
            {
                // A cancelled request leaves the list unchanged. The NationalityId setter calls
                // Any on this list, so it must be loaded before a nationality is chosen.
                this.CountryOfOriginList = await this.VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, cancelToken);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }
        }

        /// <summary>
        /// Searches training matrix templates async.
        /// </summary>
        /// <param name="token">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        private async Task SearchTrainingMatrixTemplatesAsync(CancellationToken token)
        {
            try
            {
                // Only templates flagged for recruitment are requested. The result fills
                // CoreCertificateCheckList.
                var searchParams = new TrainingMatrixTemplateSearchRequest
                {
                    IsRecruitment = true
                };

                this.CoreCertificateCheckList = await this.VMService.DataService.CrewingDataserviceAPI.SearchTrainingMatrixTemplates(searchParams, token);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }
        }

        /// <summary>
        /// Gets the crew gender.
        /// </summary>
        /// <param name="token">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        private async Task GetCrewGender(CancellationToken token)
        {
            try
            {
                // A cancelled request leaves GenderList as it was.
                this.GenderList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewGender(token);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }
        }

        /// <summary>
        /// Gets the country codes of countries.
        /// </summary>
        /// <param name="token">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        private async Task GetCountryCodesOfCountries(CancellationToken token)
        {
            List<CountryDetails> countryData = null;
            try
            {
                // countryData stays null when the request is cancelled. The null check below then
                // returns without touching the phone code list.
                countryData = await this.VMService.DataService.SSSharedAPI.GetCountries(null, token);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }

            // A cancelled or failed fetch answers null and leaves the list as it is.
            if (countryData == null)
            {
                return;
            }

            var count = 0;
            // For each preferred value, in enum order, matching countries are copied to index
            // count. The Where result is materialised with ToList before inserting, so countryData
            // is not changed while it is being enumerated. The original entries stay in place, so
            // a preferred country appears twice.
            foreach (var x in EnumsHelper.GetValues<PreferredNationalities>())
            {
                countryData.Where(n => n.CntId == EnumsHelper.GetKeyValue(x)).ToList().ForEach(X => countryData.Insert(count, X));
                // count grows by one per preferred value even when nothing matched. For example,
                // if the first preferred value has no country, the second one's match is inserted
                // at index 1, behind the list's original first country.
                count++;
            }

            // Each country is wrapped for display. The NationalityId setter compares Entity.CntId
            // of these wrappers with the nationality identifier.
            this.CountryPhoneCodeListWithDescription = (from x in countryData
                                                                  select new CountryCodeWrapper(x)).ToList();
        }
        
        /// <summary>
        /// Gets the passport country.
        /// </summary>
        /// <param name="cancelToken">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        private async Task GetPassportCountry(CancellationToken cancelToken)
        {
            try
            {
                this.PassportCountryList = await this.VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, cancelToken);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }
        }
        
        /// <summary>
        /// Gets the crew offices.
        /// </summary>
        /// <param name="cancelToken">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        private async Task GetCrewOffices(CancellationToken cancelToken)
        {
            var crewingOffices = new List<Lookup>();
            // A single request asks for offices of three company types and three global-site
            // company types.
            var data = new CrewOfficeSearchRequest()
            {
                CompanyTypes = new List<string>() 
                {
                    EnumsHelper.GetKeyValue(CompanyTypeEnum.SSCompanyType), 
                    EnumsHelper.GetKeyValue(CompanyTypeEnum.HomeAgentsSeafarers), 
                    EnumsHelper.GetKeyValue(CompanyTypeEnum.AgentOffice)
                },
                GlobalSiteCompanyTypes = new List<string>() 
                {
                    EnumsHelper.GetKeyValue(GlobalSiteCompanyType.DueDiligenceSponsorship), 
                    EnumsHelper.GetKeyValue(GlobalSiteCompanyType.CrewManagement), 
                    EnumsHelper.GetKeyValue(GlobalSiteCompanyType.MobilisationLocation)
                }
            };

            try
            {
                crewingOffices = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewOfficesByType(data, cancelToken);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }

            // An empty or cancelled result keeps the previous CrewingOfficeList instead of
            // clearing it. SetDefaultValues later looks up the user's site in this list.
            if (crewingOffices != null && crewingOffices.Any())
            {
                this.CrewingOfficeList = crewingOffices;
            }
        }

        /// <summary>
        /// Gets the contract types.
        /// </summary>
        /// <param name="token">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        private async Task GetContractTypes(CancellationToken token)
        {
            try
            {
                // SetSupplyType can preselect only identifiers present in this list, so it has to
                // be loaded before SetDefaultValues runs.
                this.ContractTypeList = await this.VMService.DataService.CrewingDataserviceAPI.GetServiceContractType(false, token);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }
        }

        /// <summary>
        /// Updates the contract type.
        /// </summary>
        private void UpdateContractType()
        {
            // A null selection clears both flags. IsThirdPartyAgent follows the ThirdParty key.
            this.IsThirdPartyAgent = (this.SelectedContractType != null) && (this.SelectedContractType.Identifier == EnumsHelper.GetKeyValue(CrewEmploymentType.ThirdParty));
            // IsDirectEmployment follows the Employer key, not the Direct key that
            // OnSelectedContractTypeChanged uses to show the owner pool.
            this.IsDirectEmployment = (this.SelectedContractType != null) && (this.SelectedContractType.Identifier == EnumsHelper.GetKeyValue(CrewEmploymentType.Employer));
        }

        /// <summary>
        /// Gets the third party agent.
        /// </summary>
        /// <param name="token">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        private async Task GetThirdPartyAgent(CancellationToken token)
        {
            try
            {
                // Loads companies of the agent-office type. SetAgentNameForTpa requires the TPA
                // user's site id to appear in this list.
                this.ThirdPartyAgentList = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyByType(new System.Collections.Generic.List<string>() { EnumsHelper.GetKeyValue(CompanyTypeEnum.AgentOffice) }, token);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }
        }

        /// <summary>
        /// Gets the direct employment.
        /// </summary>
        /// <param name="token">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        private async Task GetDirectEmployment(CancellationToken token)
        {
            try
            {
                // Loads companies of the employer type for the direct-employment choice.
                this.DirectEmploymentList = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyByType(new System.Collections.Generic.List<string>() { EnumsHelper.GetKeyValue(CompanyTypeEnum.Employer) }, token);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }
        }

        /// <summary>
        /// Get Default Recruitment Status.
        /// </summary>
        /// <param name="token">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        private async Task GetDefaultRecruitmentStatus(CancellationToken token)
        {
            Dictionary<string, string> settings = null;
            // The busy indicator is raised before the call and removed in finally, so it is
            // released on cancellation as well.
            this.AddIsBusy();
            try
            {
                settings = await this.VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(
                    new List<string>() { "GBL_CRW_DefaultRecruitmentStatusForNewCrew" }, token);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Falls back to the Suggested status when the settings are null or lack the key.
            // Otherwise the setting's text is converted with Convert.ToInt32, so the stored
            // setting must be numeric.
            this._defaultRecruitmentStatus = (settings != null && settings.TryGetValueCustom("GBL_CRW_DefaultRecruitmentStatusForNewCrew") != null) ?
                Convert.ToInt32(settings.TryGetValueCustom("GBL_CRW_DefaultRecruitmentStatusForNewCrew")) :
                Convert.ToInt32(CrewRecruitmentTrackingStatus.Suggested);
        }

        /// <summary>
        /// Get recruitment tracking status list.
        /// </summary>
        /// <param name="token">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        private async Task GetRecruitmentTrackingStatusList(CancellationToken token)
        {
            List<CrewRecruitmentTrackingStatusDetailsResponse> result = null;
            this.AddIsBusy();
            try
            {
                // The fetch-all flag read from a security key in Initialise is passed along. The
                // second argument is null.
                result = await this.VMService.DataService.SSCrewingAPI.GetRecruitmentTrackingStatusList(this._isFetchAllRecruitmentTrackingStatus, null, token);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A non-empty old collection is emptied and dropped first. A cancelled or empty fetch
            // therefore leaves the property null rather than stale. An old collection that was
            // already empty is kept.
            if (this.RecruitmentTrackingStatusList != null && this.RecruitmentTrackingStatusList.Any())
            {
                this.RecruitmentTrackingStatusList.Clear();
                this.RecruitmentTrackingStatusList = null;
            }

            if (result != null && result.Any())
            {
                // A new collection is created instead of refilling the old one, so a property
                // change is raised for the new instance.
                this.RecruitmentTrackingStatusList = new SpecialisedObservableCollection<CrewRecruitmentTrackingStatusDetailsResponse>();
                this.RecruitmentTrackingStatusList.AddRange(result);
            }
        }

        /// <summary>
        ///  Gets the recruiter cell list
        /// </summary>
        /// <param name="token">Token to identify cancellation.</param>
        /// <returns>Task for execution.</returns>
        public async Task GetRecruitmentCellList(CancellationToken token)
        {
            List<CrewPoolDetails> result = null;
            this.AddIsBusy();
            try
            {
                result = await this.VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(
                    new List<CrewPoolType>() { CrewPoolType.Recruiter }, null, token);
            }
            catch (OperationCanceledException)
            {
                ////canceled
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Only cells whose pool type text equals the Recruiter key are kept. When none match,
            // or the call was cancelled, the previous RecruiterCellsList stays as it was.
            if (result != null && result.Any(x => x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.Recruiter)))
            {
                if (this.RecruiterCellsList != null && this.RecruiterCellsList.Any())
                {
                    this.RecruiterCellsList.Clear();
                    this.RecruiterCellsList = null;
                }

                this.RecruiterCellsList = result.Where(x => x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.Recruiter)).Select(x => x).ToList();
            }
        }

        /// <summary>
        /// Sets the selected recruiter cell async.
        /// </summary>
        /// <param name="value">The value.</param>
        private async Task SetSelectedRecruiterCellAsync(CrewPoolDetails value)
        {
            // Runs before the first await, so the new cell is visible as soon as the property
            // setter returns.
            this.Set(() => this.SelectedRecruiterCell, ref this._selectedRecruiterCell, value);
            if (value != null)
            {
                // This branch dereferences CrewPersonalDetails, so the personal details must exist
                // before a non-null cell is chosen. Only the null branch below checks for it.
                this.CrewPersonalDetails.CplIdRecruiter = value.CrewPoolId;
                if (this.RecruitersDetailList != null && this.RecruitersDetailList.Any())
                {
                    // The previous cell's recruiters are dropped before the fetch, so recruiters
                    // from another cell are not offered for the new one.
                    this.RecruitersDetailList.Clear();
                    this.RecruitersDetailList = null;
                }

                // A cancelled fetch assigns nothing, which leaves the recruiter list null or
                // empty.
                await this.FetchCrewPoolUserDetailsAsync(value);
            }
            else
            {
                if (this.CrewPersonalDetails != null)
                {
                    this.CrewPersonalDetails.CplIdRecruiter = null;
                }

                if (this.RecruitersDetailList != null && this.RecruitersDetailList.Any())
                {
                    this.RecruitersDetailList.Clear();
                    this.RecruitersDetailList = null;
                }
            }

            // Clearing the cell also clears the status and switches tracking off. If tracking was
            // on, the IsAddToRecruitmentTracking setter then clears the memo notes as well.
            if (this.SelectedRecruiterCell == null)
            {
                this.SelectedRTStatus = null;
                this.IsAddToRecruitmentTracking = false;
            }
        }

        /// <summary>
        /// Fetch crew pool user details by recruiter Id.
        /// </summary>
        /// <param name="selectedRecruiter">The selectedRecruiter.</param>
        private async Task FetchCrewPoolUserDetailsAsync(CrewPoolDetails selectedRecruiter)
        {
            this.AddIsBusy();
            try
            {
                // Uses the shared current cancellation token, not one passed in, so the request
                // stops together with the other work tied to that token.
                this.RecruitersDetailList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewPoolUserDetailsByCplId(
                    selectedRecruiter.CrewPoolId, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                ////Cancelled
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Shows the personal details.
        /// </summary>
        /// <param name="crewPotentialMatchItem">potential match wrapper</param>
        private void ShowPersonalDetails(CrewPotentialMatchResponseWrapper crewPotentialMatchItem)
        {
            // Ignores a null item or one without an entity. Otherwise it opens the matched crew's
            // summary, passing the crew id and names for the working list and the wrapper's
            // onboard-lock flag.
            if (crewPotentialMatchItem != null && crewPotentialMatchItem.Entity != null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(
                    new CrewWorkingListViewModel(this.NavigationContext, false)
                    {
                        CrewId = crewPotentialMatchItem.Entity.CrewId, CrewForeName = crewPotentialMatchItem.Entity.FirstName, CrewSurName = crewPotentialMatchItem.Entity.LastName
                    }, 
                    crewPotentialMatchItem.Entity.CrewId, 
                    this.NavigationContext,
                    crewPotentialMatchItem.IsCrewOnboardLockVisible);
            }
        }

        /// <summary>
        /// Gets the select attribute.
        /// </summary>
        private void GetSelectAttribute()
        {
            // Opens the attributes dialog with the current list. SetCrewAttributesAfterSave is the
            // callback that receives the edited list.
            this.VMService.ModuleNavigationService.Crew.NavigateAddEditCrewAttributesDialogView(this.NavigationContext, null, true, this.CrewAttributesList, this.SetCrewAttributesAfterSave);
        }

        /// <summary>
        /// Sets the crew attributes after save.
        /// </summary>
        /// <param name="crewAttributeDetails">The crew attribute details.</param>
        private void SetCrewAttributesAfterSave(object crewAttributeDetails)
        {
            // The callback arrives as object. Anything other than a non-empty attribute list
            // empties the current list instead of replacing it.
            var list = crewAttributeDetails as List<CrewAttributeValueDetailsResponse>;
            if (list != null && list.Any())
            {
                this.CrewAttributesList = list;
            }
            else
            {
                this.CrewAttributesList.Clear();
            }

            // Raised explicitly because Clear does not change the reference, so no property change
            // would otherwise be reported.
            this.RaisePropertyChanged(() => this.CrewAttributesList);
        }

        /// <summary>
        /// Shows the potential matches.
        /// </summary>
        private void ShowPotentialMatches()
        {
            this.GetPotentialMatches();
        }

        /// <summary>
        /// Passport details validation.
        /// </summary>
        private void PassportDetailsCheckboxValidate()
        {
            // When checked, the passport fields are enabled and required.
            if (this.IsPassportDetailsChecked)
            {
                this.PassportDetailsEnabled = true;
                this.IsRequiredPassportDetails = true;
            }
            else
            {
                this.PassportDetailsEnabled = false;
                this.IsRequiredPassportDetails = false;
                // Unchecking wipes the four passport fields so nothing stale is saved or searched.
                // It warns that passport details remain mandatory later, and reruns the match
                // search without the passport number. SetSave then attaches no passport document.
                this.CrewDocumentDetails.CrdNumber = null;
                this.CrewDocumentDetails.CrdExpiry = null;
                this.CrewDocumentDetails.CrdIssued = null;
                this.CrewDocumentDetails.CrdCountry = null;
                this.VMService.DialogService.Alert("It is mandatory to enter passport details for all crew. If details are currently unavailable, please be sure to update the same later.");
                this.ShowPotentialMatches();
            }
        }

        /// <summary>
        /// Gets the potential matches.
        /// </summary>
        private void GetPotentialMatches()
        {
            // Builds the search request from whatever has been filled in. Each criterion is added
            // independently of the others.
            CrewPotentialMatchRequest potentialMatchParameters = new CrewPotentialMatchRequest();
            if (this.CrewDocumentDetails != null && !string.IsNullOrWhiteSpace(this.CrewDocumentDetails.CrdNumber))
            {
                potentialMatchParameters.PassportNumber = this.CrewDocumentDetails.CrdNumber;
            }

            // The passport country is checked only for null, so an empty string written by the
            // NationalityId setter is still sent.
            if (this.CrewDocumentDetails != null && this.CrewDocumentDetails.CrdCountry != null)
            {
                potentialMatchParameters.PassportCountryId = this.CrewDocumentDetails.CrdCountry;
            }

            if (this.CrewPersonalDetails != null)
            {
                // Names, date of birth and nationality are sent only when both fore name and
                // surname are non-blank.
                if (!string.IsNullOrWhiteSpace(this.CrewPersonalDetails.CrwForeName)
                    && !string.IsNullOrWhiteSpace(this.CrewPersonalDetails.CrwSurname))
                {
                    potentialMatchParameters.FirstName = this.CrewPersonalDetails.CrwForeName;
                    potentialMatchParameters.LastName = this.CrewPersonalDetails.CrwSurname;
                    if (this.Age.HasValue)
                    {
                        // Rebuilt only when Age has a value. That means DateValidation has already
                        // accepted these parts, so the DateTime constructor does not throw here.
                        var dateOfBirth = new DateTime(
                        Convert.ToInt32(this.SelectedYear), Convert.ToInt32(this.SelectedMonth), Convert.ToInt32(this.SelectedDay));
                        potentialMatchParameters.DateOfBirth = dateOfBirth;
                    }

                    if (this.CrewPersonalDetails != null && this.CrewPersonalDetails.NatId != null)
                    {
                        potentialMatchParameters.NationalityId = this.CrewPersonalDetails.NatId;
                    }
                    else
                    {
                        potentialMatchParameters.NationalityId = null;
                    }
                }

                if (!string.IsNullOrWhiteSpace(this.CrewPersonalDetails.CrwEmailAdd))
                {
                    potentialMatchParameters.EmailAddress = this.CrewPersonalDetails.CrwEmailAdd;
                }

                // Worked case: fore name "Al" with surname "Smith" fails the
                // more-than-two-characters rule. With no passport number or e-mail, the list is
                // only cleared. "Ali" with "Smith" starts a search.
                if ((!string.IsNullOrWhiteSpace(potentialMatchParameters.FirstName) && !string.IsNullOrWhiteSpace(potentialMatchParameters.LastName) && potentialMatchParameters.FirstName.Length > 2 && potentialMatchParameters.LastName.Length > 2)
                    || potentialMatchParameters.PassportNumber != null || potentialMatchParameters.EmailAddress != null)
                {
                    // The initial-load flag is turned off by the first search that is actually
                    // started.
                    if (this.IsPotentailMatchListInitialLoad)
                    {
                        this.IsPotentailMatchListInitialLoad = false;
                    }

                    this.PotentialMatchList.Clear();
                    // The search is started without being awaited, and results fill
                    // PotentialMatchList later. CheckIsUniqueMatchPresent sees only the results
                    // that have arrived by the time Save runs.
                    Task potetialMatch = this.PotentialMatchList.GetPotentialMatches(potentialMatchParameters, this.NationalityId, this.PassportCountryId);
                }
                else
                {
                    if (this.PotentialMatchList != null)
                    {
                        this.PotentialMatchList.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// This event method is used to raise property changed events.
        /// </summary>
        /// <param name="sender">Sender of Event.</param>
        /// <param name="e">Event args.</param>
        private void Entity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the personal, document or contact view models can change
            // their IsDirty, which CanSave reads. The Save command's enabled state is therefore
            // refreshed here.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Calculates Age.
        /// </summary>
        /// <param name="day">Day entered.</param>
        /// <param name="month">Month entered.</param>
        /// <param name="year">Year entered.</param>
        private void DateValidation(int day, int month, int year)
        {
            try
            {
                // Takes the number of days from the birth date to now, multiplies it by the fixed
                // factor and truncates the product to a whole number.
                this.Age = Convert.ToInt32(Math.Truncate((DateTime.Now.Subtract(new DateTime(year, month, day)).TotalDays) * 0.0027379092633269355));
                if (this.CrewPersonalDetails != null)
                {
                    // The date of birth is written only after the age has been computed, so an
                    // invalid date is not stored.
                    this.CrewPersonalDetails.CrwDob = new DateTime(year, month, day);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                // Worked case: day 31 with month 2 makes the DateTime constructor throw
                // ArgumentOutOfRangeException. The user is alerted and Age becomes null, while any
                // earlier CrwDob is left in place.
                this.VMService.DialogService.Alert("The date format entered is invalid. Please re-enter.");
                this.Age = null;
            }
        }

        /// <summary>
        /// Updates is user tpa.
        /// </summary>
        private void UpdateIsUserTPA()
        {
            // Must run after ExtractParameters, which supplies CrewTPADetails. The change is
            // raised by hand because IsUserTPA has no setter.
            this._isUserTPA = this._crewTPADetails != null && this._crewTPADetails.IsUserTpa;
            this.RaisePropertyChanged(() => this.IsUserTPA);
        }

        /// <summary>
        /// Updates is user client.
        /// </summary>
        private async Task UpdateIsUserClient()
        {
            // Skipped for TPA users, so _isUserClient stays false for them. For this reason
            // UpdateIsUserTPA has to run first.
            if (!this.IsUserTPA)
            {
                List<UserTypeResponse> result = null;
                this.AddIsBusy();
                try
                {
                    result = await this.VMService.DataService.CrewingDataserviceAPI.GetUserTypeAndSiteIdList(
                    this.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    ////Cancelled
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    // Only the first entry of the returned list is consulted.
                    this._isUserClient = result.First().IsUserClient;
                }
            }
        }

        private async Task GetAllDropDownData()
        {
            this.AddIsBusy();
            // Releases the old shared token and creates a new one. The new token is passed to each
            // parallel loader below.
            this.ReleaseCurrentCancelationToken();

            var token = this.CreateCurrentCancelationToken();
            try
            {
                // The default recruitment status is awaited before the parallel batch starts, so
                // _defaultRecruitmentStatus is set before the status and cell lists arrive.
                await this.GetDefaultRecruitmentStatus(this.GetCurrentCancellationToken());
                // The remaining loaders run concurrently. Each catches its own cancellation, so
                // WhenAll completes and the lists that did load are kept.
                await Task.WhenAll(
                    this.GetNationality(token),
                    this.GetCrewGender(token),
                    this.GetCountryOrigin(token),
                    this.SearchTrainingMatrixTemplatesAsync(token),
                    this.GetPassportCountry(token),
                    this.GetCrewOffices(token),
                    this.GetContractTypes(token),
                    this.GetThirdPartyAgent(token),
                    this.GetDirectEmployment(token),
                    this.GetCountryCodesOfCountries(token),
                    this.CheckFutureIssueDateAllowedForPassport(token),
                    this.GetRecruitmentTrackingStatusList(token),
                    this.GetRecruitmentCellList(token));
            }
            catch (OperationCanceledException)
            {
                ////Cancelled
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Checks whether future issue date is allowed for the passport.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task CheckFutureIssueDateAllowedForPassport(CancellationToken token)
        {
            try
            {
                // Asks whether the passport document type accepts an issue date later than today.
                // A cancelled request leaves the flag false.
                this.FutureIssueDateAllowed = await this.VMService.DataService.CrewingDataserviceAPI.GetAllowFutureIssueDateForDocId(EnumsHelper.GetKeyValue(CrewDocumentType.Passport), token);
            }
            catch (OperationCanceledException)
            {
                ////Cancelled
            }
        }

        /// <summary>
        /// This method is for adding validation rules.
        /// </summary>
        private void AddValidationRules()
        {
            var fieldForValidationDay = EnumsHelper.GetKeyValue(FieldForValidation.SelectedDay);
            var fieldForValidationMonth = EnumsHelper.GetKeyValue(FieldForValidation.SelectedMonth);
            var fieldForValidationYear = EnumsHelper.GetKeyValue(FieldForValidation.SelectedYear);
            var fieldForValidationAge = EnumsHelper.GetKeyValue(FieldForValidation.Age);

            // Each rule is added only when its key is absent, so calling this method more than
            // once adds no duplicates.
            if (!this.ValidationRules.ContainsKey(fieldForValidationAge))
            {
                this.ValidationRules.Add(
                    fieldForValidationAge, () =>
                    {
                        // The Age rule fails whenever Age is null, which covers blank date parts
                        // as well as an invalid date.
                        return !this.Age.HasValue ? "Please enter age; this field cannot be left blank." : string.Empty;
                    });
            }

            if (!this.ValidationRules.ContainsKey(fieldForValidationDay))
            {
                this.ValidationRules.Add(
                    fieldForValidationDay, () =>
                    {
                        return string.IsNullOrWhiteSpace(this.SelectedDay) ? "Please enter the day; this field cannot be left blank." : null;
                    });
            }

            if (!this.ValidationRules.ContainsKey(fieldForValidationMonth))
            {
                this.ValidationRules.Add(
                    fieldForValidationMonth, () =>
                    {
                        return string.IsNullOrWhiteSpace(this.SelectedMonth) ? "Please enter the month; this field cannot be left blank." : null;
                    });
            }

            if (!this.ValidationRules.ContainsKey(fieldForValidationYear))
            {
                this.ValidationRules.Add(
                    fieldForValidationYear, () =>
                    {
                        return string.IsNullOrWhiteSpace(this.SelectedYear) ? "Please enter the year; this field cannot be left blank." : null;
                    });
            }

            // The supply type uses AddPropertyValidation instead of a keyed rule. A null
            // SelectedContractType fails.
            this.AddPropertyValidation(() => this.SelectedContractType, () => this.SelectedContractType == null ? "Supply type cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Save operation for new crew creation.
        /// </summary>
        private async Task SaveAsync()
        {
            this.AddIsBusy();
            try
            {
                if (this._crewPersonalDetails != null)
                {
                    // Saving the personal details sends the whole record, with the contacts and
                    // passport already attached by SetSave. Its SaveExecuted event continues the
                    // flow.
                    await this._crewPersonalDetails.Save();
                }
            }
            catch (OperationCanceledException)
            {
                ////Cancelled
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Dirty flags on this context and its parent are cleared once the save call returns,
            // including when it was cancelled.
            if (this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
                this.NavigationContext.ParentNavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Uploads the and save the document.
        /// </summary>
        /// <param name="recruitmentTrackingId">RecruitmentTrackingId</param>
        private async Task UploadDocumentAsync(string recruitmentTrackingId)
        {
            // Each attachment receives the new crew id. Its matched id is the recruitment tracking
            // id when the save returned one, and the crew id otherwise.
            if (this._attachmentCollection != null && this._attachmentCollection.Any())
            {
                this.AddIsBusy();
                foreach (var attachment in this._attachmentCollection)
                {
                    attachment.CrewId = this._crewId;
                    attachment.AttachmentParam.CrewId = this._crewId;
                    attachment.MatchedId = recruitmentTrackingId != null ? recruitmentTrackingId : this._crewId;
                    attachment.AttachmentParam.ForeignKeyMatchedId = recruitmentTrackingId != null ? recruitmentTrackingId : this._crewId;

                    // Attachments are saved one at a time, in collection order.
                    await attachment.Save();
                }

                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Saves the crew attribute details
        /// </summary>
        /// <param name="crewId">CrewId of the crew to whom attribute has to be saved</param>
        /// <param name="attributeDetails">The attribute lis to be saved</param>
        /// <returns>Task for execution</returns>
        private async Task SaveCrewAttributeDetailsAsync(string crewId, List<CrewAttributeValueDetailsResponse> attributeDetails)
        {
            if (attributeDetails != null && attributeDetails.Any())
            {
                // Set crewId for CrewAttributeDetails List before saving
                foreach (var attribute in attributeDetails)
                {
                    // The attributes were chosen in the dialog before the crew id existed.
                    // SaveExecuted passes in the id from the save response.
                    attribute.CrewId = crewId;
                }
            }

            SaveAttributeDetailsRequest saveRequest = new SaveAttributeDetailsRequest() { CrewAttributeDetails = attributeDetails };
            var isSuccess = false;
            this.AddIsBusy();
            try
            {
                isSuccess = await this.VMService.DataService.SSCrewingAPI.SaveCrewAttributeDetails(saveRequest, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //// Cancelled
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled call also leaves isSuccess false, so the failure message appears in that
            // case too.
            if (!isSuccess)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Failed to save crew attribute details.");
            }
        }

        /// <summary>
        /// Invoked when save successfully performed
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Instance containing the event data.</param>
        private async void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // Continues only when the event reports true.
            if (e.Data)
            {
                var crewDetail = new Dictionary<string, object>();
                crewDetail.Add("CrewId", this.CrewPersonalDetails.Entity.CrwId);
                crewDetail.Add("CrewForeName", this.CrewPersonalDetails.Entity.CrwForeName);
                crewDetail.Add("CrewSurName", this.CrewPersonalDetails.Entity.CrwSurname);
                // Sends the new crew's id and names to the recipient registered under _parentId.
                Messenger.Default.Send<Dictionary<string, object>>(crewDetail, this._parentId);
                
                // _crewId and _recruitmentTrackingId are taken from the save response only when
                // attachments exist. Otherwise they stay as they were.
                if (this._attachmentCollection != null && this._attachmentCollection.Any())
                {
                    if (this._crewPersonalDetails != null && this._crewPersonalDetails.SaveForCrewDetailResponse != null && this._crewPersonalDetails.SaveForCrewDetailResponse.Result != null)
                    {
                        this._crewId = this._crewPersonalDetails.SaveForCrewDetailResponse.Result.CrewId;
                        this._recruitmentTrackingId = this._crewPersonalDetails.SaveForCrewDetailResponse.Result.RecruitmentTrackingId;
                    }

                    await this.UploadDocumentAsync(this._recruitmentTrackingId);
                }

                // Attributes are saved only when the response carries a non-blank crew id and the
                // attribute list is non-empty.
                if (this._crewPersonalDetails != null && this._crewPersonalDetails.SaveForCrewDetailResponse != null && this._crewPersonalDetails.SaveForCrewDetailResponse.Result != null
                    && !string.IsNullOrWhiteSpace(this._crewPersonalDetails.SaveForCrewDetailResponse.Result.CrewId) && this.CrewAttributesList != null && this.CrewAttributesList.Any())
                {
                    await this.SaveCrewAttributeDetailsAsync(this._crewPersonalDetails.SaveForCrewDetailResponse.Result.CrewId, this.CrewAttributesList);
                }

                // Closes the dialog after the uploads and the attribute save have finished.
                this.CloseAfterSave();
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>A value indicating whether it can save or not.</returns>
        private bool CanSave()
        {
            // Enabled when any of the three entity view models, or the parent context, is dirty.
            // Validity is not checked here; Save checks it.
            return (this.CrewDocumentDetails != null && this.CrewDocumentDetails.IsDirty) || (this.CrewPersonalDetails != null && this.CrewPersonalDetails.IsDirty)
                || (this.CrewContactDetails != null && this.CrewContactDetails.IsDirty) || (this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null && this.NavigationContext.ParentNavigationContext.IsDirty);
        }

        /// <summary>
        /// Save operation for the instance.
        /// </summary>
        private void Save()
        {
            // SetSave runs before Validate, so the contact, e-mail, date of birth and passport
            // values are in place when the entities validate.
            this.SetSave();

            // A unique potential match blocks the save even when every entity validates.
            if (this.Validate() && !this.CheckIsUniqueMatchPresent())
            {
                this.TrimPersonalDetails();
                if (this.CrewPersonalDetails != null && string.IsNullOrWhiteSpace(this.CrewPersonalDetails.CrwCityBirth))
                {
                    // A missing place of birth asks for confirmation. Only an explicit yes
                    // continues with the save; a no or a dismissed dialog does nothing.
                    this.VMService.DialogService.Confirm("The place of birth of the seafarer is missing, do you still want to proceed?", (x) =>
                    {
                        if (x.HasValue && x.Value)
                        {
                            _ = this.SaveAsync();
                        }
                        else
                        {
                            /*Ignored*/
                        }
                    });
                }
                else
                {
                    _ = this.SaveAsync();
                }
            }
        }

        /// <summary>
        /// Trims the personal details.
        /// </summary>
        private void TrimPersonalDetails()
        {
            if (this._crewPersonalDetails != null)
            {
                // Only place of birth and middle names are trimmed. Blank values are left as they
                // are.
                if (!string.IsNullOrWhiteSpace(this.CrewPersonalDetails.CrwCityBirth))
                {
                    this.CrewPersonalDetails.CrwCityBirth = this.CrewPersonalDetails.CrwCityBirth.Trim();
                }

                if (!string.IsNullOrWhiteSpace(this.CrewPersonalDetails.CrwMiddleNames))
                {
                    this.CrewPersonalDetails.CrwMiddleNames = this.CrewPersonalDetails.CrwMiddleNames.Trim();
                }
            }
        }

        /// <summary>
        /// Checks whether unique match is present.
        /// </summary>
        /// <returns>A value indicating whether mathc exists or not.</returns>
        private bool CheckIsUniqueMatchPresent()
        {
            // Compared by substring against the Unique enum's description, so any MatchStrength
            // text containing that description counts as unique.
            var potentialMatchValue = EnumsHelper.GetDescription(MatchStrength.Unique);
            // With no list or no results, saving is allowed.
            var isMatch = _potentialMatchList != null && _potentialMatchList.Any(x => !string.IsNullOrWhiteSpace(x.MatchStrength) && x.MatchStrength.Contains(potentialMatchValue));
            if (isMatch)
            {
                this.VMService.DialogService.Alert(" Cannot save the crew as unique potential match has been found.");
            }

            return isMatch;
        }

        /// <summary>
        /// Sets values before save.
        /// </summary>
        private void SetSave()
        {
            // TPA users get their planning and mobilisation cells from the TPA details.
            if (this._isUserTPA && this._crewPersonalDetails != null && this._crewPersonalDetails.Entity != null && this._crewTPADetails != null)
            {
                this._crewPersonalDetails.Entity.CplIdPlan = this._crewTPADetails.PlanningCellId;
                this._crewPersonalDetails.Entity.CplId = this._crewTPADetails.MobilisationCellId;
            }

            if (this.CrewContactDetails != null)
            {
                // The contact list is created if it is missing and emptied before adding, so
                // repeated save attempts do not pile up duplicate phone and e-mail entries.
                if (this.CrewPersonalDetails != null && this.CrewPersonalDetails.Entity != null && this.CrewPersonalDetails.Entity.CrewContactDetails == null)
                {
                    this.CrewPersonalDetails.Entity.CrewContactDetails = new System.Collections.Generic.List<CrewContactDetailResponse>();
                }

                if (this.CrewPersonalDetails != null && this.CrewPersonalDetails.Entity != null && this.CrewPersonalDetails.Entity.CrewContactDetails != null)
                {
                    this.CrewPersonalDetails.Entity.CrewContactDetails.Clear();
                }

                // The entered phone is marked active and primary with the Phone1 type and added as
                // the first contact.
                this.CrewContactDetails.CcnActive = true;
                this.CrewContactDetails.CcnPrimary = true;
                this.CrewContactDetails.CctId = EnumsHelper.GetKeyValue(CrewContactCommunicationType.Phone1);
                this.CrewPersonalDetails.Entity.CrewContactDetails.Add(this.CrewContactDetails.Entity);
            }

            // A non-blank e-mail is trimmed and added as a second active, primary contact of the
            // Email type.
            if (this.CrewPersonalDetails != null && !string.IsNullOrWhiteSpace(this.CrewPersonalDetails.CrwEmailAdd) && this.CrewPersonalDetails.Entity != null)
            {
                CrewContactDetailResponse entity = new CrewContactDetailResponse();
                entity.CcnPrimary = true;
                entity.CcnActive = true;
                entity.CcnValue = this.CrewPersonalDetails.CrwEmailAdd.Trim();
                entity.CctId = EnumsHelper.GetKeyValue(CrewContactCommunicationType.Email);
                if (this.CrewPersonalDetails.Entity.CrewContactDetails == null)
                {
                    this.CrewPersonalDetails.Entity.CrewContactDetails = new System.Collections.Generic.List<CrewContactDetailResponse>();
                }

                this.CrewPersonalDetails.Entity.CrewContactDetails.Add(entity);
            }

            // With Age set, the date is rebuilt directly. Otherwise, when all three parts are
            // filled, DateValidation runs again and alerts on an invalid date.
            if (this.Age.HasValue)
            {
                this.CrewPersonalDetails.CrwDob = new DateTime(Convert.ToInt32(this.SelectedYear), Convert.ToInt32(this.SelectedMonth), Convert.ToInt32(this.SelectedDay));
            }
            else if (!string.IsNullOrWhiteSpace(this.SelectedDay) && !string.IsNullOrWhiteSpace(this.SelectedMonth) && !string.IsNullOrWhiteSpace(this.SelectedYear))
            {
                this.DateValidation(Convert.ToInt32(this.SelectedDay), Convert.ToInt32(this.SelectedMonth), Convert.ToInt32(this.SelectedYear));
            }

            if (this._crewDocumentDetails != null)
            {
                // The document is marked as a passport with not-verified status before it is
                // attached.
                this.CrewDocumentDetails.DocId = EnumsHelper.GetKeyValue(CrewDocumentType.Passport);
                this.CrewDocumentDetails.DstId = EnumsHelper.GetKeyValue(CrewDocumentStatus.NotVerified);
            }

            // CrewDocuments is emptied, or created when null, before the passport is added back,
            // which again prevents duplicates when saving is retried.
            if (this._crewPersonalDetails != null && this._crewPersonalDetails.Entity != null && this._crewPersonalDetails.Entity.CrewDocuments != null && this._crewPersonalDetails.Entity.CrewDocuments.Any())
            {
                this.CrewPersonalDetails.Entity.CrewDocuments.Clear();
            }
            else if (this._crewPersonalDetails != null && this._crewPersonalDetails.Entity != null && this._crewPersonalDetails.Entity.CrewDocuments == null)
            {
                this.CrewPersonalDetails.Entity.CrewDocuments = new System.Collections.Generic.List<CrewDocumentEntityResponse>();
            }

            // The passport is attached only while passport details are enabled. With the box
            // unchecked, the document list stays empty.
            if (this.PassportDetailsEnabled && this.CrewDocumentDetails != null)
            {
                if (this._crewPersonalDetails != null && this._crewPersonalDetails.Entity != null && this._crewPersonalDetails.Entity.CrewDocuments != null)
                {
                    this.CrewPersonalDetails.Entity.CrewDocuments.Add(this.CrewDocumentDetails.Entity);
                }

                this.CrewDocumentDetails.IsNumberEntryChecked = true;
            }
        }

        /// <summary>
        /// Cancel operation for the instance.
        /// </summary>
        private void Cancel()
        {
            // The parent's dirty flag is cleared before closing, so the discarded entry does not
            // leave the parent marked dirty.
            this.ClearParentNavigationContext();
            this.Close();
        }

        /// <summary>
        /// Sets the values to the respective fields.
        /// </summary>
        private void SetDefaultValues()
        {
            // Depends on the loaded lists, on _user and on _isUserClient, which is why
            // RefreshAsync calls it last.
            if (this._isUserTPA)
            {
                // TPA users get third-party supply, their own site as agent, their mobilisation
                // office, and their site as supply office.
                this.SetSupplyType(EnumsHelper.GetKeyValue(CrewEmploymentType.ThirdParty));
                this.SetAgentNameForTpa();
                this.SetMobilisationOffice();
                this.SetSFCOfficeForTpa(); // To set default value for SFC
            }
            else
            {
                // The crew management office defaults to the user's site only when that site
                // appears in CrewingOfficeList.
                if (this._crewPersonalDetails != null && this._user != null && !string.IsNullOrWhiteSpace(this._user.SiteId) && this.CrewingOfficeList != null && this.CrewingOfficeList.Any(x => x.Identifier == this._user.SiteId))
                {
                    this._crewPersonalDetails.SetCrwCrewManagementOff(this._user.SiteId);
                }

                // Worked case: a client user gets Direct, and every other non-TPA user gets
                // SelfSupply.
                this.SetSupplyType((this._isUserClient) ? EnumsHelper.GetKeyValue(CrewEmploymentType.Direct) : EnumsHelper.GetKeyValue(CrewEmploymentType.SelfSupply));
            }
        }

        /// <summary>
        /// Sets the type of the supply.
        /// </summary>
        /// <param name="supplyTypeId">The supply type identifier.</param>
        private void SetSupplyType(string supplyTypeId)
        {
            if (this._crewPersonalDetails != null)
            {
                // The personal details receive the id even when the contract type list does not
                // contain it.
                this._crewPersonalDetails.SetSupplyType(supplyTypeId);
            }

            if (this._contractTypeList != null && this._contractTypeList.Any(type => type.Identifier == supplyTypeId))
            {
                // Writes the backing field, not the property, so OnSelectedContractTypeChanged
                // does not run. The employment entity is kept and IsOwnerVisible is not
                // recomputed. The change is announced and the agent and employer flags are updated
                // by hand.
                this._selectedContractType = this._contractTypeList.FirstOrDefault(type => type.Identifier == supplyTypeId);
                this.RaisePropertyChanged(() => this.SelectedContractType);
                this.UpdateContractType();
            }
        }

        /// <summary>
        /// Sets the mobilisation office.
        /// </summary>
        private void SetMobilisationOffice()
        {
            // Skipped when the TPA details carry no mobilisation office id.
            if (this._crewPersonalDetails != null && this._crewTPADetails != null && !string.IsNullOrWhiteSpace(this._crewTPADetails.MobOfficeId))
            {
                this._crewPersonalDetails.SetCrwCrewManagementOff(this._crewTPADetails.MobOfficeId);
            }
        }

        /// <summary>
        /// Sets agent name for tpa
        /// </summary>
        private void SetAgentNameForTpa()
        {
            // The employment entity is set to the TPA user's site only when that site appears in
            // the loaded third-party agent list.
            if (this._isUserTPA && this._crewTPADetails != null && this._thirdPartyAgentList != null && this._thirdPartyAgentList.Any(agent => agent.Identifier == this._crewTPADetails.SiteId) && this._crewPersonalDetails != null)
            {
                CrewPersonalDetails.SetCrewEmploymentEntity(this._crewTPADetails.SiteId);
            }
        }

        /// <summary>
        /// Sets the sfc office for tpa.
        /// </summary>
        private void SetSFCOfficeForTpa()
        {
            if (this._isUserTPA && this._crewTPADetails != null && this._crewPersonalDetails != null)
            {
                // Writes the TPA site id as the supply office without checking it against any
                // list.
                this._crewPersonalDetails.CrwCrewSupplyOffice = this.CrewTPADetails.SiteId;
            }
        }

        /// <summary>
        /// Get user details by id
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        private async Task FetchUserDetailsAsync(CancellationToken token)
        {
            UserDetailMain userDetail = null;
            this.AddIsBusy();
            try
            {
                // Looks up the logged-in user by the id from the security service's login record.
                userDetail = await this.VMService.DataService.SSSharedAPI.GetUserDetailById(this.VMService.SecurityService.UserLoginLogDetail.UserId, token);
            }
            catch (OperationCanceledException)
            {
                ////Cancelled
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (userDetail != null)
            {
                this.CurrentUserDetails = new UserDetailMainViewModel(userDetail, this.NavigationContext);
                // The user's client id becomes the crew's owner pool.
                this.CrewPersonalDetails.SetCrwOwnerPool(userDetail.ClientId);
            }
        }

        /// <summary>
        /// Adds an attachment editing application form.
        /// </summary>
        private void AddAttachment()
        {
            if (this._attachmentParameter == null)
            {
                this._attachmentParameter = new AttachmentParameter();
            }

            // _crewId is set only in SaveExecuted, so before the crew exists the parameter carries
            // whatever that field holds, which is null on a new dialog.
            this._attachmentParameter.CrewId = this._crewId;
            // With a recruitment status chosen, the attachment is filed under recruitment tracking
            // with no category filter. Otherwise it is an application form, limited to the
            // application form, matrix and profile scanned groups.
            if (this.SelectedRTStatus != null)
            {
                this._attachmentParameter.ForeignKeyMatchedId = this._recruitmentTrackingId;
                this._attachmentParameter.DocumentCategoryType = DocumentCategory.CrewRecruitmentTracking;
                this._attachmentParameter.FilterDocumentCategory = null;
            }
            else
            {
                this._attachmentParameter.ForeignKeyMatchedId = this._crewId;
                this._attachmentParameter.DocumentCategoryType = DocumentCategory.CrewApplicationForm;
                this._attachmentParameter.DocumentScannedGroup = CrewDocumentScannedGroup.ApplicationForm;
                this._attachmentParameter.FilterDocumentCategory = new List<CrewScannedGroup>
                {
                    new CrewScannedGroup { DocumentScannedGroupId = EnumsHelper.GetKeyValue(CrewDocumentScannedGroup.ApplicationForm) },
                    new CrewScannedGroup { DocumentScannedGroupId = EnumsHelper.GetKeyValue(CrewDocumentScannedGroup.Matrix) },
                    new CrewScannedGroup { DocumentScannedGroupId = EnumsHelper.GetKeyValue(CrewDocumentScannedGroup.Profile) }
                };
            }

            if (this._attachmentCollection == null)
            {
                ////Need to first select files to add
                string[] fileNames = null;
                this.VMService.DialogService.OpenFileDialog(
                    DocumentUploadHelper.GetDialogParameters(),
                    (b, result) =>
                    {
                        if (b == true && result.FileNames != null && result.FileNames.Any())
                        {
                            fileNames = result.FileNames;
                        }
                    });

                // fileNames is read right after OpenFileDialog returns, so files are picked up
                // only if the dialog invoked its callback before returning.
                if (fileNames != null && fileNames.Any())
                {
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(
                        this.NavigationContext, fileNames, this._attachmentParameter.CrewId, null, this._attachmentParameter, true, null);
                }
            }
            else
            {
                //// Just edit existing
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(
                    this.NavigationContext, null, this._attachmentParameter.CrewId, this._attachmentCollection, this._attachmentParameter, true, null);
            }
        }

        /// <summary>
        /// Called when [attachment added].
        /// </summary>
        /// <param name="collection">The collection.</param>
        private void OnAttachmentAdded(AttachmentEditableCollectionViewModel collection)
        {
            this._attachmentCollection = collection;

            // Worked case: an empty collection resets the caption and the field, so the next
            // AddAttachment opens the file picker again. A collection of three items gives the
            // caption "Edit Application Form (3)".
            if (collection != null && collection.Count == 0)
            {
                this.AddAttachmentContent = "Attach Application Form";
                this._attachmentCollection = null; //// if user clears all attachments in the last part of edit, clear collection as well!
            }
            else
            {
                this.AddAttachmentContent = String.Format("{0} ({1})", "Edit Application Form", (this._attachmentCollection != null ? this._attachmentCollection.Count : 0));
            }

            // Refreshes command states after the attachments change.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Cleans the up parent navigation context
        /// </summary>
        private void ClearParentNavigationContext()
        {
            if (this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null && this.NavigationContext.ParentNavigationContext.IsDirty)
            {
                this.NavigationContext.ParentNavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Updates the memo notes grid and clear the text in the text control if the IsAddToRecruitmentTracking is no longer true;
        /// </summary>
        private void UpdateRecruitmentTrackingMemoNotes()
        {
            // Runs when tracking is off or no recruiter cell is chosen. It drops the memo notes,
            // puts the note editor back in edit mode, and resets the editor's original text when
            // an editor instance exists.
            if (this.CrewPersonalDetails != null && (!this.IsAddToRecruitmentTracking || this.SelectedRecruiterCell == null))
            {
                this.CrewPersonalDetails.RecruitmentTrackingMemoNotes = null;
                this.IsRTNoteInEditMode = true;
                if (this.RTMemoNotesControl != null && this.RTMemoNotesControl.Instance != null)
                {
                    this.RTMemoNotesControl.AsEditableContentControl().ClearOriginalText();
                }
            }
        }

        /// <summary>
        /// Method is used to ask the derived class to refresh its data.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // A module security key's permission marks the user as client-restricted. Only such
            // users have their details fetched, which also sets the owner pool from their client
            // id.
            this.IsUserClientRestricted = this.VMService.ModuleService.GetSecurityKey("Crew", "28E3CF3C-6017-4B0B-A0B8-7C825FE13115").Permission;
            if (this.IsUserClientRestricted)
            {
                this.ReleaseCurrentCancelationToken();
                await this.FetchUserDetailsAsync(this.GetCurrentCancellationToken());
            }

            // The order below matters. The parameters supply the TPA details, UpdateIsUserTPA
            // reads them, UpdateIsUserClient skips TPA users, and SetDefaultValues at the end
            // needs the loaded lists, _user and the client flag.
            this.ExtractParameters(parameter);
            this.UpdateIsUserTPA();
            await this.UpdateIsUserClient();
            this.CreateDobEnumList();
            await this.GetAllDropDownData();
            this._user = await this.VMService.UserSessionData.GetCurrentUser();
            this.CurrencyList = await CurrencyLookupCacheHelper.GetCurrencyListAsync(this.GetCurrentCancellationToken());
            if (this.CurrencyList != null && this.CurrencyList.Any())
            {
                // Worked case: an entry with Identifier "USD" and Description "Dollar" gets the
                // long description "USD - Dollar".
                this.CurrencyList.ForEach(x => x.LongDescription = x.Identifier + " - " + x.Description);
            }

            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Method is used to raise commands CanExecuteChanged event.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            if (this.ShowPersonalDetailsCommand != null)
            {
                this.ShowPersonalDetailsCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// This method is for initializing.
        /// </summary>
        protected override void Initialise()
        {
            this.RTMemoNotesControl = ControlInstanceProvider.GetNewProvider();

            // Read once here, so a permission change takes effect only on a new instance.
            this.CanAccessRecruiterCell = this.VMService.ModuleService.GetSecurityKey("Crew", "E0232840-69B6-451D-B970-CCA06FC4335F").Permission;
            // Attachment results are received under tokens built from the document category and
            // this navigation context's id. Only this dialog's attachments arrive, and Cleanup
            // unregisters the same two tokens.
            Messenger.Default.Register<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.CrewRecruitmentTracking) + this.NavigationContext.ID, this.OnAttachmentAdded);
            Messenger.Default.Register<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.CrewApplicationForm) + this.NavigationContext.ID, this.OnAttachmentAdded);

            // The three entity view models start from empty entities. Their property changes drive
            // the Save command, and the personal details' SaveExecuted continues the save.
            this.CrewPersonalDetails = new CrewPersonalDetailsEntityResponseViewModel(new CrewPersonalDetailsEntityResponse(), this.NavigationContext, true);
            this.CrewDocumentDetails = new CrewDocumentEntityResponseViewModel(new CrewDocumentEntityResponse(), this.NavigationContext, true);
            this.CrewContactDetails = new CrewContactDetailResponseViewModel(new CrewContactDetailResponse(), this.NavigationContext, true);

            this.RankList = new RankLookupControlViewModel(this.NavigationContext, this.RankChanged);
            this.PotentialMatchList = new CrewPotentialMatchViewModel();

            this.CrewContactDetails.PropertyChanged += this.Entity_PropertyChanged;
            this.CrewPersonalDetails.PropertyChanged += this.Entity_PropertyChanged;
            this.CrewPersonalDetails.SaveExecuted += this.SaveExecuted;
            this.CrewDocumentDetails.PropertyChanged += this.Entity_PropertyChanged;

            // A further security key decides the fetch-all flag that
            // GetRecruitmentTrackingStatusList passes on.
            this._isFetchAllRecruitmentTrackingStatus = this.VMService.ModuleService.GetSecurityKey("Crew", "F1A0DFA9-FE99-4AE4-AC5A-0C5968448F8F").Permission;

            // Attributes start as an empty list, so SetCrewAttributesAfterSave can call Clear on
            // it.
            this.CrewAttributesList = new List<CrewAttributeValueDetailsResponse>();

            // The owner pool lookup is limited to the owner pool company type, set both as
            // CompanyType and as the only entry of CompanyTypes. Selections arrive in
            // OwnerPoolChanged.
            CompanyLookupParameters lookupParameters = new CompanyLookupParameters
            {
                // Owner Pool
                CompanyType = CompanyTypeEnum.OwnerPool
            };
            lookupParameters.CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.OwnerPool };
            this.OwnerPoolLookup = new CompanyLookupControlViewModel(this.NavigationContext, lookupParameters, this.OwnerPoolChanged, false);
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>
        /// A value indicating whether it is valid or not.
        /// </returns>
        public override bool Validate()
        {
            var result = true;

            if (this._crewPersonalDetails != null)
            {
                // The personal details validate first. Each later part calls Validate on the left
                // of &&, so its errors show even when an earlier part failed.
                result = this._crewPersonalDetails.Validate();
            }

            // Passport validation is skipped while the passport panel is disabled.
            if (this._passportDetailsEnabled && this._crewDocumentDetails != null)
            {
                result = this.CrewDocumentDetails.Validate() && result;
            }

            if (this._crewContactDetails != null)
            {
                result = this._crewContactDetails.Validate() && result;
            }

            // The base rules for the date parts, age and supply type also run before the results
            // are combined.
            return base.Validate() && result;
        }

        /// <summary>
        /// Method is used to clean up any resources being used.
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters the two tokens registered in Initialise. Both are built from
            // NavigationContext.ID, so the context must still exist at this point.
            Messenger.Default.Unregister<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.CrewRecruitmentTracking) + this.NavigationContext.ID, this.OnAttachmentAdded);
            Messenger.Default.Unregister<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.CrewApplicationForm) + this.NavigationContext.ID, this.OnAttachmentAdded);

            // Releases the data that the attribute view model type keeps between instances.
            EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewAttributeValueDetailsResponseViewModel.CleanupPersistentData();

            if (this._days != null)
            {
                this._days.Clear();
                this._days = null;
            }

            if (this._month != null)
            {
                this._month.Clear();
                this._month = null;
            }

            if (this._yearList != null)
            {
                this._yearList.Clear();
                this._yearList = null;
            }

            if (this._nationalityList != null)
            {
                this._nationalityList.Clear();
                this._nationalityList = null;
            }

            if (this._rankList != null)
            {
                this._rankList.Cleanup();
                this._rankList = null;
            }

            if (this._countryOfOriginList != null)
            {
                this._countryOfOriginList.Clear();
                this._countryOfOriginList = null;
            }

            if (this._genderList != null)
            {
                this._genderList.Clear();
                this._genderList = null;
            }

            if (this._countryPhoneCodeListWithDescription != null)
            {
                this._countryPhoneCodeListWithDescription.Clear();
                this._countryPhoneCodeListWithDescription = null;
            }

            if (this._passportCountryList != null)
            {
                this._passportCountryList.Clear();
                this._passportCountryList = null;
            }

            if (this._crewingOfficeList != null)
            {
                this._crewingOfficeList.Clear();
                this._crewingOfficeList = null;
            }

            if (this._directEmploymentList != null)
            {
                this._directEmploymentList.Clear();
                this._directEmploymentList = null;
            }

            if (this._thirdPartyAgentList != null)
            {
                this._thirdPartyAgentList.Clear();
                this._thirdPartyAgentList = null;
            }

            if (this._contractTypeList != null)
            {
                this._contractTypeList.Clear();
                this._contractTypeList = null;
            }

            if (this._coreCertificateCheckList != null)
            {
                this._coreCertificateCheckList.Clear();
                this._coreCertificateCheckList = null;
            }

            // The match list is cleaned up and its items released before the reference is dropped.
            if (this._potentialMatchList != null)
            {
                this._potentialMatchList.Cleanup();
                this._potentialMatchList.CleanupItems();
                this._potentialMatchList = null;
            }

            if (this._crewPersonalDetails != null)
            {
                // Handlers are detached before cleanup, so no property or save callback reaches
                // this instance afterwards.
                this._crewPersonalDetails.PropertyChanged -= this.Entity_PropertyChanged;
                this._crewPersonalDetails.SaveExecuted -= this.SaveExecuted;
                this._crewPersonalDetails.Cleanup();
                this._crewPersonalDetails = null;
            }

            if (this._crewDocumentDetails != null)
            {
                this._crewDocumentDetails.PropertyChanged -= this.Entity_PropertyChanged;
                this._crewDocumentDetails.Cleanup();
                this._crewDocumentDetails = null;
            }

            if (this._crewContactDetails != null)
            {
                this._crewContactDetails.PropertyChanged -= this.Entity_PropertyChanged;
                this._crewContactDetails.Cleanup();
                this._crewContactDetails = null;
            }

            if (this.CurrentUserDetails != null)
            {
                this.CurrentUserDetails.Cleanup();
                this.CurrentUserDetails = null;
            }

            if (this.RecruitmentTrackingStatusList != null)
            {
                this.RecruitmentTrackingStatusList.Cleanup();
                this.RecruitmentTrackingStatusList = null;
            }

            if (this.RecruiterCellsList != null)
            {
                this.RecruiterCellsList.Clear();
                this.RecruiterCellsList = null;
            }

            if (this.RecruitersDetailList != null)
            {
                this.RecruitersDetailList.Clear();
                this.RecruitersDetailList = null;
            }

            // Assigning null through the property runs the null branch of
            // SetSelectedRecruiterCellAsync, which also clears the status and the tracking flag.
            // The personal details are already null here, and that branch checks for it.
            if (this.SelectedRecruiterCell != null)
            {
                this.SelectedRecruiterCell = null;
            }

            if (this.SelectedRecruiterDetail != null)
            {
                this.SelectedRecruiterDetail = null;
            }

            if (this.SelectedRTStatus != null)
            {
                this.SelectedRTStatus = null;
            }

            if (this._attachmentParameter != null)
            {
                this._attachmentParameter.Cleanup();
                this._attachmentParameter = null;
            }

            if (this._attachmentCollection != null)
            {
                this._attachmentCollection.Cleanup();
                this._attachmentCollection = null;
            }

            if (this.CrewAttributesList != null)
            {
                this.CrewAttributesList.Clear();
                this.CrewAttributesList = null;
            }

            if (this.RTMemoNotesControl != null)
            {
                this.RTMemoNotesControl.Cleanup();
                this.RTMemoNotesControl = null;
            }

            if (this.OwnerPoolLookup != null)
            {
                this.OwnerPoolLookup.Cleanup();
                this.OwnerPoolLookup = null;
            }

            if (this.CurrencyList != null)
            {
                this.CurrencyList.Clear();
                this.CurrencyList = null;
            }

            // These fields are nulled directly, so their setters' side effects do not run during
            // teardown.
            this._nationalityId = null;
            this._selectedContractType = null;
            this._passportCountryId = null;
            this._showPotentialMatchesCommand = null;
            this._showPersonalDetailsCommand = null;
            this._saveCommand = null;
            this._cancelCommand = null;
            this._addAttachmentCommand = null;
            this._selectAttributeCommand = null;
            this._crewTPADetails = null;
            this._user = null;

            // base.Cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}
