/*
 * Drives a dialog that lists electronic payment batches, searched either by batch number or by a
 * date range held to about 30 days, with vessel or entity scope chosen by the refresh parameter.
 * Refresh sets a default range running from the first of the current month to the end of today,
 * then loads the list through GetBatchHeaderDetails; Search reloads it through the same path. The
 * FromDate and ToDate setters keep the range ordered and, once it spans 30 days or more, ask the
 * user before moving the other end. Every accepted change goes through RaiseCommandChanges. A
 * completed batch row opens the company summary dialog, and the download command writes the
 * batch's merged XML into a folder the user picks.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using Forms = System.Windows.Forms;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ElectronicPaymentsBatchProcessing
{
    /// <summary>
    /// The <see cref="ElectronicPaymentsBatchStatusDialogViewModel" />.
    /// </summary>
    public class ElectronicPaymentsBatchStatusDialogViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Set only from a bool refresh parameter and keeps its value otherwise, starting false
        /// (entity). It picks the title suffix and the IsVessel flag of date searches, and its
        /// negation is sent as IsCalledFromEntity.
        /// </summary>
        bool _isVessel;

        /// <summary>
        /// Backing fields of the range. Refresh and the confirm callbacks write them directly, so
        /// the checks in the other setter do not run again.
        /// </summary>
        DateTime? _fromDate;
        DateTime? _toDate;

        SpecialisedObservableCollection<InvoiceTaskBatchResponseViewModel> _batchList;
        string _batchNumber;
        bool _isBatchSearched;

        RelayCommand _searchCommand;
        RelayCommand<object> _revalCoySummaryDialogCommand;
        RelayCommand<object> _dowloadXMLDocument;

        List<string> ReportRequestIdList { get; set; }
        public string ReportRequestId { get; set; }
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // The order and span checks apply only when both ends have values. Clearing a
                // date, or setting one while the other is empty, stores it directly.
                if (value.HasValue && _toDate.HasValue)
                {
                    // The later from date is kept and the to date is cleared instead. Because that
                    // assignment passes null, it goes through ToDate's plain branch, which raises
                    // its own change.
                    if (value.Value > _toDate.Value)
                    {
                        Set(() => FromDate, ref _fromDate, value);
                        ToDate = null;
                        RaiseCommandChanges();
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "To date should be greater than from date.");
                    }
                    else if (value.Value.AddDays(30) <= _toDate.Value)
                    {
                        // The span check is inclusive. With from on day 1 and to on day 31, day 1
                        // plus 30 equals day 31, so the prompt appears. Nothing is stored until
                        // the dialog closes, so the getter still returns the old date meanwhile.
                        VMService.DialogService.Confirm(new DialogParameters()
                        {
                            Content = "Batch requests can be searched within range of 30 days. Changing 'From date' will affect 'To date'. Are you sure you want to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = (result) =>
                            {
                                // A null result, as well as false, is treated as No.
                                if (result.HasValue && result.Value)
                                {
                                    Set(() => FromDate, ref _fromDate, value);
                                    // The to date becomes exactly from + 30 days. It is written to
                                    // the field so the ToDate setter does not prompt a second
                                    // time.
                                    _toDate = value.Value.AddDays(30);
                                    RaisePropertyChanged(() => ToDate);
                                }
                                else
                                {
                                    // Writing the field back onto itself raises no change, so the
                                    // change is raised explicitly for a bound picker that already
                                    // shows the rejected date.
                                    Set(() => FromDate, ref _fromDate, _fromDate);
                                    RaisePropertyChanged(() => FromDate);
                                }
                                // Runs after either answer, since the callback finishes after the
                                // setter has already returned.
                                RaiseCommandChanges();
                            }
                        });
                    }
                    else
                    {
                        Set(() => FromDate, ref _fromDate, value);
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    Set(() => FromDate, ref _fromDate, value);
                    RaiseCommandChanges();
                }
            }
        }
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                if (value.HasValue && _fromDate.HasValue)
                {
                    // The earlier to date is kept and the from date is cleared through FromDate's
                    // plain null branch, after which the warning is shown.
                    if (value.Value < _fromDate.Value)
                    {
                        Set(() => ToDate, ref _toDate, value);
                        FromDate = null;
                        RaiseCommandChanges();
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "From date should be less than to date.");
                    }
                    else if (_fromDate.Value.AddDays(30) <= value.Value)
                    {
                        // This mirrors FromDate's check. With to on day 31 and from on day 1, from
                        // + 30 is no later than to, so the user is asked first.
                        VMService.DialogService.Confirm(new DialogParameters()
                        {
                            Content = "Batch requests can be searched within range of 30 days. Changing 'To date' will affect 'From date'. Are you sure you want to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = (result) =>
                            {
                                if (result.HasValue && result.Value)
                                {
                                    Set(() => ToDate, ref _toDate, value);
                                    // Moves from to exactly 30 days before the new to date,
                                    // writing the field to avoid FromDate's checks.
                                    _fromDate = value.Value.AddDays(-30);
                                    RaisePropertyChanged(() => FromDate);
                                }
                                else
                                {
                                    // On No, the to date stays as it was, and a change is forced
                                    // so the picker shows the old value again.
                                    Set(() => ToDate, ref _toDate, _toDate);
                                    RaisePropertyChanged(() => ToDate);
                                }
                                RaiseCommandChanges();
                            }
                        });
                    }
                    else
                    {
                        Set(() => ToDate, ref _toDate, value);
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    Set(() => ToDate, ref _toDate, value);
                    RaiseCommandChanges();
                }
            }
        }


        public SpecialisedObservableCollection<InvoiceTaskBatchResponseViewModel> BatchList
        {
            get { return _batchList; }
            set { Set(() => BatchList, ref _batchList, value); }
        }

        public string BatchNumber
        {
            get { return _batchNumber; }
            set
            {
                // A whitespace-only entry counts as searched here. GetBatchHeaderDetails, however,
                // uses IsNullOrWhiteSpace, so such an entry still leads to a date search.
                if (!string.IsNullOrEmpty(value))
                {
                    IsBatchSearched = true;
                }
                else
                {
                    IsBatchSearched = false;
                }
                Set(() => BatchNumber, ref _batchNumber, value);
                // Re-evaluates the search command after each edit.
                RaiseCommandChanges();
            }
        }
        public bool IsBatchSearched
        {
            get { return _isBatchSearched; }
            set
            {
                Set(() => IsBatchSearched, ref _isBatchSearched, value);
            }
        }


        #region Command Objects
        public RelayCommand SearchCommand
        {
            get
            {
                // Commands are built on first access. Cleanup nulls them, so a later access builds
                // new ones.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }
        public RelayCommand<object> RevalCoySummaryDialogCommand
        {
            get
            {
                return _revalCoySummaryDialogCommand ?? (_revalCoySummaryDialogCommand = new RelayCommand<object>(NavigateToElectronicPaymentsCoySummaryDialog));
            }
        }
        public RelayCommand<object> DowloadXMLDocument
        {
            get
            {
                return _dowloadXMLDocument ?? (_dowloadXMLDocument = new RelayCommand<object>(GetXmlFile));
            }
        }
        #endregion Command Objects

        #region Constructors

        /// <summary>
        /// The rows added here appear only in the designer; at runtime the list comes from Refresh.
        /// </summary>
        public ElectronicPaymentsBatchStatusDialogViewModel() : base("Batch Status", "Batch Status", null)
        {
            if (IsInDesignMode)
            {
                this.BatchList = new SpecialisedObservableCollection<InvoiceTaskBatchResponseViewModel>();

                this.BatchList.Add(new InvoiceTaskBatchResponseViewModel()
                {
                    BatchCreationTime = new DateTime(2019, 5, 5),
                    BatchId = "VRGP00000763",
                    BatchStatus = EnumsHelper.GetDescription<IssueBatchStatusMaster>(IssueBatchStatusMaster.PAYMENT_BATCH_IN_PROCESS),
                    BatchProcessRequestedBy = "Alex",
                });
                this.BatchList.Add(new InvoiceTaskBatchResponseViewModel()
                {
                    BatchCreationTime = new DateTime(2019, 5, 5),
                    BatchId = "VRGP00000764",
                    BatchStatus = EnumsHelper.GetDescription<IssueBatchStatusMaster>(IssueBatchStatusMaster.BATCH_COMPLETED),
                    BatchProcessRequestedBy = "Alex",
                });
                this.BatchList.Add(new InvoiceTaskBatchResponseViewModel()
                {
                    BatchCreationTime = new DateTime(2019, 8, 9, 11, 30, 17),
                    BatchId = "VRGP00000765",
                    BatchStatus = EnumsHelper.GetDescription<IssueBatchStatusMaster>(IssueBatchStatusMaster.BATCH_PROCESS_FAILED),
                    BatchProcessRequestedBy = "Alex",
                    BatchProcessFailedReason = "XMl merge failed due to IO errors"
                });
            }
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// When the parameter is not a bool, the previous scope is kept. The title then shows "(
        /// Entity )" until a true value arrives.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter is bool)
            {
                _isVessel = (bool)parameter;
            }
            Title = "Batch Status " + (_isVessel ? "( Vessel )" : "( Entity )");
            // The default range starts at midnight on day 1 of the current month.
            _fromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Date.Month, 1);
            // The range ends one second before tomorrow's midnight, so all of today is included.
            // On day 15, for example, the range runs from day 1 00:00:00 to day 15 23:59:59.
            _toDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Runs before the date changes are raised. The request reads the new dates through the
            // getters, which return the fields already set above.
            BatchList = await GetBatchHeaderDetails();
            RaisePropertyChanged(() => FromDate);
            RaisePropertyChanged(() => ToDate);
        }

        /// <summary>
        /// Builds the search request, calls the service and wraps the rows in view models. It
        /// returns an empty collection when the call is cancelled or returns nothing, so callers
        /// always replace BatchList with a collection and never with null.
        /// </summary>
        private async Task<SpecialisedObservableCollection<InvoiceTaskBatchResponseViewModel>> GetBatchHeaderDetails()
        {
            var taskList = new SpecialisedObservableCollection<InvoiceTaskBatchResponseViewModel>();
            // The token taken here is the one passed to the service call below.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            TaskBatchSearchRequest batchSearchRequest = new TaskBatchSearchRequest();
            // A batch number takes precedence. When one is given, the dates and the vessel flag
            // are not sent at all, and the value is trimmed first.
            if (!string.IsNullOrWhiteSpace(BatchNumber))
            {
                batchSearchRequest.TaskBatchRequestId = BatchNumber.Trim();
            }
            else
            {
                batchSearchRequest.FromDate = FromDate;
                batchSearchRequest.ToDate = ToDate;
                batchSearchRequest.IsVessel = _isVessel;
            }
            // Starts empty, so a cancelled call reaches the finally block with no rows and yields
            // an empty list.
            List<InvoiceTaskBatchResponse> result = new List<InvoiceTaskBatchResponse>();
            try
            {
                AddIsBusy();
                result = await VMService.DataService.AccountsServiceCoreAPI.GetEPaymentsBatchHeaderDetails(batchSearchRequest, token);
            }
            catch (OperationCanceledException)
            {
                // Cancelled.
            }
            finally
            {
                // Any earlier rows are replaced even when this search finds none.
                if (result != null && result.Any())
                {
                    var batchList = result.Select(x => new InvoiceTaskBatchResponseViewModel(x, NavigationContext)).ToList();
                    taskList = new SpecialisedObservableCollection<InvoiceTaskBatchResponseViewModel>(this.NavigationContext, batchList);
                }
                // Paired with AddIsBusy through try/finally, so the busy count is lowered on
                // success, on cancellation and on any other exception.
                RemoveIsBusy();
            }
            return taskList;
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The search command may not exist yet, hence the null-conditional call.
            _searchCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private void NavigateToElectronicPaymentsCoySummaryDialog(object parameter)
        {
            if (parameter != null)
            {
                InvoiceTaskBatchResponseViewModel selectedBatch = parameter as InvoiceTaskBatchResponseViewModel;
                // Only a completed batch with a batch id opens the summary.
                if (selectedBatch != null && selectedBatch.BatchProcessStatusId == EnumsHelper.GetKeyValue<IssueBatchStatusMaster>(IssueBatchStatusMaster.BATCH_COMPLETED))
                {
                    if (selectedBatch != null && !string.IsNullOrWhiteSpace(selectedBatch.BatchId))
                    {
                        // These keys must match the ones that
                        // ElectronicPaymentsCoySummaryDialogViewModel.Refresh reads.
                        // IsCalledFromEntity is the negation of the vessel scope.
                        var parameterDictionary = new Dictionary<string, object>
                        {
                            { "SelectedBatch", selectedBatch },
                        {"IsCalledFromEntity",!_isVessel }
                        };
                        VMService.ModuleNavigationService.AccountsPayable.ElectronicPaymentsCoySummaryDialogView(NavigationContext, parameterDictionary);
                    }
                }
                else
                {
                    // Rows in process or failed get a warning. Any other status does nothing.
                    if (selectedBatch.BatchProcessStatusId == EnumsHelper.GetKeyValue<IssueBatchStatusMaster>(IssueBatchStatusMaster.PAYMENT_BATCH_IN_PROCESS))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Electronic payment batch in process.");
                    }
                    else if (selectedBatch.BatchProcessStatusId == EnumsHelper.GetKeyValue<IssueBatchStatusMaster>(IssueBatchStatusMaster.BATCH_PROCESS_FAILED))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Electronic payment batch failed.");
                    }
                }
            }
        }
        private bool CanSearch()
        {
            // The command stays enabled; Search itself checks the inputs and warns when they are
            // missing.
            return true;
        }
        private async void Search()
        {
            // A search needs both dates or a non-empty batch number. With a number entered, the
            // dates are ignored.
            if ((this.FromDate != null && this.ToDate != null) || !String.IsNullOrEmpty(this.BatchNumber))
            {
                this.BatchList = await GetBatchHeaderDetails();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please provide either 'Batch No' or 'From Date' and 'To Date' to search records.");
            }
        }

        

        /// <summary>
        /// Asks for a folder, fetches the merged XML of the chosen batch, and saves it there with
        /// an XML declaration and UTF-8 encoding without a byte-order mark.
        /// </summary>
        private async void GetXmlFile(object selectedRow)
        {
            if (selectedRow != null)
            {
                InvoiceTaskBatchResponseViewModel xmlFile = selectedRow as InvoiceTaskBatchResponseViewModel;
                if (!string.IsNullOrEmpty(xmlFile.BatchId))
                {
                    string _folderPath = string.Empty;
                    string _pathAndFilename = string.Empty;
                    // The folder picker comes from Windows Forms. Cancelling it, or choosing an
                    // empty path, ends the method with no service call.
                    Forms.FolderBrowserDialog folderBrowserDialogView = new Forms.FolderBrowserDialog();
                    if (folderBrowserDialogView.ShowDialog() == Forms.DialogResult.OK)
                    {
                        _folderPath = folderBrowserDialogView.SelectedPath;
                        if (!string.IsNullOrWhiteSpace(_folderPath))
                        {
                            AddIsBusy();
                            // The name joins bank name, payment type, batch id and today's date as
                            // MMMddyyyy, then removes spaces. For example, bank "Bank A", type "X"
                            // and id "42" give "Bank AX42" plus the date, which becomes "BankAX42"
                            // plus the date and ".xml". MMM is the culture's abbreviated month
                            // name.
                            string fileName = string.Format("{0}{1}{2}{3}.xml", xmlFile.BatchProcessPaymentBankName, xmlFile.BatchProcessPaymentType,
                                xmlFile.BatchId, DateTime.Now.ToString("MMMddyyyy"));
                            fileName = fileName.Replace(" ", "");
                            XmlDocument xmlDoc = new XmlDocument();
                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();
                            try
                            {
                                // An empty or null string produces the not-found warning, and no
                                // file is written.
                                var xmlMergedFile = await VMService.DataService.AccountsServiceCoreAPI.GetXmlFromBatchId(xmlFile.BatchId, token);
                                if (!string.IsNullOrEmpty(xmlMergedFile))
                                {
                                    // Assigning InnerXml parses the string and replaces the
                                    // document's contents.
                                    xmlDoc.InnerXml = xmlMergedFile;
                                    _pathAndFilename = System.IO.Path.Combine(_folderPath, fileName);
                                    if (!string.IsNullOrEmpty(_pathAndFilename))
                                    {
                                        XmlDeclaration xmldecl;
                                        // The declaration goes before the root element, so the
                                        // saved file begins with an XML 1.0 UTF-8 declaration.
                                        xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                                        XmlElement root = xmlDoc.DocumentElement;
                                        xmlDoc.InsertBefore(xmldecl, root);
                                        XmlWriterSettings settings = new XmlWriterSettings();
                                        // Passing false means the file is written without a
                                        // byte-order mark.
                                        settings.Encoding = new UTF8Encoding(false);
                                        // XmlWriter.Create on a path creates the file, or
                                        // overwrites one of the same name. The using block closes
                                        // it before the success message appears.
                                        using (XmlWriter writer = XmlWriter.Create(_pathAndFilename, settings))
                                        {
                                            xmlDoc.Save(writer);
                                        }
                                        VMService.DialogService.AlertOnUI(MessageType.Information, Messages.XmlFileSavedSuccessfullyMessage);
                                    }
                                }
                                else
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.XmlFileNotFoundMessage);
                                }
                            }
                            catch (OperationCanceledException)
                            {
                                // Cancelled.
                            }

                            finally
                            {
                                // The busy state is cleared even after cancellation or an
                                // exception.
                                RemoveIsBusy();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Cleans the up.
        /// </summary>
        public override void Cleanup()
        {
            // Releases the list, the dates and the commands before the base cleanup runs.
            if (_batchList != null)
            {
                _batchList.Clear();
                _batchList = null;
            }
            if (ReportRequestIdList != null)
            {
                ReportRequestIdList.Clear();
                ReportRequestIdList = null;
            }
            _fromDate = null;
            _toDate = null;
            _revalCoySummaryDialogCommand = null;
            _searchCommand = null;
            _dowloadXMLDocument = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
