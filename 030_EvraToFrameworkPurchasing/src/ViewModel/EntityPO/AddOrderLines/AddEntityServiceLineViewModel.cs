/*
 * Collects service lines for an existing entity purchase order and saves them as new order lines.
 * RefreshAsync reads the company, order number, parent navigation id, account id and the order's
 * existing parts from a dictionary parameter, builds a service lookup scoped to that company, and
 * loads the order details. AddService moves the lookup's selection into ServiceLines after
 * rejecting duplicates against both the pending lines and the existing parts, and RemoveService
 * drops the selected line. SaveAsync turns each pending line into a request line of quantity 1,
 * carrying the order's account and auxiliary codes. On success it clears dirty flags, messages the
 * parent with the company and order number, and closes. Command availability is re-evaluated
 * through RaiseCommandChanges after each selection change, add or remove.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.AddOrderLines
{
    public class AddEntityServiceLineViewModel : BaseNavigationViewModel
    {
        public EntityServiceControlLookupViewModel ServiceLookup
        {
            get { return _serviceLookup; }
            set { Set(() => ServiceLookup, ref _serviceLookup, value); }
        }

        public SpecialisedObservableCollection<EntityPartSearchResponseViewModel> ServiceLines
        {
            get { return _serviceLines; }
            set { Set(() => ServiceLines, ref _serviceLines, value); }
        }

        public RelayCommand AddServiceCommand
        {
            // The commands are created lazily; their CanExecute results are only re-queried when
            // RaiseCommandChanges calls RaiseCanExecuteChanged.
            get { return _addServiceCommand ?? (_addServiceCommand = new RelayCommand(AddService, CanAddService)); }
        }

        public RelayCommand RemoveServiceCommand
        {
            get { return _removeServiceCommand ?? (_removeServiceCommand = new RelayCommand(RemoveService, CanRemoveService)); }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public AddEntityServiceLineViewModel() : base("Add Order Lines", "Add Order Lines", new ResourceIcon(""))
        {
        }

        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> param;
            // A parameter of any other type, or a missing key, leaves the matching field as a
            // previous refresh left it.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                param = (Dictionary<string, object>)parameter;
                if (param != null)
                {
                    if (param.ContainsKey("AccountingCompanyId"))
                        _accountingCompanyId = Convert.ToString(param["AccountingCompanyId"]);
                    if (param.ContainsKey("OrderNumber"))
                        _orderNumber = Convert.ToString(param["OrderNumber"]);
                    if (param.ContainsKey("ParentNavigationIdKey"))
                        _parentId = Convert.ToString(param["ParentNavigationIdKey"]);
                    if (param.ContainsKey("AccId"))
                        _accId = Convert.ToString(param["AccId"]);
                    if (param.ContainsKey("PartList"))
                        _spareParts = param["PartList"] as List<EntityOrderLineDetail>;
                }
            }

            // The lookup is rebuilt on every refresh so it follows the current company; its
            // selection callback re-evaluates the commands.
            ServiceLookup = new EntityServiceControlLookupViewModel(NavigationContext, _accountingCompanyId, OnSelectedAction);

            // The collection is created only once, so pending lines survive a repeated refresh and
            // the selection handler is not attached twice.
            if (ServiceLines == null)
            {
                ServiceLines = new SpecialisedObservableCollection<EntityPartSearchResponseViewModel>(NavigationContext);
                ServiceLines.OnSelectedItemChanged += OnServiceLineSelected;
            }

            // Without both values, _order stays null, and SaveAsync then falls back to _accId with
            // no auxiliary codes.
            if (!String.IsNullOrWhiteSpace(_accountingCompanyId) && !String.IsNullOrWhiteSpace(_orderNumber))
            {
                await GetOrderDetails();
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_addServiceCommand != null)
                _addServiceCommand.RaiseCanExecuteChanged();
            if (_removeServiceCommand != null)
                _removeServiceCommand.RaiseCanExecuteChanged();
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }


        private async Task GetOrderDetails()
        {
            ReleaseCurrentCancelationToken();
            // A fresh token is taken for this call; if the call is cancelled, the exception is
            // swallowed and _order keeps its previous value.
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                AddIsBusy();

                var svc = VMService.DataService.PurchasingDataserviceAPI;

                var request = new GetEntityOrderDetailsRequest
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber
                };

                _order = await svc.GetEntityOrderDetails(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs even on failure, so the busy marker added above is always removed.
                RemoveIsBusy();
            }
        }

        private void OnSelectedAction(EntityPartSearchResponseViewModel selectedItem)
        {
            RaiseCommandChanges();
        }


        private void OnServiceLineSelected(EntityPartSearchResponseViewModel selectedItem)
        {
            RaiseCommandChanges();
        }

        private void AddService()
        {
            if (CanAddService())
            {
                if (ServiceLines != null)
                {
                    var selectedPart = ServiceLookup.SelectedItem;

                    if (selectedPart != null)
                    {
                        // Duplicates are judged on the EpiId and ComponentId pair. For example,
                        // with a pending line of EpiId 5 and ComponentId 9, picking 5/9 again
                        // warns, while 5/10 is accepted.
                        if (ServiceLines.Any(x => x.EpiId == selectedPart.EpiId && x.ComponentId == selectedPart.ComponentId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Selected service and category combination already added.");
                            return;
                        }

                        // Existing order lines match on EpiId plus EquipmentDetail.EppId against
                        // the pick's ComponentId; lines without EquipmentDetail never match.
                        if (_spareParts != null && _spareParts.Any(x => x.EpiId == selectedPart.EpiId && x.EquipmentDetail != null && x.EquipmentDetail.EppId == selectedPart.ComponentId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Selected service and category combination already added.");
                            return;
                        }

                        AddIsDirty();
                        ServiceLines.Add(selectedPart);
                        ServiceLookup.SelectedItem.Cleanup();
                        // Clearing the lookup selection disables AddServiceCommand until a new
                        // service is picked.
                        ServiceLookup.SelectedItem = null;
                        RemoveIsDirty();
                    }
                }
            }

            // Runs whether or not a line was added, so Save becomes available as soon as the first
            // line is added.
            RaiseCommandChanges();
        }

        private bool CanAddService()
        {
            return (ServiceLookup != null && ServiceLookup.SelectedItem != null);
        }

        private bool CanRemoveService()
        {
            return (ServiceLines != null && ServiceLines.SelectedItem != null);
        }

        private void RemoveService()
        {
            if (CanRemoveService())
            {
                var selectedPart = ServiceLines.SelectedItem;
                if (selectedPart != null)
                {
                    // The line is cleaned up before removal, so the removed instance should not be
                    // reused.
                    selectedPart.Cleanup();
                    ServiceLines.Remove(selectedPart);
                }
            }

            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Saving needs at least one pending line; existing order lines do not count.
            return (ServiceLines != null && ServiceLines.Any());
        }

        private void Save()
        {
            if (CanSave())
            {
                // SaveAsync is started without being awaited, so the command returns at once and
                // the outcome is reported only by SaveAsync's own alerts.
                var saveTask = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            UpdateResponse<AddEntityOrderLinesRequest> response = null;
            var request = new AddEntityOrderLinesRequest();
            var orderAccId = (string)null;
            AuxiliaryDetail auxes = null;

            // The order's account code wins over _accId. Auxiliary codes are copied only when that
            // account code is non-blank: with a blank code, every line uses _accId and a null
            // AuxiliaryDetail, even if the order has auxiliary details.
            if (_order != null && !String.IsNullOrWhiteSpace(_order.AccountCode))
            {
                orderAccId = _order.AccountCode;
                if (_order.AuxiliaryDetail != null)
                {
                    // One AuxiliaryDetail instance is built and shared by every request line.
                    auxes = new AuxiliaryDetail
                    {
                        Aux7Id = _order.AuxiliaryDetail.Aux7ShortCode,
                        Aux8Id = _order.AuxiliaryDetail.Aux8ShortCode,
                        Aux9Id = _order.AuxiliaryDetail.Aux9ShortCode,
                        DepartmentId = _order.AuxiliaryDetail.DepartmentShortCode,
                        EmployeeId = _order.AuxiliaryDetail.EmployeeShortCode,
                        EntityVesselId = _order.AuxiliaryDetail.EntityVesselShortCode,
                        ExpenseId = _order.AuxiliaryDetail.ExpenseShortCode,
                        GroupId = _order.AuxiliaryDetail.GroupShortCode,
                        Hfmc1ShortCode = _order.AuxiliaryDetail.Hfmc1ShortCode,
                        Hfmc3ShortCode = _order.AuxiliaryDetail.Hfmc3ShortCode,
                        ProjectId = _order.AuxiliaryDetail.ProjectShortCode
                    };
                }
            }

            request.AccountingCompanyId = _accountingCompanyId;
            request.OrderNumber = _orderNumber;
            // Each pending service becomes one request line with quantity 1; for example, three
            // pending services produce three lines, each with RequestedQty 1.
            request.OrderLines = ServiceLines.Select(x => new AddEntityOrderLineDetail
            {
                EpiId = x.EpiId,
                EppId = x.ComponentId,
                RequestedQty = 1,
                AccId = !String.IsNullOrWhiteSpace(orderAccId) ? orderAccId : _accId,
                AuxiliaryDetail = auxes
            }).ToList();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                var req = new SaveEntityOrderLinesRequest
                {
                    Item = request,
                    RefetchAfterSave = true
                };

                response = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityOrderLines(req, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response means the call was cancelled or returned nothing, which shows the
            // warning. Other exceptions leave SaveAsync before either alert.
            if (response != null)
            {
                // Dirty state is cleared on this view model, its context and its parent context
                // before the dialog closes.
                ClearIsDirty();
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                    if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
                    {
                        NavigationContext.ParentNavigationContext.ClearIsDirty();
                    }
                }
                VMService.DialogService.AlertOnUI(MessageType.Success, "Order lines added successfully.");
                var dic = new Dictionary<string, object>();
                dic.Add("AccountingCompanyId", _accountingCompanyId);
                dic.Add("OrderNumber", _orderNumber);

                // The dictionary is sent with the parent navigation id as the messenger token, so
                // it goes to recipients registered under that token.
                Messenger.Default.Send(dic, _parentId);

                // Closing happens only on the success path; after a failure the dialog stays open
                // with its pending lines.
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Could not save order lines.");
            }
        }

        public override void Cleanup()
        {
            if (_serviceLines != null)
            {
                // The handler is detached before the collection is cleaned and dropped.
                _serviceLines.OnSelectedItemChanged -= OnServiceLineSelected;
                _serviceLines.Cleanup();
                _serviceLines = null;
            }

            if (_serviceLookup != null)
            {
                _serviceLookup.Cleanup();
                _serviceLookup = null;
            }

            if (_spareParts != null)
            {
                // Clear empties the list the caller passed in as PartList, since _spareParts is
                // that same instance.
                _spareParts.Clear();
                _spareParts = null;
            }

            _order = null;
            _addServiceCommand = null;
            _removeServiceCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }

        private EntityOrderDetails _order;
        private string _accountingCompanyId;
        private string _orderNumber;
        private string _parentId;
        private string _accId;
        private List<EntityOrderLineDetail> _spareParts;
        private EntityServiceControlLookupViewModel _serviceLookup;
        private SpecialisedObservableCollection<EntityPartSearchResponseViewModel> _serviceLines;

        private RelayCommand _addServiceCommand;
        private RelayCommand _removeServiceCommand;
        private RelayCommand _saveCommand;
    }
}
