/*
 * Lets the user add a new crew availability entry or edit an existing one, then saves it. Refresh
 * reads the crew id and an optional existing request from the navigation parameter and builds the
 * editable wrapper, prefilled from the request in edit mode or dated today in add mode. Every
 * property change on that wrapper re-evaluates SaveCommand, which is enabled only while the
 * navigation context is dirty. Save validates, sends the single entry to the onboard crew service,
 * and on success broadcasts a refresh message and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class AddAvailabilityRequestNavigationViewModel : BaseNavigationViewModel
    {
        #region Properties

        private string _crewId;
        private CrewAvailabilityNotificationMain _availabilityRequest;
        private List<ContractLengthUnit> _contractLengthUnitList;
        public List<ContractLengthUnit> ContractLengthUnitList
        {
            get => _contractLengthUnitList;
            set => Set(() => ContractLengthUnitList, ref _contractLengthUnitList, value);
        }


        /// <summary>
        /// Crew availability wrapper for providing user input
        /// </summary>
        private OBUserTaskDetailViewModel _crewAvailabilityDetails;
        public OBUserTaskDetailViewModel CrewAvailabilityDetails
        {
            get { return _crewAvailabilityDetails; }
            set { Set(() => CrewAvailabilityDetails, ref _crewAvailabilityDetails, value); }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first use; RaiseCommandChanges skips it until then.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion

        #region Constructors

        //For View design time
        public AddAvailabilityRequestNavigationViewModel() : base("Add Availability", "Add Availability")
        {
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The unit list is rebuilt first because the edit branch looks the stored unit up in it. A
        /// parameter that is not a dictionary leaves the current wrapper untouched.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            InitContractLengthUnitList();

            var dict = parameter as Dictionary<string, object>;
            if (dict != null)
            {

                // A missing key gives a null crew id rather than an exception.
                _crewId = dict.ContainsKey("CrewId") ? Convert.ToString(dict["CrewId"]) : null;
                // A missing key or a value of another type gives null, which selects add mode.
                _availabilityRequest = dict.ContainsKey("AvailabiltyRequest") ? (dict["AvailabiltyRequest"] as CrewAvailabilityNotificationMain) : null;

                if (_availabilityRequest != null)
                {
                    // The unit is the first list entry whose key value equals the stored unit; no
                    // match, like an empty list, falls back to the enum's default value.
                    CrewAvailabilityDetails = new OBUserTaskDetailViewModel(new OBUserTaskDetail()
                    {
                        AvailableFrom = _availabilityRequest.FromDate,
                        PrefferedOnboard = _availabilityRequest.PreferredOnBoardDate,
                        LenghtOfContract = _availabilityRequest.ContractLength,
                        LenghtOfContractUnit = ContractLengthUnitList != null && ContractLengthUnitList.Any() ? ContractLengthUnitList.Where(x => _availabilityRequest.ContractLengthUnit == x.GetKeyValue()).FirstOrDefault() : default(ContractLengthUnit),
                        CrewId = _crewId,
                        CrewAvailibityNotificationId = _availabilityRequest.CrewAvailabilityNotificationId
                    }, NavigationContext);

                    Title = "Edit Availability";
                }
                else
                {

                    CrewAvailabilityDetails = new OBUserTaskDetailViewModel(new OBUserTaskDetail()
                    {
                        AvailableFrom = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day),
                        CrewId = _crewId
                    }, NavigationContext);

                    Title = "Add Availability";
                }

                CrewAvailabilityDetails.SetStartMarkDirty(); // tell wrapper its clean
                // Each wrapper edit re-runs CanSave through RaiseCommandChanges.
                CrewAvailabilityDetails.PropertyChanged += CrewAvailabilityDetails_PropertyChanged;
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
        private void GetDesignTimeData()
        {
            CrewAvailabilityDetails = new OBUserTaskDetailViewModel(NavigationContext);
            CrewAvailabilityDetails.AvailableFrom = new DateTime(2018, 5, 12);
            CrewAvailabilityDetails.PrefferedOnboard = new DateTime(2018, 04, 12);
            CrewAvailabilityDetails.LenghtOfContract = 1;
        }

        private void CrewAvailabilityDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }


        #endregion

        #region Methods

        /// <summary>
        /// Reads the navigation context's dirty flag, not the wrapper's, so saving is disabled when
        /// there is no context.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            SaveAvailabilityRequests();
        }

        /// <summary>
        /// Nothing is sent while validation fails. The cancellation token is released and recreated
        /// before each call.
        /// </summary>
        private async Task SaveAvailabilityRequests()
        {
            // We force the validation so that we show the validation border
            if (CrewAvailabilityDetails != null
                && CrewAvailabilityDetails.Validate())
            {
                EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> results = null;

                AddIsBusy();

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                  

                    // The service takes a list, so the single entity is wrapped in a one-item
                    // list.
                    results = await VMService.DataService.VesselOnboardCrewService.UpdateOBCrewTaskdetail(new List<OBUserTaskDetail>() { CrewAvailabilityDetails.Entity }, token);

                  
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call leaves results null and so lands in the failure alert, just
                // like an unsuccessful response.
                if (results != null && results.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Crew availability saved successfully.");

                    // Listeners registered for the Refresh Availability token receive true.
                    Messenger.Default.Send(true, "Refresh Availability");
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Crew availability save failed.");
                }
            }

        }

        private void InitContractLengthUnitList()
        {
            ContractLengthUnitList = new List<ContractLengthUnit>();
            // Every value of ContractLengthUnit is added in the order EnumsHelper returns them.
            Enumerable.ToList(EnumsHelper.GetValues<ContractLengthUnit>()).ForEach(unitItem => ContractLengthUnitList.Add(unitItem));
        }

        #endregion

        /// <summary>
        /// The wrapper and the list are cleaned and released before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewAvailabilityDetails != null)
            {
                CrewAvailabilityDetails.Cleanup();
                CrewAvailabilityDetails = null;
            }
            if (ContractLengthUnitList != null)
            {
                ContractLengthUnitList.Clear();
                ContractLengthUnitList = null;
            }


            _saveCommand = null;

            base.Cleanup();
        }
    }
}
