/*
 * Lets the user pick an accounting company and queue the aged debtors report for it as an Excel
 * export. The lookup's selection callback copies the chosen company id into AccountingCompanyId,
 * and a validation rule requires that id before PrintCommand goes further. Printing fetches the
 * report definition by its key, puts the id into any parameter whose name contains @CoyID, and
 * submits the definition to the report queue. Each of the two remote calls runs under its own
 * freshly created cancellation token and holds the busy state only while it runs. When a request
 * id comes back, a message carrying it is broadcast with flags asking for the downloaded file to
 * be opened and a success message shown.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class AgedDebtorsReportViewModel : BaseNavigationViewModel
    {
        #region Field Variables
        /// <summary>
        /// Backing field of AccountingCompanyLookup; Cleanup works on this field directly,
        /// disposing the lookup and then setting the field to null.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        #endregion

        #region Properties       
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set
            {
                // MvvmLight's Set raises property-changed only when the new value differs from the
                // stored one.
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            // Created on first read and cached; Cleanup drops the cached instance.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }
        #endregion

        #region Constructors/destructor
        public AgedDebtorsReportViewModel() : base("Aged Debtors", "Aged Debtors") { }
        #endregion

        #region Overrides
        protected override void Initialise()
        {
            AddValidationRule();
            // Built after the validation rule is registered; the callback passed here keeps
            // AccountingCompanyId in step with the lookup's selection.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            base.Initialise();
        }

        #endregion

        #region Methods       
        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            // A cleared selection arrives as null and sets the id to null, so the validation rule
            // fails on the next print.
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
        }

        /// <summary>
        /// async void because it is the command handler; the catch turns any failure from
        /// PrintExport other than the cancellations it handles itself into an error alert.
        /// </summary>
        private async void Print()
        {
            if (Validate())
            {
                try
                {
                    await PrintExport();
                }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
        }
        private void AddValidationRule()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                // Null, empty or whitespace-only ids fail with this message; returning null marks
                // the property valid.
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null;
            });
        }
        private async Task PrintExport()
        {
            string reportRequestId = null;
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // Each remote call gets its own token: the current one is released and a new one
            // created here, and again before the queue request.
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // If this call is cancelled, reportRequest stays null and the user sees the 'No
                // details found.' alert below.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.AgedDebtorsReport.GetKeyValue(), token);
            }
            catch (OperationCanceledException) { /* DO NOTHING */ }
            finally { RemoveIsBusy(); }
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.Excel;
                foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    // Matching is a case-sensitive substring test, so every parameter whose name
                    // contains @CoyID receives the id as a one-element list; other parameters keep
                    // the values the definition came with.
                    if (reportParameter.ParameterName.Contains("@CoyID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                }
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token1 = CreateCurrentCancelationToken();

                try
                {
                    reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException) { /* DO NOTHING */ }
                finally { RemoveIsBusy(); }
                // An empty or whitespace id, including the null left by a cancelled call, is
                // reported as a failure and nothing is broadcast.
                if (!string.IsNullOrWhiteSpace(reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest _customDetails = new CustomQueueRequest();
            _customDetails.RequestId = reportRequestId;
            _customDetails.OpenDownloadedFile = true;
            _customDetails.ShowFileDownloadedMessage = true;
            _customDetails.SuccessMessage = "Report generated successfully.";
            // Sent on the default messenger as a Modify change tagged with this view's
            // NavigationContext.ID.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(_customDetails, ChangeTypes.Modify, NavigationContext.ID));
        }
        #region Dispose
        /// <summary>
        /// Cleans up the lookup before releasing the command and calling the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
