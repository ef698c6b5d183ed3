/*
 * Collects an accounting company and an as-at date and queues the unallocated cash report as an
 * Excel export. The company lookup's callback sets AccountingCompanyId, fetches the company
 * through the accounts service and then refreshes command state. PrintCommand runs Print, which
 * validates and starts PrintExport without awaiting it. PrintExport loads the report definition,
 * fills the @COY_ID and @AsAtDate parameters, submits it under a fresh cancellation token and
 * broadcasts the returned request ID through the MvvmLight messenger. The selection handler and
 * PrintExport both replace the same current cancellation token.
 */
#region Namespace

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using System.Linq;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

#endregion Namespace

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class UnallocatedCashDialogViewModel : BaseNavigationViewModel
    {
        #region Class Variables

        /// <summary>
        /// Request ID from the InitiateReportRequest call in PrintExport; it is passed to
        /// SendRequestMessenger only when not blank.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Company picker created in Initialise; Cleanup disposes it and clears the field.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;

        private RelayCommand _printCommand;

        #endregion Class Variables

        #region Public properties

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        private string _accountingCompanyId;

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        private DateTime? _asAtDate;

        public DateTime? AsAtDate
        {
            get { return _asAtDate; }
            set
            {
                Set(() => AsAtDate, ref _asAtDate, value);
            }
        }

        #endregion Public Properties

        #region Constructors

        public UnallocatedCashDialogViewModel() : base("Unallocated Cash", "Unallocated Cash", null)
        { }

        #endregion Constructors

        #region Relay Commands

        /// <summary>
        /// Created on first access and reused; Cleanup clears the field.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        #endregion Relay Commands

        #region Initialisation

        protected override async void Initialise()
        {
            // The default is set before the rules are added, so the as-at rule starts with a
            // value.
            AsAtDate = DateTime.Now;
            AddValidationRule();
            // The lookup is given AccountingCompanyLookup_SelectedItemChanged as its selection
            // callback.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            // Base initialisation runs last, after the rules and the lookup exist.
            base.Initialise();
        }

        private async void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            // Reads the ID from the preview itself, while the fetch below uses its Entity; a
            // cleared selection stores null, which fails validation.
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            if (accountingCompany != null && accountingCompany.Entity != null)
            {

                // Replaces the current token before the fetch; PrintExport replaces the same token
                // when it runs.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AccountingCompanyPreview entity = null;
                AddIsBusy();
                try
                {
                    // The fetch passes IsCalledFromAP = false. Cancellation is swallowed, and the
                    // busy state is cleared in finally either way.
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest { AccountingCompanyId = accountingCompany.Entity.AccountingCompanyId, IsCalledFromAP = false }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // Runs on every selection change, a cleared one included, so bound commands re-query
            // their state.
            RaiseCommandChanges();
        }

        private void AddValidationRule()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
                string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null
            );

            // Returns the message when no date is set and an empty string otherwise.
            AddPropertyValidation(() => AsAtDate, () =>
            {
                var error = string.Empty;
                if (!AsAtDate.HasValue && !AsAtDate.HasValue)
                {
                    error = "As at date is missing.";
                }
                return error;
            });
        }

        #endregion Initialisation

        #region PrintReport

        private void Print()
        {
            // Starts the export only when every rule passes; the task is not awaited, so Print
            // returns at once.
            if (this.Validate())
            {
                var printTask = PrintExport();
            }
        }

        private async Task PrintExport()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Looks up the definition by the key of ReportMaster.UnallocatedCash; cancellation
                // leaves reportRequest null and leads to the "No details found." alert.
                reportRequest = await VMService.DataService.ReportMaintainerService
                    .GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.UnallocatedCash), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // Sets the export format to Excel Open XML.
                reportRequest.ReportFormat = ReportExportTypes.ExcelOpenXml;
                // Matching is by substring on the parameter name; a parameter that matches neither
                // marker keeps its existing value.
                foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                    }
                    if (reportParameter.ParameterName.Contains("@AsAtDate"))
                    {
                        // Passes the nullable AsAtDate as it is, without trimming the time.
                        reportParameter.ValueToSet = new List<object> { AsAtDate };
                    }
                }

                AddIsBusy();
                // A new token is created for the submission, so it does not reuse the lookup's
                // token.
                ReleaseCurrentCancelationToken();
                var tokenActual = CreateCurrentCancelationToken();                
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, tokenActual);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A blank ID counts as a failed submission and produces the error alert.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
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

        private void SendRequestMessenger(string _reportRequestId)
        {
            var detail = new CustomQueueRequest()
            {
                RequestId = _reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };
            // Broadcasts an Unchanged entity message that carries this view's NavigationContext.ID
            // and asks for the file to be opened and a download message to be shown.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(detail, ChangeTypes.Unchanged, NavigationContext.ID));
        }

        #endregion PrintReport

        /// <summary>
        /// Releases the command, the lookup and the company ID before base.Cleanup.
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
            _accountingCompanyId = null;

            base.Cleanup();
        }
    }
}
