/*
 * Loads the bank details of a crew beneficiary for a dialog and exposes them through a bindable
 * property. Refresh reads an id under the PeriodTranAllotmentId key from a parameter dictionary.
 * It then fetches the matching beneficiary list from the accounts service and keeps the first
 * entry. Cleanup drops that entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    public class BeneficiaryBankDetailDialogViewModel : BaseNavigationViewModel
    {
        private string _ptaId;
        private CrewBeneficiaryDetailResponse _bankAccountDetails;
        public CrewBeneficiaryDetailResponse BankAccountDetails
        {
            get { return _bankAccountDetails; }
            set { Set(() => BankAccountDetails, ref _bankAccountDetails, value); }
        }

        public BeneficiaryBankDetailDialogViewModel() : base("Beneficiary Bank Detail", "Beneficiary Bank Detail", null)
        {

        }

        protected async override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    var parameterDictionary = parameter as Dictionary<string, object>;

                    if (parameterDictionary.ContainsKey("PeriodTranAllotmentId"))
                    {
                        // A non-string value yields null and skips the fetch, while a missing key
                        // keeps the id from the previous refresh.
                        _ptaId = parameterDictionary["PeriodTranAllotmentId"] as string;
                    }
                }
                if (!string.IsNullOrWhiteSpace(_ptaId))
                {
                    await GetBeneficiaryBankDetailsAsync();
                }
            }
            // Runs only after any fetch has finished, since that call is awaited.
            base.Refresh(parameter);
        }

        private async Task GetBeneficiaryBankDetailsAsync()
        {
            var token = CreateCurrentCancelationToken();
            List<CrewBeneficiaryDetailResponse> response = null;
            // Paired with RemoveIsBusy in the finally block so the busy state clears even when the
            // call is cancelled or throws.
            AddIsBusy();

            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetCrewBeneficiaryDetails(_ptaId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation or an empty list, the previously loaded details stay in place.
            if (response != null && response.Any())
            {
                BankAccountDetails = response.FirstOrDefault();
            }
        }
        public override void Cleanup()
        {
            if (_bankAccountDetails != null)
            {
                _bankAccountDetails = null;
            }
            base.Cleanup();
        }
    }
}
