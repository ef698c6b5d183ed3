/*
 * Lets the user choose an accounting company and queues the aged recharges report for it as an XSL
 * export. The company lookup created in Initialise copies the selected company's id and name into
 * AccountingCompanyId and AccountingCompanyname. Print validates the required company, then starts
 * PrintExport: it loads the report definition by file name, fills the company id and name
 * parameters, and submits the definition to the shared report API, with each call under its own
 * cancellation token and busy mark. A returned request id is announced and broadcast through the
 * messenger, and a missing definition or an empty id shows a warning. Cleanup releases the command
 * and the lookup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityAgedRechargesDialogViewModel : BaseNavigationViewModel
    {
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private string _accountingCompanyname;
        private RelayCommand _printCommand;

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }
        /// <summary>
        /// The name is kept only to fill the report's company-name parameter in PrintExport.
        /// </summary>
        public string AccountingCompanyname
        {
            get { return _accountingCompanyname; }
            set { Set(() => AccountingCompanyname, ref _accountingCompanyname, value); }
        }

        public EntityAgedRechargesDialogViewModel()
            : base("Aged Recharges", "Aged Recharges")
        {
        }

        public RelayCommand PrintCommand
        {
            // Created on first read and reused after that; Cleanup sets the field to null, so a
            // later read builds a new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        protected override async void Initialise()
        {
            AddValidationRule();
            // Created after the validation rule is added; the lookup reports each selection to
            // AccountingCompanyLookup_SelectedItemChanged.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            base.Initialise();
        }

        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            // With the null-conditional operator, a cleared selection sets both id and name to
            // null, and the IsNullOrWhiteSpace rule then rejects the id.
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            AccountingCompanyname = accountingCompany?.AccountingCompanyName;
        }

        private void AddValidationRule()
        {
            // Only the company id is required; a missing name does not block printing.
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null);
        }

        private void Print()
        {
            if (Validate())
            {
                // Not awaited, so Print returns before the report is requested; an exception other
                // than cancellation stays in that task.
                Task task1 = PrintExport();
            }
        }

        private async Task PrintExport()
        {
            string reportRequestId = null;
            ReportLight reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // The definition is looked up by the file name keyed to
                // ReportMaster.AgedReceivablesDialog; a cancelled fetch is caught and leaves
                // reportRequest null, which leads to "No details found".
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.AgedReceivablesDialog), token);
            }
            catch (System.OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.XSL;
                // Each parameter is checked against both names independently with Contains; one
                // whose name includes both strings ends up with the company name, and parameters
                // matching neither are submitted unchanged.
                foreach (var param in reportRequest.ReportParameters)
                {
                    if (param.ParameterName.Contains("@COY_ID"))
                    {
                        param.ValueToSet = new System.Collections.Generic.List<object>() { AccountingCompanyId };
                    }

                    // This match has no @ prefix, so any parameter with CompanyName anywhere in
                    // its name takes the selected company's name.
                    if (param.ParameterName.Contains("CompanyName"))
                    {
                        param.ValueToSet = new System.Collections.Generic.List<object>() { AccountingCompanyname };
                    }

                }

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                // The submit call gets a new token after the fetch's token is released, so the two
                // calls are cancelled separately.
                CancellationToken token1 = CreateCurrentCancelationToken();
                try
                {
                    reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (System.OperationCanceledException)
                {
                    //Do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled or empty submit leaves the id null or blank and shows the retry
                // warning.
                if (!string.IsNullOrWhiteSpace(reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");

                    SendRequestMessenger(reportRequestId);

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            // Broadcast as an Add change tagged with this screen's NavigationContext.ID, with
            // flags set to open the downloaded file and show the success message.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));

        }

        public override void Cleanup()
        {
            _printCommand = null;
            // The lookup is cleaned up and dropped before the base cleanup, after the command is
            // released.
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            base.Cleanup();
        }
    }
}
