/*
 * Lets the user pick an accounting company and a date range, then queues either the P2P or the O2C
 * statistics report as an Excel file. Refresh reads a JSON parameter to choose the report kind and
 * the title. The lookup callback stores the company id and presets the range to the previous
 * calendar month. PrintCommand runs Print, which validates and starts PrintExport. PrintExport
 * loads the chosen report definition, fills its parameters using names that differ between the two
 * kinds, submits it and broadcasts the returned id through the default messenger.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityStatisticsReportDialogViewModel : BaseNavigationViewModel
    {

        #region private fields
        private string _reportRequestId;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _toDate;
        private DateTime? _fromDate;
        /// <summary>
        /// Stays false until Refresh reads a true IsP2PReport, so without that flag the O2C
        /// definition and its parameter names are used.
        /// </summary>
        private bool _isP2PReport;
        private RelayCommand _printCommand;

        #endregion

        #region properties

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get
            {
                return _accountingCompanyLookup;
            }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first read; Cleanup clears the field, so a later read builds a new
                // command.
                return _printCommand ?? (_printCommand = new RelayCommand(() => Print()));
            }
        }

        #endregion

        public EntityStatisticsReportDialogViewModel()
            : base("P2P Statistics Report", "P2P Statistics Report", null)
        {

        }

        #region private methods

        protected override void Initialise()
        {
            // No dates are preset here; they stay empty until a company is chosen in the lookup.
            CreateValidationRules();
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter's string form is parsed as a JSON object. The flag changes only
                // when the key is present, and the cast expects a boolean value.
                var obj = SharedFunctions.ConvertJsonToObject<Dictionary<string, Object>>(parameter.ToString());
                if (obj != null && obj.ContainsKey("IsP2PReport"))
                {
                    _isP2PReport = (Boolean)obj["IsP2PReport"];
                }
                // The title follows the flag whenever any parameter is passed; a parameter without
                // IsP2PReport keeps the previous flag and sets the title that matches it.
                Title = _isP2PReport ? "P2P Statistics Report" : "O2C Statistics Report";
            }
            base.Refresh(parameter);
        }

        private void Print()
        {
            // The task from PrintExport is not awaited, so Print returns while the request is
            // still in progress.
            if (this.Validate()) PrintExport();
        }

        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // Each selection resets the range. Clearing the lookup sets an empty id and leaves the
            // dates as they are.
            AccountingCompanyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                DateTime presentDate = DateTime.Now;
                // Day 1 of the current month minus one day gives the last day of the previous
                // month, and FromDate becomes day 1 of that month, so the range always covers the
                // whole previous month.
                ToDate = new DateTime(presentDate.Year, presentDate.Month, 1).AddDays(-1);
                if (ToDate.HasValue && ToDate.HasValue)
                {
                    FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
                }
            }

        }

        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                // Returns null rather than an empty string when valid; the two date rules return
                // an empty string.
                if (string.IsNullOrWhiteSpace(AccountingCompanyId))
                    return "Entity name is missing.";
                else
                    return null;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                if (!FromDate.HasValue)
                    return "From date is missing.";
                else
                    return string.Empty;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                var message = string.Empty;
                // Returns the missing message when either date is absent, and the ordering message
                // when To is earlier than From.
                if (!ToDate.HasValue || !FromDate.HasValue)
                {
                    message = "To date is missing.";
                }
                else if (ToDate.HasValue && FromDate.HasValue && ToDate < FromDate)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }
                return message;
            });
        }

        private async Task PrintExport()
        {

            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // The flag set in Refresh selects the P2P or the O2C report definition.
                if (_isP2PReport)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ACCOUNTS_ENTITY_P2P_STATISTICS_REPORT.GetKeyValue(), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ACCOUNTS_ENTITY_O2C_STATISTICS_REPORT.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException)
            {


            }
            finally
            {
                RemoveIsBusy();
            }



            // A non-null definition alone is not enough; at least one parameter is required. A
            // cancelled load or an empty parameter list ends in the 'No details found' warning.
            if (reportRequest != null && reportRequest.ReportParameters != null && reportRequest.ReportParameters.Any())
            {
                // The format is always Excel, since this view model offers no format choice.
                reportRequest.ReportFormat = ReportExportTypes.Excel;

                foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    // The P2P and O2C definitions name their parameters differently, so the flag
                    // chooses each key; matching is by substring.
                    if (reportParameter.ParameterName.Contains(_isP2PReport ? "@sCOY_ID" : "@coyId"))
                    {
                        reportParameter.ValueToSet = new List<object>
                            {
                                AccountingCompanyId
                            };
                    }

                    // Only the date part is sent; Validate required both dates before PrintExport
                    // began.
                    if (reportParameter.ParameterName.Contains(_isP2PReport ? "@dFromDate" : "@fromDate"))
                    {
                        reportParameter.ValueToSet = new List<object>
                        {
                            new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day)
                        };
                    }
                    if (reportParameter.ParameterName.Contains(_isP2PReport ? "@dToDate" : "@toDate"))
                    {
                        reportParameter.ValueToSet = new List<object>
                        {
                            new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day)
                        };
                    }
                }

                AddIsBusy();
                // A new token is made for the submission, replacing the one used to load the
                // definition.
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException)
                {


                }
                finally
                {
                    RemoveIsBusy();
                }

                // A blank id counts as a failure and shows the retry warning.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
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

        /// <summary>
        /// Broadcasts the request id on the default messenger as a Saved change tagged with this
        /// view's navigation id, asking recipients to open the file and show the success message
        /// once it is downloaded.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest customRequest = new CustomQueueRequest()
            {
                RequestId = _reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(customRequest, ChangeTypes.Saved, NavigationContext.ID));
        }

        #endregion

        #region cleanup

        public override void Cleanup()
        {
            // The lookup is cleaned up and released, and the command is dropped before the base
            // cleanup runs.
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            _printCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
