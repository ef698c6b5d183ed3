/*
 * Builds a sales payment receipt report request from a chosen accounting company, a date range and
 * an output format, and queues it on the report service. Initialise sets the defaults, registers
 * validation and creates the company lookup. The lookup's selection callback copies the company's
 * id, name and base currency into this view model. ExportCommand runs Export, which validates and
 * then starts ExportAsync without awaiting it. ExportAsync fetches the report definition, fills
 * its parameters from those fields, submits it, and on success broadcasts the returned request id
 * through the default messenger.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Model;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntitySalesPaymentReceiptReportViewModel : BaseNavigationViewModel
    {

        #region private fields
        /// <summary>
        /// Id returned by the last submission; ExportAsync sets it and passes it on in the queue
        /// message.
        /// </summary>
        private string _reportRequestId;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _toDate;
        private DateTime? _fromDate;
        /// <summary>
        /// ExportAsync checks IsPDF, then IsExcel, and uses Rtf when neither is set.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private RelayCommand _exportCommand;
        /// <summary>
        /// Company name and base currency have no public properties; only the lookup callback sets
        /// them, and ExportAsync copies them into report parameters with matching names.
        /// </summary>
        private string _accountingCompanyName;
        private string _baseCurrency;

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

        public bool IsPDF
        {
            get
            {
                return _isPDF;
            }

            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        public bool IsExcel
        {
            get
            {
                return _isExcel;
            }

            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        public bool IsWord
        {
            get
            {
                return _isWord;
            }

            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }

        public RelayCommand ExportCommand
        {
            get
            {
                // Created on first read; Cleanup clears the field, so a read after Cleanup builds
                // a new command.
                return _exportCommand ?? (_exportCommand = new RelayCommand(() => Export()));
            }
        }

        #endregion

        public EntitySalesPaymentReceiptReportViewModel()
            : base("Sales Payment Receipt Report", "Sales Payment Receipt Report", null)
        {
            // Sample values for the designer only; at runtime the lookup and the dates come from
            // Initialise.
            if (IsInDesignMode)
            {
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(Common.Services.Default.NavigationContext.DesignContext(), null);
                AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel()
                {
                    Entity = new DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview()
                    {
                        AccountingCompanyId = "VPLN",
                    },
                };
                FromDate = DateTime.Now.AddYears(-2);
                ToDate = DateTime.Now;
            }
        }

        #region private methods

        protected override void Initialise()
        {
            // The default range runs from the same day of the previous month up to today at
            // midnight; AddMonths moves to that month's last day when the day does not exist
            // there, so a 31st maps to the 30th after a 30-day month.
            var presentDate = DateTime.Now.Date;
            ToDate = presentDate;
            FromDate = presentDate.AddMonths(-1);
            // Excel is the default format; no other format flag is set here.
            IsExcel = true;
            CreateValidationRules();
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            base.Initialise();
        }

        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // Each of the three values falls back to an empty string when the selection or its
            // entity is null, so clearing the lookup makes the company rule fail on the next
            // validation.
            AccountingCompanyId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            _accountingCompanyName = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyName : string.Empty;
            _baseCurrency = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.BaseCurrency : string.Empty;
        }

        private void CreateValidationRules()
        {
            // Each rule returns an empty string when the value is valid and a message otherwise.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                if (string.IsNullOrWhiteSpace(AccountingCompanyId))
                    return "Entity name is missing.";
                else
                    return string.Empty;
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
                // This rule also fails when From date is missing, so both fields can show an
                // error. With From on the 10th and To on the 5th of one month it returns the
                // ordering message.
                if (!ToDate.HasValue || !FromDate.HasValue)
                {
                    return "To date is missing.";
                }
                else if (ToDate.HasValue && FromDate.HasValue && ToDate < FromDate)
                {
                    return "To Date should be greater than or equal to From Date.";
                }
                return string.Empty;
            });
        }

        public void Export()
        {
            // ExportAsync is async void and is not awaited, so Export returns while the request is
            // still in progress.
            if (this.Validate())
            {
                ExportAsync();
            }
        }

        public async void ExportAsync()
        {

            ReportLight reportRequest = null;
            // Any earlier token is released and a fresh one is made; the later submission reuses
            // this same token.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Excel selects the Excel report definition, while PDF and Word both use the PDF
                // definition; the output format is set separately below.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ENTITY_SUBLEDGER_STATEMENT_PAYMENTRECEIPT_REPORT.GetKeyValue(), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ENTITY_SUBLEDGER_STATEMENT_PAYMENTRECEIPT_PDF_REPORT.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException)
            {


            }
            finally
            {
                RemoveIsBusy();
            }



            // If the load is cancelled or returns nothing, reportRequest stays null and the 'No
            // details found' warning is shown.
            if (reportRequest != null)
            {
                // The priority is PDF, then Excel, else Rtf; with the defaults (IsExcel only) the
                // result is Excel.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Rtf;

                foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    // Names are matched by substring, so a parameter whose name contains two of
                    // these keys gets the value from the last block that matches.
                    if (reportParameter.ParameterName.Contains("@sCoyId"))
                    {
                        reportParameter.ValueToSet = new List<object>
                            {
                                AccountingCompanyId
                            };
                    }
                    // Rebuilding the value from Year, Month and Day drops any time of day;
                    // Validate required both dates before ExportAsync started.
                    if (reportParameter.ParameterName.Contains("@dFromDate"))
                    {
                        reportParameter.ValueToSet = new List<object>
                            {
                                new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day)
                            };
                    }
                    if (reportParameter.ParameterName.Contains("@dToDate"))
                    {
                        reportParameter.ValueToSet = new List<object>
                            {
                                new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day)
                            };
                    }
                    if (reportParameter.ParameterName.Contains("CompanyName"))
                    {
                        reportParameter.ValueToSet = new List<object>
                            {
                                _accountingCompanyName
                            };
                    }
                    if (reportParameter.ParameterName.Contains("BaseCurrency"))
                    {
                        reportParameter.ValueToSet = new List<object>
                            {
                                _baseCurrency
                            };
                    }
                }

                AddIsBusy();
                try
                {
                    // The returned id decides which alert is shown below; a blank id counts as a
                    // failure.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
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
        /// view's navigation id. The flags ask recipients to open the file and show the success
        /// message once it is downloaded.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customRequest = new CustomQueueRequest()
            {
                RequestId = reportRequestId,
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
            // The lookup is cleaned up and released before the command is dropped and the base
            // cleanup runs.
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            _exportCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
