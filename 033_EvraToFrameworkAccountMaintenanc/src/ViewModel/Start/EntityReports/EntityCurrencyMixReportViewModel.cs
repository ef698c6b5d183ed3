/*
 * Runs a screen that queues an Excel "Currency Mix" report for one accounting company and one
 * calendar month. Initialise sets the date to the last day of the current month, registers the
 * company and date rules, and builds a company lookup whose selection callback copies the chosen
 * company's id and name into fields. The export command validates, then ExportAsync fetches the
 * report definition, fills its company and month-range parameters from that state, and submits it.
 * A returned request id is broadcast in a message tagged with this view's navigation id, and
 * CanClose returns false while IsBusy is set.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityCurrencyMixReportViewModel : BaseNavigationViewModel
    {
        #region Variable Declaration

        /// <summary>
        /// Holds the id returned by InitiateReportRequest; a non-blank value is what
        /// SendRequestMessenger passes on.
        /// </summary>
        private string _reportRequestId;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _reportDate;
        /// <summary>
        /// Set by the selection callback together with AccountingCompanyId, and empty when the
        /// selection or its Entity is null.
        /// </summary>
        private string _accountingCompanyName;
        #endregion

        #region Public Properties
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

            public DateTime? ReportDate 
            {
                get
                {
                    return _reportDate;
                }
                // Snaps every date to the last day of its month and drops the time, so 15 February
                // of a leap year is stored as 29 February at midnight; null is stored unchanged.
                set
                {
                    DateTime? updatedDate = value;
                    if (value.HasValue && value.HasValue)
                    {
                        updatedDate = new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month));
                    }
                    Set(() => ReportDate, ref _reportDate, updatedDate);
                }
            }


            private RelayCommand _exportCommand;
            public RelayCommand ExportCommand
            {
                get
                {
                    // Created on first access and reused afterwards; Cleanup drops it.
                    return _exportCommand ?? (_exportCommand = new RelayCommand(Export));
                }

            }

        #endregion

        #region Constructor
            public EntityCurrencyMixReportViewModel() : base("Currency Mix")
            {
              
                // Sample lookup, selection and date exist only in the designer; runtime setup
                // happens in Initialise.
                if (IsInDesignMode)
                {
                    AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(Services.Default.NavigationContext.DesignContext());
                    AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel()
                    {
                       Entity = new AccountingCompanyPreview()
                       {
                           AccountingCompanyId = "VPLN"
                       }
                    };
                    ReportDate = DateTime.Now;
                }
            }
        #endregion

        #region Overridden Methods

            protected override void Initialise()
            {
                DateTime dateToSetCurrentDay = DateTime.Now;
                // Builds the last day of the current month directly; the ReportDate setter would
                // give the same result.
                ReportDate = new DateTime(dateToSetCurrentDay.Year, dateToSetCurrentDay.Month, DateTime.DaysInMonth(dateToSetCurrentDay.Year, dateToSetCurrentDay.Month));
                CreateValidationRules();
                // The callback is how a user's pick reaches AccountingCompanyId, the value the
                // company rule and the @sCoyId parameter read.
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
                base.Initialise();
            }

            public override bool CanClose()
            {
                // Stops the view from closing while a server call holds the busy state.
                return !IsBusy && base.CanClose();
            }

            private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
            {
                // A null selection or a null Entity gives an empty id, which then fails the
                // "Entity name is missing." rule.
                AccountingCompanyId = selectedItem == null || selectedItem.Entity == null ? string.Empty : selectedItem.Entity.AccountingCompanyId;
                _accountingCompanyName = selectedItem == null || selectedItem.Entity == null ? string.Empty : selectedItem.Entity.AccountingCompanyName;
            }

            private void CreateValidationRules()
            {
                AddPropertyValidation(() => AccountingCompanyId, () =>
                {
                    return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : string.Empty;
                });

                AddPropertyValidation(() => ReportDate, () =>
                {
                    if(!ReportDate.HasValue)
                    {
                        return "Date is missing.";
                    }

                    return string.Empty;
                });
            }
        #endregion

        #region Export
            public void Export()
            {
                // Validate runs the rules from CreateValidationRules; a false result stops the
                // export before any server call.
                var rr = Validate();
                if (rr)
                {
                    // Started without awaiting, so Export returns while the requests are still
                    // running.
                    ExportAsync();

                }
            }

            public async void ExportAsync()
            {
                ReportLight reportRequest = null;
                AddIsBusy();
                // The current token is released and a new one created; both server calls below
                // share it.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    // Looks up the report definition by the key of ReportMaster.CurrencyMix. If
                    // the call is cancelled, reportRequest stays null and the user sees "No
                    // details found.".
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CurrencyMix), token);
                }
                catch (OperationCanceledException e)
                {
                    //Ignore
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (reportRequest != null)
                {
                    // This report is always exported to Excel; this screen offers no format
                    // choice.
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    // Parameters are matched by substring of their names, and each name is tested
                    // against all three patterns.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sCoyId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        }

                        if (reportParameter.ParameterName.Contains("@dFromDate"))
                        {
                            // ReportDate.Value is safe here because validation requires a date. A
                            // date in April gives a range from 1 April here to 30 April below.
                            reportParameter.ValueToSet = new List<object>() { new DateTime(ReportDate.Value.Year, ReportDate.Value.Month, 1) };
                        }

                        if (reportParameter.ParameterName.Contains("@dToDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { new DateTime(ReportDate.Value.Year, ReportDate.Value.Month, DateTime.DaysInMonth(ReportDate.Value.Year, ReportDate.Value.Month)) };
                        }
                    }
                    // Busy is raised again because the finally block above already cleared it
                    // after the first call.
                    AddIsBusy();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException e)
                    {
                        //Ignore
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A blank id after submission counts as failure and shows the retry message
                    // instead of queuing a download.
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

            /// <summary>
            /// Packs the request id into a CustomQueueRequest that asks for the file to be opened
            /// and a success message shown. It then sends it through the MVVM Light default
            /// messenger as a ValueChanged message carrying this view's navigation id.
            /// </summary>
            private void SendRequestMessenger(string reportRequestId)
            {
                CustomQueueRequest message = new Framework.Common.Model.CustomQueueRequest();
                message.RequestId = reportRequestId;
                message.OpenDownloadedFile = true;
                message.ShowFileDownloadedMessage = true;
                message.SuccessMessage = "Report generated successfully.";
                Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(message, ChangeTypes.ValueChanged, base.NavigationContext.ID));
            }
        #endregion

        #region Cleanup 
            /// <summary>
            /// The lookup is cleaned up and released before the command is dropped and the base
            /// cleanup runs.
            /// </summary>
            public override void Cleanup()
            {
                if(_accountingCompanyLookup != null)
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
