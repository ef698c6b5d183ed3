/*
 * Loads invoice accruals for one accounting company and accrual date into a tab, splits them into
 * valid and invalid rows, totals base amounts and exports the shown grid to an xlsx file. Refresh
 * resets the view state and calls GetInvoiceAccruals, which swaps in a new collection view model,
 * wires its selection and refresh-complete callbacks, gives it a request and refreshes it. When
 * the collection reports its refresh done, RefreshComplete moves flagged rows into
 * InvalidInvoiceAccrualDetailList, keeps the rest in the collection and recomputes
 * TotalBaseAmount. AccountingCompanyDetail must be set before Refresh, because no request is built
 * while it is null.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccrualsConsolidated
{
    /// <summary>
    /// Tab item whose refresh parameter goes only to the base Refresh; the data it loads comes from
    /// AccountingCompanyDetail and AccrualDate.
    /// </summary>
    public class InvoiceAccrualsConsolidatedTabViewModel :
    TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {

        #region Private Member

        /// <summary>
        /// Callback from the owner, invoked after each selection change and each completed refresh
        /// so the owner can re-evaluate its commands; null-checked before every call and cleared in
        /// Cleanup.
        /// </summary>
        private Action _raiseCommandChanges;

        #endregion

        #region Public Constructor

        /// <summary>
        /// Builds an initial collection wired the same way as in GetInvoiceAccruals, so bindings
        /// have a list before the first Refresh.
        /// </summary>
        public InvoiceAccrualsConsolidatedTabViewModel(INavigationContext navigationContext, Action raiseCommandChg)
            : base(navigationContext, "INVOICE ACCRUALS", false)
        {
            _raiseCommandChanges = raiseCommandChg;
            InvoiceAccrualDetailList = new InvoiceAccuralConsCollectionViewModel(navigationContext);
            InvoiceAccrualDetailList.OnSelectedItemsChanged += InvoiceAccrualDetailListSelectedItemsChanged;
            // Appends RefreshComplete to any delegate the collection already holds rather than
            // replacing it.
            InvoiceAccrualDetailList.OnRefreshComplete = InvoiceAccrualDetailList.OnRefreshComplete + RefreshComplete;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Sent as InvoiceAccrualDate in the request and printed in the export header; setting it
        /// does not reload by itself.
        /// </summary>
        private DateTime _accrualDate;

        public DateTime AccrualDate
        {
            get { return _accrualDate; }
            set { this.Set(() => AccrualDate, ref _accrualDate, value); }
        }

        /// <summary>
        /// Count of all loaded rows, valid and invalid, taken before the split; for example 10
        /// loaded with 3 flagged gives 10 here, 7 in the collection and 3 in the invalid list.
        /// </summary>
        private int _totalInvoiceCount;

        public int TotalInvoiceCount
        {
            get { return _totalInvoiceCount; }
            set { this.Set(() => TotalInvoiceCount, ref _totalInvoiceCount, value); }
        }

        private InvoiceAccuralConsCollectionViewModel _invoiceAccrualDetailList;

        public InvoiceAccuralConsCollectionViewModel InvoiceAccrualDetailList
        {
            get { return _invoiceAccrualDetailList; }
            set { this.Set(() => InvoiceAccrualDetailList, ref _invoiceAccrualDetailList, value); }
        }

        /// <summary>
        /// Sum of BaseAmount over the selected valid rows, or over all invalid rows when the
        /// invalid view is chosen.
        /// </summary>
        private decimal _totalBaseAmount;

        public decimal TotalBaseAmount
        {
            get { return _totalBaseAmount; }
            set { this.Set(() => TotalBaseAmount, ref _totalBaseAmount, value); }
        }

        private AccountingCompanyDetailViewModel _accountingCompanyDetail;

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { this.Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        /// <summary>
        /// Rows taken out of the main collection for account problems; assigned a new list on each
        /// completed refresh.
        /// </summary>
        private List<InvoiceAccrualConsWrapperViewModel> _invalidInvoiceAccrualDetailList;

        public List<InvoiceAccrualConsWrapperViewModel> InvalidInvoiceAccrualDetailList
        {
            get { return _invalidInvoiceAccrualDetailList; }
            set { this.Set(() => InvalidInvoiceAccrualDetailList, ref _invalidInvoiceAccrualDetailList, value); }
        }

        /// <summary>
        /// Chooses which set the total and the export describe: true for valid rows, false for
        /// invalid; set back to true on every Refresh.
        /// </summary>
        private bool _isValidInvoiceSelected;
        public bool IsValidInvoiceSelected
        {
            get { return _isValidInvoiceSelected; }
            set { this.Set(() => IsValidInvoiceSelected, ref _isValidInvoiceSelected, value); }
        }

        #endregion

        #region Command

        /// <summary>
        /// Commands are created on first get and cached; Cleanup nulls these fields, so a later get
        /// would build new ones.
        /// </summary>
        private RelayCommand<InvoiceAccrualConsWrapperViewModel> _invoiceDetailCommand;
        public RelayCommand<InvoiceAccrualConsWrapperViewModel> InvoiceDetailCommand
        {
            get
            {
                return _invoiceDetailCommand ?? (_invoiceDetailCommand = new RelayCommand<InvoiceAccrualConsWrapperViewModel>(ShowInvoiceDetail));
            }
        }

        private RelayCommand _showValidInvoiceCommand;
        public RelayCommand ShowValidInvoiceCommand
        {
            get
            {
                return _showValidInvoiceCommand ?? (_showValidInvoiceCommand = new RelayCommand(ShowValidInvoice));
            }
        }

        private RelayCommand _showInvalidInvoiceCommand;
        public RelayCommand ShowInvalidInvoiceCommand
        {
            get
            {
                return _showInvalidInvoiceCommand ?? (_showInvalidInvoiceCommand = new RelayCommand(ShowInvalidInvoice));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        #endregion

        /// <summary>
        /// Resets to the valid view and a zero count before loading; the count, the split and the
        /// total are set later in RefreshComplete.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            IsValidInvoiceSelected = true;
            TotalInvoiceCount = 0;

            GetInvoiceAccruals();
            base.Refresh(parameter);
        }

        protected override void OnUnSelected()
        {

        }

        protected override void OnSelected()
        {

        }

        #region Private Methods

        /// <summary>
        /// Builds the request from the company id, the accrual date and a single source type; when
        /// AccountingCompanyDetail is null nothing happens and the previous rows stay.
        /// </summary>
        private void GetInvoiceAccruals()
        {
            if (AccountingCompanyDetail != null)
            {
                var model = new InvoiceAccrualConsRequest();
                model.CoyId = AccountingCompanyDetail.AccountingCompanyId;
                model.InvoiceAccrualDate = AccrualDate;
                model.AccSourceType = new List<AccountsSourceTypeAbbreviation>
                {
                    AccountsSourceTypeAbbreviation.VirtualInvInEntry
                };

                // Empties the old collection and its selection before the property is pointed at a
                // new instance.
                if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.Any())
                {
                    InvoiceAccrualDetailList.CleanupSelectedItems();
                    InvoiceAccrualDetailList.Clear();
                }

                // The new instance needs the same two subscriptions as the constructor's; setting
                // the property raises a change notification so the grid rebinds.
                InvoiceAccrualDetailList = new InvoiceAccuralConsCollectionViewModel(NavigationContext);
                InvoiceAccrualDetailList.OnSelectedItemsChanged += InvoiceAccrualDetailListSelectedItemsChanged;
                InvoiceAccrualDetailList.OnRefreshComplete = InvoiceAccrualDetailList.OnRefreshComplete + RefreshComplete;

                if (InvoiceAccrualDetailList != null)
                {
                    InvoiceAccrualDetailList.SetInvoiceAccrualRequest(model);
                    InvoiceAccrualDetailList.Refresh();
                }
            }
        }

        /// <summary>
        /// When rows and a selection list exist, sums the selected BaseAmount values, e.g. 100.00
        /// and 250.50 selected give 350.50; with no rows and no selection list the total becomes 0,
        /// and in other cases it keeps its old value. The owner is then notified.
        /// </summary>
        private void InvoiceAccrualDetailListSelectedItemsChanged()
        {
            if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.Any() && InvoiceAccrualDetailList.SelectedItems != null)
            {
                TotalBaseAmount = InvoiceAccrualDetailList.SelectedItems.Select(x => x.BaseAmount).Sum();
            }
            else if (InvoiceAccrualDetailList != null && !InvoiceAccrualDetailList.Any() && InvoiceAccrualDetailList.SelectedItems == null)
            {
                TotalBaseAmount = 0;
            }

            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
        }

        private void RefreshComplete()
        {
            TotalInvoiceCount = InvoiceAccrualDetailList != null ? InvoiceAccrualDetailList.Count : 0;
            if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.Any())
            {
                // A row is invalid when IsAccountIdsWithZpAccount or IsNonChartAccountIds is set,
                // or its entity has a positive ZpAccCount or InvalidAccCount.
                var invalidList = InvoiceAccrualDetailList.Where(x => x.IsAccountIdsWithZpAccount || x.IsNonChartAccountIds || x.Entity.ZpAccCount > 0 || x.Entity.InvalidAccCount > 0).ToList();
                var validList = InvoiceAccrualDetailList.Except(invalidList).ToList();
                // Reset then AddRange refills the same collection instance, so its subscriptions
                // stay attached.
                InvoiceAccrualDetailList.Reset();
                InvoiceAccrualDetailList.AddRange(validList);
                InvalidInvoiceAccrualDetailList = invalidList;
            }
            else
            {
                // An empty list rather than null, so the invalid view and its total see zero rows.
                InvalidInvoiceAccrualDetailList = new List<InvoiceAccrualConsWrapperViewModel>();
            }

            UpdateTotalAmount();

            // Raised explicitly because the property references themselves did not change, only
            // their contents.
            RaisePropertyChanged(() => InvoiceAccrualDetailList);
            RaisePropertyChanged(() => InvalidInvoiceAccrualDetailList);

            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
        }

        /// <summary>
        /// Opens the invoice dialog for the row's company, voucher and header id; a null row is
        /// ignored.
        /// </summary>
        private void ShowInvoiceDetail(InvoiceAccrualConsWrapperViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, selectedItem.CoyId, selectedItem.Voucher, selectedItem.InvoiceHeaderId);
            }
        }

        private void ShowValidInvoice()
        {
            IsValidInvoiceSelected = true;
            UpdateTotalAmount();
        }

        private void ShowInvalidInvoice()
        {
            IsValidInvoiceSelected = false;
            UpdateTotalAmount();
        }

        /// <summary>
        /// In the valid view only selected rows count; in the invalid view every invalid row
        /// counts, selected or not; a missing or empty list gives 0.
        /// </summary>
        private void UpdateTotalAmount()
        {
            if (IsValidInvoiceSelected)
            {
                if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null && InvoiceAccrualDetailList.SelectedItems.Any())
                {
                    TotalBaseAmount = InvoiceAccrualDetailList.SelectedItems.Select(x => x.BaseAmount).Sum();
                }
                else
                {
                    TotalBaseAmount = 0;
                }
            }
            else
            {
                if (InvalidInvoiceAccrualDetailList != null && InvalidInvoiceAccrualDetailList.Any())
                {
                    TotalBaseAmount = InvalidInvoiceAccrualDetailList.Select(x => x.BaseAmount).Sum();
                }
                else
                {
                    TotalBaseAmount = 0;
                }
            }
        }

        /// <summary>
        /// RelayCommand takes a void action, so this wrapper awaits ExportAsync.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            await ExportAsync(gridView);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = string.Empty;
            string header = string.Empty;
            string coyDetailsName = string.Empty;
            // Label "id - vessel - name", or null without a company, which string.Format renders
            // as an empty second header line.
            coyDetailsName = AccountingCompanyDetail != null ? string.Format("{0} - {1} - {2}", AccountingCompanyDetail.AccountingCompanyId, AccountingCompanyDetail.VesselName, AccountingCompanyDetail.AccountingCompanyName) : null;

            if (IsValidInvoiceSelected)
            {
                // Hour, minute and second are joined without padding, e.g. 9:05:07 gives "957";
                // the valid name uses only the company id.
                fileName = string.Format("Invoice Accruals - Valid - {0} {1} {2}{3}{4}", AccountingCompanyDetail != null ? (object)AccountingCompanyDetail.AccountingCompanyId : null, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                header = string.Format("Invoice Accruals - Valid - {0}\n{1}", AccrualDate.ToShortDateString(), coyDetailsName);
            }
            else
            {
                // The invalid name uses the full company label instead of the id.
                fileName = string.Format("Invoice Accruals - Invalid - {0} {1} {2}{3}{4}", coyDetailsName, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                header = string.Format("Invoice Accruals - Invalid - {0}\n{1}", AccrualDate.ToShortDateString(), coyDetailsName);
            }

            // Writes the workbook built from the view's grid into memory and rewinds the stream so
            // the download service reads from the start; the identifier appends the provider's
            // first supported extension.
            var formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First(),
            };

            // The busy state covers only the download call.
            AddIsBusy();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // An empty or whitespace path means nothing was saved, so no message is shown and no
            // file is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                Process.Start(path);
            }
      }
        #endregion

        /// <summary>
        /// Clean all used resources
        /// </summary>
        public override void Cleanup()
        {
            // Detaches the selection handler before the collection is cleaned up; fields are
            // nulled so the tab keeps no references afterwards.
            if (_invoiceAccrualDetailList != null)
            {
                _invoiceAccrualDetailList.OnSelectedItemsChanged -= InvoiceAccrualDetailListSelectedItemsChanged;
                _invoiceAccrualDetailList.Cleanup();
                _invoiceAccrualDetailList = null;
            }

            if (AccountingCompanyDetail != null)
            {
                AccountingCompanyDetail.Cleanup();
                AccountingCompanyDetail = null;
            }

            if (_invalidInvoiceAccrualDetailList != null)
            {
                InvalidInvoiceAccrualDetailList.Clear();
                InvalidInvoiceAccrualDetailList = null;
            }

            _invoiceDetailCommand = null;
            _showInvalidInvoiceCommand = null;
            _showValidInvoiceCommand = null;

            _raiseCommandChanges = null;
            _exportCommand = null;
            base.Cleanup();
        }
    }
}
