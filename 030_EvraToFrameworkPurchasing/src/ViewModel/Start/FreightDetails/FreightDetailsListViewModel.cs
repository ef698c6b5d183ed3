/*
 * Shows the freight transport detail rows of one purchase order and lets the user add, edit,
 * delete or issue a flight itinerary for them. The constructor stores the order's company id,
 * number, status, stage, vessel and date, then calls Refresh. Refresh(CancellationToken) loads the
 * transport modes, the freight header with its detail rows, and the order's authorisation flag in
 * parallel. The header id and the authorisation flag are kept in fields that later navigation and
 * CanIssueFlightItinerary read. Edits and deletes don't change the list directly; they navigate
 * away or broadcast an order-changed message.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using System.Linq;
using System.Diagnostics;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.FreightDetails
{
    /// <summary>
    /// Wraps each OrderFreightEntityDetails in an OrderFreightEntityDetailsViewModel. The base
    /// collection supplies SelectedItem, the busy counter, the cancellation token and the standard
    /// Add, Edit and Delete commands.
    /// </summary>
    public sealed class FreightDetailsListViewModel : BaseEntityCollection<OrderFreightEntityDetailsViewModel>
    {
        private List<Lookup> _transportModeList;
        public List<Lookup> TransportModeList
        {
            get { return _transportModeList; }
            set { Set(() => TransportModeList, ref _transportModeList, value); }
        }

        /// <summary>
        /// Both this and _orderNumber stay null when the constructor gets a null order, and
        /// Refresh(CancellationToken) then loads nothing.
        /// </summary>
        private readonly string _accountingCompanyIdentifier;
        private readonly string _orderNumber;
        /// <summary>
        /// Set from the loaded freight header. It is passed to the add and edit screens and stays
        /// null if no header was returned.
        /// </summary>
        private string _headerIdentifier;
        private OrderFreightHeaderEntityDetails _orderFreightHeader;
        private readonly PurchaseOrderStatus _orderStatus;
        private string _vesselId;
        private bool _isSelfFreightOrder;
        /// <summary>
        /// Holds the first entry of the authorisation flag lookup. It stays null if the lookup
        /// returned nothing or was cancelled, which blocks the flight itinerary for orders raised
        /// by operations.
        /// </summary>
        private FoAuthoriseFlagResponse _foAuthoriseFlagResponse;
        DateTime? _orderDate = null;
        private PurchaseOrderStage _orderStage;

        private RelayCommand _issueFlightItineraryCommand;
        public RelayCommand IssueFlightItineraryCommand
        {
            get
            {
                // Created lazily and reused. After Cleanup nulls the field, the next access builds
                // a new command.
                return _issueFlightItineraryCommand
                    ?? (_issueFlightItineraryCommand = new RelayCommand(
                        IssueFlightItinerary, CanIssueFlightItinerary));
            }
        }

        private RelayCommand<string> _navigateToLinkCommand;
        public RelayCommand<string> NavigateToLinkCommand
        {
            get
            {
                return _navigateToLinkCommand
                    ?? (_navigateToLinkCommand = new RelayCommand<string>(NavigateToLink));
            }
        }

        public FreightDetailsListViewModel(INavigationContext navigationContext, 
            PurchaseOrderIdentifier order,
            bool isSelfFO,
            PurchaseOrderStatus orderStatus,
            string vesselId,
            DateTime? orderDate,
            PurchaseOrderStage orderStage)
            : base(navigationContext)
        {
            if (order != null)
            {
                _accountingCompanyIdentifier = order.AccountingCompanyId;
                _orderNumber = order.OrderNumber;
            }

            _isSelfFreightOrder = isSelfFO;
            _orderStatus = orderStatus;
            _vesselId = vesselId;
            _orderDate = orderDate;
            _orderStage = orderStage;

            // Runs last so the identifiers, status and stage assigned above are already set for
            // any loading it starts.
            Refresh();
        }

        /// <summary>
        /// Design-time constructor. At runtime it leaves the collection empty.
        /// </summary>
        public FreightDetailsListViewModel()
            : base(DefaultNavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                var wrappers = new SpecialisedObservableCollection<OrderFreightEntityDetailsViewModel>();
                var rndGen = new Random();
                // Next(1, 10) returns 1 to 9, and the loop runs from 1 to length - 1, so 0 to 8
                // sample rows appear. For example, length 4 gives rows 1, 2 and 3.
                var length = rndGen.Next(1, 10);

                for (var i = 1; i < length; i++)
                {
                    var model = new OrderFreightEntityDetails
                    {
                        OtdMasterAwb = "07" + i + " - 4352267" + i,
                        OtdHouseAwb = "AWB - " + i,
                        OtdWeight = i * 10,
                        OtdPieces = i,
                        OtdTotalCbm = i * 100,
                        OtdNotes = "Design Time Notes",
                        TmdId = "GLAS000" + (i % 5)
                    };
                    wrappers.Add(new OrderFreightEntityDetailsViewModel(model, NavigationContext));
                }
                AddRange(wrappers);
            }
        }

        /// <summary>
        /// Callback of the delete confirmation dialog. Only an explicit true deletes; false or null
        /// (a dismissed dialog) does nothing.
        /// </summary>
        private void AsyncDeleteTransportDetails(bool? obj)
        {
            if (obj == true)
            {
                var tsk = DeleteTransportDetail();
            }
        }

        private async Task DeleteTransportDetail()
        {
            if (SelectedItem != null)
            {
                AddIsBusy();
                
                // Releases any previous token before creating a new one, so the delete uses a
                // fresh token of its own.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                var deleteResponse = await VMService.DataService.PurchasingDataserviceAPI.DeleteFreightOrderTransportDetails(SelectedItem.OtdId, token);

                // The list isn't changed here. On success, an UpdateRelated change for the whole
                // purchase order is broadcast, tagged with this navigation context's ID or an
                // empty string. Without both identifiers, the message and the alert are skipped.
                if (deleteResponse && !string.IsNullOrEmpty(_accountingCompanyIdentifier) && !string.IsNullOrEmpty(_orderNumber))
                {
                    Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity
                    {
                        CoyId = _accountingCompanyIdentifier,
                        OrdOrderNo = _orderNumber
                    }, ChangeTypes.UpdateRelated, NavigationContext?.ID ?? string.Empty));
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Transport details deleted successfully.");
                }

                RemoveIsBusy();
            }
        }

        private async Task LoadTransportList(CancellationToken token)
        {
            TransportModeList = await VMService.DataService.PurchasingDataserviceAPI.GetTransportModes(token);
        }

        private async Task LoadTransportDetails(CancellationToken token)
        {
            var request = new GetOrderFreightHeaderRequest
            {
                AccountingCompanyId = this._accountingCompanyIdentifier,
                OrderNumber = this._orderNumber
            };
            // A null header leaves the collection and _headerIdentifier unchanged. Otherwise every
            // detail row is appended to the collection.
            _orderFreightHeader = await VMService.DataService.PurchasingDataserviceAPI.GetOrderFreightHeader(request, token);
            if (_orderFreightHeader != null)
            {
                _headerIdentifier = _orderFreightHeader.OfhId;
                var wrappers = _orderFreightHeader.OrderFreightDetails.Select(x => new OrderFreightEntityDetailsViewModel(x, NavigationContext));
                AddRange(wrappers);
            }
        }

        private bool CanIssueFlightItinerary()
        {
            // Both branches require a selected row whose transport mode id equals the fixed value.
            // Orders raised by operations also need an order date and a loaded authorisation flag
            // whose AuthLevel is null or 0. A level of 1 blocks the command.
            if (_orderStage == PurchaseOrderStage.RaisedByOperations)
            {
                return SelectedItem != null && SelectedItem.Entity != null && SelectedItem.Entity.TmdId != null
                     && SelectedItem.Entity.TmdId == "GLAS00000001" && _orderDate.HasValue && _foAuthoriseFlagResponse != null
                     && (_foAuthoriseFlagResponse.AuthLevel == null || _foAuthoriseFlagResponse.AuthLevel == 0);
            }
            else
            {
                return SelectedItem != null && SelectedItem.Entity != null && SelectedItem.Entity.TmdId != null
                     && SelectedItem.Entity.TmdId == "GLAS00000001";
            }
        }

        private void IssueFlightItinerary()
        {
            // Reads SelectedItem.Entity without a null check, so it depends on
            // CanIssueFlightItinerary having passed.
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateIssueFlightItinerary(NavigationContext,
                SelectedItem.Entity.OtdId, _accountingCompanyIdentifier, _orderNumber, _vesselId);
        }

        private void NavigateToLink(string entity)
        {
            if (entity != null)
            {
                // The text is escaped with Uri.EscapeDataString, so spaces and symbols are safe as
                // a query value. The resulting address opens in the default browser.
                Process.Start("https://iris.geodis.com/Account/GeneralSearch.aspx?searchvalue=" + Uri.EscapeDataString(entity));
            }
        }

        private async Task getFOAuthoriseFlag(PoFrightOrderDetailsReq request, CancellationToken token)
        {
            List<FoAuthoriseFlagResponse> response = null;
            AddIsBusy();
            // A cancellation is swallowed, so it leaves the flag null instead of failing the
            // Task.WhenAll in Refresh. Other exceptions still propagate after the busy counter is
            // released in finally.
            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.getFOAuthoriseFlag(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                _foAuthoriseFlagResponse = response.FirstOrDefault();
            }
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            // Each entry is gated by its own Purchasing security key. A user with none of the
            // permissions gets an empty menu.
            var menuItems = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "45BDA912-2DEF-4CC3-8220-DA29242992F8").Permission)
            {
                menuItems.Add(new MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15.0
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "8213F698-3FC9-4005-9F7C-8D5D6B44143E").Permission)
            {
                menuItems.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16.0
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "D811BB60-990E-406D-AB32-FE8B8237B91E").Permission)
            {
                menuItems.Add(new MenuItem
                {
                    Label = "Issue Flight Itinerary",
                    Command = IssueFlightItineraryCommand,
                    Icon = new ResourceIcon("IssueGeometry")
                });
            }
            return menuItems;
        }

        protected override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
            // Adds the itinerary command to the base's refresh, so its enabled state is recomputed
            // whenever the base re-raises its commands.
            IssueFlightItineraryCommand.RaiseCanExecuteChanged();
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // Both identifiers must be non-null. Otherwise nothing loads and the collection keeps
            // whatever it had.
            if (_accountingCompanyIdentifier != null && _orderNumber != null)
            {
                var tsks = new Task[] {
                                LoadTransportList(token),
                                LoadTransportDetails(token),
                                getFOAuthoriseFlag(
                                        new PoFrightOrderDetailsReq()
                                        {
                                                CoyId = _accountingCompanyIdentifier,
                                                OrderNo = new List<string> { _orderNumber }
                                        },
                                        token)
                                        };
                // The three loads run at the same time and write separate fields. If any of them
                // throws, the await rethrows only after all have finished.
                await Task.WhenAll(tsks);
            }
        }

        protected override void ExecuteEdit(OrderFreightEntityDetailsViewModel entity)
        {
            // The final true marks edit mode. ExecuteAdd passes an empty detail id and false
            // instead.
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateFreightDetailsAddEdit(
                NavigationContext, _accountingCompanyIdentifier,
                _orderNumber, _headerIdentifier, entity.OtdId, true);
        }

        protected override void ExecuteAdd()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateFreightDetailsAddEdit(
                NavigationContext, _accountingCompanyIdentifier, _orderNumber,
                _headerIdentifier, string.Empty, false);
        }

        /// <summary>
        /// Add, Delete and Edit share one rule on top of the base checks: the order must be a self
        /// freight order or have status FOApproved.
        /// </summary>
        protected override bool CanAdd() => base.CanAdd() && (_isSelfFreightOrder || _orderStatus == PurchaseOrderStatus.FOApproved);

        protected override bool CanDelete() => base.CanDelete() && (_isSelfFreightOrder || _orderStatus == PurchaseOrderStatus.FOApproved);

        protected override bool CanEdit() => base.CanEdit() && (_isSelfFreightOrder || _orderStatus == PurchaseOrderStatus.FOApproved);

        protected override async Task ExecuteDelete(OrderFreightEntityDetailsViewModel entity)
        {
            // Only shows a confirmation. The entity argument is unused, and
            // AsyncDeleteTransportDetails deletes the current SelectedItem.
            VMService.DialogService.Confirm("Are you sure you want to delete the selected transport details?", AsyncDeleteTransportDetails);
        }

        public override void Cleanup()
        {
            // Goes through the property setter so bound views get a change notification for the
            // null list.
            if (_transportModeList != null)
            {
                _transportModeList.Clear();
                TransportModeList = null;
            }
            if (_orderFreightHeader != null)
            {
                _orderFreightHeader = null;
            }
            // Nulling the command fields lets the lazy getters build new commands if anything
            // reads them after cleanup.
            if (_issueFlightItineraryCommand != null)
            {
                _issueFlightItineraryCommand = null;
            }
            if (_navigateToLinkCommand != null)
            {
                _navigateToLinkCommand = null;
            }
            if (_foAuthoriseFlagResponse != null)
            {
                _foAuthoriseFlagResponse = null;
            }
            base.Cleanup();
        }
    }
}
