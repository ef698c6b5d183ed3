/*
 * Gathers everything linked to one purchase order for a tab labelled "LINKS": defects,
 * certificates, management-of-change tasks, findings, hotel defect records, work orders, defect
 * corrective actions and landing forms. Refresh copies the order's identifiers into private fields
 * through ExtractParameter. It then awaits the defect lookup on its own, and after that starts the
 * remaining loaders together. Each loader reads those shared fields, calls one data service, swaps
 * in a new observable collection and adds its row count to LinkedCount. Cleanup tears down every
 * collection and the landing-form view model before handing off to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.PMSOrders;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.LandingForms;
using EvraTo.Framework.Common.Module.ViewModel.DefectManager;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Tab view model whose Refresh takes an OrderItemViewModel; the lists it exposes are rebuilt
    /// as new collections on each refresh rather than edited in place.
    /// </summary>
    public class ViewOrderLinksTabViewModel : EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel<EvraTo.Framework.Purchasing.ViewModel.Data.OrderItemViewModel>
    {
        /// <summary>
        /// Identifiers copied from the order item by ExtractParameter; the loaders read these
        /// fields instead of taking arguments, so ExtractParameter must run before any of them.
        /// </summary>
        private string _componentId;
        private string _orderId;
        private string _orderNumber;
        private string _vesselId;
        /// <summary>
        /// Module flags written by GetModelList on every refresh that reaches the parallel batch.
        /// </summary>
        private bool _hasDefectManagerRole;
        private bool _hasCertificatesRole;
        private bool _hasManagementOfChangeRole;
        private bool _hasInspectionRole;
        private bool _hasHotelDefectManagerRole;
        private bool _hasWorkOrderListRole;
        private string _accountingCompanyId;
        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LinkedDefectViewModel> _defectList;
        /// <summary>
        /// Running total of rows across all linked lists; Refresh sets it back to zero, and each
        /// loader that gets a non-empty response adds its count.
        /// </summary>
        private int _linkedCount; // default 0,
        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersCertificateResponseViewModel> _certificateList;
        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersMOCTaskResponseViewModel> _mocTaskList;
        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersFindingResponseViewModel> _findingList;
        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedHDMResponseViewModel> _HDMList;
        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LinkedWorkOrderDetailViewModel> _workOrderList;
        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.DefectManager.LinkedDefectCorrectiveActionResponseViewModel> _defectCorrectiveActionList;
        /// <summary>
        /// Rebuilt by GetLandingFormDetails, which cleans up the previous instance before replacing
        /// it.
        /// </summary>
        private EvraTo.Framework.Purchasing.ViewModel.Start.LandingForms.ProcLandingFormCollectionViewModel _LandingForms;

        /// <summary>
        /// Every property stores its value through Set, so assigning a new collection replaces the
        /// whole list seen by observers rather than changing its items.
        /// </summary>
        public bool HasDefectManagerRole { get => _hasDefectManagerRole; set => Set(() => HasDefectManagerRole, ref _hasDefectManagerRole, value); }
        public bool HasCertificatesRole { get => _hasCertificatesRole; set => Set(() => HasCertificatesRole, ref _hasCertificatesRole, value); }
        public bool HasManagementOfChangeRole { get => _hasManagementOfChangeRole; set => Set(() => HasManagementOfChangeRole, ref _hasManagementOfChangeRole, value); }
        public bool HasInspectionRole { get => _hasInspectionRole; set => Set(() => HasInspectionRole, ref _hasInspectionRole, value); }
        public bool HasHotelDefectManagerRole { get => _hasHotelDefectManagerRole; set => Set(() => HasHotelDefectManagerRole, ref _hasHotelDefectManagerRole, value); }
        public bool HasWorkOrderListRole { get => _hasWorkOrderListRole; set => Set(() => HasWorkOrderListRole, ref _hasWorkOrderListRole, value); }
        public string AccountingCompanyId { get => _accountingCompanyId; set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LinkedDefectViewModel> DefectList { get => _defectList; set => Set(() => DefectList, ref _defectList, value); }
        public int LinkedCount { get => _linkedCount; set => Set(() => LinkedCount, ref _linkedCount, value); }
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersCertificateResponseViewModel> CertificateList { get => _certificateList; set => Set(() => CertificateList, ref _certificateList, value); }
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersMOCTaskResponseViewModel> MOCTaskList { get => _mocTaskList; set => Set(() => MOCTaskList, ref _mocTaskList, value); }
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersFindingResponseViewModel> FindingList { get => _findingList; set => Set(() => FindingList, ref _findingList, value); }
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedHDMResponseViewModel> HDMList { get => _HDMList; set => Set(() => HDMList, ref _HDMList, value); }
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LinkedWorkOrderDetailViewModel> WorkOrderList { get => _workOrderList; set => Set(() => WorkOrderList, ref _workOrderList, value); }
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.DefectManager.LinkedDefectCorrectiveActionResponseViewModel> DefectCorrectiveActionList { get => _defectCorrectiveActionList; set => Set(() => DefectCorrectiveActionList, ref _defectCorrectiveActionList, value); }
        public EvraTo.Framework.Purchasing.ViewModel.Start.LandingForms.ProcLandingFormCollectionViewModel LandingForms { get => _LandingForms; set => Set(() => LandingForms, ref _LandingForms, value); }

        /// <summary>
        /// Passes the navigation context, the tab caption "LINKS" and false to the tab base class.
        /// </summary>
        public ViewOrderLinksTabViewModel(EvraTo.Framework.Common.Services.INavigationContext navigationContext)
            : base(navigationContext, "LINKS", false)
        {
        }

        /// <summary>
        /// Declared async void, so callers cannot await it; base.Refresh runs only after every
        /// awaited load has finished, or straight away when parameter is null.
        /// </summary>
        public async override void Refresh(EvraTo.Framework.Purchasing.ViewModel.Data.OrderItemViewModel parameter)
        {
            // Reset before any loader runs, because each loader only adds to this total.
            LinkedCount = 0;

            if (parameter != null)
            {
                // Fills the identifier fields that all loaders below depend on.
                ExtractParameter(parameter);

                // The previous token is released and a new one created, so this refresh hands its
                // own token to every loader.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Defects need the vessel and order id, so they are fetched alone and awaited
                // before the batch begins.
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_orderId))
                {
                    await GetLinkedDefects(_vesselId, _orderId, token);
                }

                // The batch needs vessel, order number and accounting company; the work-order and
                // corrective-action loaders also need the order id and check for it themselves.
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_orderNumber) && !string.IsNullOrWhiteSpace(_accountingCompanyId))
                {
                    // All eight tasks start together and each writes only its own collection, but
                    // all of them add to LinkedCount. Example: 2 defects from the earlier call,
                    // then 3 certificates and 1 finding with every other list empty, leaves
                    // LinkedCount at 6.
                    await System.Threading.Tasks.Task.WhenAll(
                    GetModelList(token),
                    GetLinkedCertificate(token),
                    GetLinkedFindings(token),
                    GetLinkedMOCTasks(token),
                    GetLinkedHDMRList(token),
                    GetLinkedWorkOrders(token),
                    GetLinkedDefectCorrectiveActionDetails(token),
                    GetLandingFormDetails(token));
                }
            }
            // Reached on every path, including a null parameter, where no data is loaded and
            // LinkedCount stays 0.
            base.Refresh(parameter);
        }
        /// <summary>
        /// Sets the module flags from the list returned by the module service; the busy counter is
        /// raised for the duration of the call.
        /// </summary>
        private async System.Threading.Tasks.Task GetModelList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                // The constant pattern is an exact, case-sensitive string match, and a null module
                // list makes every flag false because null compared with true is false.
                HasDefectManagerRole = moduleList?.Any(x => x.ModuleName is "DefectManager") == true;
                HasCertificatesRole = moduleList?.Any(x => x.ModuleName is "Certificates") == true;
                HasManagementOfChangeRole = moduleList?.Any(x => x.ModuleName is "ManagementOfChange") == true;
                HasInspectionRole = moduleList?.Any(x => x.ModuleName is "Inspection") == true;
                HasHotelDefectManagerRole = moduleList?.Any(x => x.ModuleName is "HotelDefectManager") == true;
                // Requires both modules. Example: a list with "PlannedMaintenance" alone gives
                // false; adding "DefectManager" makes it true.
                HasWorkOrderListRole = moduleList?.Any(x => x.ModuleName is "PlannedMaintenance") == true && moduleList?.Any(x => x.ModuleName is "DefectManager") == true;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs whether the call succeeded, was cancelled or threw, so each AddIsBusy is
                // paired with one RemoveIsBusy.
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// A parameter of any other type is ignored and the fields keep their earlier values. When
        /// Entity is null, only the vessel, company and order number are refreshed, while _orderId
        /// and _componentId keep whatever they held before.
        /// </summary>
        private void ExtractParameter(object parameter)
        {
            if (parameter is EvraTo.Framework.Purchasing.ViewModel.Data.OrderItemViewModel)
            {
                var item = parameter as EvraTo.Framework.Purchasing.ViewModel.Data.OrderItemViewModel;
                _vesselId = item.VesselID;
                _accountingCompanyId = item.AccountingCompanyId;
                _orderNumber = item.OrderNumber;
                if (item.Entity != null)
                {
                    _componentId = item.Entity.ComponentId;
                    _orderId = item.Entity.OrderId;
                }
            }
        }
        /// <summary>
        /// Unlike the other loaders, takes vessel and order id as arguments; Refresh passes the
        /// same field values.
        /// </summary>
        private async System.Threading.Tasks.Task GetLinkedDefects(string vesselId, string orderId, CancellationToken token)
        {
            List<LinkedDefect> response = null;
            AddIsBusy();
            try
            {
                var request = new EvraTo.Framework.Common.Model.VesselDetails.GetMappedDefectDetailRequest
                {
                    VesselId = vesselId,
                    OrderId = orderId,
                };

                // A cancelled request is swallowed here and leaves response null, so the tab then
                // shows an empty list.
                response = await VMService.DataService.VesselServiceCoreAPI.GetMappedDefectDetail(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Null and empty responses both end in an empty, non-null collection and leave
            // LinkedCount unchanged.
            if (response != null && response.Any())
            {
                // Each wrapper is stamped with the current vessel id after construction.
                DefectList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LinkedDefectViewModel>(response.Select(wo => new LinkedDefectViewModel(wo, NavigationContext) { VesselId = _vesselId }));
                LinkedCount += response.Count;
            }
            else
            {
                DefectList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LinkedDefectViewModel>();
            }
        }
        /// <summary>
        /// Builds its request from the shared fields and replaces CertificateList with the result.
        /// </summary>
        private async System.Threading.Tasks.Task GetLinkedCertificate(CancellationToken token)
        {
            List<EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersCertificateResponse> response = null;

            // The request carries the DefectManager association type key together with vessel,
            // company and order number.
            var request = new EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersModuleDetailRequest
            {
                VesselId = _vesselId,
                CoyId = _accountingCompanyId,
                OrderNumber = _orderNumber,
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.DefectManager),
            };

            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetLinkedOrdersCertificates(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty call yields an empty collection and adds nothing to the count.
            if (response != null && response.Any())
            {
                CertificateList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersCertificateResponseViewModel>(response.Select(wo => new LinkedOrdersCertificateResponseViewModel(wo, NavigationContext) { VesselId = _vesselId }));
                LinkedCount += response.Count;
            }
            else
            {
                CertificateList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersCertificateResponseViewModel>();
            }
        }
        /// <summary>
        /// Same pattern as the certificate loader, using the MOC association type.
        /// </summary>
        private async System.Threading.Tasks.Task GetLinkedMOCTasks(CancellationToken token)
        {
            List<EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersMOCTaskResponse> response = null;
            var request = new EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersModuleDetailRequest
            {
                VesselId = _vesselId,
                CoyId = _accountingCompanyId,
                OrderNumber = _orderNumber,
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOC),
            };

            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetLinkedOrdersMocTask(request, token);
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
                // These wrappers receive only the response item and navigation context; no
                // VesselId is set on them.
                MOCTaskList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersMOCTaskResponseViewModel>(response.Select(wo => new LinkedOrdersMOCTaskResponseViewModel(wo, NavigationContext)));
                LinkedCount += response.Count;
            }
            else
            {
                MOCTaskList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersMOCTaskResponseViewModel>();
            }
        }
        /// <summary>
        /// Same pattern, using the Findings association type and the findings endpoint.
        /// </summary>
        private async System.Threading.Tasks.Task GetLinkedFindings(CancellationToken token)
        {
            List<EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersFindingResponse> response = null;
            var request = new EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersModuleDetailRequest
            {
                VesselId = _vesselId,
                CoyId = _accountingCompanyId,
                OrderNumber = _orderNumber,
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.Findings),
            };

            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetLinkedOrdersFindings(request, token);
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
                // Each finding wrapper gets the current vessel id, and the row count is added to
                // LinkedCount.
                FindingList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersFindingResponseViewModel>(response.Select(wo => new LinkedOrdersFindingResponseViewModel(wo, NavigationContext) { VesselId = _vesselId }));
                LinkedCount += response.Count;
            }
            else
            {
                FindingList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedOrdersFindingResponseViewModel>();
            }
        }
        /// <summary>
        /// Same pattern, using the MACaseHDM association type against the PMS orders service.
        /// </summary>
        private async System.Threading.Tasks.Task GetLinkedHDMRList(CancellationToken token)
        {
            List<EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedHDMResponse> response = null;
            var request = new EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersModuleDetailRequest
            {
                VesselId = _vesselId,
                CoyId = _accountingCompanyId,
                OrderNumber = _orderNumber,
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MACaseHDM),
            };

            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarinePMSOrdersAPI.GetLinkedHDMForOrder(request, token);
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
                // Each HDM wrapper gets the current vessel id, and the row count is added to
                // LinkedCount.
                HDMList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedHDMResponseViewModel>(response.Select(wo => new LinkedHDMResponseViewModel(wo, NavigationContext) { VesselId = _vesselId }));
                LinkedCount += response.Count;
            }
            else
            {
                HDMList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.PMSOrders.LinkedHDMResponseViewModel>();
            }
        }
        /// <summary>
        /// With a blank order id, no request is sent and WorkOrderList keeps its previous value,
        /// with nothing added to the count.
        /// </summary>
        private async System.Threading.Tasks.Task GetLinkedWorkOrders(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_orderId))
            {
                List<LinkedWorkOrderDetail> result = null;
                // Describes the link from the order-header table as source to the work-orders
                // table as related side, keyed by the order id.
                var request = new LinkedModuleDetailRequest
                {
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.WorkOrder),
                    RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.WorkOrders),
                    SourceId = _orderId,
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.OrderHeaders),
                    VesselId = _vesselId,
                };

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselPMSService.GetLinkedWorkOrders(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Null, cancelled and empty results all end in an empty collection.
                if (result != null && result.Any())
                {
                    WorkOrderList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LinkedWorkOrderDetailViewModel>(result.Select(x => new LinkedWorkOrderDetailViewModel(x, NavigationContext)
                    {
                        VesselId = _vesselId,
                    }));
                    LinkedCount += result.Count;
                }
                else
                {
                    WorkOrderList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LinkedWorkOrderDetailViewModel>();
                }
            }
        }
        /// <summary>
        /// Also skipped entirely when the order id is blank, leaving DefectCorrectiveActionList as
        /// it was.
        /// </summary>
        private async System.Threading.Tasks.Task GetLinkedDefectCorrectiveActionDetails(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_orderId))
            {
                List<EvraTo.Framework.Common.Model.Marine.DefectManager.LinkedDefectCorrectiveActionResponse> result = null;
                // Asks for corrective actions linked to exactly one order header, passed as a
                // single-element id list under the Purchasing association type.
                var request = new EvraTo.Framework.Common.Model.Marine.DefectManager.LinkedDefectCorrectiveActionRequest
                {
                    VlkIdAssociationType = EnumsHelper.GetKeyValue(VesselModuleAssociationType.Purchasing),
                    LinkedPkIds = new System.Collections.Generic.List<string>() { _orderId },
                    LinkedTable = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.OrderHeaders),
                    VesselId = _vesselId,
                };

                // Cancellation is swallowed as in the other loaders, leaving result null.
                try
                {
                    result = await VMService.DataService.SSDefectManagerAPI.GetLinkedDefectCorrectiveActionDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                }

                // Null, cancelled and empty results all end in an empty collection.
                if (result != null && result.Any())
                {
                    DefectCorrectiveActionList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.DefectManager.LinkedDefectCorrectiveActionResponseViewModel>(result.Select(x => new LinkedDefectCorrectiveActionResponseViewModel(x, NavigationContext)));
                    LinkedCount += result.Count;
                }
                else
                {
                    DefectCorrectiveActionList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.DefectManager.LinkedDefectCorrectiveActionResponseViewModel>();
                }
            }
        }
        /// <summary>
        /// Contains no await, so the returned task completes as soon as the landing-form view model
        /// has been built and its Refresh called.
        /// </summary>
        private async System.Threading.Tasks.Task GetLandingFormDetails(System.Threading.CancellationToken token)
        {
            // The old instance is cleaned up and cleared first, so a refresh that fails the check
            // below leaves LandingForms null.
            if (LandingForms != null)
            {
                LandingForms.Cleanup();
                LandingForms = null;
            }

            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                // Built from the accounting company and order number only; the token is not passed
                // on.
                LandingForms = new EvraTo.Framework.Purchasing.ViewModel.Start.LandingForms.ProcLandingFormCollectionViewModel(NavigationContext, _accountingCompanyId, _orderNumber);

                LandingForms.Refresh();
            }
        }
        /// <summary>
        /// Each non-null collection and the landing-form view model is cleaned up and its field
        /// cleared directly, bypassing the property setters.
        /// </summary>
        public override void Cleanup()
        {
            if (_defectList != null)
            {
                _defectList.Cleanup();
                _defectList = null;
            }
            if (_certificateList != null)
            {
                _certificateList.Cleanup();
                _certificateList = null;
            }
            if (_mocTaskList != null)
            {
                _mocTaskList.Cleanup();
                _mocTaskList = null;
            }
            if (_findingList != null)
            {
                _findingList.Cleanup();
                _findingList = null;
            }
            if (_HDMList != null)
            {
                _HDMList.Cleanup();
                _HDMList = null;
            }
            if (_workOrderList != null)
            {
                _workOrderList.Cleanup();
                _workOrderList = null;
            }
            if (_defectCorrectiveActionList != null)
            {
                _defectCorrectiveActionList.Cleanup();
                _defectCorrectiveActionList = null;
            }
            if (_LandingForms != null)
            {
                _LandingForms.Cleanup();
                _LandingForms = null;
            }

            // Runs after the owned objects have been released.
            base.Cleanup();
        }
    }
}
