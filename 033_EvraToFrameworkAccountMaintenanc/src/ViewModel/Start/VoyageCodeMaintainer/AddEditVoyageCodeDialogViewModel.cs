/*
 * Runs the dialog that adds a new voyage code or edits an existing one, then sends the result to
 * the accounts service. RefreshAsync reads the caller's parameter dictionary. A non-blank voyage
 * code loads the stored record for editing; otherwise a blank record starting today is built for
 * adding. It then sets the title, keeps the caller's callback and hooks the change and close
 * events. SaveCommand is enabled only while something is dirty. SaveVoyageCodeAsync validates,
 * trims the dates to whole days, sends the save request, reports the first error or a success
 * message, calls the callback and closes. Cleanup releases the details, the callback and the
 * command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VoyageCodeMaintainer
{
    /// <summary>
    /// The view model for the voyage code add edit dialog
    /// </summary>
    public class AddEditVoyageCodeDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// An action to refresh the details
        /// </summary>
        private Action<VoyageCodeMain> _refreshVoyageCodeDetail;

        /// <summary>
        /// The voyage code detail
        /// </summary>
        private VoyageCodeMainViewModel _voyageCodeDetails;

        /// <summary>
        /// Gets or sets the Voyage code details
        /// </summary>
        public VoyageCodeMainViewModel VoyageCodeDetails
        {
            get
            {
                return _voyageCodeDetails;
            }

            set
            {
                // The setter does not move the PropertyChanged subscription; RefreshAsync attaches
                // EntityVoyageCodeDetailsPropertyChanged itself once the final details object is
                // set.
                Set(() => VoyageCodeDetails, ref _voyageCodeDetails, value);
            }
        }

        /// <summary>
        /// The voyage code charder list
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _charterList;

        /// <summary>
        /// Gets or sets the Charter List
        /// </summary>
        public SpecialisedObservableCollection<Lookup> CharterList
        {
            get
            {
                return _charterList;
            }

            set
            {
                // Filled in Initialise with one entry per VoyCharterTypeEnum member.
                Set(() => CharterList, ref _charterList, value);
            }
        }

        /// <summary>
        /// The complete/close check box souce list
        /// </summary>
        private List<string> _completedAndCloseList;

        /// <summary>
        /// Gets or sets the Complete/Close Check box source list
        /// </summary>
        public List<string> CompletedAndCloseList
        {
            get
            {
                return _completedAndCloseList;
            }

            set
            {
                // Initialise sets this to a single entry, "C".
                Set(() => CompletedAndCloseList, ref _completedAndCloseList, value);
            }
        }

        /// <summary>
        /// Determines if the data is being edited
        /// </summary>
        private bool _isEdit;

        /// <summary>
        /// Gets or sets the Is Edit flag
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return _isEdit;
            }

            set
            {
                // RefreshAsync sets this from whether a voyage code was passed, and it is sent
                // with the save request.
                Set(() => IsEdit, ref _isEdit, value);
            }
        }

        /// <summary>
        /// The vessel name
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// Gets or sets the VesselName
        /// </summary>
        public string VesselName
        {
            get
            {
                return _vesselName;
            }

            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the AddEditVoyageCodeDialogViewModel class
        /// </summary>
        public AddEditVoyageCodeDialogViewModel()
            : base("Voyage Addition", "Voyage Addition", null)
        {
            // The sample record is built only for the designer and never at run time.
            if (IsInDesignMode)
            {
                VoyageCodeDetails = new VoyageCodeMainViewModel(
                    new VoyageCodeMain
                    {
                        CoyId = "1077",
                        VoyVoyCode = "1077.5849",
                        VoyDateStart = new DateTime(2006, 1, 1),
                        VoyDateEnd = new DateTime(2008, 1, 1),
                        VoyCharter = "T",
                        VoyCompleted = "C",
                        VoyClosed = "C"
                    },
                    NavigationContext.DesignContext());
            }
        }

        /// <summary>
        /// The save command
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the Save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read. Cleanup clears the field, so a later read builds a fresh
                // command bound to SaveVoyageCode and CanSave.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveVoyageCode, CanSave));
            }
        }

        /// <summary>
        /// Determines whether this instance can execute the save
        /// </summary>
        /// <returns>True if this instance can execute the save</returns>
        public bool CanSave()
        {
            // Either dirty flag enables saving; with no details and a clean dialog the result is
            // false.
            if ((VoyageCodeDetails != null && VoyageCodeDetails.IsDirty) || IsDirty)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Save the voyagecode details
        /// </summary>
        public void SaveVoyageCode()
        {
            // The task is kept in a local and not awaited, so the command returns at once while
            // the save runs on.
            var saveTask = SaveVoyageCodeAsync();
        }

        /// <summary>
        /// Save the voyagecode details asynchronously
        /// </summary>
        /// <returns>Task</returns>
        private async Task SaveVoyageCodeAsync()
        {
            // CanSave is checked again here because the method can be reached without the command.
            // If any check fails, nothing happens and no message is shown.
            if (VoyageCodeDetails != null && VoyageCodeDetails.Entity != null &&
                VoyageCodeDetails.Validate() && CanSave())
            {
                // IsValitalteFenCode starts out true only in edit mode, as set in RefreshAsync. For
                // a new voyage, the details view model must set it before a save is allowed.
                if (VoyageCodeDetails.IsValitalteFenCode == true)
                {
                    VoyageCodeDetails.Entity.VoyDateStart = VoyageCodeDetails.VoyDateStart;
                    // Rebuilding from year, month and day drops the time of day, so 14:30 on 1 Jan
                    // 2006 is saved as midnight on 1 Jan 2006.
                    VoyageCodeDetails.Entity.VoyDateStart = new DateTime(
                        VoyageCodeDetails.VoyDateStart.Date.Year,
                        VoyageCodeDetails.VoyDateStart.Date.Month,
                        VoyageCodeDetails.VoyDateStart.Date.Day);
                    // The end date is optional; when it is null the entity's end date is left
                    // unchanged.
                    if (VoyageCodeDetails.VoyDateEnd != null)
                    {
                        VoyageCodeDetails.Entity.VoyDateEnd = new DateTime(
                            VoyageCodeDetails.VoyDateEnd.Value.Date.Year,
                            VoyageCodeDetails.VoyDateEnd.Value.Date.Month,
                            VoyageCodeDetails.VoyDateEnd.Value.Date.Day);
                    }

                    // Any earlier token is released before the token for this save is taken and
                    // passed to the service call.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    // Stays null if the call is cancelled, which skips the result handling below:
                    // no alert and no close.
                    List<string> errors = null;
                    // Paired with RemoveIsBusy in the finally block, so the busy state ends even
                    // if the call throws. Close is ignored while busy.
                    AddIsBusy();

                    try
                    {
                        errors = await VMService.DataService.AccountsServiceCoreAPI.SaveVoyageCode(
                            new SaveVoyageCodeRequest
                            {
                                VoyCodeDetail = VoyageCodeDetails.Entity,
                                IsEdit = IsEdit
                            },
                            token);
                    }
                    catch (OperationCanceledException)
                    {
                        // Ignore
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A null list means no reply, an empty list means success, and a non-empty
                    // list means failure.
                    if (errors != null)
                    {
                        // Only the first error is shown, and the dialog stays open so the user can
                        // correct it.
                        if (errors.Any())
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, errors.First());
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Voyage code saved successfully");

                            // This is the callback taken from the "Action" entry in RefreshAsync.
                            // It receives the saved entity so the caller can update its list.
                            if (_refreshVoyageCodeDetail != null)
                            {
                                _refreshVoyageCodeDetail(VoyageCodeDetails.Entity);
                            }

                            CloseAfterSave();
                        }
                    }
                }
                else
                {
                    // Reached when the flag described above is not true.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid Voyage Code.");
                }
            }
        }

        /// <summary>
        /// Called when a property on the voyage code changes
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The changed event args</param>
        private void EntityVoyageCodeDetailsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any change on the details re-evaluates CanSave, so Save becomes available as soon as
            // the details turn dirty.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called when the add edit voyage code view closes
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The Event arguments</param>
        private void AddEditVoyageCode_Closed(object sender, EventArgs e)
        {
            // Clearing both dirty flags on close leaves CanSave false afterwards.
            if (VoyageCodeDetails != null)
            {
                VoyageCodeDetails.ClearIsDirty();
            }

            ClearIsDirty();
        }

        /// <summary>
        /// Updates the UI with the parameters
        /// </summary>
        /// <param name="parameter">The parameter object</param>
        /// <returns>The task</returns>
        public override async Task RefreshAsync(object parameter)
        {
            // With a null parameter no setup happens and only base.Refresh runs.
            if (parameter != null)
            {
                // The parameter must be a Dictionary<string, object> holding the keys CoyId,
                // VesselName, VoyageCode and Action. A different type or a missing key throws
                // here.
                var param = parameter as Dictionary<string, object>;
                var coyId = param["CoyId"] as string;
                VesselName = param["VesselName"] as string;

                var voyageCode = param["VoyageCode"] as string;
                // A null Action is accepted; the save checks for null before calling it.
                _refreshVoyageCodeDetail = (Action<VoyageCodeMain>)param["Action"];

                // A null, empty or whitespace voyage code selects add mode.
                if (!string.IsNullOrWhiteSpace(voyageCode))
                {
                    IsEdit = true;
                    VoyageCodeMain voyageCodeDetail = null;
                    // The busy flag is raised before the load, so Close is held off until the
                    // finally block clears it.
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    try
                    {
                        voyageCodeDetail = await VMService.DataService.AccountsServiceCoreAPI.GetVoyageCodeDetailByIdAndVoyCode(
                            new GetVoyageCodeDetailByIdAndVoyCodeRequest
                            {
                                CoyId = coyId,
                                VoyCode = voyageCode
                            },
                           token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Null means the record was not found or the load was cancelled. Either way
                    // the dialog reports it, closes and returns before the title, event hooks and
                    // base.Refresh.
                    if (voyageCodeDetail != null)
                    {
                        // The loaded record becomes the edited entity, and StartDate is then
                        // copied from its stored start date.
                        VoyageCodeDetails = new VoyageCodeMainViewModel(voyageCodeDetail, NavigationContext, true);
                        VoyageCodeDetails.StartDate = VoyageCodeDetails.VoyDateStart;
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                        Close();
                        return;
                    }
                }
                else
                {
                    IsEdit = false;
                    // The new record starts today; the time part is removed when it is saved.
                    VoyageCodeDetails = new VoyageCodeMainViewModel(new VoyageCodeMain { VoyDateStart = DateTime.Now }, NavigationContext, false);
                    VoyageCodeDetails.StartDate = DateTime.Now;

                    // CoyId is copied only when it is not blank; otherwise the new record keeps
                    // none.
                    if (!string.IsNullOrWhiteSpace(coyId))
                    {
                        VoyageCodeDetails.CoyId = coyId;
                    }

                    VoyageCodeDetails.SetStartMarkDirty();
                }

                VoyageCodeDetails.IsValitalteFenCode = this.IsEdit;

                // The title and description follow the mode chosen above.
                if (this.IsEdit == true)
                {
                    Title = "Voyage Modification";
                    Description = "Voyage Modification";
                }
                else
                {
                    Title = "Voyage Addition";
                    Description = "Voyage Addition";
                }

                // These handlers are attached only after VoyageCodeDetails holds its final object
                // for this load.
                VoyageCodeDetails.PropertyChanged += EntityVoyageCodeDetailsPropertyChanged;
                Closed += AddEditVoyageCode_Closed;
            }

            // Runs in both modes and also when the parameter is null.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Initialises the view model
        /// </summary>
        protected override void Initialise()
        {
            CompletedAndCloseList = new List<string> { "C" };
            CharterList = new SpecialisedObservableCollection<Lookup>();
            // Each enum member becomes one Lookup, with GetKeyValue as the identifier and
            // GetDescription as the shown text.
            foreach (VoyCharterTypeEnum charter in Enum.GetValues(typeof(VoyCharterTypeEnum)))
            {
                string description = charter.GetDescription();
                string keyvalue = charter.GetKeyValue();
                CharterList.Add(new Lookup { Identifier = keyvalue, Description = description });
            }
        }

        /// <summary>
        /// Raises the command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The null check avoids creating the command just to notify it.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Closes the view model
        /// </summary>
        public override void Close()
        {
            // Close requests are ignored while a load or save is in progress, so the dialog cannot
            // close mid-call.
            if (!IsBusy)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Cleans up the view model
        /// </summary>
        public override void Cleanup()
        {
            // The details are cleaned up before the reference is dropped. The callback and command
            // are then cleared so the dialog no longer holds the caller's method.
            if (VoyageCodeDetails != null)
            {
                VoyageCodeDetails.Cleanup();
                VoyageCodeDetails = null;
            }

            _refreshVoyageCodeDetail = null;
            _saveCommand = null;

            base.Cleanup();
        }
    }
}
