/*
 * Lets the user pick a date range and either one office or all offices, checks the range, and asks
 * a queued report service for the invoice deletion report as Excel. Initialise loads the office
 * list, subscribes to queue responses and registers the validation rules. Print validates, then
 * fetches the report definition, fills its parameters from the current selection and keeps the
 * returned request id. When a queue response with that id arrives, the generated file is opened or
 * an error is shown. Cleanup removes the subscription and releases the office view models.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class InvoiceDeletionReportDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Id returned by the latest report request. Only queue responses whose ResponseId equals
        /// it are handled. It is null while a print is running or after a request failed to queue.
        /// </summary>
        private string _reportRequestId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private List<LookupViewModel> _officeList;
        private LookupViewModel _selectedOffice;
        private bool _isSelectAllOffices;
        private RelayCommand _printCommand;

        #endregion Private Variables

        #region Public Properties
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
        public List<LookupViewModel> OfficeList
        {
            get
            {
                return _officeList;
            }
            set
            {
                Set(() => OfficeList, ref _officeList, value);
            }
        }
        public LookupViewModel SelectedOffice
        {
            get
            {
                return _selectedOffice;
            }
            set
            {
                // SelectedOffice and IsSelectAllOffices keep each other consistent. Choosing an
                // office clears the flag, and a null office sets it. Set returns false for an
                // unchanged value, so the two setters stop after one round trip. For example,
                // setting the flag to true sets SelectedOffice to null, which sets the flag to
                // true again, and Set ignores that.
                if (Set(() => SelectedOffice, ref _selectedOffice, value))
                    IsSelectAllOffices = value == null;
            }
        }
        public bool IsSelectAllOffices
        {
            get
            {
                return _isSelectAllOffices;
            }
            set
            {
                if (Set(() => IsSelectAllOffices, ref _isSelectAllOffices, value))
                {
                    // Setting the flag to false leaves SelectedOffice as it is.
                    if (value)
                        SelectedOffice = null;
                }
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                // The command is created lazily, so RaiseCommandChanges only notifies once it
                // exists. It has no CanExecute, so the checks happen inside Print.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        #endregion Public Properties

        #region Constructor

        public InvoiceDeletionReportDialogViewModel() : base("Invoice Deletion Report", "Invoice Deletion Report", null)
        {

        }
        #endregion Constructor

        #region Protected

        protected override void Initialise()
        {
            OfficeList = new List<LookupViewModel>();
            // Loading offices is not awaited. The list starts empty and is replaced when they
            // arrive, and both loads share the same current cancellation token slot.
            _ = FillDropdownsAsync();
            // Setting this to true starts the dialog with all offices chosen and SelectedOffice
            // null.
            IsSelectAllOffices = true;

            // The service's event keeps a reference to this view model until Cleanup removes the
            // handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            CreateValidationRules();
            RaiseCommandChanges();

            base.Initialise();
        }

        #endregion Protected

        #region Public

        public override void RaiseCommandChanges()
        {
            _printCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion Public
        #region Private
        /// <summary>
        /// Runs for every queue response and ignores those for other requests. Success needs both
        /// IsSuccess and an existing file. Process.Start with a path opens the file in its
        /// associated application.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null &&
                reportGenerationMessage.ResponseId == _reportRequestId)
            {
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report generated successfully.");
                }

                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                }
            }
        }
        private void Print()
        {
            // Validate runs the rules from CreateValidationRules. The print task is not awaited,
            // so its outcome reaches the user only through the alerts.
            if (Validate())
                _ = PrintDeletedInvoiceListAsync();
        }
        private async Task PrintDeletedInvoiceListAsync()
        {
            AddIsBusy();
            // The print takes over the cancellation token slot that FillDropdownsAsync also uses.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The id is cleared first, so finally reports failure unless this run gets a new id.
            // Responses to an earlier request stop matching.
            _reportRequestId = null;

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.InvoiceDeletion.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        // Parameters are matched by substring of their name. With all offices
                        // chosen, the office id sent is null.
                        if (reportParameter.ParameterName.Contains("@sOfficeId"))
                            reportParameter.ValueToSet = new List<object> { SelectedOffice?.Identifier };

                        // Value is safe here only because validation requires both dates. Date
                        // drops the time and Unspecified drops the local marking, so 5 March 14:30
                        // local is sent as 5 March 00:00.
                        if (reportParameter.ParameterName.Contains("@dFromDate"))
                            reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };

                        if (reportParameter.ParameterName.Contains("@dToDate"))
                            reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };

                        // With all offices chosen, the office name is an empty string.
                        if (reportParameter.ParameterName.Contains("OfficeName"))
                            reportParameter.ValueToSet = new List<object> { SelectedOffice != null ? SelectedOffice.Description : string.Empty };
                    }

                    // A non-empty id here leads to the queued message in finally, and the same id
                    // later matches the response in ReportCreated.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
                //Request has been cancelled. No action required.
            }
            finally
            {
                RemoveIsBusy();

                // This check sits in finally, so it also runs after a cancellation or a "No
                // details found." alert. In those cases the user sees a second message; the id
                // is cleared when the print starts, so that message is the failure message.
                if (string.IsNullOrEmpty(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                }
            }
        }
        #endregion
        /// <summary>
        /// Loads the processing and managing offices and appends them to OfficeList. If the load is
        /// cancelled, result stays null and the list keeps its current contents.
        /// </summary>
        private async Task FillDropdownsAsync()
        {
            List<Lookup> result = null;

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                // Both company types are requested in one call with the current token.
                result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(new List<CompanyTypeEnum> { CompanyTypeEnum.ProcessingOffice, CompanyTypeEnum.ManagingOffice }, cancelToken);
            }
            catch (OperationCanceledException) { }
            if (result != null)
            {
                // A new list is assigned so that a property change is raised for OfficeList.
                OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Creates validation rules for the properties
        /// </summary>
        private void CreateValidationRules()
        {
            // From date only has to be present.
            AddPropertyValidation(() => FromDate, () =>
            {
                if (!FromDate.HasValue)
                {
                    return "From date is missing.";
                }

                return null;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                // A valid To date gives string.Empty rather than null. The range check runs last,
                // so its message replaces the missing one. For example, From 10th and To 9th fail,
                // while equal dates pass.
                string result = string.Empty;
                if (!ToDate.HasValue)
                {
                    result = "To date is missing.";
                }
                if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }

                return result;
            });
        }
        public override void Cleanup()
        {
            // Cleanup is called on the selected office and on each list entry before the
            // references are dropped.
            if(_selectedOffice != null)
            {
                _selectedOffice.Cleanup();
                _selectedOffice = null;
            }    
            if(_officeList != null)
            {
                _officeList.ForEach(x => x.Cleanup());
                _officeList.Clear();
                _officeList = null;
            }    
            
            // This unsubscribe matches the subscription in Initialise. Without it, queue responses
            // would still reach this view model after the dialog is gone.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            _printCommand = null;
            base.Cleanup();
        }
    }
}
