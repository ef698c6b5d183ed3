/*
 * Loads one crew member's onboard service record into an editable dialog and saves the user's
 * changes. Refresh takes a CrewListDetail and starts InitialiseAsync, which runs two concurrent
 * waves of loads. The second wave needs the CrewServiceDetail built by the first: it reads the
 * record's coordinating office, sub-status id and extension value. Edits land in
 * CrewServiceDetail, whose PropertyChanged re-evaluates the Save and Cancel commands. Save runs an
 * incompatibility check and asks the user to confirm if that check returns an error message. It
 * then copies notes and extension fields into the entity, calls CrewServiceDetail.Save and closes
 * the dialog when that reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using Microsoft.Practices.ServiceLocation;

using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.CrewServiceOnBoardTypes;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.GrossPayroll;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// The dialog becomes read-only through IsViewMode when the record comes from an external
    /// source or the crew member is in leave management. Payroll data from PayPeriodDetails can
    /// block sub-status changes.
    /// </summary>
    public class UpdateOnboardRecordDialogViewModel : BaseNavigationViewModel
    {
        #region Private Member
        /// <summary>
        /// Leave type of the leave management process
        /// </summary>
        private const int LeaveManagementLeaveType = 2;

        /// <summary>
        /// Set ID
        /// </summary>
        private string _setId;

        /// <summary>
        /// My Property backing
        /// </summary>
        private CrewServiceOnBoardViewModel _crewServiceDetail;

        /// <summary>
        /// pay period details
        /// </summary>
        private PayPeriodDetailsViewModel _payPeriodDetails;

        /// <summary>
        /// leave start date
        /// </summary>
        private DateTime? _leaveStartDate;

        /// <summary>
        /// My Property backing
        /// </summary>
        private CrewPreviewViewModel _crewHeaderDetail;

        /// <summary>
        /// The contract Length Units
        /// </summary>
        private List<Lookup> _contractLengthUnits;

        /// <summary>
        /// The extension Units
        /// </summary>
        private List<Lookup> _extensionUnits;

        /// <summary>
        /// The coordinating Office List
        /// </summary>
        private List<Lookup> _coordinatingOfficeList;

        /// <summary>
        /// The contract type List
        /// </summary>
        private List<Lookup> _contractTypeList;

        /// <summary>
        /// Backs SelectedCoordinatingOffice; in this class it is assigned only by the design-time
        /// sample data and cleared in Cleanup.
        /// </summary>
        private Lookup _selectedCoordinatingOffice;

        /// <summary>
        /// The selected contract type
        /// </summary>
        private Lookup _selectedContractType;

        /// <summary>
        /// signon port lookup
        /// </summary>
        private PortLookupControlViewModel _signOnPortLookup;

        /// <summary>
        /// Is Direct Emloyment
        /// </summary>
        private bool _isDirectEmployment;

        /// <summary>
        /// Is Third Party Agent
        /// </summary>
        private bool _isThirdPartyAgent;

        /// <summary>
        /// Third Party Agent List
        /// </summary>
        private List<Lookup> _thirdPartyAgentList;

        /// <summary>
        /// Direct Employment List
        /// </summary>
        private List<Lookup> _directEmploymentList;

        /// <summary>
        /// Holds the display label taken from the global settings' CrewCoordinationOfficeLabel, not
        /// an office identifier.
        /// </summary>
        private string _coordinationOffice;

        /// <summary>
        /// the extension resason list
        /// </summary>
        private List<TableAttribute> _extensionReasonList;

        /// <summary>
        /// is user tpa
        /// </summary>
        private bool _isUserTpa;

        /// <summary>
        /// Onboard sub-statuses rebuilt by GetSubStatusList; once created, the same collection
        /// instance is reset and refilled rather than replaced.
        /// </summary>
        private SpecialisedObservableCollection<CrewStatusSubTypeViewModel> _subStatusList;

        /// <summary>
        /// Sign-off types filtered to those valid for sign-on; GetSignOnReasonList sets this to
        /// null when the service returns nothing.
        /// </summary>
        private SpecialisedObservableCollection<CrewSignOffTypeDetails> _signOnReasonList;

        /// <summary>
        /// the seleted substate
        /// </summary>
        private CrewStatusSubTypeViewModel _selectedSubStatus;

        /// <summary>
        /// Three states: null when the record has no extension, true when the attachment count
        /// lookup returns at least one entry, false when it returns none.
        /// </summary>
        private bool? _isExtensionAuthorization = null;

        /// <summary>
        /// is in leavemanagement process
        /// </summary>
        private bool _isInLeaveManagementProcess;

        /// <summary>
        /// Set to true by the external source check or the leave management check; nothing in this
        /// class sets it back to false.
        /// </summary>
        private bool _isViewMode;

        /// <summary>
        /// leavmanagementmessage
        /// </summary>
        private string _leaveManagmentProcessMessage;

        /// <summary>
        /// External Source Record message
        /// </summary>
        private string _externalSourceRecordMessage;

        /// <summary>
        /// When set in this private member, will also set the public property PlanningNotes.
        /// After making changes to a property, use this private member to set its value.
        /// This way it will cause the change in the public property and call the RaisePropertyChanged().
        /// </summary>
        private string _planningNotes;

        /// <summary>
        /// When set in this private member, will also set the public property MobilisationNotes.
        /// After making changes to a property, use this private member to set its value.
        /// This way it will cause the change in the public property and call the RaisePropertyChanged().
        /// </summary>
        private string _mobilisationNotes;

        /// <summary>
        /// The save command
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// The cancel command
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// The add attachment command
        /// </summary>
        private RelayCommand _addAttachmentCommand;
        #endregion

        #region Properties
        public CrewServiceOnBoardViewModel CrewServiceDetail
            {
                get { return _crewServiceDetail; }

                // Assigning a new record here does not hook its PropertyChanged;
                // GetCrewServiceDetails subscribes after assignment and Cleanup unsubscribes.
                set { Set(() => CrewServiceDetail, ref _crewServiceDetail, value); }
            }

            /// <summary>
            /// ShowPayrollPeriodDetail is computed from this value, but the setter does not raise
            /// it; GetPayPeriodDetailsAsync raises that notification itself.
            /// </summary>
            public PayPeriodDetailsViewModel PayPeriodDetails
            {
                get { return _payPeriodDetails; }
                set { Set(() => PayPeriodDetails, ref _payPeriodDetails, value); }
            }

            /// <summary>
            /// Filled only from the employment detail when the crew member is in a leave management
            /// process.
            /// </summary>
            public DateTime? LeaveStartDate
            {
                get { return _leaveStartDate; }

                set { Set(() => LeaveStartDate, ref _leaveStartDate, value); }
            }

            /// <summary>
            /// Starts as an empty placeholder from Initialise and is replaced once
            /// GetCrewSummaryHeader receives a header.
            /// </summary>
            public CrewPreviewViewModel CrewHeaderDetail
            {
                get { return _crewHeaderDetail; }

                set { Set(() => CrewHeaderDetail, ref _crewHeaderDetail, value); }
            }

            /// <summary>
            /// Filled from the ContractLengthUnit enum, so its entries change only when that enum
            /// changes.
            /// </summary>
            public List<Lookup> ContractLengthUnits
            {
                get { return _contractLengthUnits; }

                set { Set(() => ContractLengthUnits, ref _contractLengthUnits, value); }
            }

            public List<Lookup> ExtensionUnits
            {
                get { return _extensionUnits; }

                set { Set(() => ExtensionUnits, ref _extensionUnits, value); }
            }

            /// <summary>
            /// Replaced only when the office search returns a non-empty list, so a failed load
            /// keeps the previous list.
            /// </summary>
            public List<Lookup> CoordinatingOfficeList
            {
                get { return _coordinatingOfficeList; }

                set { Set(() => CoordinatingOfficeList, ref _coordinatingOfficeList, value); }
            }

            public List<Lookup> ContractTypeList
            {
                get { return _contractTypeList; }

                set { Set(() => ContractTypeList, ref _contractTypeList, value); }
            }

            public Lookup SelectedCoordinatingOffice
            {
                get
                {
                    return _selectedCoordinatingOffice;
                }
                set
                {
                    Set(() => SelectedCoordinatingOffice, ref _selectedCoordinatingOffice, value);
                }
            }

            /// <summary>
            /// Changing the contract type also clears the record's ContractType and recomputes the
            /// employment flags.
            /// </summary>
            public Lookup SelectedContractType
            {
                get
                {
                    return _selectedContractType;
                }

                set
                {
                    // Only when a contract type was already selected is the record's ContractType
                    // cleared; the first assignment leaves the loaded value alone.
                    if (SelectedContractType != null)
                    {
                        if (CrewServiceDetail != null)
                        {
                            CrewServiceDetail.ContractType = null;
                        }
                    }

                    Set(() => SelectedContractType, ref _selectedContractType, value);
                    // Runs after the field is stored, so UpdateContractType sees the new
                    // selection.
                    UpdateContractType();
                }
            }

            public PortLookupControlViewModel SignOnPortLookup
            {
                get { return _signOnPortLookup; }

                set { Set(() => SignOnPortLookup, ref _signOnPortLookup, value); }
            }

            /// <summary>
            /// Written only by UpdateContractType; at most one of this and IsThirdPartyAgent is
            /// true at a time.
            /// </summary>
            public bool IsDirectEmployment
            {
                get { return _isDirectEmployment; }
                set { Set(() => IsDirectEmployment, ref _isDirectEmployment, value); }
            }

            public bool IsThirdPartyAgent
            {
                get { return _isThirdPartyAgent; }
                set { Set(() => IsThirdPartyAgent, ref _isThirdPartyAgent, value); }
            }

            public List<Lookup> ThirdPartyAgentList
            {
                get { return _thirdPartyAgentList; }

                set { Set(() => ThirdPartyAgentList, ref _thirdPartyAgentList, value); }
            }

            public List<Lookup> DirectEmploymentList
            {
                get { return _directEmploymentList; }

                set { Set(() => DirectEmploymentList, ref _directEmploymentList, value); }
            }

            /// <summary>
            /// Label text for the coordinating office field, read from global settings.
            /// </summary>
            public string CoordinationOffice
            {
                get { return _coordinationOffice; }
                set { Set(() => CoordinationOffice, ref _coordinationOffice, value); }
            }

            /// <summary>
            /// Sorted by AttributeName when loaded; stays as before if the lookup returns nothing.
            /// </summary>
            public List<TableAttribute> ExtensionReasonList
            {
                get { return _extensionReasonList; }

                set { Set(() => ExtensionReasonList, ref _extensionReasonList, value); }
            }

            /// <summary>
            /// Taken from the CrewListDetail passed to Refresh; false when that parameter is not a
            /// CrewListDetail.
            /// </summary>
            public bool IsUserTpa
            {
                get { return _isUserTpa; }

                set { Set(() => IsUserTpa, ref _isUserTpa, value); }
            }

            public SpecialisedObservableCollection<CrewStatusSubTypeViewModel> SubStatusList
            {
                get { return _subStatusList; }

                set { Set(() => SubStatusList, ref _subStatusList, value); }
            }
            /// <summary>
            /// non beckoarollment sign on reasons
            /// </summary>
            public SpecialisedObservableCollection<CrewSignOffTypeDetails> SignOnReasonList
            {
                get
                {
                    return _signOnReasonList;
                }
                set
                {
                    Set(() => SignOnReasonList, ref _signOnReasonList, value);
                }
            }

            /// <summary>
            /// The setter can refuse a change: when the guard below fails, the value is not stored
            /// and no notification is raised.
            /// </summary>
            public CrewStatusSubTypeViewModel SelectedSubStatus
            {
                get { return _selectedSubStatus; }

                set
                {
                    // For substatu changed this rectriction to authorised once. however the restriction will apply when they select an option which is different from what is right now in the database
                    bool isSubStatusChanged = value == null || (value != null && CrewServiceDetail != null && !value.SubStatusId.Equals(CrewServiceDetail.StxId));
                    // Without the Crew security key, a changed sub-status is refused for a
                    // permanent employee whose pay is processed, meaning the sign-on date is on or
                    // before PaidUptoDate or the service is fully paid. Example: sign-on on the
                    // 1st, paid up to the 31st of the same month: 1st <= 31st, so the change is
                    // blocked.
                    if (!VMService.ModuleService.GetSecurityKey("Crew", "5891A319-3B07-4DB9-89D6-963AE2DF1B0B").Permission && isSubStatusChanged
                    && PayPeriodDetails != null && PayPeriodDetails.IsPermanentEmployee && PayPeriodDetails.PaidUptoDate != null && (CrewServiceDetail.SignOnDate <= PayPeriodDetails.PaidUptoDate || PayPeriodDetails.IsServicePaiUpFully))
                    {
                        // The message shows PaidUptoDate in the application date format and names
                        // the field being protected.
                        ShowValidationConfirmation(string.Format("The Service record has already been processed and paid until {0}.\nYou cannot change the \"{1}\" for this record.", PayPeriodDetails.PaidUptoDate.Value.ToString(EvraTo.Framework.Resource.Helpers.Constants.ApplicationDateFormat), "Sub Status"));
                        return;
                    }
                    Set(() => SelectedSubStatus, ref _selectedSubStatus, value);

                    if (CrewServiceDetail != null)
                    {
                        // Writes the chosen id back to the record, or null when the selection is
                        // cleared, so the save carries the new sub-status.
                        CrewServiceDetail.StxId = SelectedSubStatus != null ? SelectedSubStatus.SubStatusId : null;
                    }
                }
            }
            /// <summary>
            /// Set by GetCrewDocumentsDetailsAsync from the record's extension and the attachment
            /// count lookup.
            /// </summary>
            public bool? IsExtensionAuthorization
            {
                get { return _isExtensionAuthorization; }

                set
                {
                    Set(() => IsExtensionAuthorization, ref _isExtensionAuthorization, value);
                }
            }

            /// <summary>
            /// True only when the leave type matches and the leave start date is today or later.
            /// </summary>
            public bool IsInLeaveManagementProcess
            {
                get
                {
                    return _isInLeaveManagementProcess;
                }

                set
                {
                    Set(() => IsInLeaveManagementProcess, ref _isInLeaveManagementProcess, value);
                }
            }

            /// <summary>
            /// Once true, it stays true for the life of this instance.
            /// </summary>
            public bool IsViewMode
            {
                get
                {
                    return _isViewMode;
                }

                set
                {
                    Set(() => IsViewMode, ref _isViewMode, value);
                }
            }

            public string LeaveManagmentProcessMessage
            {
                get
                {
                    return _leaveManagmentProcessMessage;
                }
                set
                {
                    Set(() => LeaveManagmentProcessMessage, ref _leaveManagmentProcessMessage, value);
                }
            }

            /// <summary>
            /// True only when pay period details exist and carry a non-blank PayId; the same
            /// condition gates SetPayrollEmploymentDetails.
            /// </summary>
            public bool ShowPayrollPeriodDetail
            {
                get { return PayPeriodDetails != null && !string.IsNullOrWhiteSpace(PayPeriodDetails.PayId); }
            }
            public string ExternalSourceRecordMessage
            {
                get
                {
                    return _externalSourceRecordMessage;
                }
                set
                {
                    Set(() => ExternalSourceRecordMessage, ref _externalSourceRecordMessage, value);
                }
            }

            /// <summary>
            /// Loaded from the planning note of the service; the save path in this class writes
            /// back only the onboard note.
            /// </summary>
            public string PlanningNotes
            {
                get
                {
                    return _planningNotes;
                }

                set
                {
                    Set(() => PlanningNotes, ref _planningNotes, value);
                }
            }

            /// <summary>
            /// Loaded from the mobilisation note of the service, like PlanningNotes.
            /// </summary>
            public string MobilisationNotes
            {
                get
                {
                    return _mobilisationNotes;
                }

                set
                {
                    Set(() => MobilisationNotes, ref _mobilisationNotes, value);
                }
            }

            /// <summary>
            /// Relay command for saving
            /// </summary>
            public RelayCommand SaveCommand
            {
                // Created lazily on first read; RaiseCommandChanges refreshes it only once it
                // exists.
                get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
            }

            /// <summary>
            /// Relay command for cancelling
            /// </summary>
            public RelayCommand CancelCommand
            {
                // CanCancel always returns true, so this command is always enabled.
                get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
            }

            public RelayCommand AddAttachmentCommand
            {
                // Created without a CanExecute delegate, so it is always enabled.
                get { return _addAttachmentCommand ?? (_addAttachmentCommand = new RelayCommand(AddAttachment)); }
            }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the UpdateOnboardRecordDialogViewModel class.
        /// </summary>
        public UpdateOnboardRecordDialogViewModel()
            : base("Update Onboard Record", "Update Onboard Record", null)
        {
            // Runs before the design-mode check, so it applies both at design time and at runtime.
            ShowTransparentBackground = true;
            // The block below fills sample values only for the designer; at runtime the fields are
            // filled by Initialise and Refresh.
            if (IsInDesignMode)
            {
                CrewServiceDetail = new CrewServiceOnBoardViewModel(new CrewServiceOnBoard()
                {
                    SignOffDate = DateTime.Now,
                }, NavigationContext);
                GetExtensionUnits();
                GetContractLengthUnits();
                CrewServiceDetail.TransitStartDate = DateTime.Now.Date;
                CrewServiceDetail.OverlapDays = 0;
                CrewServiceDetail.TravelDays = 0;
                CrewServiceDetail.InitialContractLength = 0;
                CrewServiceDetail.ActualContractDays = 0;
                CrewServiceDetail.Notes = "Test";
                CrewServiceDetail.Extension = 0;
                CrewServiceDetail.InitialContractLengthUnit = "D";
                CrewServiceDetail.ExtensionUnit = "D";
                CrewServiceDetail.ContractStartDate = DateTime.Now;
                CrewServiceDetail.SignOnDate = DateTime.Now;
                CrewServiceDetail.SignOffDate = DateTime.Now;
                CrewServiceDetail.TransitContractStartDate = DateTime.Now.AddDays(-1);

                CoordinatingOfficeList = new List<Lookup>
                {
                    new Lookup
                    {
                        Identifier = "MUMB00000001",
                        Description = "Sample Office",
                    }
                };

                // Picks the single sample office.
                SelectedCoordinatingOffice = CoordinatingOfficeList.FirstOrDefault();

                ContractTypeList = new List<Lookup>
                {
                    new Lookup
                    {
                        Identifier = "1",
                        Description = "Select contract type",
                    }
                };

                // Going through the setter runs UpdateContractType, so the employment flags
                // reflect the sample type.
                SelectedContractType = ContractTypeList.FirstOrDefault();
                // The sample lookup uses the same SignOnPortChanged callback as the runtime lookup
                // in Initialise.
                SignOnPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, SignOnPortChanged);
                SignOnPortLookup.SelectedItem = new PortLookupWrapper(new PortDetail() { PortIdentifier = "1", PortName = "Malwan" });
                CrewHeaderDetail = new CrewPreviewViewModel(new DataServices.Shared.Contracts.Crew.CrewPreview()
                {
                    LastName = "DOE",
                    FirstName = "JANE",
                    Rank = "C/O"
                }, NavigationContext);
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Fetches companies of the third-party-agent type. A cancelled call leaves the previous
        /// list in place.
        /// </summary>
        public async Task GetThirdPartyAgent(System.Threading.CancellationToken token)
        {
            List<string> companyTypes = new List<string>
            {
                CompanyTypeEnum.ThirdPartyAgent.GetKeyValue(),
            };

            try
            {
                // Replaces the list only when the call completes; a cancellation skips the
                // assignment.
                ThirdPartyAgentList = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyByType(companyTypes, token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Same as GetThirdPartyAgent, but for companies of the direct-employment type.
        /// </summary>
        public async Task GetDirectEmployment(System.Threading.CancellationToken token)
        {
            List<string> companyTypes = new List<string>
            {
                CompanyTypeEnum.DirectEmployment.GetKeyValue(),
            };

            try
            {
                DirectEmploymentList = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyByType(companyTypes, token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// update contract type company
        /// </summary>
        private void UpdateContractType()
        {
            // Both flags are reset first, so the choice below leaves at most one of them true.
            IsThirdPartyAgent = false;
            IsDirectEmployment = false;
            if (SelectedContractType != null)
            {
                // The selected Identifier is compared with the CrewEmploymentType keys; matching
                // neither clears the contract company.
                if (SelectedContractType.Identifier.Equals(CrewEmploymentType.DirectEmployment.GetKeyValue()))
                {
                    IsDirectEmployment = true;
                }
                else if (SelectedContractType.Identifier.Equals(CrewEmploymentType.ThirdPartyAgent.GetKeyValue()))
                {
                    IsThirdPartyAgent = true;
                }
                else
                {
                    // Types that are neither direct employment nor third-party agent have no
                    // company list, so any stored company is removed.
                    if (CrewServiceDetail != null)
                    {
                        CrewServiceDetail.ContractCompany = null;
                    }
                }
            }
            else
            {
                // Clearing the selection also clears the company chosen for the previous type.
                if (CrewServiceDetail != null)
                {
                    CrewServiceDetail.ContractCompany = null;
                }
            }
        }

        /// <summary>
        /// Get Contract Length Units
        /// </summary>
        private void GetContractLengthUnits()
        {
            // Builds one Lookup per ContractLengthUnit value, using its key as Identifier and its
            // description as the text.
            List<Lookup> unitLookup = new List<Lookup>();

            // The property is set to an empty list and then to the filled one, so bindings receive
            // two change notifications.
            ContractLengthUnits = new List<Lookup>();

            foreach (ContractLengthUnit unit in EnumsHelper.GetValues<ContractLengthUnit>())
            {
                unitLookup.Add(new Lookup { Identifier = unit.GetKeyValue(), Description = unit.GetDescription() });
            }

            ContractLengthUnits = unitLookup;
        }

        /// <summary>
        /// Get Extension Units
        /// </summary>
        private void GetExtensionUnits()
        {
            // Uses the same ContractLengthUnit enum as GetContractLengthUnits, so both pickers
            // offer the same choices.
            List<Lookup> unitLookup = new List<Lookup>();

            ExtensionUnits = new List<Lookup>();

            foreach (ContractLengthUnit unit in EnumsHelper.GetValues<ContractLengthUnit>())
            {
                unitLookup.Add(new Lookup { Identifier = unit.GetKeyValue(), Description = unit.GetDescription() });
            }

            ExtensionUnits = unitLookup;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Retrieves crew summary header
        /// </summary>
        private async Task GetCrewSummaryHeader(string crewId, System.Threading.CancellationToken token)
        {
            // A blank crew id leaves the placeholder header from Initialise in place.
            if (string.IsNullOrWhiteSpace(crewId))
            {
                return;
            }

            CrewPreview headerSummary = null;
            try
            {
                headerSummary = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(crewId, token);
            }
            catch (OperationCanceledException)
            {
            }

            // Null here means the call was cancelled or returned nothing; the header stays as it
            // was.
            if (headerSummary == null)
            {
                return;
            }

            this.CrewHeaderDetail = new CrewPreviewViewModel(headerSummary, NavigationContext);
            // Only a record with an external record id, viewed by a user without the Crew security
            // key, goes on to the check that can make the dialog read-only.
            if (string.IsNullOrWhiteSpace(CrewHeaderDetail.SetExternalRecordId) || VMService.ModuleService.GetSecurityKey("Crew", "B44E6FFC-DE79-441E-9DBD-446E2FA3B5EC").Permission)
            {
                return;
            }

            await GetCrewScreenFieldColumnAsync(token);
        }
        /// <summary>
        /// Get crew field details
        /// </summary>
        /// <returns></returns>
        public async Task GetCrewScreenFieldColumnAsync(System.Threading.CancellationToken token)
        {
            // Requests the screen field column details for the crew service details table; the
            // result decides whether the record is locked.
            List<CrewScreenFieldColumnDetail> crewScreenColumn = null;
            CrewScreenFieldColumnRequest crewScreenFieldColumnRequest = new CrewScreenFieldColumnRequest()
            {
                TableNames = new List<string>() { CrewSourceTable.CrewServiceDetails.GetCachedKey() },
            };
            // Increments the busy count so the dialog cannot close mid-request; the finally block
            // below always decrements it.
            AddIsBusy();
            try
            {
                crewScreenColumn = await VMService.DataService.CrewingDataserviceAPI.GetCrewScreenFieldColumnDetails(crewScreenFieldColumnRequest, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // A null list, from a cancelled or failed call, also puts the dialog in view mode.
            // An empty list from the service leaves any view mode set by the leave check.
            if (crewScreenColumn == null || crewScreenColumn.Any())
            {
                this.IsViewMode = true;
                this.ExternalSourceRecordMessage = "This service record originates from an external source and cannot be modified.";
            }
        }

        /// <summary>
        /// Fills the coordinating office.
        /// </summary>
        /// <returns>The task</returns>
        private async Task FillCoordinatingOffice(System.Threading.CancellationToken token)
        {
            // Searches offices across three company types and three global site types.
            List<Lookup> coordinationOffices = null;

            CrewOfficeSearchRequest data = new CrewOfficeSearchRequest();

            data.CompanyTypes = new List<string>
            {
                CompanyTypeEnum.CompanyOfficeType.GetKeyValue(),
                CompanyTypeEnum.BloomShipManager.GetKeyValue(),
                CompanyTypeEnum.ThirdPartyAgent.GetKeyValue(),
            };

            data.GlobalSiteCompanyTypes = new List<string>
            {
                GlobalSiteCompanyType.Internal.GetKeyValue(),
                GlobalSiteCompanyType.ExternalAgent.GetKeyValue(),
                GlobalSiteCompanyType.AreaGroupManager.GetKeyValue(),
            };

            // Relies on CrewServiceDetail from InitialiseAsync's first wave; if that load produced
            // no record, no RequiredCompanyId is sent.
            if (CrewServiceDetail != null && CrewServiceDetail.CoordinatingOffice != null)
            {
                data.RequiredCompanyId = CrewServiceDetail.CoordinatingOffice;
            }

            try
            {
                coordinationOffices = await VMService.DataService.CrewingDataserviceAPI.GetCrewOfficesByType(data, token);
            }
            catch (OperationCanceledException)
            { }

            // An empty or cancelled result keeps the previous list, so the picker is never emptied
            // by a failed reload.
            if (coordinationOffices != null && coordinationOffices.Any())
            {
                CoordinatingOfficeList = coordinationOffices;
            }
        }

        /// <summary>
        /// Fills the contract types.
        /// </summary>
        /// <returns>The task</returns>
        public async Task FillContractTypes(System.Threading.CancellationToken token)
        {
            // Replaces ContractTypeList with the service result; a cancellation leaves the list
            // unchanged.
            try
            {
                ContractTypeList = await VMService.DataService.CrewingDataserviceAPI.GetServiceContractType(false, token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Initialises the asynchronous.
        /// </summary>
        /// <param name="crewListDetails">The crew list details.</param>
        /// <returns>The continuous task</returns>
        private async Task InitialiseAsync(CrewListDetail crewListDetails)
        {
            // Releases the token of any earlier load before creating the one shared by every call
            // below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // These are built synchronously from an enum, so they are ready before any await.
            GetContractLengthUnits();
            GetExtensionUnits();

            // Held across both waves, so CanClose reports false until loading ends, whichever way
            // it ends.
            AddIsBusy();

            var crewId = crewListDetails.CrewId;
            var crewServiceId = crewListDetails.CrewServiceId;

            try
            {
                // First wave: independent loads. GetCrewServiceDetails sets CrewServiceDetail and,
                // when the record is in payroll, PayPeriodDetails.
                await Task.WhenAll(InitialiseGlobalSettings(token), FillContractTypes(token), GetThirdPartyAgent(token), GetDirectEmployment(token), GetCrewSummaryHeader(crewId, token),
                 GetCrewExtentionReasonList(token), GetCrewServiceDetails(crewServiceId, crewId, token), GetCrewServiceNotesAsync(crewServiceId, token), CrewEmploymentDetails(crewId, token));
                // Second wave: these read CrewServiceDetail (coordinating office, StxId and
                // Extension), so they must start after the first wave completes.
                await Task.WhenAll(FillCoordinatingOffice(token), GetSubStatusList(token), GetSignOnReasonList(token), GetCrewDocumentsDetailsAsync(crewServiceId, token));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Clears the dirty flags on both this context and its parent, so values set while
            // loading do not count as user edits.
            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                NavigationContext.ParentNavigationContext.ClearIsDirty();
            }

            // Save's state depends on the loaded record, so the commands are re-evaluated once
            // loading finishes.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the attribute table named CrewServiceExtensionReason for the extension reason
        /// picker.
        /// </summary>
        private async Task GetCrewExtentionReasonList(System.Threading.CancellationToken token)
        {
            List<TableAttribute> crewExtensionReasonList = null;

            try
            {
                crewExtensionReasonList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("CrewServiceExtensionReason", token);
            }
            catch (OperationCanceledException)
            {
            }

            if (crewExtensionReasonList != null && crewExtensionReasonList.Any())
            {
                // Sorts by AttributeName; the list is replaced only when the result is non-empty.
                var extensionList = crewExtensionReasonList.ToList().OrderBy(x => x.AttributeName);
                this.ExtensionReasonList = extensionList.ToList();
            }
        }

        /// <summary>
        /// Initialises the global settings.
        /// </summary>
        /// <returns>The continuous task</returns>
        private async Task InitialiseGlobalSettings(System.Threading.CancellationToken token)
        {
            // The token is not passed to GetGlobalSettings; only the busy count brackets this
            // call.
            EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings globalSetting = null;

            AddIsBusy();

            try
            {
                globalSetting = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (globalSetting != null)
            {
                // Only the coordination office label is taken from the settings.
                this.CoordinationOffice = globalSetting.CrewCoordinationOfficeLabel;
            }
        }

        /// <summary>
        /// Handles SignOn port changes
        /// </summary>
        /// <param name="port">Port</param>
        private void SignOnPortChanged(PortLookupWrapper port)
        {
            // Callback from the sign-on port lookup; it does nothing until a record is loaded.
            if (CrewServiceDetail == null)
            {
                return;
            }

            // Clearing the port, or a wrapper with no entity, stores a null joining port id.
            this.CrewServiceDetail.JoiningPortId = (port == null || port.Entity == null) ? null : port.Entity.PortIdentifier;
        }

        /// <summary>
        /// Pushes the record's stored joining port into the lookup, built from the id, country and
        /// name already on the record. A null port id leaves the lookup's current selection.
        /// </summary>
        private void SetSignOnSelectedItem()
        {
            if (CrewServiceDetail.JoiningPortId != null && SignOnPortLookup != null)
            {
                SignOnPortLookup.SelectedItem = new PortLookupWrapper
                {
                    Entity = new PortDetail { PortIdentifier = CrewServiceDetail.JoiningPortId, CountryCode = CrewServiceDetail.JoiningPortCountryId, PortName = CrewServiceDetail.JoiningPortName }
                };
            }
        }

        /// <summary>
        /// Shows an alert with an OK button only; nothing is returned, so callers simply stop after
        /// it.
        /// </summary>
        private void ShowValidationConfirmation(string message)
        {
            VMService.DialogService.Alert(new DialogParameters()
            {
                Content = message,
                OkButtonContent = "OK",
                Header = "Alert"
            });
        }

        /// <summary>
        /// Get pay period details for currently active service
        /// </summary>
        /// <param name="serviceId">Service id</param>
        /// <param name="token">Cancellation token</param>
        private async Task GetPayPeriodDetailsAsync(string serviceId, System.Threading.CancellationToken token)
        {
            // Only the entry whose CrewServiceId matches the requested service is used, and the
            // first such entry wins.
            List<PayPeriodDetails> response = null;
            try
            {
                response = await this.VMService.DataService.GrossPayrollServiceCoreAPI.GetPayPeriodDetails(
                    new PayPeriodDetailRequest() { ServiceIds = new List<string> { serviceId } },
                    token);
            }
            catch (OperationCanceledException)
            {
            }

            if (response != null && response.Any(x => x.CrewServiceId == serviceId))
            {
                PayPeriodDetails = new PayPeriodDetailsViewModel(response.First(x => x.CrewServiceId == serviceId), NavigationContext, false);
                // ShowPayrollPeriodDetail is computed, so its change must be raised here for the
                // view to update.
                RaisePropertyChanged(() => ShowPayrollPeriodDetail);
            }
        }

        /// <summary>
        /// Get Crew service details
        /// </summary>
        /// <param name="serviceId">serviceId</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Awaitable task.</returns>
        private async Task GetCrewServiceDetails(string serviceId, string crewId, System.Threading.CancellationToken token)
        {
            // Movement types come from a cache and are never null; those with IsAllowTraining
            // supply the status ids for the service record query.
            var movementTypes = await this.GetCrewMovementTypesDetailsAsync(token);
            // If there are no movement types, stsIds is null; if none allows training, it is
            // empty. Either way GetCrewServiceDetailsAsync returns an empty list without calling
            // the service.
            List<string> stsIds = movementTypes != null && movementTypes.Any() ? movementTypes.Where(x => x.IsAllowTraining).Select(x => x.StsId).ToList() : null;

            // The two loads below await one after another before the main record is fetched.
            var crewServiceRecords = await this.GetCrewServiceDetailsAsync(new List<string> { crewId }, stsIds, token);
            var trainingRecords = await this.GetTraingingRecords(new List<string> { crewId }, token);
            var crewServiceDetail = new CrewServiceOnBoard();

            try
            {
                crewServiceDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceOnboardDetail(serviceId, token);
            }
            catch (OperationCanceledException)
            { }

            if (crewServiceDetail != null)
            {
                // OnRollBackSubStatusRequested lets the record view model ask this dialog to
                // restore a sub-status selection.
                CrewServiceDetail = new CrewServiceOnBoardViewModel(crewServiceDetail, NavigationContext, OnRollBackSubStatusRequested);
                // Hooks change notifications so CanSave is re-evaluated on every edit; Cleanup
                // detaches this handler.
                CrewServiceDetail.PropertyChanged += CrewServiceDetail_PropertyChanged;
                CrewServiceDetail.CrewMovementTypesResponses = movementTypes != null ? movementTypes.ToList() : null;
                // Service records and training bookings are narrowed to the crew member being
                // edited.
                CrewServiceDetail.CrewServiceRecords = crewServiceRecords != null ? crewServiceRecords.Where(x => x.CrewId == crewId).ToList() : null;
                CrewServiceDetail.TrainingBookingDetails = trainingRecords != null ? trainingRecords.Where(x => x.CrewDetail.CrewId == crewId).ToList() : null;

                // Records excluded from payroll never load pay period details, so the sub-status
                // payroll guard does not apply to them.
                if (!crewServiceDetail.ExcludeFromPayroll)
                {
                    await GetPayPeriodDetailsAsync(serviceId, token);
                }

                // Formats the date as the full month name and four-digit year, or null when
                // nothing is paid.
                CrewServiceDetail.PayrollClosedTillDate = PayPeriodDetails == null || !PayPeriodDetails.PaidUptoDate.HasValue ? null : PayPeriodDetails.PaidUptoDate.Value.ToString("MMMM yyyy");
                string lastClosedPeriod = PayPeriodDetails == null || !PayPeriodDetails.LastClosedPeriod.HasValue ? null : PayPeriodDetails.LastClosedPeriod.Value.ToString("MMMM yyyy");
                // Payroll employment details are pushed only when a PayId exists, the same
                // condition as ShowPayrollPeriodDetail.
                if (PayPeriodDetails != null && !string.IsNullOrWhiteSpace(PayPeriodDetails.PayId))
                {
                    CrewServiceDetail.SetPayrollEmploymentDetails(PayPeriodDetails.IsPermanentEmployee, PayPeriodDetails.PaidUptoDate, PayPeriodDetails.IsServicePaiUpFully, lastClosedPeriod);
                }

                // Runs after the record is assigned, because it reads JoiningPortId from
                // CrewServiceDetail.
                this.SetSignOnSelectedItem();
            }
        }

        /// <summary>
        /// Retrieves the service planningNotes
        /// </summary>
        /// <param name="serviceId">Service Id</param>
        /// <param name="token">THe token</param>
        /// <returns>Awaitable task</returns>
        private async Task GetCrewServiceNotesAsync(string serviceId, System.Threading.CancellationToken token)
        {
            // A blank service id skips the request and leaves both notes unchanged.
            if (string.IsNullOrWhiteSpace(serviceId))
            {
                return;
            }

            List<GetCrewServiceNotesResponse> response = null;
            var crewServiceDetailRequest = new GetCrewServiceNotesRequest()
            {
                ServiceIds = new List<string>
                    {
                        serviceId,
                    },
            };

            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceNotes(crewServiceDetailRequest, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Note Type is stored as an integer, so each ServiceNoteType key is converted
                // before comparing; the first note of each type for this service is used.
                var planningNote = response.FirstOrDefault(x => x.ServiceId == serviceId && x.Type != null && x.Type == Convert.ToInt32(ServiceNoteType.PlanningNote.GetKeyValue()));

                // A missing note keeps whatever PlanningNotes held before.
                if (planningNote != null)
                {
                    this.PlanningNotes = planningNote.Notes;
                }

                var mobilisationNote = response.FirstOrDefault(x => x.ServiceId == serviceId && x.Type != null && x.Type == Convert.ToInt32(ServiceNoteType.MobilisationNote.GetKeyValue()));

                if (mobilisationNote != null)
                {
                    this.MobilisationNotes = mobilisationNote.Notes;
                }
            }
        }

        /// <summary>
        /// Goes through the SelectedSubStatus setter, so the payroll guard still applies. A blank
        /// id, no list or an id not in the list all select null.
        /// </summary>
        private void OnRollBackSubStatusRequested(string stxId)
        {
            SelectedSubStatus = (string.IsNullOrWhiteSpace(stxId) || SubStatusList == null) ? null : SubStatusList.FirstOrDefault(x => x.SubStatusId == stxId);
        }

        /// <summary>
        /// Gets the crew service details async
        /// </summary>
        /// <param name="crewIds">the crew ids</param>
        /// <returns>awaitable task</returns>
        private async Task<List<CrewServiceDetailResponse>> GetCrewServiceDetailsAsync(List<string> crewIds, List<string> stsIds, System.Threading.CancellationToken token)
        {
            // Never returns null: an empty list stands for no ids, cancellation or no result.
            List<CrewServiceDetailResponse> response = null;

            // Both id lists must be non-empty; otherwise the service is not called.
            if (crewIds != null && crewIds.Any() && stsIds != null && stsIds.Any())
            {
                // Asks for records with valid assignment status ids, excluding records still to be
                // announced and including inactive crew, limited to the given status ids.
                CrewServiceDetailRequest crewServiceDetailRequest = new CrewServiceDetailRequest()
                {
                    CrewIds = crewIds,
                    SasIds = Constant.ValidSasIdsList,
                    ExcludeTBARecords = true,
                    IncludeInactiveCrews = true,
                    StsIds = stsIds
                };

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(crewServiceDetailRequest, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Falls back to an empty list so callers can filter without a null check.
            return response != null ? response : new List<CrewServiceDetailResponse>();
        }

        /// <summary>
        /// Gets the crew movement types.
        /// </summary>
        /// <returns>The continuation task.</returns>
        private async Task<List<CrewMovementTypesResponse>> GetCrewMovementTypesDetailsAsync(System.Threading.CancellationToken token)
        {
            // Reads movement types from the shared lookup cache; an empty list is returned on
            // cancellation or no data.
            List<CrewMovementTypesResponse> crewMovementTypesResponses = null;

            AddIsBusy();

            try
            {
                crewMovementTypesResponses = await ApiLookupCache.Instance.CrewPlanning.MovementTypes.GetAsync(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            return crewMovementTypesResponses != null ? crewMovementTypesResponses : new List<CrewMovementTypesResponse>();
        }

        /// <summary>
        /// Get Tranining records
        /// </summary>
        /// <returns>Awaitable tARsk</returns>
        private async Task<List<SeafarerCalenderEventDetailsResponse>> GetTraingingRecords(List<string> crewIds, System.Threading.CancellationToken token)
        {
            // Unlike the other helpers, this returns null on cancellation; GetCrewServiceDetails
            // checks for null before filtering.
            List<SeafarerCalenderEventDetailsResponse> trainingRecords = null;
            AddIsBusy();

            try
            {
                trainingRecords = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(GetCurrentCancellationToken(), new TrainingBookingSearchRequest()
                {
                    CrewIds = crewIds
                });
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            return trainingRecords;
        }

        /// <summary>
        /// Get crew document details
        /// </summary>
        /// <param name="setId">id setting reference</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Awaitble task</returns>
        private async Task GetCrewDocumentsDetailsAsync(string setId, System.Threading.CancellationToken token)
        {
            // Called with the crew service id; a blank id leaves IsExtensionAuthorization
            // unchanged.
            if (string.IsNullOrWhiteSpace(setId))
            {
                return;
            }

            // Uses the same category id and scanned group as AddAttachments, so documents uploaded
            // from this dialog are the ones counted here.
            var requests = new List<CloudDocumentCountRequest>()
            {
                new CloudDocumentCountRequest()
                {
                    FkMatchedIds = new List<string> { setId },
                    EtxId = "GLAS00000096",
                    EttReference2 = CrewDocumentScannedGroup.SeafarerAdditionalCertificate.GetKeyValue(),
                },
            };

            List<CloudDocumentCountResponse> responses = null;

            AddIsBusy();

            try
            {
                responses = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentAttachmentCount(requests, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Example: an extension of 2 with one response entry gives true, with no entries gives
            // false, and an extension of 0 gives null whatever the response.
            if (CrewServiceDetail != null)
            {
                if (CrewServiceDetail.Extension > 0)
                {
                    // Counts response entries, not the attachment counts inside them.
                    if (responses != null && responses.Count() > 0)
                    {
                        IsExtensionAuthorization = true;
                    }
                    else
                    {
                        IsExtensionAuthorization = false;
                    }
                }
                else
                {
                    IsExtensionAuthorization = null;
                }
            }
        }

        /// <summary>
        /// Called on attachment updated
        /// </summary>
        /// <param name="message">Updated message</param>
        private async void AttachmentUpdated(EntityChangedMessage<CrewScannedDocDetails> message)
        {
            // Reacts only to insert, update or replace messages for this dialog's own navigation
            // context, and only after Refresh has set a service id.
            if (message != null && message.ContextId == NavigationContext.ID &&
                (message.ChangeType == ChangeTypes.Insert || message.ChangeType == ChangeTypes.Update || message.ChangeType == ChangeTypes.Replace)
                && !string.IsNullOrWhiteSpace(_setId))
            {
                // Refreshes the attachment count, so IsExtensionAuthorization follows newly added
                // documents.
                await GetCrewDocumentsDetailsAsync(_setId, CreateCurrentCancelationToken());
            }
        }

        /// <summary>
        /// Call when CrewServiceDetail property changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">PropertyChangedEventArgs</param>
        private void CrewServiceDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the record re-evaluates Save and Cancel.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Light weight command - boolean no async 
        /// </summary>
        /// <returns>Boolean</returns>
        private bool CanSave()
        {
            // Example: InitialOnboardNotes null and OnboardNotes "" are unequal for string.Equals,
            // so Save becomes enabled even if IsDirty is false.
            return CrewServiceDetail != null && (this.CrewServiceDetail.IsDirty || !string.Equals(this.CrewServiceDetail.InitialOnboardNotes, this.CrewServiceDetail.OnboardNotes));
        }

        /// <summary>
        /// Save Data
        /// </summary>
        private async void Save()
        {
            // If validation fails, nothing more happens here.
            if (CrewServiceDetail.Validate())
            {
                bool canProceed = true;
                // The check covers this crew member on this vessel over the sign-on to sign-off
                // span, and passes the service id along with them.
                CrewInCompatibilityDetailRequest incompatibilityRequest = new CrewInCompatibilityDetailRequest
                {
                    CrewId = _crewHeaderDetail.CrewId,
                    VesselId = CrewServiceDetail.VesselId,
                    StartDate = CrewServiceDetail.SignOnDate,
                    EndDate = CrewServiceDetail.SignOffDate,
                    ServiceDetailId = CrewServiceDetail.CrewServiceId,
                };

                List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
                incompatibilityRequestList.Add(incompatibilityRequest);
                CrewInCompatibilityDetailsResponse response = null;

                AddIsBusy();

                try
                {
                    // Uses the dialog's current cancellation token. A cancelled check leaves
                    // response null, so the save goes ahead without asking.
                    response = await this.VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    // The user decides whether to save despite the reported incompatibility;
                    // declining stops the save.
                    canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                }

                if (canProceed)
                {
                    await SaveDetails();
                }
            }
        }

        /// <summary>
        /// Save Details
        /// </summary>
        private async Task SaveDetails()
        {
            // Notes and extension fields must reach the entity before Save serialises it.
            UpdateServiceOnboardNotes();
            // The handler releases the busy count added below and closes the dialog only when the
            // save reports success in e.Data.
            this.CrewServiceDetail.SaveExecuted += (sender, e) =>
            {
                RemoveIsBusy();
                if (e.Data)
                {
                    this.CloseAfterSave();
                }
            };

            // Added after subscribing, so the busy count is still released by the handler even if
            // the save completes at once.
            AddIsBusy();

            await this.CrewServiceDetail.Save();
        }

        private void UpdateServiceOnboardNotes()
        {
            // Nothing is copied when no record or entity is loaded.
            if (CrewServiceDetail != null && CrewServiceDetail.Entity != null)
            {
                // Looks for an existing onboard note in the entity by its integer note type.
                var serviceNoteEntry = (CrewServiceDetail.Entity.CrewServiceNotes != null && CrewServiceDetail.Entity.CrewServiceNotes.Any()) ? CrewServiceDetail.Entity.CrewServiceNotes.FirstOrDefault(x => x.NoteType == Convert.ToInt32(ServiceNoteType.OnboardNote.GetKeyValue())) : null;

                if (serviceNoteEntry != null)
                {
                    // An existing onboard note is overwritten, even with blank text.
                    serviceNoteEntry.Note = this.CrewServiceDetail.OnboardNotes;
                }
                else if (!string.IsNullOrWhiteSpace(CrewServiceDetail.OnboardNotes))
                {
                    var crewServiceNote = new CrewServiceNote()
                    {
                        Note = this.CrewServiceDetail.OnboardNotes,
                        NoteType = Convert.ToInt32(ServiceNoteType.OnboardNote.GetKeyValue()),
                    };

                    if (CrewServiceDetail.Entity.CrewServiceNotes == null)
                    {
                        CrewServiceDetail.Entity.CrewServiceNotes = new List<CrewServiceNote>();
                    }

                    CrewServiceDetail.Entity.CrewServiceNotes.Add(crewServiceNote);
                }

                // Only the first extension row receives the reason, seafarer agreement,
                // valid-until date and approval flag.
                if (CrewServiceDetail.Entity.CrewServiceDetailExtensions != null && CrewServiceDetail.Entity.CrewServiceDetailExtensions.Any())
                {
                    // The reason id is converted to int for the entity; a null reason clears the
                    // stored reason.
                    if (this.CrewServiceDetail.ExtensionReasonId != null)
                        CrewServiceDetail.Entity.CrewServiceDetailExtensions.FirstOrDefault().ExtExtensionReason = Convert.ToInt32(this.CrewServiceDetail.ExtensionReasonId.Value);
                    else
                        CrewServiceDetail.Entity.CrewServiceDetailExtensions.FirstOrDefault().ExtExtensionReason = null;  
                    CrewServiceDetail.Entity.CrewServiceDetailExtensions.FirstOrDefault().ExtAgreedBySeafarer = this.CrewServiceDetail.AgreedBySeafarer;
                    CrewServiceDetail.Entity.CrewServiceDetailExtensions.FirstOrDefault().SetExtensionValidUntil = this.CrewServiceDetail.SetExtensionValidUntil;
                    CrewServiceDetail.Entity.CrewServiceDetailExtensions.FirstOrDefault().SetIsExtensionApproved = this.CrewServiceDetail.SetIsExtensionApproved;
                }
            }
        }

        /// <summary>
        /// Execute cancel
        /// </summary>
        private void Cancel()
        {
            Close();
        }

        /// <summary>
        /// Light weight command - boolean no async 
        /// </summary>
        /// <returns>Boolean</returns>
        private bool CanCancel()
        {
            // Cancel is never disabled.
            return true;
        }

        /// <summary>
        /// Add attachment
        /// </summary>
        private void AddAttachment()
        {
            // Files are passed on only when the dialog returns true and at least one file was
            // chosen.
            VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(), (b, result) =>
            {
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames);
                }
            });
        }

        /// <summary>
        /// Add attachments
        /// </summary>
        /// <param name="files">Files path</param>
        private void AddAttachments(IEnumerable<string> files)
        {
            // Requires a loaded record entity and header, because both supply ids for the
            // attachment.
            if (CrewServiceDetail != null && CrewServiceDetail.Entity != null && CrewHeaderDetail != null)
            {
                // The link text joins vessel name and rank, and the attachment is flagged as a
                // contract extension authorisation.
                AttachmentParameter param = new AttachmentParameter()
                {
                    ForeignKeyMatchedId = CrewServiceDetail.Entity.CrewServiceId,
                    CrewId = CrewHeaderDetail.CrewId,
                    DocumentCategoryType = DocumentCategory.Crew,
                    IsAttachmentAllowed = true,
                    IsAttachmentFromAdditionalSection = true,
                    LinkedDescription = CrewHeaderDetail.VesselName + " - " + CrewHeaderDetail.Rank,
                    DocumentCategoryId = "GLAS00000096",
                    DocumentScannedGroup = CrewDocumentScannedGroup.SeafarerAdditionalCertificate,
                    IsContractExtensionAuthorization = true
                };

                // Opens the attachment dialog in this navigation context; AttachmentUpdated
                // listens for scanned document changes in the same context.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, files, param.CrewId, null, param);
            }
        }

        /// <summary>
        /// Gets the substatus lookup.
        /// </summary>
        /// <returns>The continuation Task</returns>
        private async Task GetSubStatusList(System.Threading.CancellationToken token)
        {
            List<CrewStatusSubType> data = null;
            try
            {
                // Requests the sub-types of the Onboard crew status.
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewSubStatus(CrewStatus.Onboard.GetKeyValue(), null, token);
            }
            catch (OperationCanceledException) { }
            // The existing collection is reset and reused, so bindings keep the same instance.
            if (SubStatusList == null)
            {
                SubStatusList = new SpecialisedObservableCollection<CrewStatusSubTypeViewModel>();
            }
            else
            {
                SubStatusList.Reset();
            }

            if (data != null && data.Any())
            {
                SubStatusList.AddRange(data.Select(x => new CrewStatusSubTypeViewModel(x, NavigationContext)));
                if (CrewServiceDetail != null && !string.IsNullOrWhiteSpace(CrewServiceDetail.StxId) && SubStatusList.Any(x => x.SubStatusId == CrewServiceDetail.StxId))
                {
                    // Writes the backing field directly, bypassing the setter's payroll guard and
                    // StxId write-back, because this only shows the value already stored on the
                    // record.
                    _selectedSubStatus = SubStatusList.FirstOrDefault(x => x.SubStatusId == CrewServiceDetail.StxId);
                }
            }
            else
            {
                // No data leaves an empty list and no selection.
                SubStatusList.Reset();
                _selectedSubStatus = null;
            }

            // The field was set without the setter, so the change is raised here for the view.
            RaisePropertyChanged(() => SelectedSubStatus);
        }

        /// <summary>
        /// Gets the crew sign-on reason list.
        /// </summary>
        /// <returns>The continuation task.</returns>
        private async Task GetSignOnReasonList(System.Threading.CancellationToken token)
        {
            List<CrewSignOffTypeDetails> data = null;

            try
            {
                // Fetches all sign-off types; only those marked valid for sign-on are kept below.
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewSignOffTypes(token);
            }
            catch (OperationCanceledException) { }

            if (SignOnReasonList == null)
            {
                SignOnReasonList = new SpecialisedObservableCollection<CrewSignOffTypeDetails>();
            }
            else
            {
                SignOnReasonList.Reset();
            }

            if (data != null && data.Any())
            {
                SignOnReasonList.AddRange(data.Where(x => x.IsValidForSignOn).ToList());
            }
            else
            {
                SignOnReasonList.Reset();
                // An empty or cancelled result sets the property to null, so bindings must handle
                // a missing list.
                SignOnReasonList = null;
            }

        }

        private async Task CrewEmploymentDetails(string crewId, System.Threading.CancellationToken token)
        {
            List<CrewEmploymentTypeDetail> response = null;

            AddIsBusy();

            try
            {
                // Requests the employment type detail of this one crew member.
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewEmploymentTypeDetail(new CrewEmploymentTypeDetailRequest()
                {
                    CrewIds = new List<string> { crewId }
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            CrewEmploymentTypeDetail crewEmploymentDetail = null;
            if (response != null)
            {
                // It is presumed that the response will always have a single record
                crewEmploymentDetail = response.FirstOrDefault();
            }

            // The leave checks run only for the leave management leave type with a start date.
            if (crewEmploymentDetail != null && crewEmploymentDetail.LeaveType == LeaveManagementLeaveType && crewEmploymentDetail.LeaveStartDate.HasValue)
            {
                // Example: a leave start date of yesterday gives false; today or later gives true.
                this.IsInLeaveManagementProcess = crewEmploymentDetail.LeaveType == LeaveManagementLeaveType && crewEmploymentDetail.LeaveStartDate.Value.Date >= DateTime.Today.Date;
                // The format string has no placeholder, so the date argument does not appear in
                // the message.
                this.LeaveManagmentProcessMessage = string.Format("Crew is in leave management process, change in active service details will affect the leave calculation.", crewEmploymentDetail.LeaveStartDate.Value.Date.ToString("dd MMM yyyy"));
                // Stored whenever the leave type matches, even when the start date is in the past.
                this.LeaveStartDate = crewEmploymentDetail.LeaveStartDate;

                // When the crew is in leave management and the user lacks the key, IsViewMode is
                // set to true; otherwise it keeps any value set by the external record check.
                // The alert is shown only in that case.
                if (this.IsInLeaveManagementProcess && !VMService.ModuleService.GetSecurityKey("Crew", "FBE21EFA-B5B1-4650-A3E5-CF44FC1ED8C1").Permission)
                {
                    this.IsViewMode = true;
                    VMService.DialogService.Alert(new DialogParameters()
                    {
                        Content = "You do not have access to update service details of the active seafarer in leave management.",
                        OkButtonContent = "OK"
                    });
                }
            }
        }
        /// <summary>
        /// Initializes the viewmodel
        /// </summary>
        protected override void Initialise()
        {
            // A placeholder header keeps bindings working until GetCrewSummaryHeader replaces it.
            CrewHeaderDetail = new CrewPreviewViewModel();
            // The port lookup reports changes through SignOnPortChanged, which writes
            // JoiningPortId.
            SignOnPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, SignOnPortChanged, false);
            // Listens for scanned document changes so the extension authorisation can refresh;
            // Cleanup unregisters.
            Messenger.Default.Register<EntityChangedMessage<CrewScannedDocDetails>>(this, AttachmentUpdated);
        }

        /// <summary>
        /// Called when command raise required
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Only commands already created are refreshed; the attachment command has no
            // CanExecute and needs no refresh.
            if (_saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                this._cancelCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Refreshes the viewmodel 
        /// </summary>
        /// <param name="parameter">The parameter</param>
        protected override async void Refresh(object parameter)
        {
            // A parameter of any other type leaves IsUserTpa false and _setId null, and starts no
            // load.
            var entity = parameter as CrewListDetail;
            this.IsUserTpa = entity?.IsUserTPA ?? false;
            // Kept for AttachmentUpdated, which reloads the document count for this service.
            _setId = entity?.CrewServiceId;
            if (entity != null)
            {
                await InitialiseAsync(entity);
            }
        }

        /// <summary>
        /// Determines whether the ViewModel can be closed
        /// </summary>
        /// <returns>bool</returns>
        public override bool CanClose()
        {
            // Closing is refused when there is no navigation context or while it reports busy.
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        /// <summary>
        /// Cleans up the ViewModel
        /// </summary>
        public override void Cleanup()
        {
            // Unregistered first, so a late attachment message cannot start a reload while fields
            // are being cleared.
            Messenger.Default.Unregister<EntityChangedMessage<CrewScannedDocDetails>>(this, AttachmentUpdated);
            if (_coordinatingOfficeList != null)
            {
                _coordinatingOfficeList.Clear();
                _coordinatingOfficeList = null;
            }

            if (_contractTypeList != null)
            {
                _contractTypeList.Clear();
                _contractTypeList = null;
            }

            if (_contractLengthUnits != null)
            {
                _contractLengthUnits.Clear();
                _contractLengthUnits = null;
            }

            if (_extensionUnits != null)
            {
                _extensionUnits.Clear();
                _extensionUnits = null;
            }

            if (_signOnPortLookup != null)
            {
                _signOnPortLookup.Cleanup();
                _signOnPortLookup = null;
            }

            if (_thirdPartyAgentList != null)
            {
                _thirdPartyAgentList.Clear();
                _thirdPartyAgentList = null;
            }

            if (_payPeriodDetails != null)
            {
                _payPeriodDetails.Cleanup();
                _payPeriodDetails = null;
            }

            if (_directEmploymentList != null)
            {
                _directEmploymentList.Clear();
                _directEmploymentList = null;
            }

            if (_crewServiceDetail != null)
            {
                // The handler is detached before the record is cleaned, so CanSave is not
                // re-evaluated during teardown.
                _crewServiceDetail.PropertyChanged -= CrewServiceDetail_PropertyChanged;
                _crewServiceDetail.Cleanup();
                _crewServiceDetail = null;
            }

            if (_crewHeaderDetail != null)
            {
                _crewHeaderDetail.Cleanup();
                _crewHeaderDetail = null;
            }

            if (_extensionReasonList != null)
            {
                _extensionReasonList.Clear();
                _extensionReasonList = null;
            }

            if (SubStatusList != null)
            {
                SubStatusList.Cleanup();
                SubStatusList = null;
            }

            if (SelectedSubStatus != null)
            {
                SelectedSubStatus.Cleanup();
                SelectedSubStatus = null;
            }


            if (SignOnReasonList != null)
            {
                SignOnReasonList.Cleanup();
                SignOnReasonList = null;
            }

            // Nulling the commands means their getters would build new instances if read again.
            _addAttachmentCommand = null;
            _saveCommand = null;
            _cancelCommand = null;
            _selectedCoordinatingOffice = null;
            _selectedContractType = null;

            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }

        #endregion
    }
}
