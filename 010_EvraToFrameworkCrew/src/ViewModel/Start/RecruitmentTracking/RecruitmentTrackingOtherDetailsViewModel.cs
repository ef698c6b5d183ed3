/*
 * Supplies the details tab for a recruitment tracking entry: the crew member's contact history,
 * linked recruitment requests, upcoming planning entries and additional contact details. It also
 * offers commands to add a task, open the availability dialog and copy the e-mail address. Refresh
 * swaps in a fresh cancellation token and runs the four loaders concurrently with it. Each loader
 * brackets its service call with AddIsBusy and RemoveIsBusy and ignores
 * OperationCanceledException. Cleanup tears down the collections and the current Parameter.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using System.Windows;

namespace EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking
{
    public class RecruitmentTrackingOtherDetailsViewModel : TabItemViewModel<RecruitmentTrackingSearchResponseViewModel>
    {

        private SpecialisedObservableCollection<CrewContactedDetailViewModel> _contactHistoryList;
        public SpecialisedObservableCollection<CrewContactedDetailViewModel> ContactHistoryList
        {
            get { return _contactHistoryList; }
            set { Set(() => ContactHistoryList, ref _contactHistoryList, value); }
        }

        private SpecialisedObservableCollection<LinkedRRDetailForCrewResponseViewModel> _recruitmentRequestList;
        public SpecialisedObservableCollection<LinkedRRDetailForCrewResponseViewModel> RecruitmentRequestList
        {
            get { return _recruitmentRequestList; }
            set { Set(() => RecruitmentRequestList, ref _recruitmentRequestList, value); }
        }
        private List<CrewPlanningPreviewViewModel> _crewPlanningDetails;
        public List<CrewPlanningPreviewViewModel> CrewPlanningDetails
        {
            get { return _crewPlanningDetails; }
            set { Set(() => CrewPlanningDetails, ref _crewPlanningDetails, value); }
        }
        private RecruitmentTrackingAdditionalDetails _recruitmentTrackingAdditionalDetail;
        public RecruitmentTrackingAdditionalDetails RecruitmentTrackingAdditionalDetail
        {
            get { return _recruitmentTrackingAdditionalDetail; }
            set { Set(() => RecruitmentTrackingAdditionalDetail, ref _recruitmentTrackingAdditionalDetail, value); }
        }

        /// <summary>
        /// Built on each read, so it only updates on screen when
        /// SetRecruitmentTrackingAdditionalDetailsAsync raises its change. Example: prefix 44 and
        /// contact 123456 give "+(44) 123456"; a null prefix gives "+() 123456"; missing details or
        /// an empty contact give null.
        /// </summary>
        public string PrimaryMobilePhoneNumber => RecruitmentTrackingAdditionalDetail != null && !string.IsNullOrEmpty(RecruitmentTrackingAdditionalDetail.CrewPrimaryContact) ?
            string.Join("",
                string.Format("+({0}) ", RecruitmentTrackingAdditionalDetail.CrewPrimaryContactPrefix !=null ? RecruitmentTrackingAdditionalDetail.CrewPrimaryContactPrefix : ""),
                RecruitmentTrackingAdditionalDetail.CrewPrimaryContact) : null;

        public RecruitmentTrackingOtherDetailsViewModel(INavigationContext navigationContext) : base(navigationContext, "DETAILS", false)
        {
            // The collections start empty so bindings have something to show before the first
            // Refresh.
            ContactHistoryList = new SpecialisedObservableCollection<CrewContactedDetailViewModel>();
            RecruitmentRequestList = new SpecialisedObservableCollection<LinkedRRDetailForCrewResponseViewModel>();
            CrewPlanningDetails = new List<CrewPlanningPreviewViewModel>();
        }
        private RelayCommand _addCrewTaskCommand;
        public RelayCommand AddCrewTaskCommand
        {
            // Created on first use and bound to AddCrewTask with CanAddCrewTask, which always
            // returns true.
            get { return _addCrewTaskCommand ?? (_addCrewTaskCommand = new RelayCommand(AddCrewTask, CanAddCrewTask)); }
        }

        private RelayCommand _navigateAvailabilityPopUp;
        public RelayCommand NavigateAvailabilityPopUp
        {
            get
            {
                return _navigateAvailabilityPopUp ?? (_navigateAvailabilityPopUp = new RelayCommand(NavigateToAvailablilityPopup));
            }
        }
        private void NavigateToAvailablilityPopup()
        {
            if (Parameter != null && Parameter.Entity != null)
            {
                // Does nothing until a Parameter with an Entity is present; passes the entity's
                // crew id and null as the last argument to the dialog.
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewAvailabilityDialogView(NavigationContext, Parameter.Entity.CrewId, null);
            }

        }
        private RelayCommand _copyEmailToClipboardCommand;
        public RelayCommand CopyEmailToClipboardCommand
        {
            // Its CanExecute depends on the loaded details, so
            // SetRecruitmentTrackingAdditionalDetailsAsync re-raises it once they arrive.
            get { return _copyEmailToClipboardCommand ?? (_copyEmailToClipboardCommand = new RelayCommand(CopyEmailToClipboard, CanCopyEmailToClipboard)); }
        }

        private bool CanCopyEmailToClipboard()
        {
            return RecruitmentTrackingAdditionalDetail != null && !string.IsNullOrWhiteSpace(RecruitmentTrackingAdditionalDetail.CrewEmail);
        }
        private void CopyEmailToClipboard()
        {
            // Relies on CanCopyEmailToClipboard having checked that the details and e-mail exist.
            // The true argument to Clipboard.SetDataObject keeps the text on the clipboard after
            // the application exits.
            var dataObj = new DataObject();
            dataObj.SetData(DataFormats.Text, RecruitmentTrackingAdditionalDetail.CrewEmail);

            Clipboard.SetDataObject(dataObj, true);
        }
        public override Task InitialiseAsync()
        {
            return base.InitialiseAsync();
        }
        public override async void Refresh(RecruitmentTrackingSearchResponseViewModel parameter)
        {
            // The old token is released before a new one is made, and the new token is handed to
            // all four loaders so they share one cancellation scope per refresh.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Only the contact history is emptied here; the other lists are reset inside their own
            // loaders, so when parameter or its Entity is null they keep their previous contents.
            if (ContactHistoryList != null)
            {
                ContactHistoryList.Clear();
            }
            if (parameter != null && parameter.Entity != null)
            {
                // The crew id, service id and recruitment start date are read from the parameter
                // itself, not from Entity. Because Refresh is async void, its caller cannot await
                // the four loads.
                await Task.WhenAll(GetContactHistoryDetails(parameter.CrewId, token), GetRecruitmentRequestList(parameter.CrewId, token),GetNextAssignmentAsync(parameter.CrewId,parameter.CrewServiceId,parameter.RecruitmentStartDate,token), SetRecruitmentTrackingAdditionalDetailsAsync(parameter.CrewId, token));
            }

        }

        private async Task GetNextAssignmentAsync(string crewId,string serviceId,DateTime? recruitmentStartDate,CancellationToken token)
        {
            // List does not notify, so a new empty list is assigned to show the emptied list on
            // screen.
            if(CrewPlanningDetails!=null && CrewPlanningDetails.Any())
            {
                CrewPlanningDetails = new List<CrewPlanningPreviewViewModel>();
            }
            // A blank crew id skips the load, leaving the list as emptied above.
            if(!string.IsNullOrWhiteSpace(crewId))
            {
                List<Contracts.Custom.Crew.CrewPlanningPreview> data = null;
                AddIsBusy();
                try
                {
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetRecruitmentCrewPlanningDetails(crewId, serviceId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled, null or empty result also leaves the list as emptied above.
                if(data!=null && data.Any())
                {
                    // With a start date, an entry is kept if its service status equals the Post
                    // key or it starts after that date. For example, a start date of 1 March keeps
                    // a non-Post entry starting 2 March and drops one starting 1 March. Without a
                    // date, only Post entries are kept.
                    if(recruitmentStartDate.HasValue)
                    {
                        CrewPlanningDetails = data.Where(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Post) ) || x.StartDate > recruitmentStartDate).Select(y => new CrewPlanningPreviewViewModel(y, this.NavigationContext)).ToList();
                        // Entries whose planning status id equals the Recruittment key take their
                        // short code from the enum description and their description from the enum
                        // name; this runs only on the start-date branch.
                        CrewPlanningDetails.Where(x => x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Recruittment)).ToList().ForEach(x => { x.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Recruittment);x.PlanningStatusDescription = CrewPlanningStatus.Recruittment.ToString(); });
                    }
                    else
                    {
                        CrewPlanningDetails = data.Where(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Post))).Select(y => new CrewPlanningPreviewViewModel(y, this.NavigationContext)).ToList();
                    }
                }
            }
        }

        private async Task SetRecruitmentTrackingAdditionalDetailsAsync(string crewId, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The call is made without checking the crew id. If it is cancelled, the previous
                // details remain.
                RecruitmentTrackingAdditionalDetail = await this.VMService.DataService.SSCrewingAPI.GetRecruitmentTrackingAdditionalDetails(crewId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Both raises run whether or not the call succeeded, because the phone number is
            // computed and the copy command's guard reads the same details; ?. skips the command
            // if it has not been created yet.
            RaisePropertyChanged(() => PrimaryMobilePhoneNumber);
            _copyEmailToClipboardCommand?.RaiseCanExecuteChanged();
        }
        private async Task GetContactHistoryDetails(string selectedCrewId, CancellationToken token)
        {
            // An existing collection is Reset and a missing one is created, so AddRange below has
            // a target.
            if (ContactHistoryList != null)
            {
                ContactHistoryList.Reset();
            }
            else
            {
                ContactHistoryList = new SpecialisedObservableCollection<CrewContactedDetailViewModel>();
            }
            // Only a null id skips the call.
            if (selectedCrewId != null)
            {
                AddIsBusy();
                try
                {
                    var data = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewContactedDetail(selectedCrewId, 18, token);
                    if (data != null && data.Any())
                    {
                        // All new wrappers are added in one AddRange call once the whole result is
                        // in; a cancelled call adds nothing.
                        ContactHistoryList.AddRange(data.Select(x => new CrewContactedDetailViewModel(x, NavigationContext)).ToList());
                    }

                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

        }

        private async Task GetRecruitmentRequestList(string selectedCrewId, CancellationToken token)
        {
            // Reset runs only when the collection has items, and a new collection is made only
            // when it is null; an empty existing collection is kept as is.
            if (RecruitmentRequestList != null && RecruitmentRequestList.Any())
            {
                RecruitmentRequestList.Reset();
            }
            else if (RecruitmentRequestList == null)
            {
                RecruitmentRequestList = new SpecialisedObservableCollection<LinkedRRDetailForCrewResponseViewModel>();
            }
            if (selectedCrewId != null)
            {
                AddIsBusy();
                try
                {
                    var data = await this.VMService.DataService.CrewingDataserviceAPI.GetLinkedRRListByCrewId(selectedCrewId, false, token);
                    if (data != null && data.Any())
                    {
                        // Results are wrapped and added in one AddRange; cancellation leaves the
                        // list as reset above.
                        RecruitmentRequestList.AddRange(data.Select(x => new LinkedRRDetailForCrewResponseViewModel(x, NavigationContext)).ToList());
                    }

                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private bool CanAddCrewTask()
        {
            return true;
        }

        private void AddCrewTask()
        {
            // Opens the task dialog for the entity's crew id; without a Parameter and Entity the
            // command does nothing.
            if (Parameter != null && Parameter.Entity != null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewTaskDialogView(this.NavigationContext, Parameter.Entity.CrewId);
            }
        }

        public override void Cleanup()
        {
            // Setting the properties to null goes through their setters, so bound views are
            // notified; each collection and the Parameter are cleaned up before being dropped.
            RecruitmentTrackingAdditionalDetail = null;
            if (ContactHistoryList != null)
            {
                ContactHistoryList.Cleanup();
                ContactHistoryList = null;
            }
            if (RecruitmentRequestList != null)
            {
                RecruitmentRequestList.Cleanup();
                RecruitmentRequestList = null;
            }
            if (this.Parameter != null)
            {
                this.Parameter.Cleanup();
                this.Parameter = null;
            }
            if (CrewPlanningDetails != null)
            {
                // The planning list is cleared and then set to null through its setter.
                CrewPlanningDetails.Clear();
                CrewPlanningDetails = null;
            }
       
        }
    }
}
