/*
 * Collects options for an outstanding purchase invoice report for one accounting company and
 * queues the report for server-side generation. RefreshAsync reads an optional
 * "IsCalledForDueDate" flag from a dictionary or JSON parameter. InitialiseLookups then sets the
 * title, default options, validation rules, company lookup and entity type list. PrintCommand runs
 * Print, which validates and starts PrintExport. PrintExport fetches a report definition chosen by
 * format and summary flag, fills its parameters from this view model's state, submits the request
 * and, once it gets an id back, broadcasts a queue message so the result can be downloaded.
 */
#region USING REGION

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Extensions;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.Module.Model.SharedFunctions;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

#endregion USING REGION

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityOutstandingPurchaseInvoiceReportViewModel: BaseNavigationViewModel
    {
        /// <summary>
        /// Id returned by the last InitiateReportRequest call; a non-blank value is handed to
        /// SendRequestMessenger so the queued report can be tracked.
        /// </summary>
        private string _reportRequestId;
        private string _coycurrency  ;
        /// <summary>
        /// Company type copied by the lookup callback, and set to null when the selection is
        /// cleared.
        /// </summary>
        private string _coyType;


        /// <summary>
        /// Backing field for the company lookup; created in InitialiseLookups, then cleaned up and
        /// nulled in Cleanup.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get
            {
                return _accountingCompanyLookup;
            }
            set
            {
                Set(() => this.AccountingCompanyLookup, ref this._accountingCompanyLookup, value);
            }
        }

        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => this.AccountingCompanyId, ref this._accountingCompanyId, value);
            }
        }

        private bool _isSummaryReport;
        /// <summary>
        /// When neither PDF nor Word is chosen, true selects the summary XLS definition and false
        /// the detail one. The flag is also written to any parameter whose name contains "Summary".
        /// InitialiseLookups defaults it to true.
        /// </summary>
        public Boolean IsSummaryReport
        {
            get
            {
                return _isSummaryReport;
            }
            set
            {
                Set(() => this.IsSummaryReport, ref this._isSummaryReport, value);
            }
        }

        private bool _isexcludeStatusCodesUnPosted;
        public Boolean IsExcludeStatusCodesUnPosted
        {
            get
            {
                return _isexcludeStatusCodesUnPosted;
            }
            set
            {
                // The two status flags exclude each other. When this one actually changes (Set
                // returns true), even to false, the other is cleared through its field and
                // notified by hand. Writing the field avoids re-entering the other setter. So both
                // can end up false, but never both true.
                if (Set(() => this.IsExcludeStatusCodesUnPosted, ref this._isexcludeStatusCodesUnPosted, value))
                {
                    _isOnlyStatusCodesUnPosted = false;
                    RaisePropertyChanged(() => IsOnlyStatusCodesUnPosted);
                }
            }
        }

        private bool _isOnlyStatusCodesUnPosted;
        public Boolean IsOnlyStatusCodesUnPosted
        {
            get
            {
                return _isOnlyStatusCodesUnPosted;
            }
            set
            {
                // Mirror of the rule in IsExcludeStatusCodesUnPosted: for example, setting this
                // true while Exclude is true leaves Exclude false.
                if (Set(() => this.IsOnlyStatusCodesUnPosted, ref this._isOnlyStatusCodesUnPosted, value))
                {
                    _isexcludeStatusCodesUnPosted = false;
                    RaisePropertyChanged(() => IsExcludeStatusCodesUnPosted);
                }
            }
        }

        private bool _isUsd;
        public Boolean IsUsd
        {
            get
            {
                return _isUsd;
            }
            set
            {
                Set(() => this.IsUsd, ref this._isUsd, value);
            }
        }


        private bool _isBaseUsingRate;
        public Boolean IsBaseUsingRate
        {
            get
            {
                return _isBaseUsingRate;
            }
            set
            {
                Set(() => this.IsBaseUsingRate, ref this._isBaseUsingRate, value);
            }
        }

        private bool _isNoBase;
        public Boolean IsNoBase
        {
            get
            {
                return _isNoBase;
            }
            set
            {
                Set(() => this.IsNoBase, ref this._isNoBase, value);
            }
        }

        private DateTime? _reportDate;
        /// <summary>
        /// Nullable for binding. The validation rule rejects null before printing, so PrintExport
        /// can read .Value directly.
        /// </summary>
        public DateTime? ReportDate
        {
            get
            {
                return _reportDate;
            }
            set
            {
                Set(() => this.ReportDate, ref this._reportDate, value);
            }
        }

        private bool _isPDF;
        /// <summary>
        /// With IsWord, this chooses the PDF report definition. The export format is PDF if IsPDF,
        /// else XLS if IsExcel, else Word (DocXOOXML). IsExcel is the default.
        /// </summary>
        public bool IsPDF
        {
            get { return _isPDF; }
            set { this.Set(() => this.IsPDF, ref this._isPDF, value); }
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get { return _isExcel; }
            set { this.Set(() => this.IsExcel, ref this._isExcel, value); }
        }

        private bool _isSortByDueDate;
        public bool IsSortByDueDate
        {
            get { return _isSortByDueDate; }
            set { this.Set(() => this.IsSortByDueDate, ref this._isSortByDueDate, value); }
        }

        private bool _isSortByInvoiceDate;
        public bool IsSortByInvoiceDate
        {
            get { return _isSortByInvoiceDate; }
            set { this.Set(() => this.IsSortByInvoiceDate, ref this._isSortByInvoiceDate, value); }
        }



        private bool _isWord;
        public bool IsWord
        {
            get { return _isWord; }
            set { this.Set(() => this.IsWord, ref this._isWord, value); }
        }

        private IEnumerable<KeyValuePair<EntCompanyTypeEnum, string>> _suppliersTypeList;
        /// <summary>
        /// InitialiseLookups limits this to the Both, Customer and Supplier entries of the enum.
        /// </summary>
        public IEnumerable<KeyValuePair<EntCompanyTypeEnum, string>> SuppliersTypeList
        {
            get
            {
                return _suppliersTypeList;
            }
            set
            {
                Set(() => this.SuppliersTypeList, ref this._suppliersTypeList, value);
            }
        }

        private EntCompanyTypeEnum? _selectedSuppliersType;
        public EntCompanyTypeEnum? SelectedSuppliersType
        {
            get
            {
                return _selectedSuppliersType;
            }
            set
            {
                Set(() => this.SelectedSuppliersType, ref this._selectedSuppliersType, value);
            }
        }

        private Boolean _isForDueDate;
        /// <summary>
        /// Taken from the "IsCalledForDueDate" refresh input. It picks the title, the sort flags
        /// and the friendly file name of the due-date variant.
        /// </summary>
        public Boolean IsForDueDate
        {
            get
            {
                return _isForDueDate;
            }
            set
            {
                Set(() => this.IsForDueDate, ref _isForDueDate, value);
            }
        }
         

        private Boolean _isAsATBSRate;

        public Boolean IsAsATBSRate
        {
            get { return _isAsATBSRate; }
            set { Set(() => this.IsAsATBSRate, ref this._isAsATBSRate, value); }
        }

        public EntityOutstandingPurchaseInvoiceReportViewModel() : base(null, null, null) { }

        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            get
            {
                // The command is created on first access and then reused. Cleanup nulls the field,
                // so a later access builds a fresh one.
                return this._printCommand ?? (this._printCommand = new RelayCommand(() => this.Print()));
            }
        }

        /// <summary>
        /// Only a non-null parameter re-initialises the screen. A Dictionary is used as is;
        /// anything else goes through ToString and a JSON conversion. A missing key leaves
        /// IsForDueDate unchanged, and the cast expects the stored value to be a bool.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> input;


                if (parameter is Dictionary<string, object>)
                {
                    input = parameter as Dictionary<string, object>;
                }
                else
                {
                    input = parameter.ToString().ConvertJsonToObject<Dictionary<string, object>>();
                }


                if (input != null)
                {
                    if (input.ContainsKey("IsCalledForDueDate"))
                    {
                        this.IsForDueDate = (bool)input["IsCalledForDueDate"];
                    }
                }
                // Runs whenever a parameter was given, even if conversion produced null, so
                // defaults, rules and the lookup are rebuilt on each such refresh.
                this.InitialiseLookups();

            }
            // The base refresh is called whether or not a parameter was supplied.
            base.Refresh(parameter);
        }

        /// <summary>
        /// IsForDueDate must already be set, because it decides the title and which sort flag is
        /// on. Setting IsExcludeStatusCodesUnPosted to true here also clears
        /// IsOnlyStatusCodesUnPosted through its setter. ReportDate takes today's date with the
        /// time removed.
        /// </summary>
        private void InitialiseLookups()
        {
            if (IsForDueDate)
            {
                this.Title = "Outstanding Purchase Invoice by Due Date";
                this.IsSortByDueDate = true;
                this.IsSortByInvoiceDate = false;
            }
            else
            {
                this.Title = "Outstanding Purchase Invoice";
                this.IsSortByInvoiceDate = true;
                this.IsSortByDueDate = false;
            }


            this.IsExcel = true;
            this.IsSummaryReport = true;
            this.IsExcludeStatusCodesUnPosted = true;
            this.IsNoBase = true;
            
            this.ReportDate = DateTime.Now.Date;

            this.AddValidationRule();
            // The lookup is given the callback that copies the chosen company's id, base currency
            // and type into this view model.
            this.AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            this.SuppliersTypeList = EnumsHelper.GetEnumDataSource<EntCompanyTypeEnum>().Where(x => x.Key == EntCompanyTypeEnum.Both || x.Key == EntCompanyTypeEnum.Customer || x.Key == EntCompanyTypeEnum.Supplier);
            this.SelectedSuppliersType = EntCompanyTypeEnum.Both;

        }
         

        /// <summary>
        /// Each rule returns a message when its value is absent, and null or an empty string when
        /// it is present. Missing company, date or entity type each produce their own message.
        /// </summary>
        private void AddValidationRule()
        {

            this.AddPropertyValidation(() => this.AccountingCompanyId, () => string.IsNullOrWhiteSpace(this.AccountingCompanyId)
                                                                      ? "Entity name is missing."
                                                                      : null);


            this.AddPropertyValidation(() => this.ReportDate, () =>
            {
                string errMsg = string.Empty;

                if (!(this.ReportDate.HasValue && this.ReportDate.HasValue))
                {
                    errMsg = "Date is missing.";
                }
                return errMsg;
            });



            this.AddPropertyValidation(() => this.SelectedSuppliersType, () =>
            {
                string errMsg = string.Empty;

                if (!this.SelectedSuppliersType.HasValue)
                {


                    errMsg = "Customer is missing.";
                }

                return errMsg;
            });

        }

        /// <summary>
        /// A null selection clears all three values through the null-conditional reads, which then
        /// makes AccountingCompanyId fail validation.
        /// </summary>
        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            this.AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            _coycurrency = accountingCompany?.BaseCurrency;
            _coyType = accountingCompany?.AccountingCompanyType;



        }



        /// <summary>
        /// PrintExport starts only when Validate passes. It then continues asynchronously, and
        /// Print does not wait for it.
        /// </summary>
        private void Print()
        {
            
                if (this.Validate())
                {

                    this.PrintExport();

                }
            
        }

        /// <summary>
        /// Works in two busy phases: first it fetches the report definition, then it fills in the
        /// parameters and submits the request. If the definition is missing or has no parameters,
        /// it shows "No details found." instead.
        /// </summary>
        private async Task PrintExport()
        {

            ReportLight reportRequest = null;
            this.AddIsBusy();
            // Each phase swaps the current cancellation token for a fresh one. A cancellation is
            // swallowed, which leaves reportRequest null and leads to the "No details found."
            // alert.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            try
            {
                 
                // PDF or Word always uses the PDF definition, whatever IsSummaryReport is.
                // Otherwise summary picks the summary XLS definition and detail picks the detail
                // XLS one.
                if (IsPDF || IsWord)
                {
                    //543	rptOutInvPurListingPDF	-> 	Entity Outstanding Purchase Invoice Report
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.rptOutInvPurListingPDF.GetKeyValue(), token);
                }
                else if(IsSummaryReport)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.rptOutInvPurListingSummaryXLS.GetKeyValue(), token);
                }
                else
                {
                    //544	rptOutInvPurListingXLS	No	No	No
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.rptOutInvPurListingXLS.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }


            // Parameters are filled only when a definition came back with at least one parameter
            // to fill.
            if (reportRequest != null && reportRequest.ReportParameters != null && reportRequest.ReportParameters.Any())
            {
                // Example: IsPDF false and IsExcel true gives XLS. With both false, which is the
                // Word choice, it gives DocXOOXML.
                reportRequest.ReportFormat = this.IsPDF ? ReportExportTypes.PDF : this.IsExcel ? ReportExportTypes.XLS : ReportExportTypes.DocXOOXML;

                // Only the due-date variant overrides the file name; otherwise the name the
                // definition carries is kept.
                if (_isForDueDate)
                {
                   
                    reportRequest.FriendlyFileName = "Entity Outstanding Purchase Invoice Report By Due Date";
                }


                // Each check is independent and matches by substring of the parameter name.
                // Parameters that match no check keep the values the definition supplied.
                foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    // The @sShortDateOutst value is rebuilt from year, month and day, so any time
                    // part is dropped. Flags go to the stored procedure parameters as 1 or 0.
                    if (reportParameter.ParameterName.Contains("Summary")) { reportParameter.ValueToSet = new List<Object> { this.IsSummaryReport }; }

                    //@sShortDateOutst	YES	"Short Date e.g. 08/Mar/2018	DateTime	-1			ReportDate"
                    if (reportParameter.ParameterName.Contains("@sShortDateOutst")) { reportParameter.ValueToSet = new List<Object> { new DateTime(this.ReportDate.Value.Year, this.ReportDate.Value.Month, this.ReportDate.Value.Day) }; }

                    //@COY_ID	YES				String	1			_accountingCompanyLookup.AccountingCompanyId
                    if (reportParameter.ParameterName.Contains("@COY_ID")) { reportParameter.ValueToSet = new List<Object> { this.AccountingCompanyId }; }

                    //@sCurrency	YES				String	1			USD / Base Currency of the _accountingCompanyLookup.AccountingCompanyId
                    if (reportParameter.ParameterName.Contains("@sCurrency")) { reportParameter.ValueToSet = new List<Object> { this.IsUsd?"USD" :this._coycurrency }; }

                    //@iExcludeUnPosted	YES	0	Inv Value to consider when summarising	Double	-1			IsExcludeStatusCodesUnPosted
                    if (reportParameter.ParameterName.Contains("@iExcludeUnPosted")) { reportParameter.ValueToSet = new List<Object> { this.IsExcludeStatusCodesUnPosted?1:0 }; }

                    //@iOnlyUnPosted	YES	0	Inv Value to consider when summarising	Double	-1			IsOnlyStatusCodesUnPosted
                    if (reportParameter.ParameterName.Contains("@iOnlyUnPosted")) { reportParameter.ValueToSet = new List<Object> { this.IsOnlyStatusCodesUnPosted ?1:0 }; }
 
                    //5	YES - Only for 	@iRecalc	YES	0	0 - Base Rate (Current), 1 - No Base	Double	-1			IsBaseUsingRate /IsNoBase
                    if (reportParameter.ParameterName.Contains("@iRecalc"))
                    {
                        // Worked cases: with IsAsATBSRate true, IsNoBase is set to false, which
                        // also updates the bound checkbox, so @iRecalc is always 0. With it false,
                        // IsNoBase true sends 0 and false sends 1.
                        if(IsAsATBSRate) {
                            IsNoBase = false;
                            reportParameter.ValueToSet = new List<object> { IsNoBase ?1:0};
 
                        }
                        else
                        {
                            reportParameter.ValueToSet = new List<Object> { IsNoBase ?0:1 };
                        }
                    }

                    //@sCustomerType	YES	"Both"	C-Customer, S - Supplier, Both - For both C and S, - Empty will be treate either C or S	String	1			SelectedSuppliersType
                    if (reportParameter.ParameterName.Contains("@sCustomerType")) { reportParameter.ValueToSet = new List<Object> { this.SelectedSuppliersType?.GetKeyValue() }; }

                    //8	YES - Only for rptPoCreditCtrl	@bFilterByDueDate	YES	0	1 - Filter Outstanding Balance by Due date (i.e. Y) / 0 - No (i.e. dont set Y)	Double	-1			IsSortByDueDate
                    if (reportParameter.ParameterName.Contains("@bFilterByDueDate")) { reportParameter.ValueToSet = new List<Object> { this.IsSortByDueDate ?1:0 }; }

                    //@iAsAtBSRate
                    if (reportParameter.ParameterName.Contains("@iAsAtBSRate")) { reportParameter.ValueToSet = new List<Object> { this.IsAsATBSRate ? 1 : 0 }; }
                }


                this.AddIsBusy();
                this.ReleaseCurrentCancelationToken();
                var requestToken = this.CreateCurrentCancelationToken();
                try
                {
                    // A blank id, or a cancellation that leaves the field unchanged, decides which
                    // alert follows.
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, requestToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    // The user is told the report is queued before the message is broadcast.
                    this.VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");

                    this.SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }

        }

        /// <summary>
        /// Builds a queue request that asks for the downloaded file to be opened and a success
        /// message shown. It is sent tagged with ChangeTypes.ClosureReport and this navigation
        /// context's id, so a listener can follow that request.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {

            var request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;

            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";
 
 

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.ClosureReport, this.NavigationContext.ID));
        }

        /// <summary>
        /// Drops the command, cleans up and releases the company lookup, and clears the entity type
        /// list, selected type and company id before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if(_printCommand != null)
            {
                this._printCommand = null;
            }

            if(_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

          
            if(_suppliersTypeList != null)
            {
                if (_suppliersTypeList.Any())
                {
                    _suppliersTypeList.ToList().Clear();
                }
                this._suppliersTypeList = null;
            }
             
            this._selectedSuppliersType = null;
            this._accountingCompanyId = null;


            base.Cleanup();
        }
    }
}
