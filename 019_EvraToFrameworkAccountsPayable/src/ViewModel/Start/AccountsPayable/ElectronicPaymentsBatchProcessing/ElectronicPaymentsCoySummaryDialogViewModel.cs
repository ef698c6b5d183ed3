/*
 * Shows the per-company payment details of one batch chosen in the batch status dialog. Refresh
 * unpacks the "SelectedBatch" and "IsCalledFromEntity" entries sent by that dialog, then loads the
 * batch's details through GetBatchDetailsByBatchId. The navigate command opens entity accounts
 * payable for a chosen row's company and pay run. Cleanup releases the list, the batch row and the
 * command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ElectronicPaymentsBatchProcessing
{
    /// <summary>
    /// The <see cref="ElectronicPaymentsCoySummaryDialogViewModel" />.
    /// </summary>
    public class ElectronicPaymentsCoySummaryDialogViewModel : BaseNavigationViewModel
    {
        SpecialisedObservableCollection<EPaymentBatchDetailsResponseViewModel> _successfulList;
        InvoiceTaskBatchResponseViewModel _selectedBatch;
        /// <summary>
        /// True when the batch status dialog was in entity scope rather than vessel scope.
        /// </summary>
        bool _isCalledFromEntity;
        RelayCommand<EPaymentBatchDetailsResponseViewModel> _navigateToAccountsPayableCommand;
        #region Properties
 
        public SpecialisedObservableCollection<EPaymentBatchDetailsResponseViewModel> SuccessfulList
        {
            get { return _successfulList; }
            set { Set(() => SuccessfulList, ref _successfulList, value); }
        }
        public InvoiceTaskBatchResponseViewModel SelectedBatch
        {
            get { return _selectedBatch; }
            set { Set(() => SelectedBatch, ref _selectedBatch, value); }
        }
        public bool IsCalledFromEntity
        {
            get { return _isCalledFromEntity; }
            set { Set(() => IsCalledFromEntity, ref _isCalledFromEntity, value); }
        }

        #region Command Objects
        public RelayCommand<EPaymentBatchDetailsResponseViewModel> NavigateToAccountsPayableCommand
        {
            get
            {
                // Built on first access. Cleanup nulls it, so a later access builds a new one.
                return _navigateToAccountsPayableCommand ?? (_navigateToAccountsPayableCommand = new RelayCommand<EPaymentBatchDetailsResponseViewModel>(NavigateToAccountsPayable));
            }
        }
        #endregion Command Objects
        #endregion Properties

        #region Constructors

        /// <summary>
        /// The batch and rows set here appear only in the designer.
        /// </summary>
        public ElectronicPaymentsCoySummaryDialogViewModel() : base("Coy Summary", "Coy Summary", null)
        {
            if (IsInDesignMode)
            {
                SelectedBatch = new InvoiceTaskBatchResponseViewModel()
                {
                    BatchId = "VRGP00000763",
                    BatchCreationTime = new DateTime(2019, 9, 9, 11, 30, 17),
                };
                this.SuccessfulList = new SpecialisedObservableCollection<EPaymentBatchDetailsResponseViewModel>();
                this.SuccessfulList.Add(new EPaymentBatchDetailsResponseViewModel()
                {
                    AccountingCompanyId = "MK01",
                    PayRunNumber = "VRGP00000763",                    
                });
                this.SuccessfulList.Add(new EPaymentBatchDetailsResponseViewModel()
                {
                    AccountingCompanyId = "MK01",
                    PayRunNumber = "VRGP00000764",
                });
                this.SuccessfulList.Add(new EPaymentBatchDetailsResponseViewModel()
                {
                    AccountingCompanyId = "MK01",
                    PayRunNumber =  "VRGP00000765",
                });
            }
        }
        #endregion Constructors

        #region Methods

        protected override async void Refresh(object parameter)
        {
            // A null parameter leaves the dialog as it is. Otherwise the dictionary needs both
            // keys, with a bool stored under IsCalledFromEntity.
            if (parameter != null)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                SelectedBatch = parameterDictionary["SelectedBatch"] as InvoiceTaskBatchResponseViewModel;
                IsCalledFromEntity = (bool)parameterDictionary["IsCalledFromEntity"];
                // Loaded after SelectedBatch is set, because the request uses its batch id.
                SuccessfulList = await GetBatchDetailsByBatchId();
            }
        }
        /// <summary>
        /// Uses the same pattern as the batch status search. The result starts empty, cancellation
        /// is absorbed, and a missing or empty result gives an empty collection, so SuccessfulList
        /// is never set to null here.
        /// </summary>
        private async Task<SpecialisedObservableCollection<EPaymentBatchDetailsResponseViewModel>> GetBatchDetailsByBatchId()
        {
            var taskList = new SpecialisedObservableCollection<EPaymentBatchDetailsResponseViewModel>();
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();           
            List<EPaymentBatchDetailsResponse> result = new List<EPaymentBatchDetailsResponse>();
            try
            {
                AddIsBusy();
                result = await VMService.DataService.AccountsServiceCoreAPI.GetEPaymentDetailsByBatchId(SelectedBatch.BatchId, token);
            }
            catch (OperationCanceledException)
            {
                // Cancelled.
            }
            finally
            {
                if (result != null && result.Any())
                {
                    var batchDetails = result.Select(x => new EPaymentBatchDetailsResponseViewModel(x, NavigationContext)).ToList();
                    taskList = new SpecialisedObservableCollection<EPaymentBatchDetailsResponseViewModel>(this.NavigationContext, batchDetails);
                }
                // Runs in finally so the busy count falls on every path.
                RemoveIsBusy();
            }
            return taskList;
        }
      
        private void NavigateToAccountsPayable(EPaymentBatchDetailsResponseViewModel selectedPayment)
        {
            // The flag marks where the navigation came from. Company id and pay run number come
            // from the chosen detail row.
            var parameterDictionary = new Dictionary<string, object>
            {
                { "IsFromElectronicPaymentBatchStatus", true },
                { "CoyId", selectedPayment.AccountingCompanyId },
                { "PayrunNumber", selectedPayment.PayRunNumber }
            };
            VMService.ModuleNavigationService.AccountsPayable.NavigateToEntityAccountsPayableFromElectronicPayments(parameterDictionary);
        }
      
        /// <summary>
        /// Cleans the up.
        /// </summary>
        public override void Cleanup()
        {
            if (_successfulList != null)
            {
                _successfulList.Clear();
                _successfulList = null;
            }
            if (_selectedBatch != null)
            {
                // The batch row passed in by the status dialog is cleaned up here, not only
                // released.
                _selectedBatch.Cleanup();
                _selectedBatch = null;
            }
            _navigateToAccountsPayableCommand = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
