/*
 * Dialog for adding a crew member chosen from the Available working list to a recruitment request
 * as an endorsed candidate. The constructor starts loading the Available count and builds the
 * working list, which reports its count back through UpdateWorkingListCount. Refresh takes the
 * chosen request, clears any earlier selection and reloads the list. Saving goes through up to two
 * dialogs: a Yes/No prompt when the crew rank differs from the request rank, then an OK notice
 * when the request is not yet waiting for endorsement. Only after those does it call the service,
 * broadcast a refresh message and close.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Crew;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.Recruitment
{
    public class AddRecruitedCrewDialogViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Created once in the constructor and released in Cleanup; Refresh assumes it is still
        /// set.
        /// </summary>
        private WorkingListViewModel _workingList;
        public WorkingListViewModel WorkingList 
        {
            get { return _workingList; }
            set 
            { 
                Set(() => WorkingList, ref _workingList, value);
            }
        }

        /// <summary>
        /// The recruitment request passed to Refresh, which supplies the rank, berth and
        /// requirement id used when saving.
        /// </summary>
        private CrewRequirementDetailViewModel _selectedRequest;
        public CrewRequirementDetailViewModel SelectedRequest 
        {
            get { return _selectedRequest; }
            set 
            { 
                Set(() => SelectedRequest, ref _selectedRequest, value);
            }
        }


        /// <summary>
        /// The working-list row being added; Save does nothing while it is null.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _selectedItem;
        public BaseScrollItem<CrewWorkingList> SelectedItem 
        {
            get { return _selectedItem; }
            set 
            { 
                Set(() => SelectedItem, ref _selectedItem, value);
                // Re-evaluates SaveCommand so the button turns on as soon as a row is picked and
                // off again when the selection is cleared.
                RaiseCommandChanges();
            }
        }


        private int _workingListCount;
        public int WorkingListCount 
        {
            get { return _workingListCount; }
            set 
            { 
                Set(() => WorkingListCount, ref _workingListCount, value);
            }
        }

        /// <summary>
        /// Created on the first save and reused afterwards; every save overwrites all four fields
        /// it sets.
        /// </summary>
        private RecruitedCandidateDetailRequest _request;

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand 
        {
            get
            {
                // Created on first access; CanSave is polled again each time RaiseCommandChanges
                // runs.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion
        #region Public Methods
        public AddRecruitedCrewDialogViewModel():base("Add Recruitment", "Add Recruitment")
        {
            // Initialization is async void, so the constructor does not wait for the count to
            // arrive.
            Initialization();
            // Handing over UpdateWorkingListCount lets the list push its count into
            // WorkingListCount whenever it changes.
            WorkingList = new WorkingListViewModel(NavigationContext, UpdateWorkingListCount);
        }

        protected override void Refresh(object parameter)
        {
            // Any other parameter type, or null, is ignored, so the title and list are not
            // touched.
            if(parameter != null && parameter is CrewRequirementDetailViewModel)
            {
                SelectedRequest = (CrewRequirementDetailViewModel)parameter;
                // Appends to whatever the title currently is, for example "Add Recruitment"
                // becomes "Add Recruitment - Request Id 42".
                Title = Title + " - Request Id " + SelectedRequest.RequirementId;
                if (WorkingList != null && WorkingList.SelectedItem != null)
                    WorkingList.SelectedItem = null;
                AddIsBusy();
                // The list type is set to Available before Refresh so that the reload uses it.
                WorkingList.SelectedWorkingListType = CrewWorkingListType.Available;


                WorkingList.Refresh();
                RemoveIsBusy();
                // The handler runs when the working list reports that its refresh has finished,
                // and clears that list's own busy state.
                WorkingList.OnRefreshComplete = () =>
                {
                    CompleteRefresh();
                };
                base.Refresh(parameter);
            }
        }


        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Events

        public void UpdateWorkingListCount(int count)
        {
            WorkingListCount = count;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Cancels any earlier load before starting a new one; a cancelled load leaves
        /// WorkingListCount unchanged.
        /// </summary>
        private async void Initialization()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {

                WorkingListCount = await VMService.DataService.CrewingDataserviceAPI.GetWorkingListCount(CrewWorkingListType.Available, token);
            }
            catch (OperationCanceledException)
            {

            }
        }

        private void CompleteRefresh()
        {
            WorkingList.RemoveIsBusy();
        }

        private bool CanSave()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Both paths end in MarkRecruitmentStatusConfirmation; the rank prompt only adds a Yes/No
        /// step in front of it.
        /// </summary>
        private async void Save()
        {
            if(SelectedItem != null)
            {
                bool _result = false;
                // The prompt appears only when both ranks are non-blank and different; a blank
                // rank on either side skips it.
                if (SelectedRequest != null && !string.IsNullOrWhiteSpace(SelectedRequest.RankId) && SelectedItem.Entity != null && (!string.IsNullOrWhiteSpace(SelectedItem.Entity.CrewRankId) && SelectedItem.Entity.CrewRankId != SelectedRequest.RankId))
                {
                    DialogParameters rankDifferParameters = new DialogParameters()
                    {
                        OkButtonContent = "Yes",
                        CancelButtonContent = "No",
                        Content = "Recruitment rank and crew rank is different.\nDo you want to continue?",
                        Closed = async (response) =>
                        {
                            if (response != null)
                            {
                                // A No answer or a null answer leaves the dialog open and saves
                                // nothing.
                                if(response == true)
                                {
                                    _result = await MarkRecruitmentStatusConfirmation();
                                }
                            }
                        }
                    };
                    VMService.DialogService.Confirm(rankDifferParameters);
                }
                else
                {
                    if (SelectedItem.Entity != null)
                    {

                        bool u = await MarkRecruitmentStatusConfirmation();
                        _result = u;
                    }
                }
            }
        }

        private async Task< bool> MarkRecruitmentStatusConfirmation()
        {
            bool result = false;
            // Compared as an int, so the status key of WaitingEndorsementForRecruitment must
            // convert to a number.
            if(SelectedRequest != null && SelectedRequest.RequirementStatusId != Convert.ToInt32(EnumsHelper.GetKeyValue(RecruitmentStatus.WaitingEndorsementForRecruitment)))
            {
                DialogParameters parameters = new DialogParameters()
                {
                    OkButtonContent = "OK",
                    Content = string.Format("Selected candidate will be added to Endorsed list of selected Recruitment Request."),
                    Closed = async (response) =>
                    {
                        result = await SaveRecruitedCandidateDetails();
                    }
                };
                // Here the save runs from the alert's Closed callback after the user presses OK.
                VMService.DialogService.Alert(parameters);
            }
            else
            {
                bool t = await SaveRecruitedCandidateDetails();
                result = t;
            }
            return result;
        }  

        private async Task<bool> SaveRecruitedCandidateDetails()
        {
            AddIsBusy();
            if (_request == null)
            {
                _request = new RecruitedCandidateDetailRequest();
            }
            // SelectedRequest and SelectedItem.Entity are read without null checks, so callers
            // reach this only after Save's checks.
            _request.BerthId = SelectedRequest.BerthId;
            _request.CrewId = SelectedItem.Entity.CrewId;
            _request.RecruitmentId = SelectedRequest.RequirementId;
            _request.MarkRequirementStatusEndorsed = true;

            AddRecruitedCandidateResponse response = new AddRecruitedCandidateResponse();
            try
            {
                // Runs on the current cancellation token instead of creating a new one.
                response = await VMService.DataService.CrewingDataserviceAPI.AddRecruitedCandidateDetails(_request, GetCurrentCancellationToken());
                // A failure without a message goes to the generic error branch below; a null
                // response goes there too.
                if(response != null && !response.Success && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, response.ErrorMessage);
                }
                else if (response != null && response.Success)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Selected Candidate added successfully to the Recruitment Request.");
                    var parameters = new Dictionary<string, object>();
                    parameters.Add("RecruitmentId", SelectedRequest.RequirementId);
                    parameters.Add("MarkRequirementStatusEndorsed", true);
                    // Listeners registered for "RecruitmentRefreshToken" get the recruitment id
                    // and the endorsed flag.
                    Messenger.Default.Send(parameters, "RecruitmentRefreshToken");                    
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to add selected Candidate to the Recruitment Request.");
                }
            }
            catch(OperationCanceledException)
            {
            }
            finally
            {
                // Runs on every path, including cancellation, so the busy counter added at the
                // start is always released.
                RemoveIsBusy();
            }
            // True only when the service returned a response that reports success.
            return response != null && response.Success;
        }

        /// <summary>
        /// Releases the working list and the selection before base cleanup, and drops the command
        /// so it is rebuilt on the next access.
        /// </summary>
        public override void Cleanup()
        {
            if(_workingList != null)
            {
                _workingList.Cleanup();
                _workingList = null;
            }
            if(SelectedItem != null)
            {
                SelectedItem.Cleanup();
                SelectedItem = null;
            }
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
