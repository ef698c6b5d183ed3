using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
#if WPF
using System.Windows;
#endif
using GalaSoft.MvvmLight.Command;
using System.Diagnostics;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    /// <summary>
    /// Item view model for sales ledger invoice details list components.
    /// </summary>
    public class SalesLedgerDetailsWrapperViewModel : BaseScrollItem<SalesLedgerInvoiceDetail>
    {
        private CompanyEntityDetailsViewModel _customerDetail;

        /// <summary>
        /// Gets or sets the customer detail.
        /// </summary>
        public CompanyEntityDetailsViewModel CustomerDetail
        {
            get { return _customerDetail; }
            set { Set(() => CustomerDetail, ref _customerDetail, value); }
        }

        /// <summary>
        /// Gets the Description.
        /// </summary>
        public string Description
        {
            get { return (Entity != null && !string.IsNullOrEmpty(Entity.Description)) ? Entity.Description.Trim() : null; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [selection before filter].
        /// </summary>
        /// <value><c>true</c> if [selection before filter]; otherwise, <c>false</c>.</value>
        public bool SelectionBeforeFilter { get; set; }

        private bool _isSelected;

        /// <summary>
        /// Gets or sets a value indicating whether this is selected.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                value = value || SelectionBeforeFilter;
                SelectionBeforeFilter = false;

                this.Set(() => IsSelected, ref _isSelected, value);

            }
        }

        /// <summary>
        /// Gets the Invoice Age.
        /// </summary>
        public int? InvoiceAge
        {
            get
            {
                int days = (Entity == null || !Entity.InvoiceDate.HasValue) ? 0 : DateTime.Now.Date.Subtract(Entity.InvoiceDate.Value.Date).Days;
                return days >= 0 ? days : 0;
            }
        }

        /// <summary>
        /// Gets the overdue status.
        /// </summary>
        public KPI OverDueStatus
        {
            get
            {
                if (Entity != null && Entity.DueDate.HasValue)
                {
                    if (Entity.PaidDate.HasValue)
                    {
                        // paid , so nothing special to show.
                        return KPI.Nothing;
                    }
                    if (Entity.DueDate.Value.Date.Subtract(System.DateTime.Now.Date).Days < 0)
                    {
                        return KPI.IsOverdue;
                    }
                    else if (Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days <= VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold && Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days >= 0)
                    {
                        return KPI.ShowOutStandingIssue;
                    }
                }
                return KPI.Nothing;
            }
        }

        public string OverDueStatusDescription
        {
            get
            {
                if (OverDueStatus == KPI.IsOverdue)
                {
                    return string.Format(Messages.AlreadyOverDueMessage(DateTime.Now.Date.Subtract(Entity.DueDate.Value.Date).Days));
                }
                else if (OverDueStatus == KPI.ShowOutStandingIssue)
                {
                    return string.Format(Messages.InOverDueRangeMessage(DateTime.Now.Date.Subtract(Entity.DueDate.Value.Date).Days));
                }
                return null;
            }
        }

        public KPI AgedDaysStatus
        {
            get
            {
                if (InvoiceAge < 30)
                {
                    return KPI.Okay;
                }
                else if (InvoiceAge >= 30 && InvoiceAge <= 60)
                {
                    return KPI.Warning;
                }
                else if (InvoiceAge >= 61 && InvoiceAge <= 90)
                {
                    return KPI.ShowOutStandingIssue;
                }
                else
                {
                    return KPI.IsOverdue;
                }

            }
        }

        public string AgedDaysDescription
        {
            get
            {
                if (AgedDaysStatus == KPI.Okay)
                {
                    return "Aged days < 30 days.";
                }
                else if (AgedDaysStatus == KPI.Warning)
                {
                    return "Aged days is in range 30 - 60 days.";
                }
                else if (AgedDaysStatus == KPI.ShowOutStandingIssue)
                {
                    return "Aged days is in range 61 - 90 days.";
                }
                else
                {
                    return "Aged days > 90 days.";
                }

            }
        }

        /// <summary>
        /// Gets the invoice description.
        /// </summary>
        public string InvoiceDescription
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(Description))
                {
                    return Description.Trim();
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the invoice description with trim wrapper.
        /// </summary>
        /// <development purposed="Development Purposed">none</development>
        public string InvoiceDescriptionTrimWrapper
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(InvoiceDescription))
                {
                    string presentation = null;

                    // find the first position of carriage feed.
                    int outerWrapperPosition = InvoiceDescription.IndexOf('\n');

                    if (outerWrapperPosition > 1)
                    {
                        presentation = InvoiceDescription.Substring(0, outerWrapperPosition - 1) + "...";
                    }
                    return presentation ?? InvoiceDescription;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the customer type description.
        /// </summary>
        public string CustomerTypeDescription
        {
            get
            {
                if (Entity != null && !string.IsNullOrWhiteSpace(Entity.CustomerType))
                {
                    return EnumsHelper.GetDescription((CustomerTypes)Enum.Parse(typeof(CustomerTypes), EnumsHelper.GetEnumItemFromKeyValue(typeof(CustomerTypes), Entity.CustomerType)));
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the accounting company order number.
        /// </summary>
        public string AccountingCompanyOrderNumber
        {
            get { return (Entity !=null && !String.IsNullOrEmpty(Entity.InvoiceOrderNumber))? Entity.AccountingCompanyId + " - " + Entity.InvoiceOrderNumber : null; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is not pi pc.
        /// </summary>
        public bool IsNotPiPc
        {
            get
            {
                return Entity != null && (Entity.JournalType == EnumsHelper.GetKeyValue(JournalType.ProvisionalCredit) || Entity.JournalType == EnumsHelper.GetKeyValue(JournalType.ProvisionalInvoice));
            }
        }

        public string MemoText
        {
            get
            {
                if (Entity != null && Convert.ToBoolean(Entity.MemoExists))
                {
                    return "M";
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the document avaiable status.
        /// </summary>
        public string DocId
        {
            get
            {
                if (Entity != null && !string.IsNullOrEmpty(Entity.DocumentId))
                {
                    return "Yes";
                }
                else
                {
                    return "No";
                }
            }
        }

        /// <summary>
        /// Gets the yes/no string describe whether Document Exists with this line item
        /// </summary>
        public string IsDocumentAvailable
        {
            get
            {
                if (Entity != null && !string.IsNullOrEmpty(Entity.DocumentId))
                {
                    return "Y";
                }
                else
                {
                    return "";
                }
            }
        }

        private RelayCommand<string> _getCustomerDetailCommand;

        /// <summary>
        /// Gets the command to get the customer detail.
        /// </summary>
        /// <remarks>Parameter is the id of the customer.</remarks>
        public RelayCommand<String> GetCustomerDetailCommand
        {
            get { return _getCustomerDetailCommand ?? (_getCustomerDetailCommand = new RelayCommand<string>(GetSupplierDetail)); }
        }

        private RelayCommand<SalesLedgerDetailsWrapperViewModel> _navigateToInvoiceOrderCommand;

        /// <summary>
        /// Gets the NavigateOrderCommand.
        /// </summary>
        /// <development purposed="Development Purposed">none</development>
        public RelayCommand<SalesLedgerDetailsWrapperViewModel> NavigateToInvoiceOrderCommand
        {
            get
            {
                return _navigateToInvoiceOrderCommand ?? (_navigateToInvoiceOrderCommand = new RelayCommand<SalesLedgerDetailsWrapperViewModel>(NavigateInvoiceOrder));
            }
        }

        /// <summary>
        /// Command to download invoice document.
        /// </summary>
        private RelayCommand<SalesLedgerInvoiceDetail> _downloadInvoiceDocumentCommand;
        /// <summary>
        /// Gets the command to download Invoice document
        /// </summary>
        public RelayCommand<SalesLedgerInvoiceDetail> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<SalesLedgerInvoiceDetail>(DownloadInvoiceDocument));
            }
        }

        /// <summary>
        /// Initialize a new instance of <see cref="SalesLedgerDetailsWrapperViewModel"/> class
        /// </summary>
        /// <param name="navigationContext">The navigation context for this view model.</param>
        public SalesLedgerDetailsWrapperViewModel(INavigationContext navigationContext, SalesLedgerInvoiceDetail entity)
            : base(entity, navigationContext)
        {
        }

        /// <summary>
        /// Initialize a new instance of <see cref="SalesLedgerDetailsWrapperViewModel"/> class
        /// </summary>
        public SalesLedgerDetailsWrapperViewModel()
            : base()
        {
        }

        /// <summary>
        /// Get details for the current account info.
        /// </summary>
        /// <param name="param">The parameter.</param>
        /// <param name="token">The token.</param>
        /// <returns>Ledger details.</returns>
        /// <development purposed="Development Purposed">none</development>
        private async Task<List<Lookup>> GetLineDetailsList(SalesLedgerDetailsWrapperViewModel param,CancellationToken token)
        {
            List<Lookup> result = null;

            if (param != null && param.Entity != null && !string.IsNullOrEmpty(param.Entity.AccountingCompanyId) && !string.IsNullOrEmpty(param.Entity.VoucherNumber))
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(param.Entity.AccountingCompanyId,param.Entity.VoucherNumber, token);
                result.ForEach(x=> x.LongDescription = param.Entity.VoucherNumber);
            }

            return result;
        }

        /// <summary>
        /// Navigate the order.
        /// </summary>
        /// <param name="selectedInvoiceOrderDetails">The selected invoice order details.</param>
        /// <development purposed="Development Purposed">none</development>
        private void NavigateInvoiceOrder(SalesLedgerDetailsWrapperViewModel selectedInvoiceOrderDetails)
        {
            if (selectedInvoiceOrderDetails != null && selectedInvoiceOrderDetails.Entity != null && !String.IsNullOrEmpty(selectedInvoiceOrderDetails.Entity.InvoiceOrderNumber) && !String.IsNullOrEmpty(selectedInvoiceOrderDetails.Entity.CustomerAccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceOrderDetails.Entity.InvoiceOrderNumber, selectedInvoiceOrderDetails.Entity.CustomerAccountingCompanyId);
            }
        }

        /// <summary>
        /// Get Supplier Detail.
        /// </summary>
        /// <param name="selectedSupplierId">Id of Selected Supplier</param>
        private async void GetSupplierDetail(string selectedSupplierId)
        {
            if (selectedSupplierId != null)
            {
                if (_customerDetail != null)
                {
                    _customerDetail.Cleanup();
                }

                ReleaseCurrentCancelationToken();
                AddIsBusy();
                var token = CreateCurrentCancelationToken();
                CompanyEntityDetails result = null;
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, token);
                }
                catch (OperationCanceledException) { }

                RemoveIsBusy();

                if (result != null)
                {
                    if (string.IsNullOrEmpty(result.CmpAddr) && string.IsNullOrEmpty(result.CmpTown) && string.IsNullOrEmpty(result.CmpState) 
                        && string.IsNullOrEmpty(result.CmpPostCode) && string.IsNullOrEmpty(result.CmpTelephone) && string.IsNullOrEmpty(result.CmpMobile) 
                        && string.IsNullOrEmpty(result.CmpFax) && string.IsNullOrEmpty(result.CmpEmail) && string.IsNullOrEmpty(result.CmpWww))
                    {
                        this.CustomerDetail = null;
                    }
                    else
                    {
                        CustomerDetail = new CompanyEntityDetailsViewModel(result, NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the invoice document.
        /// </summary>
        /// <param name="selectedDocument">The selected document.</param>
        private void DownloadInvoiceDocument(SalesLedgerInvoiceDetail selectedDocument)
        {
            Task DownloadDocumentTask = GetInvoiceDocument(selectedDocument);
        }
        private async Task GetInvoiceDocument(SalesLedgerInvoiceDetail selectedDocument)
        {
            if (selectedDocument != null)
            {
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    string path = string.Empty;


                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.DocumentEttId,
                        CoyId = selectedDocument.AccountingCompanyId,
                        InhVoucher = selectedDocument.VoucherNumber,

                    }, (CustomQueueRequest)null, cancelToken);

                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cleans up this instance.
        /// </summary>
        /// <development purposed="Development Purposed">none</development>
        public override void Cleanup()
        {
            if (_customerDetail != null)
            {
                _customerDetail.Cleanup();
                _customerDetail = null;
            }

            _getCustomerDetailCommand = null;
            _navigateToInvoiceOrderCommand = null;
            _downloadInvoiceDocumentCommand = null;
            base.Cleanup();
        }
    }
}
