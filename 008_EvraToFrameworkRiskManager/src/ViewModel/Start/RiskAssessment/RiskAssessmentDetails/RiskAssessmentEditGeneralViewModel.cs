using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails
{
    public class RiskAssessmentEditGeneralViewModel : BaseNavigationViewModel
    {
        #region Properties being used in View            
        /// <summary>
        /// Gets or sets the selected risk assessment details which contain other property which required
        /// </summary>
        public RiskAssessmentGeneralDetailViewModel SelectedRiskAssessmentDetails
        {
            get
            {
                return _selectedRiskAssessmentDetails;
            }

            set
            {
                Set(() => this.SelectedRiskAssessmentDetails, ref _selectedRiskAssessmentDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the system area list
        /// </summary>
        public SpecialisedObservableCollection<Lookup> SystemAreaList
        {
            get
            {
                return _systemAreaList;
            }

            set
            {
                Set(() => this.SystemAreaList, ref _systemAreaList, value);
            }
        }

        /// <summary>
        /// Gets or sets the vessel name
        /// </summary>
        public string VesselName
        {
            get
            {
                return _vesselName;
            }

            set
            {
                Set(() => this.VesselName, ref _vesselName, value);
            }
        }

        /// <summary>
        /// Gets the save command
        /// The command which fires when binded control fired something like button click or other command raising controls
        /// This command implementation has SaveRiskAssessmentDetails and CanSaveRiskAssessmentDetails methods to work on it.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveRiskAssessmentDetails, CanSaveRiskAssessmentDetails));
            }
        }
        #endregion

        #region Properties        
        private RiskAssessmentGeneralDetailViewModel _selectedRiskAssessmentDetails;
        private SpecialisedObservableCollection<Lookup> _systemAreaList;
        private string _vesselName;
        private RelayCommand _saveCommand;
        private string _vesselId = null;
        private string _riskAssessmentVesselId = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="RiskAssessmentEditGeneralViewModel"/> class
        /// </summary>
        public RiskAssessmentEditGeneralViewModel() : base("Edit Details", "Edit Details", null)
        {
            // This sample data is used only in the designer and is never loaded at runtime.
            if (IsInDesignMode)
            {
                SelectedRiskAssessmentDetails = new RiskAssessmentGeneralDetailViewModel(new RiskAssessmentGeneralDetail
                {
                    ActivityDescription = "Piracy Area",
                    Interval = 12,
                    ReviewTeam = "Review by reviewing authority.",
                    LastAssessment = System.DateTime.Today,
                    NextAssessment = System.DateTime.Today.AddMonths(12),
                    CRM = true,
                    Moc = true,
                    SystemAreaId = "1",
                    Originator = "O",
                    RefNo = 1
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                SystemAreaList = new SpecialisedObservableCollection<Lookup>();

                SystemAreaList.Add(new Lookup
                {
                    Identifier = "1",
                    Description = "General"
                });

                SystemAreaList.Add(new Lookup
                {
                    Identifier = "2",
                    Description = "Certificate / Documentation"
                });

                VesselName = "Afrodite";
            }
        }
        #endregion

        #region Refresh
        /// <summary>
        /// This method is called by the framework start up and loading process. This method holds the logic related to data refresh and load.
        /// </summary>
        /// <param name="parameter">Dictionary Object conatinting RiskAssesssmentVesselId and VesselId ids</param>
        protected override async void Refresh(object parameter)
        {
            // The parameter must be a Dictionary<string, object> with the keys
            // "RiskAssesssmentVesselId", "VesselId" and "VesselName", all holding strings. A
            // missing key throws from the indexer, and a parameter of any other type leaves this
            // variable null.
            Dictionary<string, object> _refreshParameter = parameter as Dictionary<string, object>;

            _riskAssessmentVesselId = (string)_refreshParameter["RiskAssesssmentVesselId"];

            _vesselId = (string)_refreshParameter["VesselId"];

            VesselName = (string)_refreshParameter["VesselName"];

            // Both ids must be non-blank before anything is loaded. If either is blank, the
            // details stay unset and Save stays disabled.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_riskAssessmentVesselId))
            {
                // The earlier token is released first, so both loads below share the token created
                // for this refresh.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // The details are awaited first because GetSystemAreas fills the list only when
                // SelectedRiskAssessmentDetails is already set.
                await GetRAGeneralDetails(token);
                // This task is stored but not awaited. RaiseCommandChanges below can therefore run
                // before the system areas arrive.
                var systemAreas = GetSystemAreas(token);
            }

            // This runs even when nothing was loaded, so the Save button state matches the current
            // details.
            RaiseCommandChanges();
        }
        #endregion

        #region Methods       
        /// <summary>
        /// Raises command change for any commands defined for the view
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Performs the close check validations in order to launching the exit warning
        /// </summary>
        public override bool CanClose()
        {
            // Closing is refused only when this view model is busy and the details are either
            // missing or busy themselves.
            if ((this.SelectedRiskAssessmentDetails == null || this.SelectedRiskAssessmentDetails.IsBusy) &&
                     this.IsBusy)
                return false;
            return true;
        }

        /// <summary>
        /// Gets the system areas
        /// </summary>
        /// <param name="token">The cancelation token</param>
        /// <returns>The task</returns>
        private async Task GetSystemAreas(CancellationToken token)
        {
            // The areas are fetched only while the list is null. The list is assigned straight
            // away, so later refreshes of the same instance keep the first list.
            if (_systemAreaList == null)
            {
                SystemAreaList = new SpecialisedObservableCollection<Lookup>();

                List<Lookup> systemAreaList = null;

                AddIsBusy();

                // A cancelled request is swallowed and leaves systemAreaList null. The busy count
                // is still removed in finally.
                try
                {
                    systemAreaList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaDetail(_vesselId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty or cancelled result, or details that failed to load, leaves the empty
                // list assigned above in place.
                if (systemAreaList != null && systemAreaList.Any() && SelectedRiskAssessmentDetails != null)
                {
                    if (SystemAreaList != null)
                    {
                        // Existing items are cleaned up before Clear so they are not left holding
                        // resources.
                        SystemAreaList.CleanupItems();
                        SystemAreaList.Clear();
                    }

                    SystemAreaList.AddRange(systemAreaList);
                }
            }
        }

        /// <summary>
        /// On save executed
        /// </summary>
        /// <param name="sender">Sender value</param>
        /// <param name="eventOccurred"> Occurred event Data</param>
        private void SelectedRiskAssessmentDetails_SaveExecuted(object sender, Framework.Common.Events.EventArgs<bool> eventOccurred)
        {
            // Only a save reporting true closes the screen. A failed save keeps it open for
            // correction.
            if (eventOccurred != null && eventOccurred.Data)
            {
                // The side filter is told to reload so it shows the saved values.
                Messenger.Default.Send(string.Empty, "UpdateSideFilterItem");
                // All busy counts are reset before closing, in case any are still pending.
                ClearIsBusy();
                CloseAfterSave();
            }
        }


        /// <summary>
        /// Save risk assessment details
        /// </summary>
        private void SaveRiskAssessmentDetails()
        {
            // The && chain short-circuits. Entity validation is reached only after this view model
            // validates and the details and their Entity are non-null.
            if (this.Validate() && SelectedRiskAssessmentDetails != null && SelectedRiskAssessmentDetails.Entity != null && SelectedRiskAssessmentDetails.Validate())
            {
                // The vessel id comes from the refresh parameter and is copied onto the details
                // just before saving.
                SelectedRiskAssessmentDetails.VesselId = _vesselId;
                // The save task is discarded, so the command returns at once. Completion is
                // reported through SaveExecuted.
                _ = SaveRA();
            }
        }

        /// <summary>
        /// Saves the selected risk assessment details while marking the view model as busy.
        /// </summary>
        /// <returns>System.Threading.Tasks.Task</returns>
        private async Task SaveRA()
        {
            // The busy count stays up for the whole save and drops only after Save completes.
            AddIsBusy();
            await SelectedRiskAssessmentDetails.Save();
            RemoveIsBusy();
        }

        /// <summary>
        /// Checks whether it is execting save risk assessment details command
        /// </summary>
        private bool CanSaveRiskAssessmentDetails()
        {
            // This observe whether any property has been changed, if so save button will be enabled
            return SelectedRiskAssessmentDetails != null && SelectedRiskAssessmentDetails.IsDirty;
        }

        /// <summary>
        /// On property is changed for SelectedRiskAssessmentDetails
        /// </summary>
        /// <param name="sender">Sender value object</param>
        /// <param name="eventOccurred">Event occured data</param>
        private void SelectedRiskAssessmentDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            // Every property change on the details re-evaluates CanSaveRiskAssessmentDetails. This
            // is what enables Save once IsDirty turns true.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the general details of the risk assessment and wraps them in the selected risk assessment details.
        /// </summary>
        /// <returns>System.Threading.Tasks.Task</returns>
        private async Task GetRAGeneralDetails(CancellationToken token)
        {
            RiskAssessmentGeneralDetail selectedRiskAssessmentDetails = null;

            #region Getting Risk Assessment Details

            AddIsBusy();

            try
            {
                // On cancellation the result stays null, so no details view model or event
                // handlers are created.
                selectedRiskAssessmentDetails = await VMService.DataService.VesselServiceCoreAPI.GetRAGeneralDetail(_riskAssessmentVesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            #endregion

            if (selectedRiskAssessmentDetails != null)
            {
                // A new wrapper is built on each successful load. Its handlers connect edits to
                // the Save state and a successful save to closing.
                SelectedRiskAssessmentDetails = new RiskAssessmentGeneralDetailViewModel(selectedRiskAssessmentDetails, NavigationContext);
                SelectedRiskAssessmentDetails.PropertyChanged += SelectedRiskAssessmentDetails_PropertyChanged;
                SelectedRiskAssessmentDetails.SaveExecuted += SelectedRiskAssessmentDetails_SaveExecuted;
            }
        }

        /// <summary>
        /// Performs to clean all the items inside the view model.
        /// Clears and unregister event handlers, commands and views added to the view model.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedRiskAssessmentDetails != null)
            {
                SelectedRiskAssessmentDetails.Cleanup();
                // Setting this to null makes CanSaveRiskAssessmentDetails return false after
                // cleanup.
                SelectedRiskAssessmentDetails = null;
            }

            if (SystemAreaList != null)
            {
                SystemAreaList.CleanupItems();
                SystemAreaList.Clear();
                // The items are cleaned up, then removed, and then the collection itself is
                // cleaned up, in that order.
                SystemAreaList.Cleanup();
                SystemAreaList = null;
            }

            if (_saveCommand != null)
            {
                // Clearing the field means the SaveCommand getter would build a new command if it
                // were read again.
                _saveCommand = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
