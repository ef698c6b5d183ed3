/*
 * Drives the order lines tab of an entity purchase order preview. Refresh builds the scrolling
 * line collection once, gives it the order's keys, and derives stage, editability and service
 * flags from the order's stage and type ids. When the collection finishes refreshing, each line's
 * PropertyChanged is hooked, so Save and Cancel re-evaluate; both are enabled only while some line
 * is dirty. SaveAsync sends only the dirty lines in one request. On a response, it clears dirty
 * state on the tab, collection, lines and navigation context, then raises a property change on the
 * order. Cleanup removes every subscription made here.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.OrderLines
{
    public class EntityOrderLinesTabViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        #region Properties

        /// <summary>
        /// Created on the first Refresh and reused afterwards; its two event subscriptions are
        /// removed in Cleanup.
        /// </summary>
        private EntityOrderLinesScrollCollectionViewModel _orderLineCollection;

        public EntityOrderLinesScrollCollectionViewModel OrderLineCollection
        {
            get { return _orderLineCollection; }
            set { Set(() => OrderLineCollection, ref _orderLineCollection, value); }
        }

        private bool _isPurchaseOrderStage;

        public bool IsPurchaseOrderStage
        {
            get { return _isPurchaseOrderStage; }
            set { Set(() => IsPurchaseOrderStage, ref _isPurchaseOrderStage, value); }
        }

        private bool _isPrePurchasingStage;

        public bool IsPrePurchasingStage
        {
            get { return _isPrePurchasingStage; }
            set { Set(() => IsPrePurchasingStage, ref _isPrePurchasingStage, value); }
        }

        /// <summary>
        /// True only in the Requisition or Approval stage and when the Purchasing security key
        /// grants permission.
        /// </summary>
        private bool _isOrderLinesEditable;
        /// <summary>
        /// Property to switch edit mode
        /// </summary>
        public bool IsOrderLinesEditable
        {
            get { return _isOrderLinesEditable; }
            set { Set(() => IsOrderLinesEditable, ref _isOrderLinesEditable, value); }
        }
        
        private EntityOrderLineDetailsViewModel _orderLineDetails;
        public EntityOrderLineDetailsViewModel OrderLineDetails
        {
            get { return _orderLineDetails; }
            set { Set(() => OrderLineDetails, ref _orderLineDetails, value); }
        }

        private SpecialisedObservableCollection<MenuItem> _orderLinesContextMenu;

        public SpecialisedObservableCollection<MenuItem> OrderLinesContextMenu
        {
            get { return _orderLinesContextMenu; }
            set { Set(() => OrderLinesContextMenu, ref _orderLinesContextMenu, value); }
        }

        private bool _isService;

        public bool IsService
        {
            get { return _isService; }
            set { Set(() => IsService, ref _isService, value); }
        }
        
        private bool _isInitialised = false;

        /// <summary>
        /// Holds the details panel visibility captured at the last Refresh.
        /// </summary>
        private bool _isDetailsViewVisible = true;
        #endregion

        #region Constructors

        public EntityOrderLinesTabViewModel(INavigationContext context) : base(context, "ORDER LINES")
        {
            
        }

        /// <summary>
        /// The parameterless constructor uses a design-time navigation context.
        /// </summary>
        public EntityOrderLinesTabViewModel() : base(Services.Default.NavigationContext.DesignContext(), "ORDER LINES")
        {
        }
        #endregion

        #region Commands

        public RelayCommand SaveCommand
        {
            // CanSave and CanCancel are re-queried whenever RaiseCommandChanges runs after a line
            // property changes.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save,CanSave )); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        public RelayCommand <EntityOrderLineDetailViewModel> NavigateToOrderLineDocument
        {
            get
            {
                return _navigateToOrderLineDocument ??
                       (_navigateToOrderLineDocument =
                           new RelayCommand<EntityOrderLineDetailViewModel>(NavigateOrderLineDocuments));
            }
        }

        #endregion

        #region Fields

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        private RelayCommand <EntityOrderLineDetailViewModel> _navigateToOrderLineDocument;

        #endregion

        #region Methods

        public override void Initialise()
        {
            // The menu starts empty; Refresh only checks that it exists.
            OrderLinesContextMenu = new SpecialisedObservableCollection<MenuItem>();
        }

        public override void Refresh(EntityOrderPreviewViewModel parameter)
        {
            // Only the first Refresh creates the collection and subscribes, so later refreshes
            // never attach its handlers twice.
            if (OrderLineCollection == null)
            {
                OrderLineCollection = new EntityOrderLinesScrollCollectionViewModel(NavigationContext, true);
                OrderLineCollection.OnRefreshComplete += AttachPropertyChangeEvents;
                OrderLineCollection.RefreshOnSave += RefreshDetails;

            }

            if (OrderLineDetails != null)
            {
                _isDetailsViewVisible = OrderLineDetails.IsVisible;
                if (OrderLinesContextMenu != null && !_isInitialised)
                {
                     _isInitialised = true;
                }

                OrderLineCollection.OrderDetail = parameter;
            }
            // A null order clears the collection's keys by passing all nulls to SetData.
            if (parameter != null)
            {
                OrderLineCollection.SetData(parameter.AccountingCompanyId,parameter.OrderNumber, parameter.EosId, parameter.PsoId,parameter.PatIdOrderType, parameter.AccountId);
                OrderLineCollection.OrderDetail = parameter;
            }
            else
            {
                OrderLineCollection.SetData(null, null, null,null, null,null);
            }

            // Each flag is false when the order is null. For example, an order whose EosId equals
            // the Approval key gives IsPurchaseOrderStage false, IsPrePurchasingStage true, and
            // IsOrderLinesEditable true only when the permission is granted.
            IsPurchaseOrderStage =
                parameter != null &&
                parameter.EosId == EnumsHelper.GetKeyValue<EntityPurchaseOrderStage>(EntityPurchaseOrderStage.Purchasing);
            IsPrePurchasingStage =
                (parameter != null) &&
                (parameter.EosId == EnumsHelper.GetKeyValue<EntityPurchaseOrderStage>(EntityPurchaseOrderStage.Requisition) ||
                parameter.EosId == EnumsHelper.GetKeyValue<EntityPurchaseOrderStage>(EntityPurchaseOrderStage.Approval) ||
                parameter.EosId == EnumsHelper.GetKeyValue<EntityPurchaseOrderStage>(EntityPurchaseOrderStage.Raising));
            IsOrderLinesEditable = parameter != null && (parameter.EosId == EnumsHelper.GetKeyValue<EntityPurchaseOrderStage>(EntityPurchaseOrderStage.Requisition) ||
                parameter.EosId == EnumsHelper.GetKeyValue<EntityPurchaseOrderStage>(EntityPurchaseOrderStage.Approval))
                && VMService.ModuleService.GetSecurityKey("Purchasing",
                "B7FE80F9-9E52-4286-8F2C-72E697CBDA1A").Permission;

            // Reloads after SetData, so the reload uses the keys just set.
            if (OrderLineCollection != null)
            {
                OrderLineCollection.Refresh();
            }
            IsService = parameter != null && parameter.PatIdOrderType ==
                EnumsHelper.GetKeyValue<EntityPurchaseOrderType>(EntityPurchaseOrderType.EntityPurchaseOrderTypeService);
        }

        public override bool Validate()
        {
            var validationResult = true;
            // Because && short-circuits, after the first failing line the remaining lines'
            // Validate is not called, and base.Validate runs only when all lines pass.
            foreach (var orderLineDetailViewModel in OrderLineCollection)
            {
                validationResult = validationResult && orderLineDetailViewModel.Validate();
            }

            return validationResult && base.Validate();
        }

        private void NavigateOrderLineDocuments(EntityOrderLineDetailViewModel selectedItem)
        {
            // Navigation happens only for a selected line whose entity has a non-blank EolId,
            // which serves as both the document source and the attachment source.
            if (Parameter != null && selectedItem != null &&
                selectedItem.Entity != null &&
                !string.IsNullOrWhiteSpace(selectedItem.Entity.EolId))
            {
                // The template copies display fields from the selected line, mapping
                // RemainingOnBoard to ReceivedQty and MunId to Unit.
                var viewDocumentsParameters = new ViewDocumentsParameters(NavigationContext)
                {
                    AttachmentsParameters = new Common.ModuleNavigation.Common.AttachmentParameters
                    {
                        IsFinalSave = false,
                        DocumentSubModule = SubModule.EntityPurchaseOrderLine,
                        Category = DocumentCategory.BuildingAndConstructionDocument,
                        SourceId = selectedItem.Entity.EolId
                    },
                    HasPreloadedAttachments = false,
                    ParentId = ID,
                    SourceId = selectedItem.Entity.EolId,
                    TemplateViewModel = new EntityGoodReceiptDetailResponseViewModel(
                        new EntityGoodReceiptDetailResponse()
                        {
                            PartName=selectedItem.PartName,
                            MakerRefNo=selectedItem.MakerRefNumber,
                            DrawingPosition=selectedItem.DrawingPosition,
                            Unit=selectedItem.MunId,
                            ReceivedQty=selectedItem.RemainingOnBoard
                        }, NavigationContext)
                };

                VMService.ModuleNavigationService.Purchasing.NavigateViewEntityOrderLineAttachment(NavigationContext,
                    viewDocumentsParameters);
            }
        } 

        private void RefreshDetails()
        {
            // Handler for the collection's RefreshOnSave event; it re-raises a property change on
            // the order.
            if (Parameter != null)
            {
                Parameter.RaiseEntityChangeMessage(ChangeTypes.Properties);
            }
        }

        private void AttachPropertyChangeEvents()
        {
            // Attach to all OrderLine in Collection PropertyChanged to determine CanChange state

            if (OrderLineCollection != null && OrderLineCollection.Any())
            {
                // Only lines present when the refresh completes get the handler; Cleanup detaches
                // it from the lines present at that time.
                OrderLineCollection.ToList().ForEach(x => { x.PropertyChanged += OrderLine_PropertyChanged; });
            }
        }
        
        private void OrderLine_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            // The commands are created lazily on first read, so either may still be null here.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
        }

        public bool CanSave()
        {
            // For example, with three lines of which one is dirty, this returns true; an empty or
            // null collection returns false.
            return OrderLineCollection != null && OrderLineCollection.Any(x => x.IsDirty);
        }

        public bool CanCancel()
        {
            return OrderLineCollection != null && OrderLineCollection.Any(x => x.IsDirty);
        }

        public void Save()
        {
            // The task is not awaited; SaveAsync shows its own dialogs for both outcomes.
            var asyncTask = SaveAsync();
        }

        private async Task SaveAsync()
        {
            // The guards are rechecked because Save can be called directly, not only through the
            // command.
            if (CanSave() && Validate() && Parameter!=null)
            {
                UpdateResponse<AddEntityOrderLinesRequest> response = null;

                var request = new AddEntityOrderLinesRequest();
                   request.AccountingCompanyId = Parameter.AccountingCompanyId;
                   request.OrderNumber = Parameter.OrderNumber;
                   // Only dirty lines are sent. EppId is filled only when the equipment detail has
                   // a non-blank id, and is otherwise null.
                   request.OrderLines = OrderLineCollection.Where(y => y.IsDirty)
                        .Select(x => new AddEntityOrderLineDetail
                        {
                            EolId = x.EolId,
                            EpiId = x.EpiId,
                            EppId = x.EquipmentDetail != null && !string.IsNullOrWhiteSpace(x.EquipmentDetail.EppId) ? x.EquipmentDetail.EppId : null,
                            RequestedQty = x.EnquiredQuantity,
                            AccId = x.AccId,
                            AuxiliaryDetail =x.AuxiliaryDetail
                        }).ToList();

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    // RefetchAfterSave asks the service to return the saved data.
                    var req = new SaveEntityOrderLinesRequest(){
                        Item = request,
                        RefetchAfterSave = true};
                    response = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityOrderLines(req, token);
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception)
                {
                    // Leaves response null so the error dialog below is shown.
                    response = null;
                }
                finally
                {
                    RemoveIsBusy();
                }

                // The response stays null after cancellation as well as after an exception, so
                // both cases show the error dialog.
                if (response != null)
                {
                    // Dirty flags are cleared at every level so that CanSave and CanCancel become
                    // false and the navigation context no longer reports changes.
                    ClearIsDirty();
                    
                    if (OrderLineCollection != null)
                    {
                        OrderLineCollection.ClearIsDirty();
                       
                        if (OrderLineCollection.Any())
                        {
                            OrderLineCollection.ToList().ForEach(x => { x.ClearIsDirty(); });
                        }
                    }
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();
                    }
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Order lines updated successfully.");
                    // Signals the order so that views bound to it can refresh.
                    Parameter.RaiseEntityChangeMessage(ChangeTypes.Properties);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save order lines.");
                }
            }
        }

        public void Cancel()
        {
            // Clears dirty state first, then passes the current order to NavigateRefresh, which is
            // expected to reload the unsaved lines.
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            if (Parameter!=null)
            {
                NavigateRefresh(Parameter);
            }
        }

        public override void Cleanup()
        {
            if (_orderLineCollection != null)
            {
                // Detaches every handler this tab added before cleaning up the collection, so the
                // lines and collection no longer call back into this tab.
                _orderLineCollection.OnRefreshComplete -= AttachPropertyChangeEvents;
                _orderLineCollection.RefreshOnSave -= RefreshDetails;

                if (_orderLineCollection.Any())
                {
                    _orderLineCollection.ToList().ForEach(x => { x.PropertyChanged -= OrderLine_PropertyChanged; });
                }
                _orderLineCollection.Cleanup();
                _orderLineCollection = null;
            }
            // Dropping the cached commands means new ones are built if they are read again.
            _saveCommand = null;
            _cancelCommand = null;
            _navigateToOrderLineDocument = null;

            base.Cleanup();
        }

        #endregion
    }

    
}
