/*
 * Collects a new voyage's vessel, start and end ports and dates through three lookup controls,
 * checks it against property rules and sends it to the vessel service. The vessel lookup writes
 * the vessel id into Voyage through a callback, while port ids are read from the port lookups only
 * when Save runs. Save fills in the ports and a fixed code, validates, then awaits ExecuteSave,
 * which wraps the service call in a busy marker. The view closes after a save that returns, or
 * shows an alert when validation fails or the save throws.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.CreateReport
{
    [Obsolete("This class is not used anymore.")]
    public class CreateVoyageViewModel : BaseNavigationViewModel
    {
        #region Fields
        private PortLookupControlViewModel _startPortLookupControl;
        private PortLookupControlViewModel _endPortLookupControl;
        private VesselLookupControlViewModel _vesselLookupControl;

        private RelayCommand _saveCommand;
        #endregion

        #region Properties

        public RelayCommand SaveCommand
        {
            // The constructor already assigns this field, so the lazy branch only builds a command
            // once Cleanup has set the field to null.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); }
        }

        private Voyage _voyage;

        public Voyage Voyage
        {
            get { return _voyage; }
            set { Set(() => Voyage, ref _voyage, value); }
        }

        public PortLookupControlViewModel StartPortLookup
        {
            get
            {
                return _startPortLookupControl;
            }

            set
            {
                Set(() => StartPortLookup, ref _startPortLookupControl, value);
            }
        }

        public PortLookupControlViewModel EndPortLookup
        {
            get
            {
                return _endPortLookupControl;
            }

            set
            {
                Set(() => EndPortLookup, ref _endPortLookupControl, value);
            }
        }

        public VesselLookupControlViewModel VesselLookup
        {
            get
            {
                return _vesselLookupControl;
            }

            set
            {
                Set(() => VesselLookup, ref _vesselLookupControl, value);
            }
        }
        #endregion


        #region Constructor

        public CreateVoyageViewModel() : base("Add Voyage", "Add Voyage", new ResourceIcon("AlertGeometry"))
        {
            // Voyage must exist before the lookups and rules, because the vessel callback writes
            // into it and every rule reads it.
            Voyage = new Voyage();
            // The callback copies the chosen vessel's id into Voyage.VesselId.
            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);

            StartPortLookup = new PortLookupControlViewModel(NavigationContext);
            EndPortLookup = new PortLookupControlViewModel(NavigationContext);

            // The rule lambdas read Voyage when validation runs, not when they are registered, so
            // later edits to Voyage are seen.
            CreateValidationRules();

            _saveCommand = new RelayCommand(Save); 
        }

        #endregion

        #region Actions
        public override RelayCommand BackCommand
        {
            get
            {
                // A new command is built on each get, and each one closes the view.
                return new RelayCommand(() => Close());
            }
        }

        
        /// <summary>
        /// Async void: any exception from ExecuteSave other than cancellation is caught here and
        /// shown as an error, and the view stays open.
        /// </summary>
        protected async void Save()
        {
            // A port lookup with no selection yields an empty string, which the port rules then
            // report as blank.
            Voyage.StartPort = GetPortId(StartPortLookup);
            Voyage.EndPort = GetPortId(EndPortLookup);
            Voyage.Code = "9999";
            // When validation fails, nothing is sent and the base Error text is shown in the
            // alert.
            if (Validate())
            {                
                try
                {
                    await ExecuteSave();
                }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                    return;
                }
                // This also runs after a cancelled save, because ExecuteSave returns null in that
                // case instead of throwing.
                Close();                
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Error);
            }
        }

        /// <summary>
        /// Returns null when the save is cancelled. The busy marker is always removed; any other
        /// exception propagates.
        /// </summary>
        protected async Task<UpdateResponse<EvraTo.Contracts.DtoClasses.Voyage>> ExecuteSave()
        {
            // Stays null if the call is cancelled.
            UpdateResponse<EvraTo.Contracts.DtoClasses.Voyage> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.SaveVoyage(Voyage, false, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs on success, on cancellation and on any other exception, so the busy marker
                // set above is always removed.
                RemoveIsBusy();
            }
            return response;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Each rule is keyed by a Voyage property name and returns an error message, or null when
        /// the value passes.
        /// </summary>
        protected void CreateValidationRules()
        {
            ValidationRules.Add(nameof(Voyage.VesselId), () =>
            {
                // A null or empty vessel id fails.
                return string.IsNullOrEmpty(Voyage.VesselId) || string.IsNullOrEmpty(Voyage.VesselId) ? "Vessel cannot be blank." : null;
            });

            ValidationRules.Add(nameof(Voyage.StartPort), () =>
            {
                return string.IsNullOrEmpty(Voyage.StartPort) || string.IsNullOrEmpty(Voyage.StartPort) ? "Start Port cannot be blank." : null;
            });

            ValidationRules.Add(nameof(Voyage.EndPort), () =>
            {
                return string.IsNullOrEmpty(Voyage.EndPort) || string.IsNullOrEmpty(Voyage.EndPort) ? "End Port cannot be blank." : null;
            });

            ValidationRules.Add(nameof(Voyage.StartDate), () =>
            {
                // A missing start date fails first; otherwise any start earlier than the current
                // time fails, for example one set a minute ago.
                return !Voyage.StartDate.HasValue ? "Start Date must have a value." :
                Voyage.StartDate.HasValue && Voyage.StartDate.Value < DateTime.Now
                ? "Start Date cannot be in the past." : null;
            });

            ValidationRules.Add(nameof(Voyage.EndDate), () =>
            {
                // The end date is optional. When set, it is first checked against the current
                // time, then it must be strictly later than the start: a start and end both at the
                // same time tomorrow fail with "must be after".
                return (Voyage.EndDate.HasValue && Voyage.EndDate.Value < DateTime.Now) ? "End Date cannot be in the past." :
               (Voyage.StartDate.HasValue && Voyage.EndDate.HasValue && Voyage.EndDate.Value <= Voyage.StartDate.Value)
                ? "End Date must be after the Start Date." : null;
            });
        }
        #endregion

        #region Callbacks

        /// <summary>
        /// Callback for the lookup of vessel selection change.
        /// </summary>
        /// <param name="selectedVessel"></param>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Reads selectedVessel.Entity without checks, so it relies on the lookup passing a
            // non-null item that has an entity.
            Voyage.VesselId = selectedVessel.Entity.VesselId;
        }
        #endregion

        /// <summary>
        /// Get Selected Port Id.
        /// </summary>
        private string GetPortId(PortLookupControlViewModel viewModel)
        {
            // The empty string is returned unless the view model, its selected item, the entity
            // and the port identifier are all non-null.
            string portId = String.Empty;

            if (viewModel != null && viewModel.SelectedItem != null
                && viewModel.SelectedItem.Entity != null
                && viewModel.SelectedItem.Entity.PortIdentifier != null)
            {
                portId = viewModel.SelectedItem.Entity.PortIdentifier;
            }
            return portId;

        }

        /// <summary>
        /// The lookups are cleaned and cleared through their property setters. The command and
        /// voyage fields are then cleared directly, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (StartPortLookup != null)
            {
                StartPortLookup.Cleanup();
                StartPortLookup = null;
            }

            if (EndPortLookup != null)
            {
                EndPortLookup.Cleanup();
                EndPortLookup = null;
            }

            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }

            _saveCommand = null;
            _voyage = null;

            base.Cleanup();
        }
    }
}
