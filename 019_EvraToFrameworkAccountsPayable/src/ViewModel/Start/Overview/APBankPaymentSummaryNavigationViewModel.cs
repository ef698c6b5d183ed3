/*
 * Holds the bank summary shown for one accounting company in the overview navigation. At design
 * time the constructor fills APSummary with fixed sample data. At run time APSummary stays null
 * until RefreshAsync runs. RefreshAsync turns its parameter into a company id, fetches the summary
 * through the accounts service and then replaces APSummary with a new child view model, which
 * either wraps the result or is empty. Cleanup releases the current child before the base cleanup
 * runs.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.Overview
{
    using System;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services.Default;

    #region ViewModel

    public class APBankPaymentSummaryNavigationViewModel : BaseNavigationViewModel
    {
        #region Constructor

        public APBankPaymentSummaryNavigationViewModel() :
            base("Bank Details")
        {
            // The sample data lets the view render without a service call, and it is built with
            // the design navigation context rather than a live one; outside design mode nothing is
            // assigned here.
            if (IsInDesignMode)
            {
                var data = new APOverviewBankSummary()
                {
                    AccountingCompanyId = "MK01",
                    BaseCurrency = "USD",
                    ManagementVesselName = "MIKKEL",
                    SelectForPaymentTotal = 2072.25M,
                    BankDetails = new System.Collections.Generic.List<DataServices.Shared.Contracts.Accounts.AccountingCompanyBankDetail>()
                    {
                        new DataServices.Shared.Contracts.Accounts.AccountingCompanyBankDetail()
                        {
                            AccountDesc = "DEPRECIATION FOR PERIOD",
                            BankBalance = -614.18M,
                            BankBalanceConvertedAmount = -2254.04M,
                            CurrencyId = "AED",
                            ChartDetailAccountNo = "1110111",
                            InvoicePaymentTypeId = "E",
                            InvoicePaymentType = "Electronic Transfer"
                        },
                        new DataServices.Shared.Contracts.Accounts.AccountingCompanyBankDetail()
                        {
                            AccountDesc = "CITIBANK LONDON",
                            BankBalance = 308.38M,
                            BankBalanceConvertedAmount = 308.38M,
                            CurrencyId = "USD",
                            ChartDetailAccountNo = "1211000",
                            InvoicePaymentTypeId = "X",
                            InvoicePaymentType = "Manual Transfer"
                        },
                        new DataServices.Shared.Contracts.Accounts.AccountingCompanyBankDetail()
                        {
                            AccountDesc = "VESSEL CASH",
                            BankBalance = 75355.92M,
                            BankBalanceConvertedAmount = 75355.92M,
                            CurrencyId = "USD",
                            ChartDetailAccountNo = "1210100"
                        }
                    }
                };

                APSummary = new APOverviewBankSummaryViewModel(data, NavigationContext.DesignContext());
            }
        }

        #endregion Constructor

        #region RefreshAsync

        public override async Task RefreshAsync(object parameter)
        {
            // Convert.ToString gives an empty string for a null parameter, so null, empty and
            // whitespace ids all reach the final else branch and produce an empty summary without
            // calling the service.
            string accountingCompanyId = Convert.ToString(parameter);

            if (!string.IsNullOrWhiteSpace(accountingCompanyId))
            {
                Contracts.Custom.Accounts.APOverviewBankSummary apSummary = null;

                // Each refresh replaces the current cancellation token with a new one, and that
                // new token is the one handed to the service call below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy state is
                // undone whether the call returns, is cancelled or throws.
                AddIsBusy();

                // A cancelled fetch is swallowed and leaves apSummary null. Any other exception
                // leaves RefreshAsync after the busy state is removed, and APSummary is not
                // reassigned.
                try
                {
                    apSummary = await VMService.DataService.AccountsServiceCoreAPI.GetAPBankSummaryByCoyId(accountingCompanyId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null summary can mean either that the service returned nothing or that the
                // call was cancelled; both cases give an empty summary view model instead of
                // keeping the previous one.
                if (apSummary != null)
                {
                    APSummary = new APOverviewBankSummaryViewModel(apSummary, NavigationContext);
                }
                else
                {
                    APSummary = new APOverviewBankSummaryViewModel(NavigationContext);
                }
            }
            else
            {
                APSummary = new APOverviewBankSummaryViewModel(NavigationContext);
            }
        }

        #endregion RefreshAsync

        #region APSummary

        private APOverviewBankSummaryViewModel _aPSummary;

        public APOverviewBankSummaryViewModel APSummary
        {
            get
            {
                return _aPSummary;
            }
            set
            {
                // MvvmLight's Set stores the value and raises the property-changed notification
                // only when the new value differs from the old one.
                Set(() => APSummary, ref _aPSummary, value);
            }
        }

        #endregion APSummary

        #region Cleanup

        /// <summary>
        /// Calls Cleanup on the child and then clears the backing field directly, which bypasses
        /// the setter, so no change notification is raised; the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_aPSummary != null)
            {
                _aPSummary.Cleanup();
                _aPSummary = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup
    }

    #endregion ViewModel
}
