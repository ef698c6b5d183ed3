/*
 * Drives a billing-company tab. Refresh stores the company id, reads a permission flag, cancels
 * any earlier load and fills the country lookup and the two communication choices, then
 * re-evaluates the save command. Choosing a preferred communication sets which of the email or fax
 * fields is marked required. Cancel reloads the same company, first asking for confirmation when
 * the navigation context is dirty. Cleanup empties and drops the lists, selections and cached
 * commands before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using static EvraTo.Framework.ProcurementMaintenance.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts
{
    [Obsolete]
    public class BillingCompanyViewModel : TabItemViewModel<string>
    {
        #region -- Fields --

        /// <summary>
        /// Set on every Refresh and reused by Cancel to reload the same company; it stays null
        /// until the first Refresh.
        /// </summary>
        private string _companyId;
        private List<Lookup> _countryList;
        private Lookup _selectedCountry;
        private List<PreferredCommunication> _preferredCommunicationList;
        /// <summary>
        /// Nullable so that "nothing chosen" is distinct from either choice; null clears both
        /// required flags.
        /// </summary>
        private PreferredCommunication? _selectedPreferredCommunication;
        private bool _isEmailRequired;
        private bool _isFaxRequired;
        private bool _hasPermission;

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        #endregion

        #region -- Properties --

        public List<Lookup> CountryList
        {
            get
            {
                return this._countryList;
            }

            set
            {
                this.Set(() => CountryList, ref this._countryList, value);
            }
        }

        public Lookup SelectedCountry
        {
            get
            {
                return this._selectedCountry;
            }

            set
            {
                this.Set(() => SelectedCountry, ref this._selectedCountry, value);
            }
        }

        public List<PreferredCommunication> PreferredCommunicationList
        {
            get
            {
                return this._preferredCommunicationList;
            }

            set
            {
                this.Set(() => PreferredCommunicationList, ref this._preferredCommunicationList, value);
            }
        }

        public PreferredCommunication? SelectedPreferredCommunication
        {
            get
            {
                return this._selectedPreferredCommunication;
            }

            set
            {
                this.Set(() => SelectedPreferredCommunication, ref this._selectedPreferredCommunication, value);

                // Runs after Set on every assignment, including the null written by Cleanup, so
                // the two required flags always follow the current selection.
                this.OnSelectedPreferredCommunicationChanged();
            }
        }

        public bool IsEmailRequired
        {
            get
            {
                return this._isEmailRequired;
            }

            set
            {
                this.Set(() => IsEmailRequired, ref this._isEmailRequired, value);
            }
        }

        public bool IsFaxRequired
        {
            get
            {
                return this._isFaxRequired;
            }

            set
            {
                this.Set(() => IsFaxRequired, ref this._isFaxRequired, value);
            }
        }

        /// <summary>
        /// Read again from the module's security key on each Refresh, before the data load starts.
        /// </summary>
        public bool HasPermission
        {
            get
            {
                return this._hasPermission;
            }

            set
            {
                this.Set(() => HasPermission, ref this._hasPermission, value);
            }
        }

        #endregion

        #region -- Constructors --

        public BillingCompanyViewModel(INavigationContext context) : base(context, "BILLING COMPANY", false)
        {
        }

        /// <summary>
        /// Parameterless form backed by the design navigation context, for use where no real
        /// context is supplied.
        /// </summary>
        public BillingCompanyViewModel() : base(NavigationContext.DesignContext(), "BILLING COMPANY", false)
        {
        }

        #endregion

        #region -- Commands --

        public RelayCommand SaveCommand
        {
            get
            {
                // Built once on first access and then cached; Cleanup drops the cache, so a later
                // access builds a new command.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return this._cancelCommand ?? (this._cancelCommand = new RelayCommand(this.Cancel));
            }
        }

        #endregion

        #region -- Command Changes --

        /// <summary>
        /// Example: Email gives IsEmailRequired true and IsFaxRequired false, Fax gives the
        /// reverse, and null gives false for both.
        /// </summary>
        private void OnSelectedPreferredCommunicationChanged()
        {
            if (this.SelectedPreferredCommunication == null)
            {
                this.IsEmailRequired = false;
                this.IsFaxRequired = false;
            }
            else
            {
                this.IsEmailRequired = this.SelectedPreferredCommunication == PreferredCommunication.Email;
                this.IsFaxRequired = this.SelectedPreferredCommunication == PreferredCommunication.Fax;
            }
        }

        private void RaiseCommandChanges()
        {
            // Before the command has been requested there are no listeners to notify, so nothing
            // is raised.
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region -- Methods --

        private void Cancel()
        {
            if (this.NavigationContext.IsDirty)
            {
                // Confirm returns at once; the discard happens only in the Closed callback, and
                // only when the answer is true.
                var openQuoteCommandPrompt = new DialogParameters
                {
                    Content = "Do you want to abandon your unsaved changes?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = value =>
                    {
                        // Only an explicit true discards the edits; any other result, including
                        // null, keeps them.
                        if (!Equals(value, true))
                        {
                            return;
                        }

                        // Clearing the dirty flag before reloading keeps the reloaded data from
                        // being treated as unsaved edits.
                        this.NavigationContext.ClearIsDirty();
                        this.Refresh(this._companyId);
                    }
                };

                this.VMService.DialogService.Confirm(openQuoteCommandPrompt);
            }
            else
            {
                this.NavigationContext.ClearIsDirty();
                this.Refresh(this._companyId);
            }
        }

        private void Save()
        {

        }

        #endregion

        #region -- Base Methods Override --

        public override async void Refresh(string parameter)
        {
            // The permission is fetched synchronously before the load, so the flag is current even
            // if the load is later cancelled.
            this.HasPermission = this.VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "23CCDB27-B9B9-4E5D-99CC-771FAD401130").Permission;
            this._companyId = parameter;

            // Cancel the pending load.
            this.ReleaseCurrentCancelationToken();

            // Each load gets its own token; a later Refresh releases it, which makes this load
            // stop with a swallowed cancellation.
            var token = this.CreateCurrentCancelationToken();

            await this.GetDialogSystemData(token);

            // Reached even when the load was cancelled, because GetDialogSystemData swallows the
            // cancellation.
            this.RaiseCommandChanges();
        }

        private async Task GetDialogSystemData(System.Threading.CancellationToken token)
        {
            // Paired with RemoveIsBusy in the finally block so the busy count stays balanced on
            // success, cancellation or any other exception; exceptions other than cancellation
            // still leave this method.
            this.AddIsBusy();

            try
            {
                this.CountryList = await this.VMService.DataService.SSSharedAPI.GetCountriesForLookup(String.Empty, String.Empty, false, token);
                // Rebuilt on every load with exactly the two enum values the selection logic
                // checks.
                this.PreferredCommunicationList = new List<PreferredCommunication> { PreferredCommunication.Email, PreferredCommunication.Fax };
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }
        }

        public override void Cleanup()
        {
            // Each list is emptied before the reference is dropped; the setter then raises a
            // change for the null value.
            if (this.CountryList != null)
            {
                this.CountryList.Clear();
                this.CountryList = null;
            }

            if (this.PreferredCommunicationList != null)
            {
                this.PreferredCommunicationList.Clear();
                this.PreferredCommunicationList = null;
            }

            this.SelectedCountry = null;
            // Going through the property setter also resets IsEmailRequired and IsFaxRequired to
            // false.
            this.SelectedPreferredCommunication = null;

            // Dropping the cached commands lets the getters create fresh ones, and
            // RaiseCommandChanges does nothing until then.
            this._saveCommand = null;
            this._cancelCommand = null;

            base.Cleanup();

        }

        #endregion
    }
}
