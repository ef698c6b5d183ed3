/*
 * Backs the add/edit dialog for one ATC record. RefreshAsync reads the navigation parameters. An
 * ACCID switches it to edit mode: it fetches that record and copies the fields into a new request.
 * With no ACCID it creates an empty request with IsActive false. Countries and ATC type lookups
 * are then loaded for the form. Save is enabled only while the navigation context is dirty, and
 * every property change on the request re-evaluates it. A successful save calls the caller's
 * refresh callback, confirms, clears the dirty flag and closes; closing any other way also clears
 * the dirty flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ATCMaintainer
{
    public class AddEditATCMaintainerDetailDialogViewModel : BaseNavigationViewModel
    {
       
        #region Variables

        /// <summary>
        /// Reload callback from the list screen; null when the caller passed none, in which case a
        /// save reloads nothing.
        /// </summary>
        private System.Action _refreshAction;
        private AddEditATCMaintainerDetailRequestViewModel _ATCMaintainerDetail;
        private List<CountryDetails> _countries;
        private List<Lookup> _lookups;
        /// <summary>
        /// Filled only from the ACCID parameter; a non-blank value selects edit mode.
        /// </summary>
        private string _accId;
        private RelayCommand _saveCommand;

        #endregion

        #region Properties
        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a dictionary leaves the dialog with no request and no lookup
            // lists.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;
                if (param.ContainsKey("RefreshList"))
                {
                    _refreshAction = param["RefreshList"] as System.Action;
                }
                if (param.ContainsKey("ACCID"))
                {
                    // A value that is not a string becomes null through 'as', which falls through
                    // to add mode.
                    _accId = param["ACCID"] as string;
                }
                if (!string.IsNullOrWhiteSpace(_accId))
                {
                    ATCMaintainerResponse _inputParam = await GetATCMainatinerDetilsById();
                    // If the record is not found or the fetch is cancelled, no request or title is
                    // set and the PropertyChanged handler below is not attached.
                    if (_inputParam != null)
                    {
                        Title = "Edit ATC Code Details";
                        // The request keeps the original ACCID, which SaveAsync later uses to
                        // choose the update message over the add message.
                        ATCMaintainerDetail = new AddEditATCMaintainerDetailRequestViewModel(new AddEditATCMaintainerDetailRequest { ACCID = _accId, ATCCode = _inputParam .ATCCode,ATCID=_inputParam.ATCID,GuideCriteria=_inputParam.GuideCriteria,Description=_inputParam.Description,IsActive=_inputParam.IsActive, CountryCode = _inputParam.CountryCode }, NavigationContext);
                    }
                }
                else
                {
                    Title = "Add ATC Code Details";
                    // New records start inactive.
                    ATCMaintainerDetail = new AddEditATCMaintainerDetailRequestViewModel(new AddEditATCMaintainerDetailRequest { IsActive = false }, NavigationContext);

                }
                // The countries load starts without being awaited while the ATC types are awaited,
                // so the two calls can overlap and the method can finish before countries arrive.
                Task t = GetCountries();
                await GetATCMainatinerDetilsType();
                // Subscribed after loading so Save's enabled state follows every edit; skipped if
                // edit mode found no record.
                if (ATCMaintainerDetail != null)
                {
                    ATCMaintainerDetail.PropertyChanged += ATCMaintainerDetail_PropertyChanged;
                }
            }
        }

        public AddEditATCMaintainerDetailRequestViewModel ATCMaintainerDetail
        {
            get { return _ATCMaintainerDetail; }
            set { Set(() => ATCMaintainerDetail, ref _ATCMaintainerDetail, value); }
        }

        public List<CountryDetails> Countries
        {
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
        }
        public List<Lookup> Lookups
        {
            get { return _lookups; }
            set { Set(() => Lookups, ref _lookups, value); }
        }
        #region Command
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(ExecuteSave, CanExecuteSave));
        #endregion
        #endregion

        #region Constructor
        public AddEditATCMaintainerDetailDialogViewModel() : base()
        {
            // Attached once here and removed in Cleanup.
            Closed += AddEditDialogViewModel_Closed;
        }
        #endregion

        #region Methods
        private async Task GetCountries()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                List<CountryDetails> countries = await VMService.DataService.SSSharedAPI.GetCountries(null, token);
                // A null or empty response becomes an empty list, so after a completed call
                // Countries is never null.
                Countries = countries != null && countries.Any() ? countries.ToList() : new List<CountryDetails>();
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #region Save ATC Maintainer Detail
        public bool CanExecuteSave()
        {
            // Dirtiness is read from the navigation context, not from the request itself.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void ExecuteSave()
        {
            if (CanExecuteSave() && ATCMaintainerDetail.Validate())
            {
                if (ATCMaintainerDetail != null)
                {
                    // The save is started without awaiting, so the command returns at once while
                    // the busy indicator covers the call.
                    Task t = SaveAsync();
                }
            }
        }
        private async Task SaveAsync()
        {
            Boolean response = false;
            // A second guard: nothing is sent unless the request itself is also dirty.
            if (ATCMaintainerDetail != null && ATCMaintainerDetail.Entity != null && ATCMaintainerDetail.IsDirty)
            {
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSFinanceAPI.AddEditATCMaintainerDetails(ATCMaintainerDetail.Entity, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    //Do Nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A false response or a cancellation keeps the dialog open with its changes and
                // shows no message.
                if (response == true)
                {
                    _refreshAction?.Invoke();
                    // A non-null ACCID marks an existing record; records opened in add mode have
                    // none, so they get the add message.
                    if (ATCMaintainerDetail.ACCID != null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Confirmation, "ATC Code details updated successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Confirmation, "ATC Code details added successfully.");
                    }
                    // The dirty flag is cleared before CloseAfterSave runs, so the saved request
                    // is no longer reported as changed.
                    ATCMaintainerDetail.ClearIsDirty();
                    CloseAfterSave();
                }
            }
        }
        #endregion
        private async Task<ATCMaintainerResponse> GetATCMainatinerDetilsById()
        {
            ATCMaintainerResponse result = null;
            // With no id it returns null without calling the API; a cancelled call also returns
            // null.
            if (!string.IsNullOrWhiteSpace(_accId))
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSFinanceAPI.GetAddEditATCMaintainerDetails(_accId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    //Do Nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                return result;
            }
            else
            {
                return null;
            }
        }
        private async System.Threading.Tasks.Task GetATCMainatinerDetilsType()
        {
            AddIsBusy();
            try
            {
                   // If this call is cancelled, Lookups keeps its earlier value, which is null on
                   // the first load.
                   Lookups = await VMService.DataService.SSFinanceAPI.GetATCTypeDetails(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //do Nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Events
        private void ATCMaintainerDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Runs on every property change of the request, so Save's enabled state follows each
            // edit.
            RaiseCommandChanges();
        }
        private void AddEditDialogViewModel_Closed(object sender, EventArgs e)
        {
            // Clears the request's dirty flag however the dialog closes, saved or not.
            if (_ATCMaintainerDetail != null)
            {
                _ATCMaintainerDetail.ClearIsDirty();
            }
        }

        /// <summary>
        /// Save is the only command this dialog re-evaluates itself; the base class then raises its
        /// own.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Clean up all data
        /// </summary>
        public override void Cleanup()
        {
            // Releases the request and empties both lookup lists before dropping them, then
            // detaches the Closed handler added in the constructor.
            if (ATCMaintainerDetail != null)
            {
                ATCMaintainerDetail = null;
            }
            if(Lookups!=null)
            {
                Lookups.Clear();
                Lookups = null;
            }
            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }
            _saveCommand = null;
            _refreshAction = null;
            Closed -= AddEditDialogViewModel_Closed;
            base.Cleanup();
        }
        #endregion
    }
}
