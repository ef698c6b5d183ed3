/*
 * Shows a tab of budget and commitment orders for the account and accounting company of the
 * previewed order, with row navigation and Excel export. Refresh copies the two ids into the
 * list's existing SearchRequest and reloads the list. NavigateOrder opens the procurement item
 * view for a chosen row. Export turns the grid into an xlsx workbook, hands it to the document
 * service for download and then opens the saved file. Export proceeds only when the list is idle
 * and is either fully paged in or empty, so the sheet covers the whole result set.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;

using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.BudgetAndCommitment
{
    public class EntityBudgetAndCommitmentViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        #region Variables

        /// <summary>
        /// Owned by this tab: created here, cleaned up and set to null in Cleanup, and rebuilt by
        /// Refresh if needed.
        /// </summary>
        private EntityBudgetAndCommitmentCollectionViewModel _orderList;

        private RelayCommand<EntBudgetOrderDetailViewModel> _navigateOrderCommand;
        private RelayCommand<VGridView> _exportCommand;

        #endregion

        #region Public Properties

        public EntityBudgetAndCommitmentCollectionViewModel OrderList
        {
            get
            {
                return _orderList;
            }
            set
            {
                Set(() => OrderList, ref _orderList, value);
            }
        }

        public RelayCommand<EntBudgetOrderDetailViewModel> NavigateOrderCommand { get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<EntBudgetOrderDetailViewModel>(NavigateOrder)); } }

        public RelayCommand<VGridView> ExportCommand { get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export)); } }

        #endregion

        #region Constructor

        public EntityBudgetAndCommitmentViewModel(INavigationContext context) : base(context, "BUDGET & COMMITMENTS", false)
        {
            // An empty request is attached at once, so Refresh can write its fields without a null
            // check on SearchRequest.
            this.OrderList = new EntityBudgetAndCommitmentCollectionViewModel(this.NavigationContext);
            this.OrderList.SearchRequest = new EntityOrderSearchRequest();
        }

        #endregion

        public override void Refresh(EntityOrderPreviewViewModel parameter)
        {
            // A missing parameter, or a blank account id or company id, makes the call a no-op and
            // leaves the previous rows in place.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountId)
                && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyId))
            {

                // OrderList is null after Cleanup, so it is rebuilt here with a fresh request
                // before the criteria are applied.
                if (this.OrderList == null)
                {
                    this.OrderList = new EntityBudgetAndCommitmentCollectionViewModel(this.NavigationContext);
                    this.OrderList.SearchRequest = new EntityOrderSearchRequest();
                }

                // The fields are overwritten on the existing request object. The collection reads
                // them at its next GetItems, which the Refresh call below triggers.
                this.OrderList.SearchRequest.AccountCode = parameter.AccountId;
                this.OrderList.SearchRequest.CoyId = parameter.AccountingCompanyId;

                this.OrderList.Refresh();
            }
        }

        private void NavigateOrder(EntBudgetOrderDetailViewModel purchaseOrder)
        {
            // Every link in the chain is checked. A null row, entity, order number or company id
            // silently does nothing.
            if (purchaseOrder is not null && purchaseOrder.Entity is not null && purchaseOrder.Entity.OrderNumber is not null && purchaseOrder.Entity.AccountingCompanyId is not null)
            {
                VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(
                purchaseOrder.Entity.OrderNumber,
                purchaseOrder.Entity.AccountingCompanyId);
            }
        }


        #region Export Methods

        /// <summary>
        /// Guard case: if OrderList is null, still busy, or has rows with pages not yet loaded, the
        /// user gets a warning and no file is produced. An empty, idle list is allowed through and
        /// exports just the header.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (OrderList != null && !OrderList.IsBusy && (OrderList.IsAllPagesLoaded || !OrderList.Any()))
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // Example: with company C01 at 14:05:09 the name becomes "<Title> - C01 <short date>
            // 14-5-9". Hour, minute and second are not zero padded, and the date part follows the
            // current culture's short date pattern.
            string fileName = string.Format("{0} - {1} {2} {3}-{4}-{5}", Title, Parameter.AccountingCompanyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            string header = string.Format("{0} - {1} - {2}", Title, Parameter.AccountingCompanyId, Parameter.AccountId);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The workbook is written to memory; the document service then receives the stream as
            // the download content.
            Stream stream = new MemoryStream();

            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);

            // The provider leaves the stream positioned at its end. Rewinding it lets the download
            // service read the content from the first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // Appends the provider's first supported extension, the xlsx one for
            // XlsxFormatProvider, so the saved file opens as a spreadsheet.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // Only the download step is marked busy; building the workbook happens before this.
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // A blank path means nothing was saved, so no success message is shown and no file is
            // opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");

                // Opens the saved file through the shell, using whatever application is associated
                // with its extension.
                Process.Start(path);
            }
        }

        #endregion

        public override void Cleanup()
        {
            // The commands are lazily built by their getters, so nulling them means a fresh
            // command is created if either is accessed again.
            _navigateOrderCommand = null;
            _exportCommand = null;

            if (OrderList != null)
            {
                OrderList.Cleanup();
                OrderList = null;
            }

            base.Cleanup();
        }
    }
}
