/*
 * Loads the crew member's current on-board service record at construction and exposes it as a
 * CrewServiceOnBoardViewModel, adjusting the company name by contract type first. The wrapped view
 * model gets a callback that saves mobilisation notes through the crewing data service and reports
 * the outcome in a UI alert. IsNotesVisible is true only when the loaded record has either kind of
 * note text. A lazily created command opens the crew list for the contract's vessel. Cleanup
 * releases that command and the wrapped view model.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    public class CurrentContractViewModel : BaseViewModel
    {
        #region Private member variable 

       private  CrewServiceOnBoardViewModel _currentContractDetails;

        private bool _isNotesVisible;

        #endregion

        #region Public member property

        public CrewServiceOnBoardViewModel CurrentContractDetails
        {
            get
            {
                return _currentContractDetails;
            }
            set
            {
                Set(() => CurrentContractDetails, ref _currentContractDetails, value);
            }
        }
        public bool IsNotesVisible
        {
            get { return _isNotesVisible; }
            set { Set(() => IsNotesVisible, ref _isNotesVisible, value); }
        }
        public CurrentContractViewModel(INavigationContext context,string crewId) : base(context)
        {
            GetCrewCurrentContractDetail(crewId);
        }
       
        #endregion

        #region Private method 
        /// <summary>
        /// Started from the constructor without being awaited, so the properties fill in later and
        /// bindings update through Set; busy is added before the id check, so a blank id still sets
        /// and clears it once.
        /// </summary>
        private async void GetCrewCurrentContractDetail(string crewId)
        {
            CrewServiceOnBoard data = null;

            this.ReleaseCurrentCancelationToken();
            this.AddIsBusy();

            if (!string.IsNullOrWhiteSpace(crewId))
            {


                try
                {
                    // The token is created inline, right after the previous one was released, so
                    // this request can be cancelled by a later load.
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewCurrentContractDetail(crewId, CreateCurrentCancelationToken());


                }
                catch (System.OperationCanceledException)
                {
                    //Request been cancelled
                }
            }
            this.RemoveIsBusy();

            if (data != null)
            {
                // SPOT and Relief contracts show the company as "NA"; the comparison is against
                // each enum member's key value string.
                if ((data.ContractType != null) && ((data.ContractType == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewEmploymentType.SPOT)) 
                    ||(data.ContractType == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewEmploymentType.Relief))))
                {
                    data.ContractCompanyName = "NA";
                }

                // With no contract type, any company name is blanked.
                if ((data.ContractType == null) && (data.ContractCompanyName != null))
                {
                    data.ContractCompanyName = string.Empty;
                }
                CurrentContractDetails = new CrewServiceOnBoardViewModel(data, NavigationContext, false);

                // Notes saved in the wrapped view model are routed back here, where the data
                // service call and the alerts are handled.
                CurrentContractDetails.OnSaveMobilisationNotesRequested = SaveMobilisationNotes;
            }

            // False when nothing was loaded; otherwise true if either the general notes or the
            // mobilisation notes are not blank.
            IsNotesVisible = (CurrentContractDetails != null && (!string.IsNullOrWhiteSpace(CurrentContractDetails.Notes)
                || !string.IsNullOrWhiteSpace(CurrentContractDetails.MobilisationServiceNotes)));


        }

        private  async void SaveMobilisationNotes(string serviceId, string mobilisationNotes)
        {
            // A blank service id does nothing and shows no alert.
            if (!string.IsNullOrWhiteSpace(serviceId)) 
            {
                this.AddIsBusy(); 
                bool result = false;
                try
                {
                    // Uses the current cancellation token instead of creating one; a cancelled
                    // save leaves result false, so the failure alert is shown.
                    result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServiceNotes(new Framework.Common.Model.Crew.SaveCrewServiceNotesRequest()
                    {
                        ServiceId = serviceId,
                        Notes = mobilisationNotes,
                         NoteType= DataServices.Shared.Enumerations.Crew.ServiceNoteType.MobilisationServiceNotes
                    }, this.GetCurrentCancellationToken());
                }
                catch (System.OperationCanceledException)
                {
                    //Request been cancelled 
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (result)
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Info, "Mobilisation Service Notes saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Failed to Save Mobilisation Service Notes.");
                }

            }

        }
        private void NavigateToVessel()
        {
            // Navigates only when contract details are loaded and carry a vessel id.
            if(CurrentContractDetails != null && !string.IsNullOrWhiteSpace(CurrentContractDetails.VesselId))
            {
                VMService.ModuleNavigationService.Crew.CrewListStartView(CurrentContractDetails.VesselId,CurrentContractDetails.VesselName);
            }
        }

        RelayCommand _navigateToVesselCommand;
        public RelayCommand NavigateToVesselCommand
        {
            get
            {
                return _navigateToVesselCommand ?? (_navigateToVesselCommand = new RelayCommand(NavigateToVessel));
            }
        }

        #endregion

        #region Dispose method
        public override void Cleanup()
        {
            _navigateToVesselCommand = null;
            // Cleans up the wrapped view model before clearing the property, so bindings are
            // notified of the null.
            if (CurrentContractDetails != null)
            {
                CurrentContractDetails.Cleanup();
                CurrentContractDetails = null;
               
            }
            base.Cleanup();
        }
        #endregion
    }
}
