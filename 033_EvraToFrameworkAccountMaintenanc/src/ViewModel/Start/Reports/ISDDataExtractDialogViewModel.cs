using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// This Class handles all ISD Data Extract Report Calls.
    /// </summary>
    public class ISDDataExtractDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        private string _reportRequestId;
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isFi;
        private bool _isNfi;
        private bool _isLeisureExt;
        private bool _isOffshore;
        private RelayCommand _printCommand;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Gets or Sets the Accounting Company Lookup.
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get => _accountingCompanyLookup;
            set => Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
        }

        /// <summary>
        /// Gets or Sets the Accounting Company ID.
        /// </summary>
        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        /// <summary>
        /// Gets or Sets the From Date.
        /// </summary>
        public DateTime? FromDate
        {
            get => _fromDate;
            set => Set(() => FromDate, ref _fromDate, value);
        }

        /// <summary>
        /// Gets or Sets the To Date.
        /// </summary>
        public DateTime? ToDate
        {
            get => _toDate;
            set => Set(() => ToDate, ref _toDate, value);
        }

        /// <summary>
        /// Gets or Sets a value indicating whether is FI.
        /// </summary>
        public bool IsFi
        {
            get => _isFi;
            set => Set(() => IsFi, ref _isFi, value);
        }

        /// <summary>
        /// Gets or Sets a value indicating whether is NFI.
        /// </summary>
        public bool IsNfi
        {
            get => _isNfi;
            set => Set(() => IsNfi, ref _isNfi, value);
        }

        /// <summary>
        /// Gets or Sets a value indicating whether is Leisure Ext.
        /// </summary>
        public bool IsLeisureExt
        {
            get => _isLeisureExt;
            set => Set(() => IsLeisureExt, ref _isLeisureExt, value);
        }

        /// <summary>
        /// Gets or Sets a value indicating whether is Offshore.
        /// </summary>
        public bool IsOffshore
        {
            get => _isOffshore;
            set => Set(() => IsOffshore, ref _isOffshore, value);
        }

        /// <summary>
        /// Gets or Sets the Print Command.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        #endregion Public Properties

        #region Contructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ISDDataExtractDialogViewModel"/> class.
        /// </summary>
        public ISDDataExtractDialogViewModel() : base("ISD Data Extract Report", "ISD Data Extract Report", null)
        {
        }

        #endregion Contructor

        #region Protected Methods

        /// <summary>
        /// This method initializes child viewmodels.
        /// </summary>
        protected override async void Initialise()
        {
            IsFi = true;

            AddValidationRule();

            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);

            // C2-1321 - This code is used to get the ReportGeneration response message
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

            base.Initialise();
        }

        /// <summary>
        /// This method raises when Accounting Company Lookup Selected Item Changed.
        /// </summary>
        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            RaiseCommandChanges();
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// This method validates control property.
        /// </summary>
        private void AddValidationRule()
        {
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null);
            AddPropertyValidation(() => FromDate, () => {
                var message = string.Empty;
                if (!FromDate.HasValue)
                {
                    message = "From date is missing.";
                }

                return message;
            });

            AddPropertyValidation(() => ToDate, () => {
                var message = string.Empty;
                if (!ToDate.HasValue)
                {
                    message = "To date is missing.";
                }

                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }

                return message;
            });
        }

        /// <summary>
        /// This method prints Report Document.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                var task = PrintAsync();
            }
        }

        /// <summary>
        /// This method prints Report Document.
        /// </summary>
        private async Task PrintAsync()
        {
            string reportType = null;
            if (IsFi)
            {
                reportType = "GLAS00000001";
            }
            else if (IsNfi)
            {
                reportType = "GLAS00000002";
            }
            else if (IsLeisureExt)
            {
                reportType = "GLAS00000003";
            }
            else if (IsOffshore)
            {
                reportType = "GLAS00000004";
            }

            var grossMarginReportRptRequest = new GrossMarginReportRptRequest
            {
                AccountingCompanyId = AccountingCompanyId,
                FromDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day),
                ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day),
                ReportType = reportType
            };

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _reportRequestId = null;

            if (grossMarginReportRptRequest != null)
            {
                try
                {
                    _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.GrossMarginReportExport(grossMarginReportRptRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    //Alert user of the outcome
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
                else
                {
                    //Alert user of the outcome
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// C2-1321 - This method is used to open generated report message.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    //Alert user of the outcome
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
                else
                {
                    //Alert user of the outcome
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                }
            }
        }

        #endregion Private Methods

        #region Cleanup

        /// <summary>
        /// Releases resources.
        /// </summary>
        public override void Cleanup()
        {
            if (_printCommand != null)
            {
                _printCommand = null;
            }

            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
