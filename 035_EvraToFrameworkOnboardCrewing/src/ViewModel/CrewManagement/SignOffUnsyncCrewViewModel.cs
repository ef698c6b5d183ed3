/*
 * Lists a vessel's crew entries returned by GetUnsyncCrewDetailForSignOff, lets the user select
 * some of them, pick a date and a port, and signs off the selected entries through
 * SignOffUnsyncCrew. Refresh reads the vessel id from the start parameter and registers
 * validations. It then creates the row collection and port lookup, runs the crew, vessel header
 * and current-port loads together, and finally sets the date, which pushes it into every row. Row
 * selection changes flow back through SelectionChanged into the select-all flag and the Save
 * command's CanExecute. Save validates the selected rows and this view model, starts the save,
 * broadcasts messenger notifications and closes the screen.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    public class SignOffUnsyncCrewViewModel : BaseNavigationViewModel
    {
        #region [Variables]

        /// <summary>
        /// Taken from the start parameter in Refresh and passed to the port lookup, the vessel
        /// header and both service requests.
        /// </summary>
        private string _vesselId;
        private string _crewId;
        /// <summary>
        /// Written directly by SetOffSignerSelectAll so the derived flag can change without
        /// triggering the setter's cascade onto every row.
        /// </summary>
        private bool _isOffSignerAllSelected;
        private bool _isOffSignerAllEnable;
        private DateTime? _date;
        private PortLookupControlViewModel _port;
        private string _selectedPortId;

        private OnsignerOffsignerCollectionViewModel _offSigner;
        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        private RelayCommand _saveCommand;

        #endregion

        #region Properties
        public bool IsOffSignerAllSelected
        {
            get
            {
                return _isOffSignerAllSelected;
            }

            set
            {
                // The cascade runs only when Set reports a real change, so assigning the current
                // value leaves row selections untouched.
                if (Set(() => IsOffSignerAllSelected, ref _isOffSignerAllSelected, value))
                {
                    var isSelectAll = _isOffSignerAllSelected;
                    if (OffSigner != null && OffSigner.Any())
                    {
                        // Iterates a snapshot copy of the collection and applies the same
                        // selection to every row.
                        OffSigner.ToList().ForEach(x => x.IsCrewSelected = isSelectAll);
                    }
                }
            }
        }

        /// <summary>
        /// Set at the end of GetCrewList: true only when the collection holds at least one row
        /// after loading.
        /// </summary>
        public bool IsOffSignerAllEnable
        {
            get
            {
                return _isOffSignerAllEnable;
            }

            set
            {
                Set(() => IsOffSignerAllEnable, ref _isOffSignerAllEnable, value);
            }
        }

        public DateTime? Date
        {
            get
            {
                return _date;
            }
            set
            {
                // Set skips equal values, so assigning the same date does not re-run
                // SetDataForCrew; Refresh relies on this and calls SetDataForCrew itself in that
                // case.
                if (Set(() => Date, ref _date, value))
                {
                    SetDataForCrew();
                }
            }
        }


        public PortLookupControlViewModel Port
        {
            get { return _port; }
            // The lookup created in InitialiseData reports user selections through
            // SelectedPortChanged, which writes SelectedPortId.
            set { Set(() => Port, ref _port, value); }
        }


        /// <summary>
        /// Gets or sets the selected port id.
        /// </summary>
        public string SelectedPortId
        {
            get { return _selectedPortId; }
            // Checked by the blank-location validation and stamped onto each entity that is sent
            // by SaveCommand.
            set { Set(() => SelectedPortId, ref _selectedPortId, value); }
        }


        public OnsignerOffsignerCollectionViewModel OffSigner
        {
            get
            {
                return _offSigner;
            }

            set
            {
                Set(() => OffSigner, ref _offSigner, value);
            }
        }


        /// <summary>
        /// Gets or sets the VesselSummaryDetails.
        /// </summary>
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get
            {
                return _vesselSummaryDetails;
            }
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; CanSave depends on NavigationContext.IsDirty, so
                // RaiseCommandChanges must run after edits for the button state to update.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }

        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SignOffUnsyncCrewViewModel"/> class.
        /// </summary>
        public SignOffUnsyncCrewViewModel()
            : base("Sign Off", "Sign Off Temporary Crew", null)
        {
            // In the designer, no parameters or services are used and only design-time sample data
            // is built.
            if (IsInDesignMode)
            {

                SetDummyData();
            }

        }
        #region [Private Methods]
        protected override async void Refresh(object parameter)
        {
            // A null parameter leaves the screen unchanged; every step below needs the vessel id
            // from the parameter.
            if (parameter != null)
            {
                var param = parameter as OnboardCrewingStartParameter;
                _vesselId = param.VesselId;
                _crewId = param.CrewId;

                // Validations, the row collection and the port lookup are created before any load,
                // because GetCrewList adds to OffSigner and GetVesselCurrentPort writes into Port.
                this.CreateValidations();
                // A fresh collection on each refresh discards rows from any earlier load.
                this.OffSigner = new OnsignerOffsignerCollectionViewModel(NavigationContext, false);

                InitialiseData();

                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // One token is shared by the crew and port calls; the header load takes none.
                    var token = CreateCurrentCancelationToken();
                    // The three loads run concurrently, and the date step below waits for all of
                    // them so the rows already exist when the date is pushed into them.
                    await System.Threading.Tasks.Task.WhenAll(GetCrewList(token),
                        GetVesselHeaderDetailAsync(), GetVesselCurrentPort(token));
                }

                // Today's date with the time cut to midnight, e.g. 14:30 on a given day becomes
                // 00:00 of that day, so it compares equal on a repeat refresh.
                DateTime today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // On a repeat refresh Date already equals today and the setter would not fire, so
                // the rows are updated directly.
                if (Date == today)
                {
                    SetDataForCrew();
                }
                else
                {
                    Date = today;
                }

            }
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
        }

        private void CreateValidations()
        {
            // An empty string means the rule passes; Save runs these rules through Validate.
            AddPropertyValidation(() => SelectedPortId,
               () => string.IsNullOrWhiteSpace(SelectedPortId) ? "Location cannot be blank." : string.Empty);

            AddPropertyValidation(() => Date,
                   () => (Date.HasValue && Date.HasValue) ? string.Empty : "Date cannot be blank.");
        }

        /// <summary>
        /// Gets the crew list.
        /// </summary>
        /// <returns></returns>
        private async Task GetCrewList(CancellationToken token)
        {
            List<OBJoinerLeaver> result = null;
            AddIsBusy();

            try
            {
                // The request carries only the vessel id; a cancelled call leaves result null, so
                // no rows are added but IsOffSignerAllEnable is still recomputed.
                OBCrewListRequest request = new OBCrewListRequest
                {
                    VesselId = _vesselId
                };
                result = await VMService.DataService.VesselOnboardCrewService.GetUnsyncCrewDetailForSignOff(request, token);
            }
            catch (OperationCanceledException)
            {
                // Expected behaviour.
            }
            finally
            {
                this.RemoveIsBusy();
            }


            if (result != null && result.Any())
            {
                // Each new row gets the SelectionChanged callback so its selection updates the
                // select-all flag and the Save command.
                OffSigner.AddRange(result.Select(x =>
                       new OBJoinerLeaverViewModel(x, NavigationContext, false)
                       {
                           IsSelectionChanged = SelectionChanged
                       }

                       ).ToList());

                if (OffSigner != null)
                {
                    // Runs over every row in the collection: clears the due-relief date, marks the
                    // row as an off-signer (which SetOffSignerSelectAll counts), subscribes to its
                    // changes for command refresh and calls SetStartMarkDirty.
                    OffSigner.ToList().ForEach(x =>
                    {
                        x.OffSignerCrewDueRelief = default(DateTime?);
                        x.IsOffSigner = true;
                        x.PropertyChanged += CrewChangePropertyChanged;
                        x.SetStartMarkDirty();
                    });
                }
            }
            IsOffSignerAllEnable = OffSigner != null && OffSigner.Any() ? true : false;
        }

        private void SetDummyData()
        {
            var data = new List<OBJoinerLeaverViewModel>
            {
                new OBJoinerLeaverViewModel
                {
                    Rank = "3/OFF",
                    OffSignerFullName = "SMITH, John",
                    OnSignerFullName = "DOE, JAMES ROBERT",
                    CabinName = "DK1/FZ1-Cabin 2",
                    Nationality = "PHL",
                    ContractLength = 01,
                    LineUp = "Mumbai- 02/10/2018"
                },
                new OBJoinerLeaverViewModel
                {
                    Rank = "Bosun",
                    OffSignerFullName = "DOE, JAMES ROBERT",
                    OnSignerFullName = "BROWN, MICHAEL PAUL",
                    CabinName = "DK1/FZ1-Cabin 1",
                    Nationality = "PHL",
                    ContractLength = 25,
                    LineUp = "Mumbai- 02/10/2018"
                },
                new OBJoinerLeaverViewModel
                {
                    Rank = "A/B",
                    OffSignerFullName = "GREEN, PETER ALAN",
                    OnSignerFullName = "WHITE,DAVID LEE",
                    CabinName = "DK1/FZ1-Cabin 2",
                    Nationality = "PHL",
                    ContractLength = 10,
                    LineUp = "Mumbai- 02/10/2018",
                    Task = "1/3"
                }
            };
        }

        /// <summary>
        /// Initialises the data.
        /// </summary>
        private void InitialiseData()
        {
            // The lookup is scoped to the vessel id and reports selections back through
            // SelectedPortChanged.
            this.Port = new PortLookupControlViewModel(this.NavigationContext, null, _vesselId, this.SelectedPortChanged);
        }

        private void Save()
        {
            // The non-short-circuit & makes every selected row and this view model run Validate
            // even after one has failed; the save starts only if all pass.
            var isValid = true;
            this.OffSigner.ToList().Where(y => y.IsCrewSelected).ToList().ForEach(x =>
            {
                isValid = x.Validate() & isValid;
            });
            isValid = this.Validate() & isValid;
            if (isValid)
            {
                // The task is not awaited, so Save returns at once while the save runs on.
                var saveTask = this.SaveCrewChange();
            }
        }

        private async Task SaveCrewChange()
        {
            List<OBJoinerLeaver> response = null;

            // Only rows that are both dirty and selected are sent, as their underlying entities.
            if (OffSigner != null && OffSigner.Any())
                response = OffSigner.Where(y => y.IsDirty && y.IsCrewSelected).Select(x => x.Entity).ToList();

            // When a port is chosen, its id is written onto each outgoing entity, overriding
            // whatever port the entity held.
            if (response != null && response.Any() && !string.IsNullOrWhiteSpace(SelectedPortId))
            {
                response.ToList().ForEach(x => x.PortId = SelectedPortId);

            }

            UpdateResponse<List<OBJoinerLeaver>> results = null;
            this.AddIsBusy();
            // The current cancellation token is replaced with a new one before the save call.
            this.ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                results = await VMService.DataService.VesselOnboardCrewService.SignOffUnsyncCrew(response, true, token);
            }
            catch (OperationCanceledException)
            {
                // Expected behaviour.
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // The success alert and both refresh messages need at least one affected record; the
            // result list is broadcast on its own token independently, and the screen closes in
            // every path, including cancellation.
            if (results != null && results.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "These crew change details have been saved.");
                Messenger.Default.Send(true, "RefreshAccountDetails");
                Messenger.Default.Send(true, "RefreshLandingPage");
            }
            if (results != null && results.Result != null && results.Result.Any())
            {
                Messenger.Default.Send(results.Result, "AlertCrewChangeToken");
            }
            this.CloseAfterSave();
        }

        private bool CanSave()
        {
            // Enabled only while the navigation context reports unsaved changes.
            return (this.NavigationContext != null && this.NavigationContext.IsDirty);
        }

        private void SelectionChanged()
        {
            SetOffSignerSelectAll();
            RaiseCommandChanges();
        }

        private void SetOffSignerSelectAll()
        {
            // Select-all is true only when no off-signer row is unselected: with three rows and
            // two selected it is false, and selecting the third makes it true; an empty collection
            // gives false.
            if (OffSigner != null && OffSigner.Any() && !OffSigner.Any(x => (x.IsCrewSelected == false && x.IsOffSigner == true)))
            {
                // The field is written and notification raised by hand so the setter's cascade
                // onto all rows does not run.
                _isOffSignerAllSelected = true;
                RaisePropertyChanged(() => IsOffSignerAllSelected);
            }
            else
            {
                _isOffSignerAllSelected = false; RaisePropertyChanged(() => IsOffSignerAllSelected);
            }
        }

        private void SelectedPortChanged(PortLookupWrapper selectedPort)
        {
            // A null selection or entity is ignored, keeping the previous port id.
            if (selectedPort != null && selectedPort.Entity != null)
            {
                this.SelectedPortId = selectedPort.Entity.PortIdentifier;
            }
        }

        private void SetDataForCrew()
        {
            if (OffSigner != null && OffSigner.Any())
            {
                // Every row receives the date, selected or not.
                OffSigner.ToList().ForEach(x =>
                {
                    x.Date = this.Date;
                });
                if (OffSigner.Any(x => x.IsCrewSelected))

                    OffSigner.Where(x => x.IsCrewSelected).ToList().ForEach(
                        y =>
                        {
                            // For selected rows only: a null Date gives null; otherwise a sign-on
                            // earlier than Date gives Date, else the sign-on itself, e.g. sign-on
                            // 1 Mar with Date 10 Mar gives 10 Mar, while sign-on 15 Mar gives 15
                            // Mar.
                            y.OffSignerCrewDueRelief = Date != null ? (y.OffSignerCrewSignOn != null && (y.OffSignerCrewSignOn < Date) ? Date : y.OffSignerCrewSignOn) : default(DateTime?);

                        });
            }

        }

        /// <summary>
        /// Crew Change Property Changed
        /// </summary>
        private void CrewChangePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on a row re-queries the Save command.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the Vessel summary details
        /// </summary>        
        private async Task GetVesselHeaderDetailAsync()
        {
            // The header view model is created once and reused across refreshes, only its vessel
            // id being updated.
            if (this.VesselSummaryDetails == null)
            {
                this.VesselSummaryDetails = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
            }
            this.VesselSummaryDetails.VesselId = _vesselId;
            this.AddIsBusy();
            await this.VesselSummaryDetails.RefreshDetail();
            this.RemoveIsBusy();
        }


        /// <summary>
        /// Gets the vessel current port.
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselCurrentPort(CancellationToken token)
        {
            PortCallLocationDetail response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselOnboardCrewService.GetVesselCurrentActivePort(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
                // Expected behaviour.
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled or empty response leaves the port and its lookup unchanged.
            if (response != null)
            {
                // The id is set directly, so the blank-location rule passes even before the user
                // touches the lookup.
                this.SelectedPortId = response.PortId;

                if (Port != null)
                {
                    // With no selection a new wrapper is assigned; otherwise the existing selected
                    // entity is updated in place with the port's id, country and name.
                    if (Port.SelectedItem == null)
                    {
                        Port.SelectedItem = new PortLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.PortDetail()
                        { PortIdentifier = this.SelectedPortId, CountryCode = response.PortCountryCode, PortName = response.PortName });
                    }
                    else if (Port.SelectedItem != null && Port.SelectedItem.Entity != null)
                    {
                        Port.SelectedItem.Entity.PortIdentifier = this.SelectedPortId;
                        Port.SelectedItem.Entity.CountryCode = response.PortCountryCode;
                        Port.SelectedItem.Entity.PortName = response.PortName;
                    }
                }

            }
        }

        #endregion
        public override void Cleanup()
        {
            // The collection and port are released through their backing fields, so no property
            // change is raised for them, while VesselSummaryDetails is cleared through its
            // property before the base cleanup runs.
            if (_offSigner != null)
            {
                _offSigner.Cleanup();
                _offSigner = null;
            }
            if (_port != null)
            {
                _port.Cleanup();
                _port = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            base.Cleanup();
        }
    }
}
