/*
 * Builds a new manual landing form from return-basket items handed over by the caller. Initialise
 * creates a shared LandingFormDetailViewModel and wraps it in three tabs: details, items and
 * attachments. Refresh reads the vessel id, the item list and a parent callback from a dictionary
 * parameter and pushes them into the tabs; RefreshAsync then loads the vessel header, the landing
 * reasons and the order's authorised supplier, one after another. Save validates every tab, fills
 * the entity's status, type and one landing item per order line, and lets the details view model
 * persist it. After a successful save, attachments are uploaded against the new form id and a
 * communication dialog opens; closing that dialog refreshes the parent, broadcasts on
 * "LandingFormToken" and closes this dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.LandingForm;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using MaintenanceAttributeLookup = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup;
using MaintenanceAttributeLookupCode = EvraTo.Framework.Common.Model.Marine.Common.MaintenanceAttributeLookupCode;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.LandingForm
{
    #region Class ROGAddLandingFormDialogViewModel
    /// <summary>
    /// return of goods landing form dialog view model. contains the create setup for landing form
    /// </summary>
    public class ROGAddLandingFormDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// _landingFormTitle Name of window
        /// </summary>
        private string _landingFormTitle;

        /// <summary>
        /// _items is for Core Item Section
        /// </summary>
        private TabCollectionViewModel _items;

        /// <summary>
        /// _headerDetail vessel header detail
        /// </summary>
        private VesselPreviewViewModel _vesselHeaderDetail;

        /// <summary>
        /// _orderLines orders list
        /// </summary>
        private SpecialisedObservableCollection<ReturnBasketItemResponseViewModel> _orderLines;

        /// <summary>
        /// _vesselId id of the vessel 
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// detailsTabView Landing Form detail Tab View
        /// </summary>
        private ROGLandingFormDetailsTabViewModel detailsTabView;

        /// <summary>
        /// _landingReasons list of landing reasons
        /// </summary>
        private List<MaintenanceAttributeLookup> _landingReasons;

        /// <summary>
        /// attachmentTab landing form attachment tab view
        /// </summary>
        private ROGLandingFormAttachmentTabViewModel _attachmentTab;


        /// <summary> 
        /// private member action to refresh parent window
        /// </summary>
        private Action RefreshParent;

        /// <summary>
        /// item tab to store the delails of items
        /// </summary>
        private ROGLandingFormItemsTabViewModel itemsTabView;

        /// <summary>
        /// Shared by the details and items tabs; the attachment tab gets its Attachments
        /// collection, and Save writes into its Entity.
        /// </summary>
        private LandingFormDetailViewModel _landingFormDetails;

        /// <summary>
        /// Built lazily by SaveCommand.
        /// </summary>
        private RelayCommand _saveCommand;
        #endregion

        #region Public Properties

        public string LandingFormTitle
        {
            get { return _landingFormTitle; }
            set { Set(() => LandingFormTitle, ref _landingFormTitle, value); }
        }

        /// <summary>
        /// Gets or sets Items tab collection
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }
        /// <summary>
        /// Gets or sets headerDetail
        /// </summary>
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// Gets or sets Orders
        /// </summary>
        public SpecialisedObservableCollection<ReturnBasketItemResponseViewModel> OrderLines
        {
            get { return _orderLines; }
            set { Set(() => OrderLines, ref _orderLines, value); }
        }

        /// <summary>
        /// Gets or sets landing form details
        /// </summary>
        public LandingFormDetailViewModel LandingFormDetails
        {
            get { return _landingFormDetails; }
            set { Set(() => LandingFormDetails, ref _landingFormDetails, value); }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            // Created on first access; its enabled state is refreshed by RaiseCommandChanges,
            // which runs on every property change of LandingFormDetails.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructor

        public ROGAddLandingFormDialogViewModel() : base("Add Landing Form", "Add Landing Form", null) { }

        #endregion

        #region Protected Methods

        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> parameterList = null;
            // Any other parameter type skips the key reading, but the remaining steps still run
            // with whatever values are already held.
            if (parameter is Dictionary<string, object>)
            {
                parameterList = (Dictionary<string, object>)parameter;
            }
            if (parameterList != null)
            {
                if (parameterList.ContainsKey("VesselId"))
                {
                    // The value is converted with ToString, so any object type is accepted as the
                    // vessel id.
                    _vesselId = parameterList["VesselId"].ToString();
                }
                if (parameterList.ContainsKey("PartList"))
                {
                    // The value must be exactly this collection type, or the cast throws. Lines
                    // are appended to the collection created in Initialise, so a second Refresh
                    // carrying PartList adds to the existing lines rather than replacing them.
                    SpecialisedObservableCollection<ReturnBasketItemResponseViewModel> returnItems = (SpecialisedObservableCollection<ReturnBasketItemResponseViewModel>)parameterList["PartList"];
                    _orderLines.AddRange(returnItems);
                }
                if (parameterList.ContainsKey("ActionToBePerformed"))
                {
                    // The "as" cast yields null for anything that is not an Action, and CommClosed
                    // then skips the callback.
                    RefreshParent = (parameterList["ActionToBePerformed"] as Action);
                }

            }

            if (LandingFormDetails != null)
            {
                LandingFormDetails.VesId = _vesselId;
                // The vessel id is assigned before SetStartMarkDirty is called on the details.
                LandingFormDetails.SetStartMarkDirty();
            }

            if (itemsTabView != null)
            {
                // The items tab gets the same collection instance, so it shows exactly the lines
                // that Save later converts.
                itemsTabView.Items = _orderLines;

                // Distinct non-blank supplier ids are collected. For example, lines with S1, S1,
                // blank and S2 give [S1, S2].
                List<string> availableSuppliers = itemsTabView.Items.Where(x => !string.IsNullOrWhiteSpace(x.SupplierId)).Select(x => x.SupplierId).Distinct().ToList();
                detailsTabView.SetSupplierIds(availableSuppliers);
            }

            if (detailsTabView != null)
            {
                // The count covers every collected line, including lines appended by earlier
                // refreshes.
                detailsTabView.TotalItemsCount = _orderLines.Count;
            }

            // Base refresh runs only after the parameter state has been pushed into the tabs.
            base.Refresh(parameter);
        }

        #region Initialize

        protected override void Initialise()
        {
            LandingFormDetails = new LandingFormDetailViewModel(NavigationContext, false);
            LandingFormDetails.PropertyChanged += LandingFormDetails_PropertyChanged;
            LandingFormDetails.SaveExecuted += LandingFormDetails_SaveExecuted;

            OrderLines = new SpecialisedObservableCollection<ReturnBasketItemResponseViewModel>(NavigationContext);
            detailsTabView = new ROGLandingFormDetailsTabViewModel(NavigationContext, LandingFormDetails);
            detailsTabView.IsSelected = true;
            // Selecting the items count on the details tab switches the selection to the items
            // tab.
            detailsTabView.OnItemsCountSelected = NavigateToItemsTab;

            itemsTabView = new ROGLandingFormItemsTabViewModel(NavigationContext, LandingFormDetails);

            _attachmentTab = new ROGLandingFormAttachmentTabViewModel(NavigationContext, LandingFormDetails.Attachments);

            // Tab order is details, items, attachments, with details selected at start.
            Items = new TabCollectionViewModel(NavigationContext, true, detailsTabView, itemsTabView, _attachmentTab);

            base.Initialise();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // One token is shared by the three loads; each load catches its own cancellation, so a
            // cancelled load does not stop the ones after it.
            CancellationToken token = GetCurrentCancellationToken();

            await GetVesselHeaderDetail(token);

            //Get Landing Reason
            await GetLandingReasonAsync(token);

            // Runs last and reads the order lines that Refresh filled in.
            await GetOrderAuthorizeSupplier(token);
        }

        #endregion

        #endregion

        #region Public methods

        public override bool Validate()
        {
            bool isValid = true;

            if (Items != null && Items.Any())
            {
                // Every tab is validated even after one fails, because item.Validate() is
                // evaluated before "&& isValid". This lets each tab show its own errors.
                Items.ToList().ForEach(item =>
                   {
                       isValid = item.Validate() && isValid;
                   });
            }
            // If base validation fails, the result is false regardless of the tabs.
            return base.Validate() && isValid;
        }
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                // The command may not exist yet if the view has not asked for it.
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region EventHandlers

        private void LandingFormDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Keeps the save button in step with the details' dirty state.
            RaiseCommandChanges();
        }

        private void NavigateToItemsTab()
        {
            itemsTabView.IsSelected = true;
        }

        #endregion

        #region Private Methods

        private async Task GetVesselHeaderDetail(CancellationToken cancelToken)
        {
            VesselPreview vesselPreview = null;
            AddIsBusy();
            try
            {
                // A blank vessel id skips the service call, and an empty header is built below.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselPreview = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // On a missing id, a cancellation or a null response, an empty preview is used, so
            // VesselHeaderDetail is set in every case.
            if (vesselPreview != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselPreview, NavigationContext);
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Checks if the save command can be executed or not
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Enabled when either the dialog itself or the landing form details are dirty.
            return IsDirty || (LandingFormDetails != null && LandingFormDetails.IsDirty);
        }

        /// <summary>
        /// Save Landing Form Details
        /// </summary>
        private async void Save()
        {
            // When validation fails, the entity is left unchanged and nothing is saved.
            if (Validate())
            {
                LandingFormDetails.Entity.StatusId = EnumsHelper.GetKeyValue(LandingFormStatus.OPENED);
                LandingFormDetails.Entity.MlaIdType = EnumsHelper.GetKeyValue(LandingType.Manual);
                // Builds one landing item per order line. The reason is the first landing reason
                // whose MlaParams contains "DamagedGoods" for a damaged line, or "IncorrectItem"
                // otherwise. It is null if no reasons were loaded or none matches.
                LandingFormDetails.Entity.LandingItems = _orderLines.Select(x => new LandingFormItemDetail
                {
                    VivId = x.VivId,
                    VesId = x.VesId,
                    OrderLineId = x.OrderLineId,
                    MlaIdSource = x.MlaIdLandingItemSource,
                    PtrId = x.ComponentId,
                    MlaIdLandingReason = _landingReasons?.FirstOrDefault(y => y.MlaParams.Contains(x.IsDamagedGood ? "DamagedGoods" : "IncorrectItem"))?.AttributeId,
                    ItemName = x.ItemName,
                    LandingQuantity = x.DamagedOrIncorrectQty,
                    ReturnBackToVessel = x.IsReceiveApplicable // Landing form Send stores (vessel side) - ALSO here we have taken Send stores as receive Stores in FRAMEWORK
                }).ToList();

                // Started without waiting; success is reported through
                // LandingFormDetails_SaveExecuted.
                var task = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            // The busy indicator covers the whole details save.
            AddIsBusy();

            if (LandingFormDetails != null)
            {
                await LandingFormDetails.Save();
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Gets the Authorize Supplier using the order number
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetOrderAuthorizeSupplier(CancellationToken token)
        {
            // With no order lines, the supplier fields stay unset.
            if (_orderLines != null && _orderLines.Any())
            {
                // Only the first line's company id and order number are used for the lookup.
                string coyId = _orderLines.Select(x => x.CoyId).FirstOrDefault();
                string orderNo = _orderLines.Select(x => x.OrderNumber).FirstOrDefault();

                if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNo))
                {
                    SupplierOrderInfoDetail authorizeSupplier = new SupplierOrderInfoDetail();

                    SupplierOrderInfoDetail request = new SupplierOrderInfoDetail
                    {
                        CoyId = coyId,
                        OrdOrderNo = orderNo
                    };

                    AddIsBusy();
                    try
                    {
                        authorizeSupplier = await VMService.DataService.PurchasingDataserviceAPI.GetAuthorisedSupplierByOrder(request, token);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }

                    // The supplier is applied only when the response holds a company with a
                    // non-blank id; a cancelled call leaves the empty instance created above.
                    if (authorizeSupplier != null && authorizeSupplier.Company != null && !string.IsNullOrWhiteSpace(authorizeSupplier.Company.CmpId))
                    {
                        if (LandingFormDetails != null)
                        {
                            LandingFormDetails.SupplierAgentCmpId = authorizeSupplier.Company.CmpId;
                            LandingFormDetails.SupplierAgentCompanyName = authorizeSupplier.Company.CmpName;

                            if (detailsTabView != null && detailsTabView.SupplierCompanyLookup != null)
                            {
                                var supplierLookup = detailsTabView.SupplierCompanyLookup;
                                // A result holding only the supplier's id and name is placed in
                                // the details tab's company lookup, so that tab shows the
                                // authorised supplier as selected.
                                supplierLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>
                                {
                                    Entity = new CompanySearchResponse
                                    {
                                        CompanyId = authorizeSupplier.Company.CmpId,
                                        CompanyName = authorizeSupplier.Company.CmpName
                                    }
                                };
                            }
                        }
                    }
                }
            }
        }

        private async Task GetLandingReasonAsync(CancellationToken token)
        {
            MaintenanceAttributeRequest request = new MaintenanceAttributeRequest()
            {
                LookupCode = MaintenanceAttributeLookupCode.LandingReason
            };

            AddIsBusy();
            try
            {
                // A cancelled call leaves _landingReasons unchanged (null on first load), so Save
                // then gives each item a null reason.
                _landingReasons = await VMService.DataService.VesselPMSService.GetMaintenanceAttributesBySearchParam(request, token);

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

        }


        private void LandingFormDetails_SaveExecuted(object sender, Common.Events.EventArgs<bool> saveRes)
        {
            string lfdId = string.Empty;
            // A sender of any other type leaves the id empty, and SaveAttachments then skips the
            // upload.
            if (sender != null && sender is LandingFormDetailViewModel)
            {
                lfdId = ((LandingFormDetailViewModel)sender).LfdId;
            }


            // Only a true result continues; the attachment task is started without waiting.
            if (saveRes != null && saveRes.Data == true)
            {
                var save = SaveAttachments(lfdId);
            }
        }

        private async Task SaveAttachments(string lfdId)
        {
            // The upload is skipped when there is no form id or no attachments, but the
            // communication dialog below still opens.
            if (LandingFormDetails != null && !string.IsNullOrWhiteSpace(lfdId))
            {
                if (_attachmentTab != null && _attachmentTab.Attachments != null && _attachmentTab.Attachments.Any())
                {
                    AddIsBusy();
                    try
                    {
                        await _attachmentTab.UploadAttachments(_vesselId, lfdId);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }
                }
            }


            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The identifier is read from LandingFormDetails, not from the lfdId argument.
            parameters.Add("LandingFormIdentier", LandingFormDetails.LfdId);
            parameters.Add("OrderLineNumbers", this.OrderLines.Select(x => x.OrderLineId).ToList());
            // The communication dialog calls this action, which runs CommClosed and finishes this
            // dialog.
            parameters.Add("ActionDetail", new Action(() => this.CommClosed()));
            VMService.ModuleNavigationService.Purchasing.NavigateLandingFormCommDialog(NavigationContext, parameters);
        }

        private void CommClosed()
        {
            if (RefreshParent != null)
            {
                RefreshParent.Invoke();
            }
            // An empty string is sent on the "LandingFormToken" channel to notify listeners
            // registered for that token.
            Messenger.Default.Send<string>(string.Empty, "LandingFormToken");
            base.CloseAfterSave();
        }

        #endregion

        #region Dispose method
        /// <summary>
        /// clean up
        /// </summary>
        public override void Cleanup()
        {
            // Each child is cleaned up and then cleared, so a later access would find nothing to
            // act on.
            _saveCommand = null;
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            
            if(detailsTabView != null)
            {
                detailsTabView.Cleanup();
                detailsTabView = null;
            }
            if(itemsTabView != null)
            {
                itemsTabView.Cleanup();
                itemsTabView = null;
            }
            if(_landingFormDetails != null)
            {
                _landingFormDetails.Cleanup();
                _landingFormDetails = null;
            }
            if(_attachmentTab != null)
            {
                _attachmentTab.Cleanup();
                _attachmentTab = null;
            }
            base.Cleanup();
        }
        #endregion

    }
    #endregion
}
