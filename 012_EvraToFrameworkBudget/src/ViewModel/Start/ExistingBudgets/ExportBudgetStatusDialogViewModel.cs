/*
 * Lets the user pick a date and queues a budget status report export for that date's year.
 * Choosing a date derives SelectedYear; the print command checks that a date was chosen, fetches
 * the report definition, forces Excel output, writes the year into the year parameter and submits
 * the request. A returned request id is announced to the user and broadcast through the default
 * messenger; a missing definition or id raises a warning alert instead.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    public class ExportBudgetStatusDialogViewModel : BaseNavigationViewModel
    {
        private string _reportRequestId;
        private int? _selectedYear;

        public int? SelectedYear
        {
            get
            {
                return _selectedYear;
            }

            set
            {
                Set(() => SelectedYear, ref _selectedYear, value);
            }
        }

        private DateTime? _selectedDate;
        public DateTime? SelectedDate
        {
            get
            {
                return _selectedDate;
            }

            set
            {
                // Set returns true only when the value actually changed, so the year is recomputed
                // just then; any date in year Y yields Y, and clearing the date yields null.
                if (Set(() => SelectedDate, ref _selectedDate, value))
                {
                    SelectedYear = (!SelectedDate.HasValue) ? (int?)null : SelectedDate.Value.Year;
                }
            }
        }

        public ExportBudgetStatusDialogViewModel() : base("Budget Status Report", "Budget Status Report", null)
        {
        }

        protected override void Initialise()
        {
            CreateValidationRules();
            base.Initialise();
        }

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        private void Print()
        {
            // The returned task is not awaited, so the command returns at once while the export
            // continues asynchronously.
            Task task = ExportBudgetStatusRpt();
        }

        private async Task ExportBudgetStatusRpt()
        {
            if (Validate())
            {
                // Releasing the previous token before creating a new one gives this fetch its own
                // cancellation scope.
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();

                // Stays null if the fetch is cancelled, which leads to the 'No details found.'
                // alert below; a definition with no parameters gets the same alert.
                ReportLight reportDefinition = null;

                AddIsBusy();
                try
                {
                    reportDefinition = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.BudgetStatusReport.GetKeyValue(), cancellationToken);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Runs in finally so the AddIsBusy above is matched even when the fetch
                    // throws.
                    RemoveIsBusy();
                }

                if (reportDefinition != null && reportDefinition.ReportParameters != null && reportDefinition.ReportParameters.Any())
                {
                    // Force 'Export Format' to 'Excel'
                    reportDefinition.ReportFormat = ReportExportTypes.Excel;
                    foreach (Contracts.DtoClasses.ReportLightTypes.ReportParameter parameter in reportDefinition.ReportParameters)
                    {
                        // Matching by substring fills every parameter whose name contains the
                        // marker, each with a one-element list holding the derived year.
                        if (parameter.ParameterName.Contains("@UserYear"))
                        {
                            parameter.ValueToSet = new List<object> { SelectedYear };
                        }
                    }
                    AddIsBusy();
                    // The submit step gets a fresh token of its own, separate from the one used
                    // for the fetch.
                    ReleaseCurrentCancelationToken();
                    CancellationToken initiateToken = CreateCurrentCancelationToken();

                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportDefinition, initiateToken);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // A blank or whitespace id is treated as a failed submission.
                    if (!string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Exclamation, "The request could not be completed. Please try again.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Exclamation, "No details found.");
                }
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // Carries flags to open the downloaded file and show a download message, plus the
            // success text.
            CustomQueueRequest customQueueRequest = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };
            // Wrapped as an entity-changed message with change type Disposed and this screen's
            // navigation context ID.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Disposed, NavigationContext.ID));
        }

        private void CreateValidationRules()
        {
            // The rule checks SelectedDate rather than SelectedYear; it returns an empty string
            // when a date is set and the blank-year message otherwise.
            AddPropertyValidation(() => SelectedDate, () =>
            {
                string validationMessage = string.Empty;
                if (SelectedDate == null)
                {
                    validationMessage = "Year cannot be blank.";
                }
                return validationMessage;
            });
        }
        public override void Cleanup()
        {
            // Dropping the cached command means a later PrintCommand access builds a new one.
            _printCommand = null;
            base.Cleanup();
        }
    }
}
