/*
 * Lets the user add a tax rate to an existing tax code. Refresh loads the code named by the
 * "TaxId" navigation parameter into a TaxCodeMainWrapperViewModel. SaveTaxCommand turns that
 * wrapper's percentage and effective date into a TaxCodeRateMain and sends it to the accounts
 * service. Loading and saving use the same cancellation-token slot, and each releases the current
 * token before creating its own. The wrapper's PropertyChanged events call RaiseCommandChanges, so
 * the save command is enabled only while a wrapper is loaded and dirty. After a successful save,
 * other view models are told through the MVVM Light messenger, and the view closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MaintainTaxCode
{
    public class AddTaxRateViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the tax code being edited; it is null until Refresh loads one, and it is null
        /// again after Cleanup.
        /// </summary>
        private TaxCodeMainWrapperViewModel _taxRateDetail;
        public TaxCodeMainWrapperViewModel TaxRateDetail
        {
            get
            {
                return _taxRateDetail;
            }

            set
            {
                Set(() => TaxRateDetail, ref _taxRateDetail, value);
            }
        }

        private RelayCommand _saveTaxCommand;
        public RelayCommand SaveTaxCommand
        {
            get
            {
                // The command is created on first access, so _saveTaxCommand stays null until
                // something binds to or reads this property.
                return _saveTaxCommand ?? (_saveTaxCommand = new RelayCommand(SaveTaxCode, CanSaveTaxCode));
            }
        }

        public AddTaxRateViewModel()
            : base("Add Tax Rate", "Add Tax Rate", null)
        {
            // In design mode, 100 is used only as a sample percentage for the designer preview.
            int percentageAttribute = 100;
            if (IsInDesignMode)
            {
                TaxRateDetail = new TaxCodeMainWrapperViewModel(new TaxCodeMain() { CntId = "IND", CountryDesc = "India", TaxCode = "TVR", TaxDesc = "TVR desc" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false, false);
                TaxRateDetail.TaxRatePercentage = percentageAttribute;
                TaxRateDetail.TaxEffectiveDate = DateTime.Now.AddDays(5);
            }
        }

        public override bool Validate()
        {
            // Starts false, so a missing TaxRateDetail makes the whole validation fail.
            bool isDisplayBaseValid = false;

            if (TaxRateDetail != null)
            {
                // The detail's own validation runs before base.Validate(), because both results
                // are combined on the return line.
                isDisplayBaseValid = TaxRateDetail.Validate();
            }

            return base.Validate() && isDisplayBaseValid;
        }

        protected async override void Refresh(object parameter)
        {
            // The previous token is released before a new one is made, so a load and a save never
            // share a token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;

            // The old wrapper is unhooked and cleaned up before it is replaced. Otherwise its
            // PropertyChanged events would still run RaiseCommandChanges on this view model.
            if (TaxRateDetail != null)
            {
                TaxRateDetail.PropertyChanged -= TaxRateDetailsPropertyChanged;
                TaxRateDetail.Cleanup();
                TaxRateDetail = null;
            }

            if (parameter != null)
            {
                // Without a "TaxId" entry nothing is loaded, TaxRateDetail stays null, and both
                // Validate and CanSaveTaxCode return false.
                if (parameterDictionary.ContainsKey("TaxId"))
                {
                    var taxId = Convert.ToString(parameterDictionary["TaxId"]);
                    TaxCodeMain taxRateDetails = null;

                    this.AddIsBusy();

                    try
                    {
                        // If the call is cancelled, taxRateDetails stays null and no wrapper is
                        // created.
                        taxRateDetails = await this.VMService.DataService.AccountsServiceCoreAPI.GetTaxCodeAndRateByTaxId(taxId, token);
                    }
                    catch (System.OperationCanceledException)
                    {
                        // No action required as standard navigation    
                    }
                    finally
                    {
                        // The busy count is decremented in finally, so it stays balanced with
                        // AddIsBusy even when the call throws.
                        this.RemoveIsBusy();
                    }

                    if (taxRateDetails != null)
                    {
                        // The handler is attached only to a wrapper built from data that was
                        // actually loaded.
                        TaxRateDetail = new TaxCodeMainWrapperViewModel(taxRateDetails, NavigationContext, false, true);
                        TaxRateDetail.PropertyChanged += TaxRateDetailsPropertyChanged;
                    }
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            // The field is checked directly, so the command is not created just to raise
            // CanExecuteChanged.
            if (_saveTaxCommand != null)
            {
                _saveTaxCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private async void SaveTaxCode()
        {
            // Scales the entered percentage down by 100 to get the rate sent to the service. For
            // example, a percentage of 15 is sent as 15 / 100.
            int percentageAttribute = 100;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            //To check Validation
            if (Validate())
            {
                // Starts as an empty response, so a cancelled save still leaves a non-null
                // response for the checks below.
                UpdateResponse<string> response = new UpdateResponse<string>();
                TaxCodeRateMain request = new TaxCodeRateMain()
                {
                    TaxId = TaxRateDetail.TaxId,
                    TcrRate = TaxRateDetail.TaxRatePercentage / percentageAttribute,
                    TcrEffectiveDate = TaxRateDetail.TaxEffectiveDate.Value,
                    Active = true
                };
                this.AddIsBusy();

                try
                {
                    response = await this.VMService.DataService.AccountsServiceCoreAPI.SaveTaxRate(request, token);
                }
                catch (System.OperationCanceledException)
                {
                    // No action required as standard navigation                   
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                //To check for Errors ot Failure
                if (response != null && response.RecordsAffected > 0)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Information, "Saved successfully.");

                    // Sends a wrapper built with no tax code. It acts as a change signal to any
                    // recipient registered for TaxCodeMainWrapperViewModel messages, not as data.
                    Messenger.Default.Send<TaxCodeMainWrapperViewModel>(new TaxCodeMainWrapperViewModel(null, NavigationContext, false, false));

                    this.CloseAfterSave();
                }
                else
                {
                    #region Failure
                    // A message from the service is shown as it is. Otherwise a generic "Tax Rate
                    // save failed" alert is shown.
                    if (response != null && !string.IsNullOrWhiteSpace(response.Result))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, response.Result);
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} save failed", "Tax Rate"));
                    }
                    #endregion
                }
            }
        }

        private bool CanSaveTaxCode()
        {
            // Requires a loaded wrapper with unsaved changes. IsDirty is re-read whenever the
            // wrapper raises PropertyChanged.
            return TaxRateDetail != null && TaxRateDetail.IsDirty;
        }

        private void TaxRateDetailsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the wrapper re-evaluates every command's CanExecute.
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Does the same unhooking as Refresh, so the wrapper no longer calls back into this
            // view model after cleanup.
            if (TaxRateDetail != null)
            {
                TaxRateDetail.PropertyChanged -= TaxRateDetailsPropertyChanged;
                TaxRateDetail.Cleanup();
                TaxRateDetail = null;
            }
            base.Cleanup();
        }
    }
}
