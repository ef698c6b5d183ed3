/*
 * Backs the add and edit screen for a tax code with its rates. Refresh first loads the country
 * list, then either fetches an existing tax code by the "TaxId" navigation parameter or starts a
 * new active one. It then matches the selected country to the loaded code. Changing the EU flag
 * reloads the countries, and changing the selected country copies its id into the tax code. Each
 * load or save replaces the shared cancellation token and wraps its service call in
 * AddIsBusy/RemoveIsBusy. A PropertyChanged subscription on the tax code keeps SaveTaxCommand
 * enabled only while that tax code is dirty.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MaintainTaxCode
{
    public class AddEditTaxCodeViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// The wrapper being edited; whenever it is replaced, the old one is unsubscribed and
        /// cleaned up first so stale change events stop re-evaluating the save command.
        /// </summary>
        private TaxCodeMainWrapperViewModel _taxCodeDetail;
        private List<CountryDetails> _countries;
        private CountryDetails _selectedCountry;
        private bool _canEdit;
        private bool _isEUCountry;
        #endregion

        #region Public Properties

        public TaxCodeMainWrapperViewModel TaxCodeDetail
        {
            get { return _taxCodeDetail; }
            set
            {
                Set(() => TaxCodeDetail, ref _taxCodeDetail, value);
            }
        }

        public List<CountryDetails> Countries
        {
            get { return _countries; }
            set
            {
                Set(() => Countries, ref _countries, value);
            }
        }

        /// <summary>
        /// OnSelectedCountryChanged runs only when Set reports a real change, so re-assigning the
        /// same country does not rewrite the tax code's country id.
        /// </summary>
        public CountryDetails SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {
                    OnSelectedCountryChanged();
                }
            }
        }

        /// <summary>
        /// True for a new tax code and set to false once Refresh finds a non-blank TaxId.
        /// </summary>
        public bool CanEdit
        {
            get { return _canEdit; }
            set
            {
                Set(() => CanEdit, ref _canEdit, value);
            }
        }

        /// <summary>
        /// A real change reloads Countries filtered by EU membership, which also clears
        /// SelectedCountry.
        /// </summary>
        public bool IsEUCountry
        {
            get { return _isEUCountry; }
            set
            {
                if (Set(() => IsEUCountry, ref _isEUCountry, value))
                {
                    OnEUCountryChanged();
                }
            }
        }

        #endregion Public Properties

        #region Commands

        private RelayCommand _saveTaxCommand;
        /// <summary>
        /// Created lazily; RaiseCommandChanges only re-queries CanSaveTaxCode once the command
        /// exists.
        /// </summary>
        public RelayCommand SaveTaxCommand
        {
            get
            {
                return _saveTaxCommand
                    ?? (_saveTaxCommand = new RelayCommand(SaveTaxCode, CanSaveTaxCode));
            }
        }

        #endregion Commands

        #region Constructor

        public AddEditTaxCodeViewModel() : base("Add Tax", "Add Tax")
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Validation runs only after the token is replaced. On cancellation the pre-built empty
        /// response is what the checks below evaluate. A positive RecordsAffected means success;
        /// otherwise the service's Result text is shown, or a generic failure message if there is
        /// none.
        /// </summary>
        private async void SaveTaxCode()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            if (Validate())
            {
                UpdateResponse<string> response = new UpdateResponse<string>();

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI.SaveTaxCodeAndRates(TaxCodeDetail.Entity, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.RecordsAffected > 0)
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Saved successfully.");
                    // Broadcasts a wrapper with a null entity on the default messenger so
                    // registered listeners of that type are notified after the save.
                    Messenger.Default.Send(new TaxCodeMainWrapperViewModel(null, NavigationContext, false, false));
                    CloseAfterSave();
                }
                else if (response != null && !string.IsNullOrWhiteSpace(response.Result))
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, response.Result);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, string.Format("{0} save failed", "Tax Rate"));
                }
            }

        }

        /// <summary>
        /// Save stays disabled until a tax code exists and reports unsaved changes.
        /// </summary>
        private bool CanSaveTaxCode()
        {
            return TaxCodeDetail != null && TaxCodeDetail.IsDirty;
        }

        /// <summary>
        /// The returned task is not awaited, so the setter returns before the country list arrives.
        /// </summary>
        private void OnEUCountryChanged()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            Task releaseTask = SetCountriesAsync(new CountryRequest
            {
                IsEUMember = IsEUCountry
            }, token);
        }

        private void OnSelectedCountryChanged()
        {
            if (TaxCodeDetail != null)
            {
                // A null selection writes an empty string rather than null into the tax code's
                // country id.
                TaxCodeDetail.CntId = SelectedCountry != null ? SelectedCountry.CntId : string.Empty;
            }
        }

        /// <summary>
        /// The old wrapper is detached and set to null before the fetch, so during the call, and
        /// after a cancelled or empty result, TaxCodeDetail stays null. In that state Validate
        /// fails and save stays disabled.
        /// </summary>
        private async Task SetTaxCodeDetailsAsync(string taxId, CancellationToken token)
        {
            if (TaxCodeDetail != null)
            {
                TaxCodeDetail.PropertyChanged -= TaxCodeDetailsPropertyChanged;
                TaxCodeDetail.Cleanup();

                TaxCodeDetail = null;
            }

            TaxCodeMain taxCodeDetails = null;
            AddIsBusy();

            try
            {
                taxCodeDetails = await VMService.DataService.AccountsServiceCoreAPI.GetTaxCodeAndRateByTaxId(taxId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (taxCodeDetails != null)
            {
                // Loaded codes and new codes are wrapped with different constructor flags; the
                // subscription restores command re-evaluation for the new instance.
                TaxCodeDetail = new TaxCodeMainWrapperViewModel(taxCodeDetails, NavigationContext, true, true);
                TaxCodeDetail.PropertyChanged += TaxCodeDetailsPropertyChanged;
            }
        }

        /// <summary>
        /// SelectedCountry is cleared through the property so the tax code's country id is blanked
        /// as well. A null result becomes an empty list, and a cancelled call leaves the previous
        /// Countries in place.
        /// </summary>
        private async Task SetCountriesAsync(CountryRequest filter, CancellationToken token)
        {
            SelectedCountry = null;

            AddIsBusy();

            try
            {
                List<CountryDetails> countries = await VMService.DataService.SSSharedAPI.GetCountries(filter, token);
                Countries = countries != null ? countries.ToList() : new List<CountryDetails>();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Any property change on the tax code re-checks every command, which is how editing a
        /// field enables save.
        /// </summary>
        private void TaxCodeDetailsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Registered from Initialise; the rule returns an error message for a missing country or
        /// one with a blank id, and null when valid.
        /// </summary>
        private void AddValidations()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedCountry), () =>
            {
                if (SelectedCountry == null || string.IsNullOrWhiteSpace(SelectedCountry.CntId))
                {
                    return "Country cannot be blank.";
                }
                return null;
            });
        }

        /// <summary>
        /// Both validations always run because the tax code's result is computed first; the save
        /// proceeds only if both pass, and a missing tax code counts as a failure.
        /// </summary>
        public override bool Validate()
        {
            bool isValidationSuccesful = false;

            if (TaxCodeDetail != null)
            {
                isValidationSuccesful = TaxCodeDetail.Validate();
            }

            return base.Validate() && isValidationSuccesful;

        }
        #endregion

        #region Overrides

        protected override void Initialise()
        {
            AddValidations();
        }
        public override void RaiseCommandChanges()
        {
            if (_saveTaxCommand != null)
            {
                _saveTaxCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Countries load with a null filter before parameters are read, so the country match below
        /// has data. A blank or missing TaxId creates a new active tax code. A parameter that is
        /// not a dictionary creates no tax code at all, leaving save disabled.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            Title = "Add Tax";

            string taxId = string.Empty;

            SelectedCountry = null;

            CanEdit = true;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await SetCountriesAsync(null, token);

            Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;

            if (parameterDictionary != null)
            {
                if (parameterDictionary.ContainsKey("TaxId"))
                {
                    taxId = Convert.ToString(parameterDictionary["TaxId"]);
                }
                if (!string.IsNullOrWhiteSpace(taxId))
                {
                    CanEdit = false;
                    Title = "Edit Tax";

                    await SetTaxCodeDetailsAsync(taxId, token);

                    if (Countries != null && Countries.Any() && TaxCodeDetail != null)
                    {
                        // Assigning the backing field skips OnSelectedCountryChanged, so the
                        // loaded country id is not overwritten; no matching id leaves the
                        // selection null, and the raised notification refreshes the binding.
                        _selectedCountry = Countries.FirstOrDefault(x => x.CntId == TaxCodeDetail.CntId);
                        RaisePropertyChanged(() => SelectedCountry);
                    }
                }
                else
                {
                    TaxCodeDetail = new TaxCodeMainWrapperViewModel(new TaxCodeMain
                    {
                        Active = true,
                    }, NavigationContext, false, true);
                    TaxCodeDetail.PropertyChanged += TaxCodeDetailsPropertyChanged;
                }
            }

        }

        /// <summary>
        /// Detaches the handler before cleaning up the tax code and clears the country list; the
        /// command is dropped so the next access rebuilds it.
        /// </summary>
        public override void Cleanup()
        {
            if (TaxCodeDetail != null)
            {
                TaxCodeDetail.PropertyChanged -= TaxCodeDetailsPropertyChanged;
                TaxCodeDetail.Cleanup();
                TaxCodeDetail = null;
            }
            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }
            _selectedCountry = null;
            _saveTaxCommand = null;
            base.Cleanup();
        }
        #endregion Overrides
    }
}
