/*
 * Holds two view models for a dialog of purchase order lines and its rows.
 * OrderSummaryDialogViewModel reads a dictionary of navigation parameters in Refresh. It fills a
 * paged request from them and picks a filter type from the dialog title, then has an
 * OrderDetailListCollectionViewModel load the lines. When a load completes, the clear-filter
 * command re-checks whether it can run. The same view model exports the bound grid to an xlsx file
 * through the document service and opens the saved file. OrderSummaryDialogWrapperViewModel wraps
 * one order line with combined display strings, date-only values and a command that opens the
 * order in purchasing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using System.IO;
using System.Windows;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using Process = System.Diagnostics.Process;
using EvraTo.Framework.Common.ModuleNavigation;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview
{
    public class OrderSummaryDialogViewModel : BaseNavigationViewModel
    {
        public OrderSummaryDialogViewModel()
            : base("Orders", "Orders", null)
        {
        }

        #region Properties

        private OrderDetailListCollectionViewModel _orderDetailList;

        public OrderDetailListCollectionViewModel OrderDetailList
        {
            get => this._orderDetailList;
            set => this.Set(() => this.OrderDetailList, ref this._orderDetailList, value);
        }

        private OrderDetPagedRequest _orderDetPagedRequest;

        public OrderDetPagedRequest OrderDetPagedRequest
        {
            get => this._orderDetPagedRequest;
            set => this.Set(() => this.OrderDetPagedRequest, ref this._orderDetPagedRequest, value);
        }

        private bool _showComponentAndCategory;
        public bool ShowComponentAndCategory
        {
            get => this._showComponentAndCategory;
            set => this.Set(() => this.ShowComponentAndCategory, ref this._showComponentAndCategory, value);
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand => this._exportCommand ?? (this._exportCommand = new RelayCommand<VGridView>(this.Export));

        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand => this._clearFilterCommand ?? (this._clearFilterCommand = new RelayCommand<VGridView>(this.ClearFilters, this.CanClearFilters));

        #endregion

        #region Methods

        /// <summary>
        /// Only a Dictionary&lt;string, object&gt; parameter triggers a load; anything else just
        /// reaches the base Refresh. The list and request are created on first use and reused
        /// afterwards. A key whose value is not a string makes the cast throw.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                if (this.OrderDetailList == null)
                {
                    this.OrderDetailList = new OrderDetailListCollectionViewModel();
                }

                if (this.OrderDetPagedRequest == null)
                {
                    this.OrderDetPagedRequest = new OrderDetPagedRequest();
                }

                var dict = parameter as Dictionary<string, object>;

                if (dict.ContainsKey("CoyId"))
                {
                    this.OrderDetPagedRequest.CoyId = (string)dict["CoyId"];
                }

                if (dict.ContainsKey("VesselId"))
                {
                    this.OrderDetPagedRequest.VesId = (string)dict["VesselId"];
                }

                if (dict.ContainsKey("Title"))
                {
                    this.Title = (string)dict["Title"];
                }

                // The filter type comes from the title text. For example, "Dry Dock Orders" maps
                // to DryDock and "Long Term Orders" to LongTermStorage. Any other title maps to
                // EquipmentCategory and turns on the component and category columns.
                if (this.Title == "Dry Dock Orders")
                {
                    this.OrderDetPagedRequest.FilterType = EnumsHelper.GetKeyValue(OrderFilter.DryDock);
                }
                else if (this.Title == "Long Term Orders")
                {
                    this.OrderDetPagedRequest.FilterType = EnumsHelper.GetKeyValue(OrderFilter.LongTermStorage);
                }
                else
                {
                    this.OrderDetPagedRequest.FilterType = EnumsHelper.GetKeyValue(OrderFilter.EquipmentCategory);
                    this.ShowComponentAndCategory = true;
                }

                this.OrderDetailList.SetOrderDetPagedRequest(this.OrderDetPagedRequest);
                this.OrderDetailList.Refresh();
                // The handler is attached after Refresh is called. Each call with a dictionary
                // attaches it again.
                this.OrderDetailList.OnRefreshComplete += this.OnRefreshComplete;
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// An async void entry point for the command. It skips the export while the view model is
        /// busy or before any list has been loaded.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (this.OrderDetailList != null && !this.IsBusy)
            {
                await this.ExportAsync(gridView);
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // For example, a title of "Dry Dock Orders" gives " Dry Dock Orders Export", with a
            // leading space, and then " Dry Dock Orders Export.xlsx" once the provider's extension
            // is added.
            var fileName = $" {this.Title} Export";
            var header = string.Format(this.Title);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            Stream stream = new MemoryStream();

            // The workbook is built from the grid's current columns and rows, with the title as
            // header.
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workbook, stream);

            // The stream is rewound after writing so the download service reads the workbook from
            // its first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse _Response = new ShipSureDocumentDownloadResponse();
            _Response.ByteStream = stream;
            _Response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // The busy flag covers only the save, so Export ignores new requests until the
            // document service returns.
            this.AddIsBusy();
            var filepath = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(_Response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            this.RemoveIsBusy();

            // A blank path is treated as a save that did not happen: no message and no file
            // opened.
            if (!string.IsNullOrWhiteSpace(filepath))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Info, "Data Exported successfully.");
                // Opens the saved workbook with the application that Windows associates with the
                // file type.
                Process.Start(filepath);
            }
        }

        /// <summary>
        /// Enables clearing only when a grid is passed as the command parameter.
        /// </summary>
        private bool CanClearFilters(VGridView arg)
        {
            return arg != null;
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended so clearing each column does not re-filter the grid
                // once per column; resuming applies all changes at once.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Re-evaluates CanClearFilters; OnRefreshComplete calls this after each load.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this._clearFilterCommand != null)
            {
                this._clearFilterCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void OnRefreshComplete()
        {
            this.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (this._orderDetailList != null)
            {
                this._orderDetailList.Cleanup();
                this._orderDetailList = null;
            }

            if (this._orderDetPagedRequest != null)
            {
                this._orderDetPagedRequest = null;
            }

            this._clearFilterCommand = null;
            this._exportCommand = null;

            base.Cleanup();
        }

        #endregion
    }

    public class OrderSummaryDialogWrapperViewModel : OrderDetailViewModel
    {
        #region Properties

        /// <summary>
        /// Composite of Company ID and Order Number
        /// </summary>
        public string CoyIdAndOrderNumber
        {
            get
            {
                string result = null;
                // Gives null unless both the company id and the order number are non-blank, for
                // example "C1 - 1042" only when both parts exist.
                if (this.Entity != null && !string.IsNullOrWhiteSpace(this.Entity.CoyId) && !string.IsNullOrWhiteSpace(this.Entity.OrderNo))
                {
                    result = $"{this.Entity.CoyId} - {this.Entity.OrderNo}";
                }
                return result;
            }
        }

        /// <summary>
        /// Composite of the Account Code and The account description
        /// </summary>
        public string AccountCodeAndDesc
        {
            get
            {
                string result = null;
                // Follows the same rule as the order number text: null unless both the account id
                // and the description are non-blank.
                if (this.Entity != null && !string.IsNullOrWhiteSpace(this.Entity.AccId) && !string.IsNullOrWhiteSpace(this.Entity.AccountDesc))
                {
                    result = $"{this.Entity.AccId} - {this.Entity.AccountDesc}";
                }
                return result;
            }
        }

        /// <summary>
        /// Whether the order priority is urgent
        /// </summary>
        public bool OrderStatusVisibility
        {
            get
            {
                // True only for the exact, case-sensitive text "Urgent".
                return (this.Entity.OrdPriority == "Urgent");
            }
        }

        public DateTime? ModifiedEnteredDate
        {
            get
            {
                if (this.Entity != null && this.Entity.DateOrdEntered != null)
                {
                    // Keeps only the date part, so a time of 14:30 becomes midnight of the same
                    // day. The expected and confirmed dates below keep their time.
                    return this.Entity.DateOrdEntered.Date;
                }

                return null;
            }
        }

        public DateTime? ModifiedExpectedDate
        {
            get
            {
                if (this.Entity != null && this.Entity.DateExpectDelivery != null)
                {
                    return this.Entity.DateExpectDelivery;
                }

                return null;
            }
        }

        public DateTime? ModifiedConfirmedDate
        {
            get
            {
                if (this.Entity != null && this.Entity.DateConfirmed != null)
                {
                    return this.Entity.DateConfirmed;
                }

                return null;
            }
        }

        private RelayCommand<OrderDetailViewModel> _navigateOrderCommand;
        public RelayCommand<OrderDetailViewModel> NavigateOrderCommand =>
            this._navigateOrderCommand ?? (this._navigateOrderCommand = new RelayCommand<OrderDetailViewModel>(this.NavigateOrder));

        #endregion

        /// <summary>
        /// Constructor for the given entity
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="context"></param>
        public OrderSummaryDialogWrapperViewModel(OrderDetail entity, INavigationContext context)
            : base(entity, context)
        {

        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public OrderSummaryDialogWrapperViewModel()
        {
        }

        #region Functions

        private void NavigateOrder(OrderDetailViewModel selectedOrders)
        {
            // Navigates only when both the order number and the company id are non-empty, since
            // the purchasing navigation takes both.
            if (selectedOrders != null
                && !string.IsNullOrEmpty(selectedOrders.OrderNo)
                && !string.IsNullOrEmpty(selectedOrders.CoyId))
            {
                base.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedOrders.OrderNo, selectedOrders.CoyId);
            }
        }

        public override void Cleanup()
        {
            this._navigateOrderCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
