/*
 * Runs the add/edit form for one previous-service record of a crew member. It loads the lookup
 * lists, the record and its pay-period details, lets the user pick rank, vessel, vessel type and
 * sub status, and saves through the record view model. Initialise runs from InitialPreviousRecord
 * and holds _isInitialLoad true while loading, so the paid-period guards in the vessel type
 * setter, the sub status setter and SelectedVesselChanged stay silent until loading ends. Saving
 * goes Validate, then an overlap check against the crew's service history, then
 * SavePreviousExperianceAsync, called directly or later from the overlap screen. Most loaders
 * share one current cancellation token, which each release/create pair replaces.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;

using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;

using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    /// <summary>
    /// Has two constructors. The runtime one wires lookups and starts loading. The parameterless
    /// one only fills sample values for the designer.
    /// </summary>
    public class PreviousServiceAddEditViewModel : BaseNavigationViewModel
    {

        #region Variable Declaration

        #region Lists
        /// <summary>
        /// Filled by CheckOverlappingRecordsExist and kept as a field so the dialog callbacks,
        /// OverlappingMessageConfirmation and ViewOverlappingRecords, read the same list after the
        /// check has returned.
        /// </summary>
        private List<CrewServiceHistory> _overlappingRecords;
        #endregion List

        #region Boolean variables
        /// <summary>
        /// When true, Initialise loads the record named by _serviceId. When false, it builds a
        /// blank record. FillSubStatusList also skips picking a default sub status when this is
        /// true.
        /// </summary>
        private bool _isEdit;
        private bool _isExpanded;
        private bool _isExistingVessel;
        private bool _isViewMode;
        private bool _isSubStatusEnable;
        /// <summary>
        /// Set only by GetPayPeriodDetails. It is true when the crew is a permanent employee with a
        /// PaidUptoDate and this record's sign-on is on or before that date; all three payroll
        /// guards need it.
        /// </summary>
        private bool _isInPaidUptoDateRange;
        /// <summary>
        /// Read from a security key in Initialise. When true, all three payroll guards are skipped,
        /// so the user may change vessel, vessel type and sub status inside a paid period.
        /// </summary>
        private bool _canEditPayrollLinkServiceRecord;
        /// <summary>
        /// True when the record's SasId is the cached Offboard or Onboard key. The vessel type and
        /// sub status guards need it, but the vessel guard in SelectedVesselChanged does not check
        /// it.
        /// </summary>
        private bool _isValidSasId;
        /// <summary>
        /// True only while Initialise runs, so that loading values into the setters and lookups
        /// never raises the paid-period alerts.
        /// </summary>
        private bool _isInitialLoad = false;

        #endregion Boolean variables

        #region String 
        private string _serviceId;
        private string _crewId;
        private string _vesselFlag;
        #endregion
        
        #region Integer

        #endregion
        
        #region Object models
        private CrewPreviousExperienceServiceDetailsViewModel _serviceDetails;
        private PayPeriodDetails _crewPayPeriodDetails;
        private CrewPreview _crewHeaderDetails;
        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _historicalVesselTypeList;
        private RankLookupControlViewModel _rankLookup;
        private AllVesselLookupControlViewModel _vesselDetailLookup;
        private VesselDetails _vesselDeatils;
        private SpecialisedObservableCollection<CrewStatusSubTypeViewModel> _subStatusList;
        private CrewStatusSubTypeViewModel _selectedSubStatus;
        private DataServices.Shared.Contracts.Common.Lookup _historicalVesselType;
        /// <summary>
        /// Remembers which record view model already carries the SaveExecuted handler, so repeated
        /// saves on the same instance do not stack handlers.
        /// </summary>
        private CrewPreviousExperienceServiceDetailsViewModel _saveExecutedAttachedTo;
        #endregion

        #region Commands
        private RelayCommand _saveandAddAnotherCommand = null;
        private RelayCommand _saveCommand = null;
        private RelayCommand _cancelCommand = null;
        private RelayCommand _editVesselDetailCommand = null;
        #endregion
        /// <summary>
        /// Set by Save or SaveandAddAnother just before the shared save path runs. The SaveExecuted
        /// handler reads it later to decide between resetting the form and closing it.
        /// </summary>
        private bool _isSaveAndAddAnother = false;



        #endregion

        #region Constructor

        /// <summary>
        /// Stores the identifiers and starts loading through InitialPreviousRecord. Loading
        /// continues after the constructor returns because Initialise is async void.
        /// </summary>
        public PreviousServiceAddEditViewModel(INavigationContext navigationContext, string serviceId, string crewId, bool isEdit, bool isView)
            : base(string.Empty, string.Empty, navigationContext, null)
        {
            InitialPreviousRecord(serviceId, crewId, isEdit, isView);
        }

        /// <summary>
        /// Used by the designer. It passes no navigation context and never calls
        /// InitialPreviousRecord, so at runtime this instance stays empty.
        /// </summary>
        public PreviousServiceAddEditViewModel()
            : base(string.Empty, string.Empty, null)
        {
            // Sample data is built only in design mode. Outside the designer all lookups and lists
            // stay null.
            if (this.IsInDesignMode)
            {
                this.ServiceDetails = new CrewPreviousExperienceServiceDetailsViewModel
                {
                    SignonDate = DateTime.Now,
                    SignoffDate = DateTime.Now.AddDays(1),
                    PreCompany = "Seaway Holdings",
                    PreComments = "Notes for this record",
                    PreVesselName = "H RELIANCE",
                    PreDwt = 110060,
                    PreGt = 2000
                };

                RankLookup = new RankLookupControlViewModel(this.NavigationContext, null) { SelectedItem = new Framework.Common.ViewModel.BaseScrollItem<SearchCrewRankResponse>(new DataServices.Shared.Contracts.Crew.SearchCrewRankResponse { RankDescription = "2nd Officer", RankId = "Rank01" }) };
                VesselDetailLookup = new AllVesselLookupControlViewModel(this.NavigationContext, null, true) { SearchText = "H Reliance", SelectedItem = new Framework.Common.ViewModel.BaseScrollItem<VesselDetails>(new VesselDetails { VesselId = "CHEN00000948", VesselName = "H RELIANCE" }) };

                VesselTypeList = new List<Lookup>();
                Lookup vesselType = new Lookup
                {
                    Description = "Tanker",
                    Identifier = "ID"
                };
                this.VesselTypeList.Add(vesselType);
                // The sample VtyId matches the sample lookup's Identifier, so a bound vessel type
                // selector can show it as selected.
                this.ServiceDetails.VtyId = "ID";


                // The sample flag works the same way: PreFlag is set to the identifier of the
                // single entry added to VesselFlagList.
                VesselFlagList = new List<Lookup>();
                Lookup vesselFlag = new Lookup { Description = "India", Identifier = "IND" };
                this.VesselFlagList.Add(vesselFlag);
                this.ServiceDetails.PreFlag = "IND";
            }
        }

        #endregion

        #region Properties

        #region Entity Property
        /// <summary>
        /// This instance is replaced by GetPreviousExperienceDetails on edit and by
        /// CreateNewRecord(false) on add. Handlers such as Entity_PropertyChanged are attached to
        /// each new instance there, not here.
        /// </summary>
        public CrewPreviousExperienceServiceDetailsViewModel ServiceDetails
        {
            get
            {
                return _serviceDetails;
            }
            set
            {
                Set(() => ServiceDetails, ref _serviceDetails, value);
            }
        }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                Set(() => IsExpanded, ref _isExpanded, value);
            }
        }

        public bool IsExistingVessel
        {
            get
            {
                return _isExistingVessel;
            }
            set
            {
                Set(() => IsExistingVessel, ref _isExistingVessel, value);
            }
        }

        #endregion

        #region Vessel property
        private List<Lookup> _vesselTypeList;
        public List<Lookup> VesselTypeList
        {
            get
            {
                return _vesselTypeList;
            }
            set
            {
                Set(() => VesselTypeList, ref _vesselTypeList, value);
            }
        }

        /// <summary>
        /// Created empty in Initialise and appended to by FillVesselTypeList. Its items are matched
        /// against ServiceDetails.VtyId to choose HistoricalVesselType.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> HistoricalVesselTypeList
        {
            get { return _historicalVesselTypeList; }
            set
            {
                Set(() => HistoricalVesselTypeList, ref _historicalVesselTypeList, value);
            }
        }

        public Lookup HistoricalVesselType
        {
            get { return _historicalVesselType; }
            set
            {
                // A change needs checking when the type is cleared or differs from the stored
                // VtyId. With VtyId "A", picking "A" again gives false and passes silently;
                // picking "B" or null gives true.
                var needValidation = value == null || (value != null && this.ServiceDetails != null && !value.Identifier.Equals(this.ServiceDetails.VtyId));
                // All six conditions must hold to block the change: the form is expanded, loading
                // is over, the user lacks the payroll permission, the record is Onboard or
                // Offboard, the value really changes, and sign-on falls within the paid period.
                if (this.IsExpanded && !_isInitialLoad && !_canEditPayrollLinkServiceRecord && _isValidSasId && needValidation && _isInPaidUptoDateRange)
                {
                    // Returning before Set leaves both the backing field and ServiceDetails.VtyId
                    // unchanged, so the record keeps its paid vessel type.
                    ShowValidationConfirmation($"The Service record has already been processed and paid until {this._crewPayPeriodDetails.PaidUptoDate.Value.ToString(Constants.ApplicationDateFormat)}.\nYou cannot change the \"Vessel Type\" for this record.");
                    return;
                }
                // Set raises PropertyChanged only when the value differs; the VtyId write below
                // runs either way.
                Set(() => HistoricalVesselType, ref _historicalVesselType, value);
                if (this.ServiceDetails != null)
                {
                    // Copies the choice into the record so saving and the guard above compare
                    // against the same VtyId; clearing the selection clears VtyId.
                    this.ServiceDetails.VtyId = value != null ? value.Identifier : null;
                }

            }
        }

        private List<Lookup> _vesselFlagList;
        public List<Lookup> VesselFlagList
        {
            get
            {
                return _vesselFlagList;
            }
            set
            {
                Set(() => VesselFlagList, ref _vesselFlagList, value);
            }
        }

        #endregion

        #region Rank lookup

        /// <summary>
        /// Created in InitialPreviousRecord with SelectedRankChanged as its selection callback. It
        /// is filled from the crew header for new records and from the original record for edits.
        /// </summary>
        public RankLookupControlViewModel RankLookup
        {
            get
            {
                return _rankLookup;
            }
            set
            {
                Set(() => RankLookup, ref _rankLookup, value);
            }
        }
        #endregion

        #region Vessel Search
        /// <summary>
        /// Created in InitialPreviousRecord with SelectedVesselChanged as its selection callback
        /// and VesselSearchTextChanged on its search text event.
        /// </summary>
        public AllVesselLookupControlViewModel VesselDetailLookup
        {
            get
            {
                return _vesselDetailLookup;
            }
            set
            {
                Set(() => VesselDetailLookup, ref _vesselDetailLookup, value);
            }
        }

        #endregion

        #region Vessel Item

        /// <summary>
        /// Holds the vessel loaded by GetVesselDetails for the sign-on date. Its engine list is
        /// filtered and converted there before the view is told it changed.
        /// </summary>
        public VesselDetails VesselDeatils
        {
            get
            {
                return _vesselDeatils;
            }
            set
            {
                Set(() => VesselDeatils, ref _vesselDeatils, value);
            }
        }

        /// <summary>
        /// Queried again on every read, so CanEditVesselDetail reflects the current permission each
        /// time the command is re-evaluated.
        /// </summary>
        public bool HasVesselNavigationRights => VMService.ModuleService.GetSecurityKey("Crew", "D13CA214-4653-4805-98A5-07605703DDA5").Permission;
        #endregion
       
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

        #region Crew status sub
        public CrewStatusSubTypeViewModel SelectedSubStatus
        {
            get
            {
                return _selectedSubStatus;
            }
            set
            {
                // Same test as the vessel type setter, but it compares SubStatusId with
                // ServiceDetails.StxId. Clearing, or picking a different sub status, counts as a
                // change.
                var needValidation = value == null || (value != null && this.ServiceDetails != null && !value.SubStatusId.Equals(this.ServiceDetails.StxId));
                // Blocked under the same six conditions as HistoricalVesselType, so a paid Onboard
                // or Offboard record keeps its sub status.
                if (this.IsExpanded && !_isInitialLoad && !_canEditPayrollLinkServiceRecord && _isValidSasId && needValidation && _isInPaidUptoDateRange)
                {
                    ShowValidationConfirmation($"The Service record has already been processed and paid until {this._crewPayPeriodDetails.PaidUptoDate.Value.ToString(Constants.ApplicationDateFormat)}.\nYou cannot change the \"Sub Status\" for this record.");
                    return;
                }
                // Unlike HistoricalVesselType, this setter does not write the choice back into
                // ServiceDetails; only the selected item changes.
                Set(() => SelectedSubStatus, ref _selectedSubStatus, value);
            }
        }

        /// <summary>
        /// Created empty in Initialise, then reset and refilled by FillSubStatusList.
        /// </summary>
        public SpecialisedObservableCollection<CrewStatusSubTypeViewModel> SubStatusList
        {
            get
            {
                return _subStatusList;
            }
            set
            {
                Set(() => SubStatusList, ref _subStatusList, value);
            }
        }

        /// <summary>
        /// FillSubStatusList sets this to true when the service returns sub statuses and false when
        /// it returns none.
        /// </summary>
        public bool IsSubStatusEnable
        {
            get
            {
                return _isSubStatusEnable;
            }
            set
            {
                Set(() => IsSubStatusEnable, ref _isSubStatusEnable, value);
            }
        }

        #endregion

        /// <summary>
        /// Shows either the historical vessel name text or the flag description, as chosen in
        /// GetVesselDetails.
        /// </summary>
        public string VesselFlag
        {
            get
            {
                return _vesselFlag;
            }
            set
            {
                Set(() => VesselFlag, ref _vesselFlag, value);
            }
        }

        #region Command
        public RelayCommand SaveandAddAnotherCommand
        {
            get
            {
                // Both save commands share CanSave, so they are enabled only while the record is
                // dirty; RaiseCommandChanges must run for the view to re-check.
                return _saveandAddAnotherCommand ?? (_saveandAddAnotherCommand = new RelayCommand(() => SaveandAddAnother(), () => CanSave()));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read and cached; Cleanup nulls the field, so a later read would
                // build a new command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(() => Save(), () => CanSave()));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                // Cancel has no CanExecute predicate and stays enabled.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(() => Cancel()));
            }
        }

        public RelayCommand EditVesselDetailCommand
        {
            get
            {
                // Enabled only when the user has vessel navigation rights and the lookup has a
                // selected item.
                return _editVesselDetailCommand ?? (_editVesselDetailCommand = new RelayCommand(() => EditVesselDetail(), () => CanEditVesselDetail()));
            }
        }

        #endregion

        #endregion

        #region Initial Operations

        /// <summary>
        /// Sets up the lookups before calling Initialise because SetSelectedRank and
        /// SetSelectedVesselDetail write into them. Initialise is async void, so this method
        /// returns before loading finishes.
        /// </summary>
        public void InitialPreviousRecord(string serviceId, string crewId, bool isEdit, bool isView)
        {
            _serviceId = serviceId;
            _crewId = crewId;
            _isEdit = isEdit;

            this.IsViewMode = isView;

            // SelectedRankChanged writes the chosen RankId into ServiceDetails whenever the lookup
            // selection changes.
            this.RankLookup = new RankLookupControlViewModel(this.NavigationContext, SelectedRankChanged);
            VesselDetailLookup = new AllVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);
            // Typed text that matches no vessel still reaches the record as PreVesselName through
            // this handler.
            VesselDetailLookup.SearchTextChanged += VesselSearchTextChanged;
            Initialise();
        }

        /// <summary>
        /// Asks for pay-period details of this single service and keeps the first result. It must
        /// run after ServiceDetails is loaded, because the range test reads SignonDate.
        /// </summary>
        private async Task GetPayPeriodDetails(string serviceId, CancellationToken token)
        {
            List<PayPeriodDetails> crewPayPeriodDetails = null;
            this.AddIsBusy();
            try
            {
                PayPeriodDetailRequest request = new PayPeriodDetailRequest
                {
                    ServiceIds = new List<string> { serviceId }
                };
                // A cancelled request is swallowed and leaves the list null.
                crewPayPeriodDetails = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayPeriodDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            // An empty or null response leaves _crewPayPeriodDetails null, which makes the range
            // flag false and disables all payroll guards.
            this._crewPayPeriodDetails = crewPayPeriodDetails?.FirstOrDefault();
            // Example: permanent employee paid up to day 31, sign-on on day 15 gives true. Sign-on
            // on day 32, a non-permanent employee, or no PaidUptoDate gives false.
            this._isInPaidUptoDateRange = this._crewPayPeriodDetails != null && this.ServiceDetails != null && this._crewPayPeriodDetails.IsPermanentEmployee == true && this._crewPayPeriodDetails.PaidUptoDate != null && ServiceDetails.SignonDate <= this._crewPayPeriodDetails.PaidUptoDate;
        }

        /// <summary>
        /// Remove dirty marking
        /// </summary>
        private void RemoveDirtymarks()
        {
            // Clears both the record's and the navigation context's dirty flags, so CanSave turns
            // false until the user edits again.
            if (this.ServiceDetails != null)
                this.ServiceDetails.ClearIsDirty();
            if (this.NavigationContext != null)
                this.NavigationContext.ClearIsDirty();
        }

        /// <summary>
        /// Shows a plain alert with a single OK button. The payroll guards use it to explain why a
        /// change was refused.
        /// </summary>
        private void ShowValidationConfirmation(string message)
        {
            VMService.DialogService.Alert(new DialogParameters
            {
                Content = message,
                OkButtonContent = "OK",
                Header = "Alert",
            });
        }

        public async Task FillDropDownData()
        {
            // Adds to the busy counter around the whole parallel load.
            this.AddIsBusy();
            {
                try
                {
                    // Replaces the shared token so earlier loads are cancelled. All three loads
                    // below use the same new token.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    // The three loads run concurrently. Initialise awaits this before loading an
                    // existing record, so HistoricalVesselTypeList is filled before VtyId is
                    // matched against it.
                    await Task.WhenAll(
                        FillVesselTypeList(token),
                        FillVesselFlagList(token),
                        GetCrewHeaderDetails(_crewId, token));
                }
                catch (OperationCanceledException) { }
            }
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Method to Get PreviousService Details
        /// </summary>
        /// <param name="crewServiceId"></param>
        /// <returns></returns>
        public async Task GetPreviousExperienceDetails(string crewServiceId, CancellationToken token)
        {
            // Starts as an empty object so the later null check depends only on the service
            // response; it is replaced by the converted entity on success.
            CrewPreviousExperienceServiceDetails data = new CrewPreviousExperienceServiceDetails();

            CrewServiceDetailsEntity serviceDetailData = null;
            this.AddIsBusy();
            {
                try
                {
                    // A cancelled fetch is swallowed, which leaves serviceDetailData null and the
                    // current ServiceDetails untouched.
                    serviceDetailData = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewServiceDetail(token, crewServiceId);
                    data = GetConvertedPreviousExperienceEntityFromServiceDetail(serviceDetailData);
                }
                catch (OperationCanceledException) { }
            }
            this.RemoveIsBusy();
            // Both values are non-null only when the fetch completed.
            if (data != null && serviceDetailData != null)
            {
                this.ServiceDetails = new CrewPreviousExperienceServiceDetailsViewModel(data, this.NavigationContext, false);
                // StxId and the raw entity are copied on separately because the conversion does
                // not carry them. SetSelectedRank and SetSelectedVesselDetail read
                // OriginalServiceDetails.
                this.ServiceDetails.StxId = serviceDetailData.StxId;
                this.ServiceDetails.OriginalServiceDetails = serviceDetailData;
                // Any change to the record re-evaluates the save commands through
                // Entity_PropertyChanged.
                this.ServiceDetails.PropertyChanged += Entity_PropertyChanged;
                // Runs after StxId is set so FillSubStatusList can preselect the stored sub
                // status.
                await FillSubStatusList(GetCurrentCancellationToken());
                // A record with no VesId has a vessel typed by name only; for it,
                // SetStartMarkDirty is called on the loaded record.
                if (string.IsNullOrWhiteSpace(this.ServiceDetails.VesId))
                {
                    this.ServiceDetails.SetStartMarkDirty();
                }

                // Only Offboard and Onboard records are subject to the vessel type and sub status
                // payroll guards.
                this._isValidSasId = data.SasId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Offboard) || data.SasId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Onboard);
                // Writes the backing field directly to skip the setter's guard and its VtyId
                // write-back, then raises PropertyChanged so the view still updates. It stays null
                // when no listed type matches VtyId.
                this._historicalVesselType = this.HistoricalVesselTypeList != null && this.HistoricalVesselTypeList.Any(x => x.Identifier == this.ServiceDetails.VtyId) ? this.HistoricalVesselTypeList.First(x => x.Identifier == this.ServiceDetails.VtyId) : null;
                this.RaisePropertyChanged(() => HistoricalVesselType);
            }   
        }

        /// <summary>
        /// Maps the service-detail entity onto the previous-experience shape. Missing start or end
        /// dates become default(DateTime) through GetValueOrDefault instead of staying null.
        /// </summary>
        private CrewPreviousExperienceServiceDetails GetConvertedPreviousExperienceEntityFromServiceDetail(CrewServiceDetailsEntity serviceDetailEntity)
        {
            CrewPreviousExperienceServiceDetails crewService = new CrewPreviousExperienceServiceDetails
            {
                PreId = serviceDetailEntity.SetId,
                StsId = serviceDetailEntity.StsId,
                RnkId = serviceDetailEntity.RnkId,
                PreStartDate = serviceDetailEntity.SetStartDate.GetValueOrDefault(),
                PreEndDate = serviceDetailEntity.SetEndDate.GetValueOrDefault(),
                VesId = serviceDetailEntity.VesId,
                PreCompany = serviceDetailEntity.SetSrvCompanyName,
                SasId = serviceDetailEntity.SasId,
                VtyId = serviceDetailEntity.VtyId,
                PreComments = serviceDetailEntity.SetComment
            };

            return crewService;
        }

        private void SelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedRank)
        {
            if (this.ServiceDetails != null)
            {
                // A cleared lookup, or an item with no Entity, clears RnkId.
                this.ServiceDetails.RnkId = selectedRank != null && selectedRank.Entity != null ? selectedRank.Entity.RankId : null;
            }
            // Re-checks the save commands after the rank change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// This method will be executed when any of ServiceDetails properties are changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Entity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Attached to each ServiceDetails instance so any field edit can enable or disable the
            // save commands.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Selected VesselDetails Changed
        /// </summary>
        /// <param name="vesselDetails">selected item</param>
        private void SelectedVesselChanged(BaseScrollItem<VesselDetails> vesselDetails)
        {
            // The id of the vessel just picked, or null when the lookup was cleared or the item
            // has no entity.
            var existingValue = vesselDetails == null || vesselDetails.Entity == null ? null : vesselDetails.Entity.VesselId;
            // Example with stored VesId "V1": picking "V2" or clearing the lookup needs checking;
            // picking "V1" again, or an item with a blank id, does not.
            var needValidation = !(string.IsNullOrWhiteSpace(existingValue) || existingValue.Equals(this.ServiceDetails.VesId)) || vesselDetails == null;
            // Unlike the other two guards, this one does not test _isValidSasId.
            if (this.IsExpanded && !_isInitialLoad && !_canEditPayrollLinkServiceRecord && needValidation && _isInPaidUptoDateRange)
            {
                ShowValidationConfirmation($"The Service record has already been processed and paid until {this._crewPayPeriodDetails.PaidUptoDate.Value.ToString(Constants.ApplicationDateFormat)}.\nYou cannot change the \"Vessel\" for this record.");
                // Puts the lookup back to the record's stored vessel (or its typed name) so the
                // view does not show the refused choice.
                SetSelectedVesselDetail();
                return;
            }
            // Reads the lookup's current selection rather than the callback argument to decide
            // between a known vessel and a cleared one.
            if (this.VesselDetailLookup != null && this.VesselDetailLookup.SelectedItem != null && this.VesselDetailLookup.SelectedItem.Entity != null)
            {
                this.IsExistingVessel = true;

                if (this.ServiceDetails != null && this.VesselDetailLookup.SelectedItem != null && this.VesselDetailLookup.SelectedItem.Entity != null)
                {
                    this.ServiceDetails.VesId = this.VesselDetailLookup.SelectedItem.Entity.VesselId;
                    this.ServiceDetails.PreVesselName = this.VesselDetailLookup.SelectedItem.Entity.VesselName;
                }
                // The vessel details load is started without being awaited. IMO number, flag,
                // tonnage and engines arrive after this method has already returned.
                var t = GetVesselDetails(this.VesselDetailLookup.SelectedItem.Entity.VesselId);
            }
            else
            {
                // With no vessel selected, every vessel-derived field is cleared, so data from the
                // previous vessel cannot be saved with a typed name.
                this.IsExistingVessel = false;
                this.ServiceDetails.VesId = null;
                this.ServiceDetails.PreVesselName = null;
                this.ServiceDetails.PreImonumber = null;
                this.ServiceDetails.VtyId = null;
                this.ServiceDetails.PreFlag = null;
                this.ServiceDetails.PreDwt = null;
                this.ServiceDetails.PreGt = null;
                this.ServiceDetails.SetStartMarkDirty();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// This method is used to get Vessel Details
        /// </summary>
        /// <param name="vesselId">This stores Vessel Id</param>
        private async Task GetVesselDetails(string vesselId)
        {
            // Does nothing without a sign-on date, because the vessel request needs a start date.
            if (this.ServiceDetails != null && this.ServiceDetails.SignonDate.HasValue)
            {
                ValidVesselNameResponse veshistory = null;
                this.AddIsBusy();
                // Cancels the previous shared token. The vessel request below uses a newly created
                // token.
                ReleaseCurrentCancelationToken();
                try
                {
                    // The history name check runs only when both dates exist. It sends
                    // PreStartDate and PreEndDate, which SavePreviousExperianceAsync later copies
                    // from the sign-on and sign-off dates.
                    if (this.ServiceDetails.SignonDate.HasValue && this.ServiceDetails.SignoffDate.HasValue)
                    {
                        veshistory = await CheckForValidVesselName(VesselHistoryType.ExpierienceMaster);
                    }
                    // Fetches the vessel as it was on the sign-on day; the time part is dropped.
                    VesselDeatils = await this.VMService.DataService.CrewingDataserviceAPI
                            .GetVesselDetailForCrew(new VesselDetailForCrewRequest
                            {
                                VesselId = vesselId,
                                StartDate = this.ServiceDetails.SignonDate.Value.Date,
                            }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                this.RemoveIsBusy();
                // When the request is cancelled, whatever VesselDeatils already held is used again
                // here.
                if (VesselDeatils != null)
                {
                    this.ServiceDetails.PreImonumber = this.VesselDeatils.InternationalMaritimeOrganizationNumber;
                    this.ServiceDetails.PreFlag = this.VesselDeatils.CountryId;
                    this.ServiceDetails.PreDwt = this.VesselDeatils.VesselDeadWeightTonnage;
                    if (VesselDeatils.GrossTon.HasValue)
                    {
                        // Convert.ToInt32 rounds fractional values instead of truncating them, and
                        // PreGt is left as it was when GrossTon is missing.
                        this.ServiceDetails.PreGt = Convert.ToInt32(VesselDeatils.GrossTon);
                    }
                    // When the vessel history returns a name text, it is shown in VesselFlag.
                    // Otherwise the flag's country description from VesselFlagList is shown. If
                    // neither is available, VesselFlag is left unchanged.
                    if (veshistory != null && !string.IsNullOrWhiteSpace(veshistory.ValidVesselNames))
                    {
                        this.VesselFlag = veshistory.ValidVesselNames;
                    }
                    else if (VesselDeatils != null && this.VesselFlagList != null && this.VesselFlagList.Any(x => x.Identifier == this.VesselDeatils.CountryId))
                    {
                        this.VesselFlag = this.VesselFlagList.FirstOrDefault(x => x.Identifier == this.VesselDeatils.CountryId)?.Description;
                    }
                    if (this.VesselDeatils.VesselEnginesSpecification != null && this.VesselDeatils.VesselEnginesSpecification.Any())
                    {
                        // Keeps only engines that have a maker, a type or a positive power. An
                        // entry with blank maker and type and power 0 is dropped.
                        var vesselEngineList = new List<VesselEngineSpecification>(this.VesselDeatils.VesselEnginesSpecification.Where(x => !string.IsNullOrWhiteSpace(x.Maker) || !string.IsNullOrWhiteSpace(x.EngineType) || (x.EnginePower.HasValue && x.EnginePower.Value > 0)).ToList());

                        if (vesselEngineList != null && vesselEngineList.Any())
                        {
                            vesselEngineList.ForEach(item =>
                            {
                                // Horsepower entries are converted to kilowatts in place. For
                                // example, 1000 BHP × 0.745699872 = 745.699872, which
                                // Convert.ToInt32 rounds to 746, and the unit becomes KW.
                                if (item != null && item.EnginePower.HasValue && item.EnginePowerUnit == "BHP")
                                {
                                    item.EnginePower = Convert.ToInt32(item.EnginePower * 0.745699872);
                                    item.EnginePowerUnit = "KW";
                                }
                            });
                            this.VesselDeatils.VesselEnginesSpecification = vesselEngineList;
                        }
                        else
                        {
                            // When every engine entry was empty, the list is set to null so the
                            // view shows no engines.
                            this.VesselDeatils.VesselEnginesSpecification = null;
                        }
                        // Raised by hand because the engine list was swapped inside the same
                        // VesselDetails object, so the property setter never fired.
                        RaisePropertyChanged(() => VesselDeatils);
                    }
                }

                // Calls SetStartMarkDirty on the record whenever a sign-on date existed, even when
                // the details request was cancelled.
                this.ServiceDetails.SetStartMarkDirty();
            }


        }

        private void VesselSearchTextChanged(string searchText)
        {
            // Null text is ignored, but empty text still overwrites PreVesselName. This is how a
            // vessel missing from the lookup gets its name.
            if (searchText != null)
            {
                this.ServiceDetails.PreVesselName = searchText;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// This function and functions called inside this will get the rank details
        /// </summary>
        /// <param name="crewId">This is the current crew currently on view</param> 
        private async Task GetRanksDetails(string crewId)
        {
            // Used only for new records. It prefills the rank lookup with the crew member's
            // current rank taken from the header.
            this.AddIsBusy();
            // Replaces the shared token. This cancels any load still running on the old one.
            ReleaseCurrentCancelationToken();
            CrewPreview crewMemberData = null;
            try
            {
                crewMemberData = await this.VMService.DataService.CrewingDataserviceAPI
                    .GetCrewHeaderDetailById(crewId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            this.RemoveIsBusy();
            // When the header load is cancelled, the rank lookup is left empty.
            if (crewMemberData != null && this.RankLookup != null)
            {
                this.RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>
                {
                    Entity = new SearchCrewRankResponse
                    {
                        RankId = crewMemberData.RankId,
                        RankDescription = crewMemberData.Rank,
                    }
                };
            }
        }

        /// <summary>
        /// This function will create blank record while try to save and add another
        /// </summary>
        private void CreateNewRecord(bool isSaveAndAddAnother)
        {
            // For save-and-add-another, the same record instance is kept, so vessel, rank, company
            // and other fields carry over and only the fields reset below change. A fresh record
            // defaults to today's dates, the Onboard status and this crew.
            if (!isSaveAndAddAnother)
                this.ServiceDetails = new CrewPreviousExperienceServiceDetailsViewModel(new CrewPreviousExperienceServiceDetails
                {
                    PreStartDate = DateTime.Now.Date,
                    PreEndDate = DateTime.Now.Date,
                    StsId = EnumMetadataExtensions.GetCachedKey(CrewStatus.Onboard),
                    CrwId = _crewId,

                }, this.NavigationContext);
            // Detaching, setting the dates and reattaching skips Entity_PropertyChanged for the
            // two date writes. It also leaves exactly one subscription from this view model on the
            // instance, whether the instance is new or reused.
            this.ServiceDetails.PropertyChanged -= Entity_PropertyChanged;
            this.ServiceDetails.SignoffDate = DateTime.Now.Date;
            this.ServiceDetails.SignonDate = DateTime.Now.Date;
            this.ServiceDetails.PropertyChanged += Entity_PropertyChanged;
            // Clears the overlap flag and comments so the next entry starts without them.
            this.ServiceDetails.IsoverlappingRecordsExits = false;
            this.ServiceDetails.PreComments = null;
        }

        /// <summary>
        /// Get Crew movement Types 
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<List<CrewMovementTypesResponse>> GetMovementTypesDetailsAsync(CancellationToken token)
        {
            List<CrewMovementTypesResponse> responses = null;
            this.AddIsBusy();
            try
            {
                // Reads movement types from the shared lookup cache; cancellation is swallowed.
                responses = await ApiLookupCache.Instance.CrewPlanning.MovementTypes.GetAsync(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Never returns null. A cancelled load gives an empty list, and every record is then
            // treated as non-training.
            return responses ?? new List<CrewMovementTypesResponse>();
        }

        /// <summary>
        /// This function will check if new Previous Experience or current Previous Experience record have any Overlap in the current crew member summary
        /// </summary>
        /// <returns>
        /// true: if any record exist
        /// false: if no record exists </returns>
        private async Task<bool> CheckOverlappingRecordsExist()
        {
            // Also starts as an empty list, so a cancelled history fetch finds no overlaps and the
            // save goes ahead.
            List<CrewServiceHistory> allServiceRecords = new List<CrewServiceHistory>();
            var historyRequest = new CrewServiceHistoryRequest
            {
                CrewId = this._crewId,
            };

            // The fresh token is shared by the movement-type and history loads below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var crewMovementTypesResponses = await GetMovementTypesDetailsAsync(token);

            this.AddIsBusy();
            {
                try
                {
                    allServiceRecords = await this.VMService.DataService.CrewingDataserviceAPI
                        .GetCrewServiceHistory(historyRequest, token);
                }
                catch (OperationCanceledException) { }
            }
            this.RemoveIsBusy();
            // Reset before the check, then set from the results further down.
            this.ServiceDetails.IsOneDayOvelapPresent = false;
            // Two ranges overlap when each starts on or before the other ends; dates are compared
            // by day, so a record ending on 10 March and this one starting on 10 March count as
            // overlapping. The record being edited is left out by matching its service id against
            // PreId. A list record with no end date is treated as ongoing. This throws if a list
            // record lacks a start date or this record lacks a start or end date.
            _overlappingRecords = allServiceRecords.Where(x => !x.CrewServiceId.Equals(this.ServiceDetails.PreId) &&
                                                               ((x.ServiceStartDate.Value.Date <= this.ServiceDetails.SignoffDate.Value.Date) &&
                                                                (!x.ServiceEndDate.HasValue || this.ServiceDetails.SignonDate.Value.Date <= x.ServiceEndDate.Value.Date))).ToList();

            // The Where above never gives null, so this branch depends only on whether any overlap
            // was found.
            if (_overlappingRecords != null && _overlappingRecords.Any())
            {
                var signonDate = this.ServiceDetails.SignonDate.Value.Date;
                var signoffDate = this.ServiceDetails.SignoffDate.Value.Date;
                foreach (var record in _overlappingRecords)
                {
                    // Collects the status ids of movement types that allow training. The list is
                    // the same on every loop pass.
                    var trainingStsIds = crewMovementTypesResponses
                        .Where(x => x.IsAllowTraining)
                        .Select(x => x.StsId)
                        .ToList();

                    bool isCurrentServiceTraining = trainingStsIds != null && trainingStsIds.Contains(this.ServiceDetails.StsId);

                    // Checks the whole overlap list, not just the current record. So if this
                    // record or any overlapping one is a training type, the one-day test below is
                    // skipped for every record.
                    bool isExistingOverlapTraining = _overlappingRecords.Any(x => trainingStsIds != null && trainingStsIds.Contains(x.StsId));

                    bool isAnyTraining = isCurrentServiceTraining || isExistingOverlapTraining;

                    if (!isAnyTraining)
                    {
                        var existingStart = record.ServiceStartDate.Value.Date;
                        // An overlapping record with no end date is treated as running forever.
                        var existingEnd = record.ServiceEndDate.HasValue ? record.ServiceEndDate.Value.Date : DateTime.MaxValue.Date;

                        // Tests full containment in either direction. Partial overlaps fall
                        // through to the else-branch.
                        bool newWithinExisting = signonDate >= existingStart && signoffDate <= existingEnd;
                        bool existingWithinNew = existingStart >= signonDate && existingEnd <= signoffDate;

                        if (newWithinExisting || existingWithinNew)
                        {
                            // Exact single-day match conditions
                            bool newStartMatchesStart = signonDate.Equals(existingStart) && signoffDate.Equals(existingStart);
                            bool newEndMatchesEnd = signoffDate.Equals(existingEnd) && signonDate.Equals(existingEnd);
                            bool oldStartMatchesStart = signonDate.Equals(existingStart) && signonDate.Equals(existingEnd);
                            bool oldEndMatchesEnd = signoffDate.Equals(existingStart) && signoffDate.Equals(existingEnd);
                            // Flags a single shared day within a containment case. Example: new
                            // days 10–10 inside existing 10–20 gives true, and existing 15–15
                            // inside new 5–15 gives true. New days 1–31 containing existing 10–20
                            // gives false.
                            record.IsOneDayOverlap = newStartMatchesStart
                                ||
                                newEndMatchesEnd
                                ||
                                oldStartMatchesStart
                                ||
                                oldEndMatchesEnd;
                        }
                        else if (existingStart <= signoffDate && existingEnd >= signonDate)
                        {
                            // The overlap runs from the later start to the earlier end. Example:
                            // new days 1–10 and existing 10–20 give 10 to 10, so 0 + 1 = 1 day and
                            // the flag is true. New 1–12 gives 3 days and the flag is false.
                            var overlapStart = existingStart > signonDate ? existingStart : signonDate;
                            var overlapEnd = existingEnd < signoffDate ? existingEnd : signoffDate;

                            var overlappingDays = (overlapEnd - overlapStart).TotalDays + 1;
                            record.IsOneDayOverlap = overlappingDays == 1;
                        }
                    }

                    // Looks up the movement types of this record and of the existing one so the
                    // CanServiceDetailsOverlap rule can compare them.
                    var movementTypesServiceNew = crewMovementTypesResponses?.FirstOrDefault(x => x.StsId == this.ServiceDetails.StsId);
                    var movementTypesServiceExisting = crewMovementTypesResponses?.FirstOrDefault(x => x.StsId == record.StsId);
                    // A record may stay overlapping if it shares only one day, or if the two
                    // movement types allow overlap.
                    record.AllowServiceOverlap = record.IsOneDayOverlap || movementTypesServiceNew.CanServiceDetailsOverlap(movementTypesServiceExisting);
                }
                // Every overlapping record must be allowed for the allowed path to run. One
                // disallowed record sends the user to the refusal dialog.
                var allowSaveOnOverlap = _overlappingRecords.All(x => x.AllowServiceOverlap);
                // Set before the navigation below because ViewOverlappingRecords passes this flag
                // to the overlap screen. It is reset straight after.
                this.ServiceDetails.IsOneDayOvelapPresent = allowSaveOnOverlap;
                if (allowSaveOnOverlap)
                {
                    // Allowed overlaps skip the dialog and open the overlap screen directly.
                    // Saving then goes through the screen's callback.
                    ViewOverlappingRecords(true);
                    this.ServiceDetails.IsOneDayOvelapPresent = false;
                    this.ServiceDetails.IsoverlappingRecordsExits = false;
                }
                else
                {
                    // Disallowed overlaps ask whether to view them. IsOneDayOvelapPresent is
                    // already reset to false when the user answers.
                    OverlappingMessageConfirmation();
                    this.ServiceDetails.IsOneDayOvelapPresent = false;
                    this.ServiceDetails.IsoverlappingRecordsExits = false;
                }
                // Returns true on both paths, so SavePreviousExperience never saves directly when
                // overlaps exist.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Message box to show/hide Overlapping Records 
        /// </summary>
        private void OverlappingMessageConfirmation()
        {
            // Splits the overlaps into company records and previous-experience records to choose
            // the message wording. The list is non-empty when this is called, so one branch always
            // sets Content.
            var isCompanyRecordExits = _overlappingRecords != null && _overlappingRecords.Any(record => record.IsCompanyRecord);
            var isPreviousRecordExits = _overlappingRecords != null && _overlappingRecords.Any(record => !record.IsCompanyRecord);

            // ViewOverlappingRecords is given as Closed, so it runs with the dialog's bool?
            // answer.
            DialogParameters parameters = new DialogParameters
            {
                Closed = ViewOverlappingRecords,
                Header = "Sorry! The details you've entered have failed to save as they overlap with existing records.",
                OkButtonContent = "Yes",
                CancelButtonContent = "No"

            };
            if (isCompanyRecordExits && isPreviousRecordExits)
            {
                parameters.Content = $"Sorry! This record cannot be saved as it overlaps with existing company previous experience record(s). Would you like to View the overlapping records? ";
            }
            else if (isCompanyRecordExits)
            {
                parameters.Content = $"Sorry! This record cannot be saved as it overlaps with existing company experience record(s). Would you like to View the overlapping records?";
            }
            else if (isPreviousRecordExits)
            {
                parameters.Content = $"Sorry! This record cannot be saved as it overlaps with existing previous experience record(s). Would you like to View the overlapping records?";
            }
            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// This will navigate the user to crew summary tab
        /// </summary>
        private void ViewOverlappingRecords(bool? viewConfirmation)
        {
            // Only a true answer opens the overlap screen. False or null just clears the flag
            // below.
            if ((viewConfirmation.HasValue && viewConfirmation.Value))
            {
                // Each record is wrapped and then unwrapped again, so the navigation receives the
                // entity objects.
                List<CrewServiceHistoryWrapper> records = _overlappingRecords.Select(x => new CrewServiceHistoryWrapper(x, this.NavigationContext)).ToList();

                // SavePreviousExperianceAfterConfirmation is handed to the overlap screen as its
                // callback. It is the only way a record with overlaps reaches the save.
                VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(this.NavigationContext, records.Select(x => x.Entity).ToList(), string.Empty, true, null, null, null, false, false, false, this.ServiceDetails.IsOneDayOvelapPresent, SavePreviousExperianceAfterConfirmation);
            }
            this.ServiceDetails.IsoverlappingRecordsExits = false;
        }

        /// <summary>
        /// This method is used to save the Previous experience record
        /// </summary>
        protected async void Save()
        {
            // Clearing the flag makes the SaveExecuted handler close the form after a successful
            // save.
            _isSaveAndAddAnother = false;
            await SavePreviousExperience();
        }

        private async void SaveandAddAnother()
        {
            // Setting the flag makes the SaveExecuted handler reset the form for another entry
            // instead of closing it.
            _isSaveAndAddAnother = true;
            await SavePreviousExperience();
        }

        private async Task SavePreviousExperience()
        {
            // Nothing happens when validation fails. When it passes, the overlap check runs first.
            if (this.ServiceDetails.Validate())
            {
                var isOverlappingRecordsExist = await CheckOverlappingRecordsExist();
                if (!isOverlappingRecordsExist)
                {
                    await SavePreviousExperianceAsync();
                }
            }
        }

        private async Task SavePreviousExperianceAsync()
        {
            // Validation runs again here because the overlap screen's callback enters at this
            // point and skips the check in SavePreviousExperience.
            var validate = this.ServiceDetails.Validate();
            // Both the record's own validation and the onboard start-date rule must pass before
            // the save can go ahead.
            if (validate && ValidateForStartDateBeforeOnboardStart())
            {
                // The handler is attached once per record view model and is reused by later
                // saves on the same view model.
                if (!ReferenceEquals(_saveExecutedAttachedTo, this.ServiceDetails))
                {
                _saveExecutedAttachedTo = this.ServiceDetails;
                // Runs only when e.Data is true. It reads _isSaveAndAddAnother at that moment, not
                // at the time it was attached.
                this.ServiceDetails.SaveExecuted += (s, e) =>
                {
                    if (e.Data)
                    {
                        if (this._isSaveAndAddAnother)
                        {
                            // Keeps the same instance, so this handler stays attached for the next
                            // entry.
                            this.CreateNewRecord(true);
                            this.ServiceDetails.IsSaveAddAnother = this._isSaveAndAddAnother;
                        }
                        else
                        {
                            // A plain save collapses the form.
                            this.Cancel();
                        }
                        // Restores the crew id and clears the dirty flags, so the save commands
                        // turn off until the next edit.
                        this.ServiceDetails.CrwId = this._crewId;
                        this.RemoveDirtymarks();

                        // Announces the record with ChangeTypes.Update for both new and edited
                        // records. The message is tagged with the navigation context ID, or an
                        // empty string when there is no context.
                        Messenger.Default.Send<EntityChangedMessage<CrewPreviousExperienceServiceDetailsViewModel>>(new EntityChangedMessage<CrewPreviousExperienceServiceDetailsViewModel>(this.ServiceDetails, ChangeTypes.Update, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                        if (this._isSaveAndAddAnother)
                        {
                            // Re-expanded after Cancel-free reset so the user can enter the next
                            // record straight away.
                            this.IsExpanded = true;
                        }
                    }
                };
                }
                // PreStartDate and PreEndDate take the sign-on and sign-off dates without their
                // time part. CheckForValidVesselName below reads these fields.
                if (this.ServiceDetails.SignonDate.HasValue)
                {
                    this.ServiceDetails.PreStartDate = this.ServiceDetails.SignonDate.Value.Date;
                }
                if (this.ServiceDetails.SignoffDate.HasValue)
                {
                    this.ServiceDetails.PreEndDate = this.ServiceDetails.SignoffDate.Value.Date;
                }
                if (this.ServiceDetails.PreComments != null)
                {
                    // Comments are trimmed before saving; null comments stay null.
                    this.ServiceDetails.PreComments = this.ServiceDetails.PreComments.Trim();
                }
                // The historical name check applies only to a vessel chosen from the vessel
                // history list.
                if (this.VesselDetailLookup != null && this.VesselDetailLookup.SelectedItem != null && this.VesselDetailLookup.SelectedItem.Entity != null && this.VesselDetailLookup.SelectedItem.Entity.IsFromVesselHistory)
                {
                    var veshistory = await CheckForValidVesselName(VesselHistoryType.OperationalHistoryEntry);
                    // The save stops when the service says the name is wrong and suggests another.
                    // A null response lets the save continue.
                    if (veshistory != null && !veshistory.IsValidVesselName && !string.IsNullOrWhiteSpace(veshistory.ValidVesselNames))
                    {
                        VMService.DialogService.Alert($"\"{veshistory.ValidVesselNames}\" is correct historical vessel name as per Sign-on and Sign-off dates.");
                        return;
                    }
                }

                this.AddIsBusy();
                // Adds to the busy counter around the save call.
                await this.ServiceDetails.Save();
                this.RemoveIsBusy();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Critical, "Sorry! Service record cannot be added after an active Onboard record.");
            }
        }

        private void SavePreviousExperianceAfterConfirmation()
        {
            // The overlap screen expects a void callback, so the save task is started and
            // discarded.
            _ = SavePreviousExperianceAsync();
        }

        /// <summary>
        /// Validates that the sign-on date is before the active service start date when the crew member is onboard
        /// </summary>
        /// <returns></returns>
        private bool ValidateForStartDateBeforeOnboardStart()
        {
            // The && chain binds tighter than ?:, so it is the whole condition. Onboard crew with
            // active start on day 10: sign-on on day 9 passes, day 10 fails, and no active start
            // date fails. Any other status, or no header, passes.
            return this._crewHeaderDetails != null && !string.IsNullOrWhiteSpace(_crewHeaderDetails.CrewStatus) &&
                   _crewHeaderDetails.CrewStatus.Equals(EnumMetadataExtensions.GetCachedDescription(CrewStatus.Onboard)) ?
                       this._crewHeaderDetails != null && _crewHeaderDetails.ActiveServiceStartDate.HasValue &&
                       this.ServiceDetails.SignonDate.Value < _crewHeaderDetails.ActiveServiceStartDate.Value :
                       true;
        }

        /// <summary>
        /// Run inside FillDropDownData. After a cancellation the header stays null, and then the
        /// onboard rule always passes.
        /// </summary>
        private async Task GetCrewHeaderDetails(string crewId, CancellationToken token)
        {
            try
            {
                this._crewHeaderDetails = await this.VMService.DataService.CrewingDataserviceAPI
                    .GetCrewHeaderDetailById(crewId, token);
            }
            catch (OperationCanceledException) { }
        }
        /// <summary>
        /// Determines whether past experience details data be saved
        /// </summary>
        public bool CanSave()
        {
            // Save is possible only with a record that has unsaved changes.
            return this.ServiceDetails != null && this.ServiceDetails.IsDirty;
        }

        /// <summary>
        /// Canceling the changes done in Past Experience window
        /// </summary>
        private void Cancel()
        {
            // Clears only the navigation context's dirty flag and collapses the form. The record's
            // field values are not reverted here.
            this.NavigationContext.ClearIsDirty();
            this.IsExpanded = false;
        }

        private bool CanEditVesselDetail()
        {
            // Needs a selected lookup item but not its Entity. EditVesselDetail checks the Entity
            // again before navigating.
            return HasVesselNavigationRights && VesselDetailLookup != null && VesselDetailLookup.SelectedItem != null;
        }
        /// <summary>
        /// This method is used to navigate to Vessel Detail View
        /// </summary>
        private void EditVesselDetail()
        {
            if (VesselDetailLookup != null && VesselDetailLookup.SelectedItem != null && VesselDetailLookup.SelectedItem.Entity != null)
            {
                // Opens the selected vessel's detail view; the meaning of the two flags is set by
                // the navigation service.
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(VesselDetailLookup.SelectedItem.Entity.VesselId, true, false);
            }
        }


        /// <summary>
        /// Asks for Onboard sub statuses, passing the record's StxId when one is set. A blank StxId
        /// is sent as null.
        /// </summary>
        private async Task FillSubStatusList(CancellationToken token)
        {
            string stxId = null;
            if (this.ServiceDetails != null && !string.IsNullOrWhiteSpace(this.ServiceDetails.StxId))
            {
                stxId = this.ServiceDetails.StxId;
            }
            List<CrewStatusSubType> data = null;
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewSubStatus(EnumMetadataExtensions.GetCachedKey(CrewStatus.Onboard), stxId, token);
            }
            catch (OperationCanceledException) { }

            // The list is cleared before refilling, so a cancelled load leaves it empty.
            this.SubStatusList.Reset();
            if (data != null && data.Any())
            {
                this.SubStatusList.AddRange(data.Select(x => new CrewStatusSubTypeViewModel(x, this.NavigationContext)));
                // Preselects the stored sub status when the list contains it. This assignment goes
                // through the guarded setter, which stays silent while _isInitialLoad is true.
                if (this.ServiceDetails != null && !string.IsNullOrWhiteSpace(this.ServiceDetails.StxId) && this.SubStatusList.Any(x => x.SubStatusId == this.ServiceDetails.StxId))
                {
                    this.SelectedSubStatus = this.SubStatusList.FirstOrDefault(x => x.SubStatusId == this.ServiceDetails.StxId);
                }
                else if (this.SubStatusList.Any(x => x.IsDefault) && !_isEdit)
                {
                    // For a new record with no stored sub status, picks the most recently updated
                    // default entry.
                    this.SelectedSubStatus = this.SubStatusList.ToList().OrderByDescending(x => x.UpdatedOn).ToList().FirstOrDefault(x => x.IsDefault);
                }
                // Enabled whenever the service returned any sub status, whether or not one was
                // preselected.
                this.IsSubStatusEnable = true;
            }
            else
            {
                // When no sub status is returned, the list and selection are cleared and the
                // control is disabled.
                this.SubStatusList.Reset();
                this.SelectedSubStatus = null;
                this.IsSubStatusEnable = false;
            }
        }

        private async Task<ValidVesselNameResponse> CheckForValidVesselName(VesselHistoryType historyType)
        {
            // Sends the lookup's selected vessel and the record's PreStartDate/PreEndDate. It uses
            // the current token without replacing it.
            return await VMService.DataService.CrewingDataserviceAPI.GetValidatVesselNameFromVesselHistory(new VesselSearchItem { VesId = this.VesselDetailLookup.SelectedItem.Entity.VesselId, VesName = this.VesselDetailLookup.SelectedItem.Entity.VesselName, StartDate = this.ServiceDetails.PreStartDate, EndDate = this.ServiceDetails.PreEndDate, HistoryType = historyType }, GetCurrentCancellationToken());
        }

        /// <summary>
        /// This method will set the selected rank for editing in lookup
        /// </summary>
        private void SetSelectedRank()
        {
            // Restores the rank only when the original record carries its rank. Otherwise the
            // lookup keeps whatever it already had.
            if (this.ServiceDetails.OriginalServiceDetails != null && this.ServiceDetails.OriginalServiceDetails.CrewRank != null)
            {
                this.RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>
                {
                    Entity = new SearchCrewRankResponse
                    {
                        RankId = this.ServiceDetails.OriginalServiceDetails.RnkId,
                        RankDescription = this.ServiceDetails.OriginalServiceDetails.CrewRank.RnkDescription,
                    }
                };
            }
        }

        /// <summary>
        /// This method will set the selected vessel detail for editing in lookup
        /// </summary>
        private void SetSelectedVesselDetail()
        {
            // A vessel typed by name has no VesId, so only its name goes back into the search box.
            if (string.IsNullOrWhiteSpace(this.ServiceDetails.VesId))
            {
                this.VesselDetailLookup.SearchText = this.ServiceDetails.PreVesselName;
            }
            else
            {
                if (this.ServiceDetails.OriginalServiceDetails != null)
                {
                    // A known vessel is restored from the original record's VesId and vessel name;
                    // without an original record the lookup is left alone.
                    this.VesselDetailLookup.SelectedItem = new BaseScrollItem<VesselDetails>
                    {
                        Entity = new VesselDetails
                        {
                            VesselId = this.ServiceDetails.OriginalServiceDetails.VesId,
                            VesselName = this.ServiceDetails.OriginalServiceDetails.Vessel.VesName,
                        }
                    };
                }
            }
        }

        /// <summary>
        /// This function and functions called inside this will get the vessel type list
        /// </summary>
        /// <param name="token">This is required to cancel api call if page is navigated from current view</param>   
        private async Task FillVesselTypeList(CancellationToken token)
        {
            // Replaces VesselTypeList and appends the same items to HistoricalVesselTypeList.
            // Initialise creates that collection fresh just before, so it is filled once.
            VesselTypeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselType(token);
            this.HistoricalVesselTypeList.AddRange(VesselTypeList);
        }

        /// <summary>
        /// This function and functions called inside this will get the vessel flag
        /// </summary>
        /// <param name="token">This is required to cancel api call if page is navigated from current view</param>   
        private async Task FillVesselFlagList(CancellationToken token)
        {
            // The flag list supplies the country descriptions that GetVesselDetails shows in
            // VesselFlag.
            VesselFlagList = await this.VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token);
        }

        /// <summary>
        /// async void, so callers cannot await it. The edit path loads the record, then pay-period
        /// data, then sets the lookups. The add path builds a blank record, then fills rank and sub
        /// status.
        /// </summary>
        protected override async void Initialise()
        {
            _isInitialLoad = true;
            // The permission is read once here and not checked again while the form is open.
            _canEditPayrollLinkServiceRecord = this.VMService.ModuleService.GetSecurityKey("Crew", "5891A319-3B07-4DB9-89D6-963AE2DF1B0B").Permission;
            // Both collections must exist before FillDropDownData and FillSubStatusList add to
            // them.
            this.SubStatusList = new SpecialisedObservableCollection<CrewStatusSubTypeViewModel>();
            this.HistoricalVesselTypeList = new SpecialisedObservableCollection<DataServices.Shared.Contracts.Common.Lookup>();
            await FillDropDownData();
            if (_isEdit)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Both edit loads share one fresh token. Pay-period details come second because
                // the paid-range test reads the loaded SignonDate.
                await GetPreviousExperienceDetails(_serviceId, token);
                await GetPayPeriodDetails(_serviceId, token);
                // The lookups are set after loading so they show the stored vessel and rank.
                // RemoveDirtymarks runs afterwards, so the form opens with save disabled.
                SetSelectedVesselDetail();
                SetSelectedRank();
                RemoveDirtymarks();
                RaiseCommandChanges();
            }
            else
            {
                // Must come before GetRanksDetails and FillSubStatusList because both write into
                // ServiceDetails' lookups and sub status.
                CreateNewRecord(false);
                await GetRanksDetails(_crewId);
                await FillSubStatusList(GetCurrentCancellationToken());
                RemoveDirtymarks();
            }
            // From here on, the payroll guards apply to user changes.
            _isInitialLoad = false;
        }
        #endregion Methods

        #region Clean up
        /// <summary>
        /// Raises EXecution State Change event
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Each getter creates its command on first read, so these reads also create any
            // command that does not exist yet.
            if (this.SaveandAddAnotherCommand != null)
            {
                this.SaveandAddAnotherCommand.RaiseCanExecuteChanged();
            }
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            if (EditVesselDetailCommand != null)
            {
                EditVesselDetailCommand.RaiseCanExecuteChanged();
            }
            // Base commands are refreshed after this class's three commands.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Dispose objects in this class.
        /// </summary>
        public override void Cleanup()
        {
            // The record is cleaned up before the reference is dropped, so its own handlers and
            // children go with it.
            if (ServiceDetails != null)
            {
                ServiceDetails.Cleanup();
                ServiceDetails = null;
            }



            if (VesselFlagList != null)
            {
                VesselFlagList.Clear();
                VesselFlagList = null;
            }

            if (VesselDeatils != null)
            {
                VesselDeatils = null;
            }

            if (VesselDetailLookup != null)
            {
                // Both lookups clean their items and clear themselves before being dropped.
                VesselDetailLookup.CleanupItems();
                VesselDetailLookup.Clear();
                VesselDetailLookup = null;
            }

            if (RankLookup != null)
            {
                RankLookup.CleanupItems();
                RankLookup.Clear();
                RankLookup = null;
            }

            if (VesselTypeList != null)
            {
                VesselTypeList.Clear();
                VesselTypeList = null;
            }

            if (_crewHeaderDetails != null)
            {
                this._crewHeaderDetails = null;
            }

            if (_subStatusList != null)
            {
                // The sub status list and the selected item are cleaned up explicitly because they
                // hold their own view models.
                _subStatusList.Cleanup();
                _subStatusList = null;
            }

            if (_selectedSubStatus != null)
            {
                _selectedSubStatus.Cleanup();
                _selectedSubStatus = null;
            }
            if (_crewPayPeriodDetails != null)
            {
                this._crewPayPeriodDetails = null;
            }

            if (this._historicalVesselType != null)
            {
                this._historicalVesselType = null;
            }

            // Dropping the cached commands means any later read of a command property builds a new
            // one.
            _cancelCommand = null;
            _saveandAddAnotherCommand = null;
            _editVesselDetailCommand = null;
            _saveCommand = null;

            if (_overlappingRecords != null)
            {
                _overlappingRecords.Clear();
                _overlappingRecords = null;
            }

            // The base cleanup runs last, after this class has released everything it holds.
            base.Cleanup();
        }
        #endregion
    }
}
