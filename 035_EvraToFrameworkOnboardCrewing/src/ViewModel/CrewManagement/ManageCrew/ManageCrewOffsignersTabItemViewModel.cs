/*
 * Drives a tab that lists crew members who can be signed off a vessel, lets the user select some,
 * set a sign-off date and location, and returns the selected records for saving. Refresh reads the
 * vessel id, rebuilds the validations, the off-signer collection and the port lookup, then loads
 * the crew and the vessel's current port in parallel before setting Date to today, which pushes
 * the date onto the rows. Row selection changes and row property changes call back into this view
 * model, which recomputes the select-all flag and invokes the action given to the constructor.
 * Validate checks only selected rows, and SetSaveData returns the selected, dirty entities stamped
 * with the chosen port id.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common.Module.View;
using System.Threading;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.ManageCrew
{
    public class ManageCrewOffsignersTabItemViewModel : TabItemViewModel
    {
        #region "Declarations"
        private string _vesselId;
        /// <summary>
        /// Supplied by the owner through the constructor and invoked on row selection or row
        /// property changes; it may be null, and every call site checks for that.
        /// </summary>
        private Action RaiseCommandChanges;
        private bool _isOffSignerAllSelected;
        private bool _isOffSignerAllEnable;
        private DateTime? _date;
        private PortLookupControlViewModel _port;
        private string _selectedPortId;
        private OnsignerOffsignerCollectionViewModel _offSigner;
        private bool _isCrewTeamStructureAccessible;

        #endregion "Declarations"

        #region "Properties"

        public bool IsOffSignerAllSelected
        {
            get
            {
                return _isOffSignerAllSelected;
            }
            set
            {
                // Set returns true only when the value really changes, so the fan-out to the rows
                // runs once per actual toggle.
                if (Set(() => IsOffSignerAllSelected, ref _isOffSignerAllSelected, value))
                {
                    bool isSelectAll = _isOffSignerAllSelected;
                    if (OffSigner != null && OffSigner.Any())
                    {
                        // The flag is copied to a local first, and ToList takes a snapshot of the
                        // rows before each one is updated.
                        OffSigner.ToList().ForEach(x => x.IsCrewSelected = isSelectAll);
                    }
                }
            }
        }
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
                // A changed date is pushed onto every row, and onto the relief date of the
                // selected rows.
                if (Set(() => Date, ref _date, value))
                {
                    SetDataForCrew();
                }
            }
        }

        public PortLookupControlViewModel Port
        {
            get
            {
                return _port;
            }
            set
            {

                Set(() => Port, ref _port, value);
            }
        }

        public string SelectedPortId
        {
            get
            {
                return _selectedPortId;
            }
            set
            {

                Set(() => SelectedPortId, ref _selectedPortId, value);
            }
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

        public bool IsCrewTeamStructureAccessible
        {
            get
            {
                return _isCrewTeamStructureAccessible;
            }
            set
            {
                Set(() => IsCrewTeamStructureAccessible, ref _isCrewTeamStructureAccessible, value);
            }
        }


        #endregion "Properties"

        #region "Constructor"
        /// <summary>
        /// raiseAction is stored as given and may be null.
        /// </summary>
        public ManageCrewOffsignersTabItemViewModel(INavigationContext navigationContext, Action raiseAction)
            : base(navigationContext, "OFFSIGNERS", true, false)
        {
            RaiseCommandChanges = raiseAction;
        }

        #endregion "Constructor"

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        public override async void Refresh(object parameter)
        {
            // A null parameter leaves the tab exactly as it was.
            if (parameter != null)
            {
                OnboardCrewingStartParameter param = parameter as OnboardCrewingStartParameter;
                _vesselId = param.VesselId;
                CreateValidations();
                // A new collection replaces the previous one on each refresh, so rows loaded for
                // an earlier vessel are not carried over.
                OffSigner = new OnsignerOffsignerCollectionViewModel(NavigationContext, false);
                InitialiseData();
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    CancellationToken token = GetCurrentCancellationToken();
                    // Both loads share one cancellation token and run concurrently; each catches
                    // cancellation, so a cancelled load leaves its data empty instead of throwing
                    // here.
                    await Task.WhenAll(GetCrewList(token), GetVesselCurrentPort(token));

                }
                // Today at midnight. If Date already holds that value, Set returns false and would
                // not re-run SetDataForCrew, so it is called directly to give the newly loaded
                // rows the date.
                DateTime today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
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

        public override bool Validate()
        {
            bool isValid = true;
            // With no row selected, nothing is validated and the tab is reported valid.
            if (OffSigner != null && OffSigner.Any(y => y.IsCrewSelected))
            {
                OffSigner.ToList().Where(y => y.IsCrewSelected).ToList().ForEach(x =>
                {
                    // x.Validate() is evaluated before the accumulated flag, so every selected row
                    // runs its own validation instead of stopping at the first failure through
                    // short-circuiting.
                    isValid = x.Validate() && isValid;
                });
                isValid = base.Validate() && isValid;
            }
            // The result is also kept in IsTabValid.
            IsTabValid = isValid;
            return isValid;
        }

        public List<OBJoinerLeaver> SetSaveData()
        {
            // Stays null when there are no rows; becomes an empty list when rows exist but none is
            // both dirty and selected.
            List<OBJoinerLeaver> onSignOffSignList = null;
            if (OffSigner != null && OffSigner.Any())
            {
                onSignOffSignList = OffSigner.Where(y => y.IsDirty && y.IsCrewSelected).Select(x => x.Entity).ToList();
            }
            // The port id is written only when one is chosen; otherwise each entity keeps its own
            // PortId.
            if (onSignOffSignList != null && onSignOffSignList.Any() && !string.IsNullOrWhiteSpace(SelectedPortId))
            {
                onSignOffSignList.ToList().ForEach(x => x.PortId = SelectedPortId);
            }
            return onSignOffSignList;
        }

        /// <summary>
        /// CreateValidations
        /// </summary>
        private void CreateValidations()
        {
            // Each rule returns an empty string when valid and a message otherwise.
            AddPropertyValidation(() => SelectedPortId, () => string.IsNullOrWhiteSpace(SelectedPortId) ? "Location cannot be blank." : string.Empty);
            AddPropertyValidation(() => Date, () => Date.HasValue && Date.HasValue ? string.Empty : "Date cannot be blank.");
        }
        /// <summary>
        /// This method is to get the crew list 
        /// </summary>
        private async Task GetCrewList(CancellationToken token)
        {
            List<OBJoinerLeaver> response = null;
            AddIsBusy();
            try
            {
                // IsCrewStructureApplicable is read from IsCrewTeamStructureAccessible at request
                // time, so that flag has to be set before Refresh to take effect.
                OBCrewListRequest request = new OBCrewListRequest() { VesselId = _vesselId, IsCrewStructureApplicable=IsCrewTeamStructureAccessible };
                response = await VMService.DataService.VesselOnboardCrewService.GetUnsyncCrewDetailForSignOff(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs in finally so the busy count set by AddIsBusy is released on success,
                // cancellation or any other exception; exceptions other than cancellation still
                // propagate afterwards.
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Each entity is wrapped in a row view model whose IsSelectionChanged hook points
                // at SelectionChanged.
                OffSigner.AddRange(
                     response.Select(x => new OBJoinerLeaverViewModel(x, NavigationContext, false) { IsSelectionChanged = SelectionChanged }).ToList()
                     );
                if (OffSigner != null)
                {
                    // Every row is cleared of its relief date, marked as an off-signer so
                    // SetOffSignerSelectAll counts it, subscribed for change notification, and
                    // then SetStartMarkDirty is called after those setup assignments.
                    OffSigner.ToList().ForEach(x =>
                    {
                        x.OffSignerCrewDueRelief = null;
                        x.IsOffSigner = true;
                        x.PropertyChanged += CrewChangePropertyChanged;
                        x.SetStartMarkDirty();
                    });
                }
            }
            // Select-all is enabled only when at least one row exists.
            IsOffSignerAllEnable = OffSigner != null && OffSigner.Any();
        }

        /// <summary>
        /// This method is to initialise data for combo boxes
        /// </summary>
        private void InitialiseData()
        {
            // SelectedPortChanged keeps SelectedPortId in step with the lookup's selection.
            Port = new PortLookupControlViewModel(NavigationContext, null, _vesselId, SelectedPortChanged);
        }

        /// <summary>
        /// Selection Changed
        /// </summary>
        private void SelectionChanged()
        {
            // The select-all flag is recomputed first, then the owner is notified.
            SetOffSignerSelectAll();
            if (RaiseCommandChanges != null)
            {
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// This method is to set the Onsigner/Offsigner Select all
        /// </summary>
        private void SetOffSignerSelectAll()
        {
            // True only when no off-signer row is unselected; rows whose IsOffSigner is false are
            // ignored. With three off-signer rows all selected this gives true; with one
            // unselected, false; with no rows, false.
            if (OffSigner != null && OffSigner.Any() && !OffSigner.Any(x => !x.IsCrewSelected && x.IsOffSigner))
            {
                // The backing field is written directly so the property setter does not push the
                // value back onto every row; the notification still updates the view.
                _isOffSignerAllSelected = true;
                RaisePropertyChanged(() => IsOffSignerAllSelected);
            }
            else
            {
                _isOffSignerAllSelected = false;
                RaisePropertyChanged(() => IsOffSignerAllSelected);
            }
        }

        /// <summary>
        /// Selected Port Changed
        /// </summary>
        /// <param name="selectedPort"></param>
        private void SelectedPortChanged(PortLookupWrapper selectedPort)
        {
            if (selectedPort != null && selectedPort.Entity != null)
            {
                SelectedPortId = selectedPort.Entity.PortIdentifier;
            }
            else
            {
                // Clearing the lookup leaves SelectedPortId null, which fails the "Location cannot
                // be blank." rule.
                SelectedPortId = null;
            }
        }
        /// <summary>
        /// This method is to  set date
        /// </summary>
        private void SetDataForCrew()
        {
            if (OffSigner != null && OffSigner.Any())
            {
                // Every row receives Date, but only selected rows also get it as their relief
                // date.
                OffSigner.ToList().ForEach(x =>
                {
                    x.Date = Date;
                });
                if (OffSigner.Any(x => x.IsCrewSelected))
                {
                    OffSigner.ToList().Where(x => x.IsCrewSelected).ToList().ForEach(y =>
                    {
                        y.OffSignerCrewDueRelief = Date;
                    });
                }
            }
        }

        /// <summary>
        /// This method is to detect change in crewListCollection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CrewChangePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on any row notifies the owner.
            if (RaiseCommandChanges != null)
            {
                RaiseCommandChanges();
            }

        }

        /// <summary>
        /// This method is to get the vessel current port 
        /// </summary>
        private async Task GetVesselCurrentPort(CancellationToken token)
        {
            PortCallLocationDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.GetVesselCurrentActivePort(_vesselId,token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                // SelectedPortId is set directly here, without going through the lookup callback.
                SelectedPortId = response.PortId;
                if (Port != null)
                {
                    if (Port.SelectedItem == null)
                    {
                        // When the lookup has no selection, a new wrapper is built from the
                        // response's port id, country code and name.
                        Port.SelectedItem = new PortLookupWrapper(
                            new DataServices.Shared.Contracts.Common.PortDetail()
                            {
                                PortIdentifier = SelectedPortId,
                                CountryCode = response.PortCountryCode,
                                PortName = response.PortName
                            });
                    }
                    else if (Port.SelectedItem != null && Port.SelectedItem.Entity != null)
                    {
                        // An existing selection is updated in place rather than replaced, so the
                        // SelectedItem reference stays the same.
                        Port.SelectedItem.Entity.PortIdentifier = SelectedPortId;
                        Port.SelectedItem.Entity.CountryCode = response.PortCountryCode;
                        Port.SelectedItem.Entity.PortName = response.PortName;
                    }
                }
            }
        }

        public override void Cleanup()
        {
            // The backing fields are used so no property-change notifications are raised while
            // child view models are cleaned up and released before the base cleanup.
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
            base.Cleanup();
        }
    }
}
