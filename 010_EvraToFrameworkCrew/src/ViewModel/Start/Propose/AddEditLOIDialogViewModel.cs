using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using CrewSourceTable = EvraTo.Framework.Crew.ViewModel.Data.CrewSourceTable;
namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    /// <summary>
    /// View model for the NAN Dialog window
    /// </summary>
    public class AddEditLOIDialogViewModel : BaseNavigationViewModel
    {

        #region Private Member
        string _serviceId;
        string _assignmentNotificationId;
        string _parentId;
        bool _isBerthAutoApproved;
        string _berthId;
        string _existingAssignmentNotificationId;
        private Action _resendAction;
        CrewLOIDetailViewModel _loiDetail;
        List<Lookup> _loiStatusList;
        List<Lookup> _rejectReasonList;
        Lookup _selectedLOIStatus;
        bool _isRejectedSelected;
        bool _isCreateLOI;
        bool _isLOIAwaitingResponse;
        bool _isLOIAccepted;
        bool _isApproveNANStatus;
        bool _isLOIRejected;
        CrewListVesselSummary _vesselSummaryDetails;
        DateTime _expiryDate;
        bool _isResend;
        bool _isShowResendNan;
        List<Lookup> _contractLengthUnits;
        bool _isShowJoiningDateAndLOC;
        #endregion

        #region Public Properties
        public string ExternalSourceRecordMessage => "This service record originates from an external source and cannot be modified.";

        /// <summary>
        /// Holds crew LOI details
        /// </summary>
        public CrewLOIDetailViewModel LOIDetail
        {
            get { return _loiDetail; }
            set
            {
                Set(() => LOIDetail, ref _loiDetail, value);
            }
        }
        /// <summary>
        /// Holds LOI status list
        /// </summary>
        public List<Lookup> LOIStatusList
        {
            get { return _loiStatusList; }
            set
            {
                Set(() => LOIStatusList, ref _loiStatusList, value);
            }
        }
        /// <summary>
        /// list for the reason of rejection
        /// </summary>
        public List<Lookup> RejectReasonList
        {
            get { return _rejectReasonList; }
            set
            {
                Set(() => RejectReasonList, ref _rejectReasonList, value);
            }
        }
        /// <summary>
        /// holds the selected LOI status
        /// </summary>
        public Lookup SelectedLOIStatus
        {
            get { return _selectedLOIStatus; }
            set
            {
                if (Set(() => SelectedLOIStatus, ref _selectedLOIStatus, value))
                {
                    if (SelectedLOIStatus != null)
                    {

                        // Choosing Rejected only raises the flag. ResponseStatusId is not changed
                        // here, so the rejected status and reason must be set on LOIDetail
                        // elsewhere. Any other choice writes the status straight away and clears
                        // the reject reason and notes.
                        if (SelectedLOIStatus.Identifier == EnumsHelper.GetKeyValue(CrewLOIStatus.Rejected))
                        {
                            IsRejectedSelected = true;
                        }
                        else
                        {
                            if (LOIDetail != null)
                            {
                                // Switching away from Rejected clears the reason and notes so that
                                // stale rejection data is not saved with an Accepted or awaiting
                                // status.
                                LOIDetail.ResponseStatusId = SelectedLOIStatus.Identifier;
                                LOIDetail.RejectReasonId = null;
                                LOIDetail.AssignmentNotificationNotes = null;
                            }

                            IsRejectedSelected = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// determine if the Rejected LOI status is selected
        /// </summary>
        public bool IsRejectedSelected
        {
            get { return _isRejectedSelected; }
            set
            {
                Set(() => IsRejectedSelected, ref _isRejectedSelected, value);
            }
        }

        /// <summary>
        /// view loi as a new LOI
        /// </summary>
        public bool IsCreateLOI
        {
            get { return _isCreateLOI; }
            set
            {
                Set(() => IsCreateLOI, ref _isCreateLOI, value);
            }
        }

        /// <summary>
        /// loi Status is awaiting response
        /// </summary>
        public bool IsLOIAwaitingResponse
        {
            get { return _isLOIAwaitingResponse; }
            set
            {
                Set(() => IsLOIAwaitingResponse, ref _isLOIAwaitingResponse, value);
            }
        }
        /// <summary>
        /// loi status is accepted
        /// </summary>
        public bool IsLOIAccepted
        {
            get { return _isLOIAccepted; }
            set
            {
                Set(() => IsLOIAccepted, ref _isLOIAccepted, value);
            }
        }

        /// <summary>
        /// Approve NAN action
        /// </summary>
        public bool IsApproveNANStatus
        {
            get { return _isApproveNANStatus; }
            set
            {
                Set(() => IsApproveNANStatus, ref _isApproveNANStatus, value);
            }
        }
        /// <summary>
        /// loi status is rejected
        /// </summary>
        public bool IsLOIRejected
        {
            get { return _isLOIRejected; }
            set
            {
                Set(() => IsLOIRejected, ref _isLOIRejected, value);
            }
        }

        /// <summary>
        /// hold the vessel summary details
        /// </summary>
        public CrewListVesselSummary VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }
        /// <summary>
        /// Used for storing loi expiry day control value
        /// </summary>
        public DateTime ExpiryDate
        {
            get { return _expiryDate; }
            set
            {
                Set(() => ExpiryDate, ref _expiryDate, value);
            }
        }
        /// <summary>
        /// Action to determine that whether which title to show where user has resended the nan or created new NAN
        /// </summary>
        public bool IsResend
        {
            get { return _isResend; }
            set { Set(() => IsResend, ref _isResend, value); }
        }

        /// <summary>
        /// Show and Hide visibilty of resend nan in dialogue box
        /// </summary>
        public bool IsShowResendNan
        {
            get { return _isShowResendNan; }
            set { Set(() => IsShowResendNan, ref _isShowResendNan, value); }
        }
        
        /// <summary>
        /// property to hold contract length units
        /// </summary>
        public List<Lookup> ContractLengthUnits
        {
            get { return _contractLengthUnits; }
            set
            {
                Set(() => ContractLengthUnits, ref _contractLengthUnits, value);
            }
        }
        /// <summary>
        /// show/hide joining date,LOC number and LOC date 
        /// </summary>
        public bool IsShowJoiningDateAndLOC
        {
            get { return _isShowJoiningDateAndLOC; }
            set
            {
                Set(() => IsShowJoiningDateAndLOC, ref _isShowJoiningDateAndLOC, value);
            }
        }
        #endregion

        #region Command
        RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        RelayCommand _resendCommand;

        public RelayCommand ResendCommand
        {
            get
            {
                return _resendCommand ?? (_resendCommand = new RelayCommand(Resend));
            }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditLOIDialogViewModel"/> class.
        /// </summary>
        public AddEditLOIDialogViewModel() : base("", "", null)
        {
            //Set DateTime
            ExpiryDate = DateTime.Now.AddDays(1);
        }
        /// <summary>
        /// Prepare the LOI status list
        /// </summary>
        void GetLOIStatusList()
        {
            #region List

            List<Lookup> loiStatuses = new List<Lookup>();

            // The first option mirrors the current state. A notice already read keeps Read in
            // place of AwaitingResponse, so the current status stays selectable.
            if (LOIDetail.ResponseStatusId.Equals(EnumsHelper.GetKeyValue(CrewLOIStatus.Read)))
            {
                loiStatuses.Add(new Lookup()
                {
                    Description = EnumsHelper.GetDescription(CrewLOIStatus.Read),
                    Identifier = EnumsHelper.GetKeyValue(CrewLOIStatus.Read),
                });
            }
            else {
                loiStatuses.Add(new Lookup()
                {
                    Description = EnumsHelper.GetDescription(CrewLOIStatus.AwaitingResponse),
                    Identifier = EnumsHelper.GetKeyValue(CrewLOIStatus.AwaitingResponse),
                });
            }
            loiStatuses.Add(new Lookup()
            {
                Description = EnumsHelper.GetDescription(CrewLOIStatus.Accepted),
                Identifier = EnumsHelper.GetKeyValue(CrewLOIStatus.Accepted),
            });
            loiStatuses.Add(new Lookup()
            {
                Description = EnumsHelper.GetDescription(CrewLOIStatus.Rejected),
                Identifier = EnumsHelper.GetKeyValue(CrewLOIStatus.Rejected),
            });

            #endregion

            LOIStatusList = loiStatuses;
        }
        /// <summary>
        /// Method which gets the reject reason list
        /// </summary>
        /// <param name="token">Cancelation Token</param>
        /// <returns></returns>
        async Task GetRejectReasonList(CancellationToken token)
        {
            List<Lookup> rejectReasonList = new List<Lookup>();

            //Set busy flag
            AddIsBusy();

            try
            {
                rejectReasonList = await VMService.DataService.CrewingDataserviceAPI.GetCrewLOIRejectReason(token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                //Remove busy flag
                RemoveIsBusy();
            }

            //Reject list 
            RejectReasonList = rejectReasonList;
        }
        /// <summary>
        /// Method to set the title and status for the new created loi
        /// </summary>
        void SetTitleAndStatus()
        {
            //Check create action
            if (string.IsNullOrWhiteSpace(_assignmentNotificationId) && !IsResend)
            {

                Title = "Create NAN";

                IsCreateLOI = true;
                IsShowJoiningDateAndLOC= true;

                //Update the statud of the NAN
                if (LOIDetail != null)
                {
                    // A new or resent notice is stored as awaiting response but is shown as not
                    // sent until it is saved.
                    LOIDetail.ResponseStatusId = EnumsHelper.GetKeyValue(CrewLOIStatus.AwaitingResponse);
                    LOIDetail.ResponseStatusDescription = EnumsHelper.GetDescription(CrewLOIStatus.NotSent);
                }
            }
            else if (IsResend)
            {
                Title = "Resend NAN";
                IsCreateLOI = true;
                IsShowJoiningDateAndLOC = true;
                //Update the statud of the NAN
                if (LOIDetail != null)
                {
                    LOIDetail.ResponseStatusId = EnumsHelper.GetKeyValue(CrewLOIStatus.AwaitingResponse);
                    LOIDetail.ResponseStatusDescription = EnumsHelper.GetDescription(CrewLOIStatus.NotSent);
                }
            }
            else
            {
                // The non-create branches assume LOIDetail is not null, as RefreshAsync only calls
                // this method when it is set.
                if (LOIDetail.ResponseStatusId.Equals(EnumsHelper.GetKeyValue(CrewLOIStatus.AwaitingResponse)))
                {
                    Title = "NAN Awaiting Response";
                    IsLOIAwaitingResponse = true;
                    IsShowJoiningDateAndLOC = true;
                    GetLOIStatusList();
                    // This is fire-and-forget. RejectReasonList fills in after the dialog is
                    // already shown.
                    var getReasonsTask = GetRejectReasonList(GetCurrentCancellationToken());
                }
                else if (LOIDetail.ResponseStatusId.Equals(EnumsHelper.GetKeyValue(CrewLOIStatus.Read)))
                {
                    Title = "NAN Read By Seafarer";
                    IsLOIAwaitingResponse = true;
                    IsShowJoiningDateAndLOC = true;
                    GetLOIStatusList();
                    var getReasonsTask = GetRejectReasonList(GetCurrentCancellationToken());
                }
                else if (LOIDetail.ResponseStatusId.Equals(EnumsHelper.GetKeyValue(CrewLOIStatus.Accepted)))
                {
                    Title = "NAN Accepted";
                    IsLOIAccepted = true;
                    IsShowJoiningDateAndLOC = false;
                    LOIDetail.ResponseStatusDescription = EnumsHelper.GetDescription(CrewLOIStatus.Accepted);
                }
                else if (LOIDetail.ResponseStatusId.Equals(EnumsHelper.GetKeyValue(CrewLOIStatus.Rejected)))
                {
                    Title = "NAN Rejected";
                    IsLOIRejected = true;
                    IsShowJoiningDateAndLOC = false;
                    LOIDetail.ResponseStatusDescription = EnumsHelper.GetDescription(CrewLOIStatus.Rejected);
                }
            }
            //Set to hide joining date,LOC number and LOC date in service detail page
            if (!LOIDetail.IsEditServiceRecordAllowed)
            {
                IsShowJoiningDateAndLOC = false;
            }
        }
        /// <summary>
        /// Save the LOI detail
        /// </summary>
        async void Save()
        {
            if (LOIDetail.ResponseStatusId.Equals(EnumsHelper.GetKeyValue(CrewLOIStatus.Accepted)))
            {
                //Set the berth id
                LOIDetail.BerthId = _berthId;

                //Check if berth is exists for recruitment
                bool isRequirementExistsForBerth = false;

                //Check if crew is exists in endorsed candidates
                bool iscrewExistsInEndorsedCandidates = false;

                //Check if recruitment is exists
                if (!string.IsNullOrWhiteSpace(_berthId))
                {
                    // This call releases and recreates the current cancellation token. The
                    // auto-approve and candidate checks that follow pick up the new token through
                    // GetCurrentCancellationToken.
                    isRequirementExistsForBerth = await CheckIfRecruitmentExistsForBerth(_berthId);

                    //If recruitment exists then only need to check below for autoapprove and crew exist in endorsed candidate.
                    if (isRequirementExistsForBerth)
                    {
                        //Check berth is for auto approved
                        await CheckBerthForAutoApprove();

                        List<string> crewIds = new List<string>() { LOIDetail.CrewId };

                        //Check if crew is already exists in endorsed candidates for the berth  
                        iscrewExistsInEndorsedCandidates = await CheckIfCrewExistsInRecruitmentCandidates(_berthId, crewIds, GetCurrentCancellationToken());
                    }
                }

                // Cancellation notes are requested only when a recruitment exists for the berth,
                // the berth is auto-approved, and the crew member is not already an endorsed
                // candidate. In every other accepted case the notice is saved directly.
                if (isRequirementExistsForBerth && _isBerthAutoApproved)
                {
                    LOIDetail.IsRequirementCancelledAccepted = true;

                    //In this case recruitment is accepted ask user to add cancellation notes
                    if (!iscrewExistsInEndorsedCandidates)
                    {
                        // The save here is deferred to AddCancellationNotesWithNewRecord. If that
                        // callback receives blank notes, nothing is saved.
                        VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(NavigationContext, AddCancellationNotesWithNewRecord, true);
                    }
                    else
                    {
                        await SaveLOIDetail();
                    }

                }
                else
                {
                    //Save Detail
                    await SaveLOIDetail();
                }
            }
            else
            {
                //Save Detail
                await SaveLOIDetail();
            }
        }
        /// <summary>
        /// Method to check if crew is already exists in requirement candidates
        /// </summary>
        /// <param name="berthId">Berth Id</param>
        /// <param name="crewIds">List of crew's</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>True or False</returns>
        async Task<bool> CheckIfCrewExistsInRecruitmentCandidates(string berthId, List<string> crewIds, CancellationToken token)
        {
            //Is crew exists in the requirement candidates
            bool isCrewExistsEndorsedList = false;

            //Set busy flag
            AddIsBusy();

            try
            {
                //Check if recruitment is exists for berth
                isCrewExistsEndorsedList = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementCandidateExistByBerthId(berthId, crewIds, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                //Remove busy flag
                RemoveIsBusy();
            }

            return isCrewExistsEndorsedList;
        }
        /// <summary>
        /// Add the cancellation notes with new record
        /// </summary>
        /// <param name="notes">Cancellation notes that is provided by user</param>
        void AddCancellationNotesWithNewRecord(string notes, int? cancelSubStatus)
        {
            // Blank notes abort the save entirely, even though the notice was marked
            // IsRequirementCancelledAccepted before this prompt.
            if (!string.IsNullOrWhiteSpace(notes) && LOIDetail != null)
            {
                //Set cancellation notes
                LOIDetail.CancellationNotes = notes;
                LOIDetail.CancelSubStatus = cancelSubStatus;
                //Save LOI Detail
                var saveTask = SaveLOIDetail();

            }
        }
        /// <summary>
        /// Method to check if berth is for auto approve
        /// </summary>
        /// <returns>Task</returns>
        async Task CheckBerthForAutoApprove()
        {
            // The flag is reset first so that a missing rank or vessel, a cancellation, or an
            // earlier result can never leave the berth marked auto-approved.
            _isBerthAutoApproved = false;
            if (LOIDetail != null && !string.IsNullOrWhiteSpace(LOIDetail.ServiceRankId) && !string.IsNullOrWhiteSpace(LOIDetail.VesselId))
            {
                //Set busy flag
                AddIsBusy();

                try
                {
                    var response = await VMService.DataService.CrewingDataserviceAPI.CheckBerthAutoApproveExists(new CheckBerthAutoApproveExistsRequest()
                    {
                        VesselId = LOIDetail.VesselId,
                        RankId = LOIDetail.ServiceRankId,
                        IsCheckFromPlanning = false,
                        CrewId = LOIDetail.CrewId,
                        ServiceId = LOIDetail.ServiceId,
                        BerthId = LOIDetail.BerthId
                    }, GetCurrentCancellationToken());

                    // IsSuccess is used as the auto-approve answer itself. An error message is
                    // still shown to the user, but the save continues.
                    _isBerthAutoApproved = response.IsSuccess;

                    if (!string.IsNullOrWhiteSpace(response.ErrorMessage))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, response.ErrorMessage);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    //Remove busy flag
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Method to check if berth is exists for recruitment
        /// </summary>
        /// <param name="berthId">Requirement berth id</param>
        /// <returns>Task</returns>
        async Task<bool> CheckIfRecruitmentExistsForBerth(string berthId)
        {
            //Release previous cancelation token 
            ReleaseCurrentCancelationToken();

            //Create cancelation token
            CancellationToken token = CreateCurrentCancelationToken();

            //Is requirement exists for berth
            bool isRequirementExistsForBerth = false;

            //Set busy flag
            AddIsBusy();

            try
            {
                //Check if recruitment is exists for berth
                isRequirementExistsForBerth = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementExistByBerthId(berthId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                //Remove busy flag
                RemoveIsBusy();
            }

            return isRequirementExistsForBerth;
        }
        /// <summary>
        /// Save loi detail
        /// </summary>
        async Task SaveLOIDetail()
        {
            //Event to handle after successfull save
            LOIDetail.SaveExecuted += (sander, e) =>
            {
                if (e.Data)
                {
                    //Send message to parent to refresh and update details
                    Messenger.Default.Send(
                          new EntityChangedMessage<CrewLOIDetailViewModel>(
                                LOIDetail,
                                ChangeTypes.Update,
                                LOIDetail.ParentNavigationId));
                    //Close the view once Save is successful
                    CloseAfterSave();

                }
            };

            //Set assignment details for new LOI
            if (string.IsNullOrWhiteSpace(LOIDetail.AssignmentNotificationId))
            {
                //Set assigment detail JSON
                LOIDetail.AssignmentDetailJSON = GetAssigmentDetailJSON();
            }

            //If Action if for Resend then set for resend properties
            if(IsResend)
            {
                LOIDetail.IsResend = IsResend;
                LOIDetail.ExistingAssignmentNotificationId = _existingAssignmentNotificationId;
            }

            //Set busy flag
            AddIsBusy();

            //Call Save
            await LOIDetail.Save();

            //Send message if assignment is sent or resend action is performed then update the ServicePlannedDetail grid through message
            Messenger.Default.Send<CrewServicePlannedDetail>(new CrewServicePlannedDetail() { AssignmentNotificationId = IsResend ? LOIDetail.AssignmentNotificationId : _assignmentNotificationId });

            //Remove busy flag
            RemoveIsBusy();
        }
        /// <summary>
        /// Get the json from assignment notification detail.
        /// </summary>
        /// <returns>Json string</returns>
        string GetAssigmentDetailJSON()
        {
            NANAssignmentDetail nanDetail = new NANAssignmentDetail()
            {
                VesselName = VesselSummaryDetails.VesselName,
                RankDescription = LOIDetail.ServiceRankDescription,
                LengthOfContract = LOIDetail.ContractLength,
                LengthOfContractUnit = LOIDetail.ContractLengthUnit,
                DWT = VesselSummaryDetails.VesselDeadWeightTonnage != null ? (int?)VesselSummaryDetails.VesselDeadWeightTonnage.Value : null,
                OwnerName = VesselSummaryDetails.VesselClientName,
                VesselType = VesselSummaryDetails.VesselType,
                Nationality = VesselSummaryDetails.CountryId,
                ManagementOffice = VesselSummaryDetails.TechnicalOfficeName,
                JoiningDate = LOIDetail.JoiningDate
            };
            string nanDetailJson = null;

            // If serialization fails, null is stored as the detail JSON and the save still
            // continues.
            try { nanDetailJson = Newtonsoft.Json.JsonConvert.SerializeObject(nanDetail); }
            catch (Newtonsoft.Json.JsonException) { }

            return nanDetailJson;
        }
        /// <summary>
        /// To check if command can perform save action
        /// </summary>
        /// <returns>True or False</returns>
        bool CanSave()
        {
            // A new or resent notice can be saved once it has an expiry date. An existing notice
            // needs unsaved changes.
            return (IsCreateLOI && LOIDetail != null && LOIDetail.LOIExpiryDate.HasValue) || (LOIDetail != null && LOIDetail.IsDirty);
        }


        /// <summary>
        /// Close the view after the resend operation is called
        /// </summary>
        void Resend()
        {
            if (_resendAction != null)
            {
                //Call resend method after sending the previous assignment.
                _resendAction();
            }

            //Call the close dialog after assignment is sent
            CloseAfterSave();
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Event handler for LOI detail  when any property is changed of loi detail is changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">event args</param>
        private void LOIDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion

        private void GetContractLengthUnits()
        {
            ContractLengthUnits = EnumsHelper.GetValues<ContractLengthUnit>()
                    .Select(unitItem => new Lookup()
                    {
                        Identifier = EnumsHelper.GetKeyValue(unitItem),
                        Description = EnumsHelper.GetDescription(unitItem),
                    }).ToList();
        }
        #region Public Method
        public async Task<List<CrewScreenFieldColumnDetail>> GetCrewScreenFieldColumnAsync(List<string> sourceIds, CancellationToken token)
        {
            List<CrewScreenFieldColumnDetail> response = null;
            // With no source ids, null is returned without calling the service. Callers must
            // handle null.
            if (sourceIds == null || !sourceIds.Any()) return response;

            //Set busy flag
            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewScreenFieldColumnDetails(
                new CrewScreenFieldColumnRequest
                {
                    SourceIds = sourceIds,
                    TableNames = new List<string> { CrewSourceTable.Recruitment.GetCachedKey() }
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                //Remove busy flag
                RemoveIsBusy();
            }
            return response;

        }
        /// <summary>
        /// Method to refresh view model
        /// </summary>
        /// <param name="parameter">identifier for the entity to refresh</param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;

            if (parameters != null)
            {
                _serviceId = parameters["ServiceId"] as string;
                _assignmentNotificationId = parameters["AssignmentNotificationId"] as string;
                _parentId = parameters["ParentId"] as string;
                _berthId = parameters["SvlId"] as string;
                IsApproveNANStatus = parameters.ContainsKey("MarkNANAsApproved") && (bool)parameters["MarkNANAsApproved"];
                _existingAssignmentNotificationId = parameters["ExistingAssignmentNotificationId"] as string;
                // Unlike MarkNANAsApproved, these keys are read without ContainsKey. The
                // dictionary must supply them, and the casts require bool and Action values. A
                // missing Action still needs the key present with a null value.
                IsResend = (bool)parameters["Resend NAN"];            
                IsShowResendNan = (bool)parameters["IsShowResendNan"];
                _resendAction = (Action)parameters["Action"];
            }

            CrewLOIDetail data = null;
            GetContractLengthUnits();

            //Release previous cancelation token 
            ReleaseCurrentCancelationToken();

            //Create cancelation token
            CancellationToken token = CreateCurrentCancelationToken();

            //Set busy flag
            AddIsBusy();

            try
            {
                // A cancellation leaves data null, so the dialog keeps any LOIDetail from an
                // earlier refresh.
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewLOIDetails(_serviceId, _assignmentNotificationId, token);

                // data.VesselId is read without a null check, so the vessel lookup assumes the
                // details call returned a record.
                VesselSummaryDetails = await VMService.DataService.CrewingDataserviceAPI.GetVesselDetailForCrewList(data.VesselId, null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                //Remove busy flag
                RemoveIsBusy();
            }
            if (data != null)
            {
                // A notice is treated as new whenever there is no notification id or this is a
                // resend. Only editing an existing notice yields false.
                bool isNewLOI = string.IsNullOrWhiteSpace(_assignmentNotificationId) || IsResend;
                LOIDetail = new CrewLOIDetailViewModel(data, NavigationContext, isNewLOI: isNewLOI);

                if (!string.IsNullOrWhiteSpace(LOIDetail.SetExternalRecordId))
                {
                    var crewScreenColumn = await GetCrewScreenFieldColumnAsync(new List<string> { LOIDetail.SetExternalRecordId }, token);
                    // Editing stays allowed unless the user lacks the security-key permission and
                    // the external record id appears among the returned recruitment screen
                    // columns. If crewScreenColumn comes back null while the permission is
                    // granted, the Any call dereferences null, because the first operand is then
                    // false.
                    LOIDetail.IsEditServiceRecordAllowed = !(!VMService.ModuleService.GetSecurityKey("Crew", "B44E6FFC-DE79-441E-9DBD-446E2FA3B5EC").Permission && crewScreenColumn != null)
                        || !crewScreenColumn.Any(x => x.SourceId == LOIDetail.SetExternalRecordId);
                }

                LOIDetail.ParentNavigationId = _parentId;
                // Expiry is recalculated from today on every load when NANExpiryDays is set and
                // non-zero. For example, 7 days on load at 10:00 on day 1 gives 10:00 on day 8,
                // replacing any stored expiry date. With null or 0 days the loaded value is kept.
                if (LOIDetail.NANExpiryDays != null && LOIDetail.NANExpiryDays.Value != 0)
                {
                    LOIDetail.LOIExpiryDate = DateTime.Now;
                    LOIDetail.LOIExpiryDate = LOIDetail.LOIExpiryDate.Value.AddDays(LOIDetail.NANExpiryDays.Value);
                }
            }

            if (LOIDetail != null)
            {
                SetTitleAndStatus();

                //Preselect the accepted status when approving an awaiting response NAN
                if (IsApproveNANStatus && !string.IsNullOrWhiteSpace(LOIDetail.ResponseStatusId) && LOIDetail.ResponseStatusId.Equals(EnumsHelper.GetKeyValue(CrewLOIStatus.AwaitingResponse)))
                {
                    // Assigning a new Lookup runs the setter logic, so ResponseStatusId becomes
                    // Accepted and the reject fields are cleared, just as if the user had picked
                    // it. This runs after SetTitleAndStatus so the title still reflects the stored
                    // awaiting status.
                    SelectedLOIStatus = new Lookup()
                    {
                        Description = EnumsHelper.GetDescription(CrewLOIStatus.Accepted),
                        Identifier = EnumsHelper.GetKeyValue(CrewLOIStatus.Accepted),
                    };
                }


                // Property changes on the detail re-evaluate CanSave, which depends on
                // LOIExpiryDate and IsDirty.
                LOIDetail.PropertyChanged += LOIDetail_PropertyChanged;
                // The dirty baseline is taken after all programmatic changes above, so those
                // changes do not by themselves enable Save through IsDirty.
                LOIDetail.SetStartMarkDirty();
            }

            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (ResendCommand != null)
            {
                ResendCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region Resource Clean Up

        /// <summary>
        /// Clean up all the resources
        /// </summary>
        public override void Cleanup()
        {
            //Clean up LOI details      
            if (_loiDetail != null)
            {
                // The detail is cleaned up through the field, so no property-change notification
                // is raised during teardown.
                _loiDetail.Cleanup();
                _loiDetail = null;
            }
            //Clean up LOI status list
            if (_loiStatusList != null)
            {
                _loiStatusList.Clear();
                _loiStatusList = null;
            }
            //Clean up reject reason list
            if (_rejectReasonList != null)
            {
                _rejectReasonList.Clear();
                _rejectReasonList = null;
            }
            //Clean up vessel summary details
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails = null;
            }
            //Clean up resend command
            _resendCommand = null;
            //Clean up selected LOI Staus
            _selectedLOIStatus = null;
            //Clean up save command
            _saveCommand = null;

            //Call base clean up
            base.Cleanup();

        }
        #endregion
    }
}
