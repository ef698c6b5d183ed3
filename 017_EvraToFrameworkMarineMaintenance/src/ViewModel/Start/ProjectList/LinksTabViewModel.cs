/*
 * Backs a project's links tab. It loads the orders and defects linked to the project. It then
 * fills those rows and the parameter's linked invoices with vessel, technical office, port and
 * supplier details. Finally it builds a header list of link categories with counts. Refresh starts
 * InitialiseLinksTabAsync, which awaits three stages in order because each later stage reads
 * values written by an earlier one. Choosing a header entry, directly or through SelectedLinkType,
 * sets the per-category flags and re-evaluates command availability, and Cleanup releases the
 * collections and commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Module.ViewModel.Finance;
using System.Windows;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList
{
    /// <summary>
    /// Tab view model whose Parameter is the selected project list response. The loaded order and
    /// defect rows live here, and enrichment results are written back into them and into
    /// Parameter.LinkedInvoiceDetailsList.
    /// </summary>
    public class LinksTabViewModel : TabItemViewModel<ProjectListResponseViewModel>
    {
        #region Variables
        private List<Lookup> _linksHeaderList;
        private Lookup _selectedLink;
        private bool _isOrderSelected;
        private bool _isDefectsSelected;
        private bool _isInsuranceClaimSelected;
        private bool _isInvoiceSelected;
        private ProjectLinkedDefectCountRes _projectLinkedDefectCount;
        private SpecialisedObservableCollection<ProjectLinkedDefectDetailsViewModel> _linkedDefectDetailsList;
        private ProjectLinkedOrdersCountRes _projectLinkedOrdersCount;
        private SpecialisedObservableCollection<ProjectLinkedOrderDetailsViewModel> _linkedOrderDetailsList;
        /// <summary>
        /// Boxed as Enum, but every reader casts it to ProjectListLinksType, so it is expected to
        /// hold a value of that type or null.
        /// </summary>
        private Enum _selectedLinkType;
        private bool _isAllDetailsOpen = true;
        #endregion

        #region Properties

        public bool IsAllDetailsOpen
        {
            get { return _isAllDetailsOpen; }
            set { Set(() => IsAllDetailsOpen, ref _isAllDetailsOpen, value); }
        }
        public List<Lookup> LinksHeaderList
        {
            get { return _linksHeaderList; }
            set { Set(() => LinksHeaderList, ref _linksHeaderList, value); }
        }

        /// <summary>
        /// Set returns true only when the value actually changes, so assigning the current Lookup
        /// again does not re-run OnSelectedLinkChanged.
        /// </summary>
        public Lookup SelectedLink
        {
            get { return _selectedLink; }
            set
            {
                if (Set(() => SelectedLink, ref _selectedLink, value))
                {
                    OnSelectedLinkChanged();
                }
            }
        }
        public bool IsOrderSelected
        {
            get { return _isOrderSelected; }
            set { Set(() => IsOrderSelected, ref _isOrderSelected, value); }
        }
        public bool IsDefectsSelected
        {
            get { return _isDefectsSelected; }
            set { Set(() => IsDefectsSelected, ref _isDefectsSelected, value); }
        }
        public bool IsInsuranceClaimSelected
        {
            get { return _isInsuranceClaimSelected; }
            set { Set(() => IsInsuranceClaimSelected, ref _isInsuranceClaimSelected, value); }
        }
        public bool IsInvoiceSelected
        {
            get { return _isInvoiceSelected; }
            set { Set(() => IsInvoiceSelected, ref _isInvoiceSelected, value); }
        }
        public ProjectLinkedDefectCountRes ProjectLinkedDefectCount
        {
            get { return _projectLinkedDefectCount; }
            set { Set(() => ProjectLinkedDefectCount, ref _projectLinkedDefectCount, value); }
        }
        public SpecialisedObservableCollection<ProjectLinkedDefectDetailsViewModel> LinkedDefectDetailsList
        {
            get { return _linkedDefectDetailsList; }
            set { Set(() => LinkedDefectDetailsList, ref _linkedDefectDetailsList, value); }
        }
        public ProjectLinkedOrdersCountRes ProjectLinkedOrdersCount
        {
            get { return _projectLinkedOrdersCount; }
            set { Set(() => ProjectLinkedOrdersCount, ref _projectLinkedOrdersCount, value); }
        }
        public SpecialisedObservableCollection<ProjectLinkedOrderDetailsViewModel> LinkedOrderDetailsList
        {
            get { return _linkedOrderDetailsList; }
            set { Set(() => LinkedOrderDetailsList, ref _linkedOrderDetailsList, value); }
        }
        public Enum SelectedLinkType
        {
            get { return _selectedLinkType; }
            set
            {
                // When the header list is not built yet, only the type is stored;
                // InitialiseLinksHeaderList applies it once the list exists. If no entry's
                // identifier matches, FirstOrDefault gives null, SelectedLink becomes null and the
                // category flags keep their previous values.
                if (Set(() => SelectedLinkType, ref _selectedLinkType, value))
                {
                    if (LinksHeaderList != null && LinksHeaderList.Any())
                    {
                        SelectedLink = LinksHeaderList.FirstOrDefault(x => x.Identifier.Equals(EnumsHelper.GetKeyValue((ProjectListLinksType)_selectedLinkType)));
                    }
                }
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Commands are created lazily on first get. RaiseCommandChange checks these backing fields
        /// so that notifying does not create commands.
        /// </summary>
        private RelayCommand _defectManagerCommand;
        public RelayCommand DefectManagerCommand
        {
            get
            {
                return _defectManagerCommand ??
                    (_defectManagerCommand = new RelayCommand(OpenDefectManger, CanOpenDefectManager));
            }
        }

        private RelayCommand _insuranceClaimCommand;
        public RelayCommand InsuranceClaimCommand
        {
            get
            {
                return _insuranceClaimCommand ??
                    (_insuranceClaimCommand = new RelayCommand(OpenInsuranceClaim, CanOpenInsuranceClaim));
            }
        }

        private RelayCommand _invoiceCompatorCommand;
        public RelayCommand InvoiceCompatorCommand
        {
            get
            {
                return _invoiceCompatorCommand ??
                    (_invoiceCompatorCommand = new RelayCommand(OpenInvoiceCompator, CanOpenInvoiceCompator));
            }
        }

        private RelayCommand _accountPayableCommand;
        public RelayCommand AccountPayableCommand
        {
            get
            {
                return _accountPayableCommand ??
                    (_accountPayableCommand = new RelayCommand(OpenAccountPayable, CanOpenAccountPayable));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The base type receives the tab key "LINKS" and two flags; no work is done here, and
        /// loading happens only through Refresh.
        /// </summary>
        public LinksTabViewModel(INavigationContext navigationContext)
           : base(navigationContext, "LINKS", true, false)
        {

        }
        #endregion

        #region Methods

        /// <summary>
        /// The check reads the Parameter property, not the argument passed in, and loading starts
        /// only when a project id is present. The returned task is kept in a local and not awaited,
        /// so Refresh returns while the load continues.
        /// </summary>
        public override void Refresh(ProjectListResponseViewModel parameter)
        {
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.ProjectId))
            {
                var task = InitialiseLinksTabAsync();
            }
        }

        private async Task InitialiseLinksTabAsync()
        {
            // Paired with RemoveIsBusy in the finally block, so the busy indicator is released on
            // success, cancellation or failure.
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                // This single token is handed to every lookup below, so all three stages share the
                // same cancellation.
                CancellationToken token = GetCurrentCancellationToken();

                // Stage one runs three independent calls together: the order list, the defect list
                // and the invoice vessel lookup by accounting company. The last writes VesId onto
                // invoices, which stage two reads.
                await Task.WhenAll(GetProjectLinkedOrderDetails(token), GetProjectLinkedDefectDetails(token), GetVesselDetailByCoyId(token));
                // Stage two needs the order and defect lists from stage one: the technical office
                // lookup collects VesId from all three sources, and the port lookup reads the
                // orders' expected port ids.
                await Task.WhenAll(GetVesselTechOfficeAsync(token), GetPortDetails(token));
                // Supplier names depend only on invoice supplier ids, so this last stage could
                // read stage-one data but runs after the others.
                await GetCompanyDetailsAsync(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                // Runs in finally, so the header list is rebuilt even after cancellation or an
                // exception. Its counts come from Parameter, not from the lists loaded above.
                InitialiseLinksHeaderList();
            }
        }

        private void InitialiseLinksHeaderList()
        {
            // A missing count object shows as 0. For example, with 3 linked orders the first
            // entry's description is the Orders description followed by " (3)".
            int defectCnt = Parameter?.ProjectLinkedDefectCount?.TotalCount ?? 0;
            int orderCnt = Parameter?.ProjectLinkedOrdersCount?.TotalCount ?? 0;
            int invCnt = Parameter?.ProjectLinkedInvoiceCount?.TotalCount ?? 0;

            LinksHeaderList = new List<Lookup>()
            {
                new Lookup { Identifier = EnumsHelper.GetKeyValue(ProjectListLinksType.Orders), Description = EnumsHelper.GetDescription(ProjectListLinksType.Orders) + " (" + orderCnt.ToString() + ")"},
                new Lookup { Identifier = EnumsHelper.GetKeyValue(ProjectListLinksType.Defects), Description = EnumsHelper.GetDescription(ProjectListLinksType.Defects) + " (" + defectCnt.ToString() + ")" },
                new Lookup { Identifier = EnumsHelper.GetKeyValue(ProjectListLinksType.Invoices), Description = EnumsHelper.GetDescription(ProjectListLinksType.Invoices) + " (" + invCnt.ToString() + ")" },
            };
            // A previously chosen link type is reapplied to the new list; without one, the first
            // entry (Orders) is selected.
            if (SelectedLinkType != null)
                SelectedLink = LinksHeaderList.FirstOrDefault(x => x.Identifier.Equals(EnumsHelper.GetKeyValue((ProjectListLinksType)SelectedLinkType)));
            else
                SelectedLink = LinksHeaderList[0];
        }

        /// <summary>
        /// Loads defect rows for Parameter.ProjectId. Cancellation is swallowed and leaves response
        /// null, while other exceptions propagate to InitialiseLinksTabAsync.
        /// </summary>
        private async Task GetProjectLinkedDefectDetails(CancellationToken token)
        {

            List<ProjectLinkedDefectDetails> response = null;

            try
            {
                response = await VMService.DataService.WorkOrderAPI.GetProjectLinkedDefectDetails(Parameter.ProjectId, token);
            }
            catch (OperationCanceledException)
            {
                // ignore
            }

            // Either branch assigns a new collection, so once this method finishes
            // LinkedDefectDetailsList is never null. GetVesselTechOfficeAsync relies on that when
            // it queries the list without a null check.
            if (response != null && response.Any())
            {
                // Each response item is wrapped in a row view model that also receives this tab's
                // NavigationContext.
                LinkedDefectDetailsList = new SpecialisedObservableCollection<ProjectLinkedDefectDetailsViewModel>(response.Select(x => new ProjectLinkedDefectDetailsViewModel(x, NavigationContext)));
            }
            else
            {
                LinkedDefectDetailsList = new SpecialisedObservableCollection<ProjectLinkedDefectDetailsViewModel>();
            }
        }

        /// <summary>
        /// Same pattern as the defect load: cancellation leaves the list empty, and the list is
        /// always replaced with a non-null collection.
        /// </summary>
        private async Task GetProjectLinkedOrderDetails(CancellationToken token)
        {
            List<ProjectLinkedOrderDetails> response = null;

            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.GetProjectLinkedOrderDetails(Parameter.ProjectId, token);

            }
            catch (OperationCanceledException)
            {
                // ignore
            }

            if (response != null && response.Any())
            {
                LinkedOrderDetailsList = new SpecialisedObservableCollection<ProjectLinkedOrderDetailsViewModel>(response.Select(x => new ProjectLinkedOrderDetailsViewModel(x, NavigationContext)));
            }
            else
            {
                LinkedOrderDetailsList = new SpecialisedObservableCollection<ProjectLinkedOrderDetailsViewModel>();
            }
        }

        private async Task GetVesselTechOfficeAsync(CancellationToken token)
        {
            // Vessel ids are taken from defects, orders and invoices, skipping blank ids. Each
            // source is made distinct on its own, then the combined list is made distinct again.
            // For example, defects {V1} and orders {V1, V2} give [V1, V1, V2], and the request
            // carries [V1, V2].
            List<string> vesIds = new List<string>();

            if (LinkedDefectDetailsList != null && LinkedDefectDetailsList.Any())
                vesIds.AddRange(LinkedDefectDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.VesId)).Select(x => x.VesId).Distinct());

            if (LinkedOrderDetailsList != null && LinkedOrderDetailsList.Any())
                vesIds.AddRange(LinkedOrderDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.VesId)).Select(x => x.VesId).Distinct());

            // Invoice VesId values exist here only if GetVesselDetailByCoyId filled them in stage
            // one.
            if (Parameter != null && Parameter.LinkedInvoiceDetailsList != null && Parameter.LinkedInvoiceDetailsList.Any())
                vesIds.AddRange(Parameter.LinkedInvoiceDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.VesId)).Select(x => x.VesId).Distinct());

            if (vesIds != null && vesIds.Any())
            {
                VesselTechnicalOfficeRequest request = new VesselTechnicalOfficeRequest
                {
                    vesselIds = new List<string>(vesIds.Distinct())
                };

                List<VesselTechnicalOfficeResponse> response = null;

                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVesselTechnicalOffice(request, token);
                }
                catch (OperationCanceledException)
                {
                    // ignore
                }
                // For each office record, matching order and defect rows receive vessel name,
                // technical office id and office name. Matching invoice rows get only the office
                // id and name; their vessel name comes from GetVesselDetailByCoyId.
                if (response != null && response.Any())
                {
                    response.ForEach(x =>
                    {
                        // ToList makes a snapshot before the rows are changed. Rows whose VesId
                        // matches no response keep their previous values.
                        LinkedOrderDetailsList.Where(r => x.vesselId == r.VesId).ToList().ForEach(r =>
                        {
                            r.VesselName = x.vesselName;
                            r.CmpId = x.cmpIdTechnicalOffice;
                            r.TechnicalOffice = x.TechnicalOfficeCompanyName;
                        });

                        LinkedDefectDetailsList.Where(r => x.vesselId == r.VesId).ToList().ForEach(r =>
                        {
                            r.VesselName = x.vesselName;
                            r.CmpId = x.cmpIdTechnicalOffice;
                            r.TechnicalOffice = x.TechnicalOfficeCompanyName;
                        });

                        if (Parameter != null && Parameter.LinkedInvoiceDetailsList != null && Parameter.LinkedInvoiceDetailsList.Any())
                            Parameter.LinkedInvoiceDetailsList.Where(r => x.vesselId == r.VesId).ToList().ForEach(r =>
                            {
                                r.TechnicalOfficeId = x.cmpIdTechnicalOffice;
                                r.TechnicalOffice = x.TechnicalOfficeCompanyName;
                            });
                    });
                }
            }
        }

        /// <summary>
        /// Collects the distinct non-blank supplier ids on the linked invoices and requests company
        /// details for them. The call is skipped when there are none.
        /// </summary>
        private async Task GetCompanyDetailsAsync(CancellationToken token)
        {
            List<string> companyIds = new List<string>();

            if (Parameter != null && Parameter.LinkedInvoiceDetailsList != null && Parameter.LinkedInvoiceDetailsList.Any())
            {
                companyIds.AddRange(Parameter.LinkedInvoiceDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.supplierId)).Select(x => x.supplierId).Distinct());

            }

            if (companyIds != null && companyIds.Any())
            {
                CompanyDetailsRequest request = new CompanyDetailsRequest
                {
                    CompanyIDs = new List<string>(companyIds.Distinct())
                };

                List<CompanyDetailsResponse> response = null;

                try
                {
                    response = await VMService.DataService.CompanyAPI.GetCompanyDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                    // ignore
                }
                if (response != null && response != null && response.Any())
                {
                    response.ForEach(x =>
                    {

                        if (Parameter != null && Parameter.LinkedInvoiceDetailsList != null && Parameter.LinkedInvoiceDetailsList.Any())
                        {
                            // Each company record's Name is copied to every invoice with the same
                            // supplierId, so several invoices from one supplier all receive the
                            // name.
                            Parameter.LinkedInvoiceDetailsList.Where(r => x.CmpId == r.supplierId).ToList().ForEach(r => r.SupplierName = x.Name);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Collects the orders' non-blank expected port ids and, for each port record returned,
        /// writes its description onto every order whose ExpectedPortLocationId equals PortId.
        /// </summary>
        private async Task GetPortDetails(CancellationToken token)
        {
            List<string> portIds = new List<string>();

            // Distinct is applied to this single source, so the list is sent to the service as
            // built, with no second pass.
            if (LinkedOrderDetailsList != null && LinkedOrderDetailsList.Any())
                portIds.AddRange(LinkedOrderDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.ExpectedPortLocationId)).Select(x => x.ExpectedPortLocationId).Distinct());

            if (portIds != null && portIds.Any())
            {
                PortDetailsRequest request = new PortDetailsRequest
                {
                    PortIds = portIds
                };

                List<PortDetailsResponse> response = null;

                try
                {
                    response = await VMService.DataService.VoyageCoreAPI.GetPortDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                    // ignore
                }
                if (response != null && response.Any())
                {
                    response.ForEach(x =>
                    {
                        LinkedOrderDetailsList.Where(r => x.PortId == r.ExpectedPortLocationId).ToList().ForEach(r => r.ExpectedPortLocation = x.PortDescription);
                    });
                }
            }
        }

        /// <summary>
        /// Resolves each invoice's accounting company id to a vessel id and name. Only invoices are
        /// touched, which lets it run alongside the order and defect loads in stage one.
        /// </summary>
        private async Task GetVesselDetailByCoyId(CancellationToken token)
        {
            List<string> coyIds = new List<string>();

            if (Parameter != null && Parameter.LinkedInvoiceDetailsList != null && Parameter.LinkedInvoiceDetailsList.Any())
                coyIds.AddRange(Parameter.LinkedInvoiceDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.accountingCompanyID)).Select(x => x.accountingCompanyID).Distinct());

            if (coyIds != null && coyIds.Any())
            {
                VesselDetailByCoyIdRequest request = new VesselDetailByCoyIdRequest
                {
                    coyIds = coyIds
                };

                List<VesselDetailByCoyIdResponse> response = null;

                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVesselDetailByCoyId(request, token);
                }
                catch (OperationCanceledException)
                {
                    // ignore
                }
                if (response != null && response.Any())
                {
                    response.ForEach(x =>
                    {
                        // The null check on LinkedInvoiceDetailsList is not repeated here because
                        // coyIds can only be non-empty when that list existed and had items.
                        Parameter.LinkedInvoiceDetailsList.Where(r => x.coyId == r.accountingCompanyID).ToList().ForEach(r => { r.VesId = x.vesselId; r.VesselName = x.vesselName; });
                    });
                }
            }
        }

        private void OnSelectedLinkChanged()
        {
            // A null link or identifier leaves every flag and command state as it was, for example
            // during Cleanup or when SelectedLinkType matches no header entry.
            if (SelectedLink != null && SelectedLink.Identifier != null)
            {
                // Identifiers are compared with the key values used to build the header list, so a
                // known entry turns on exactly one of these three flags.
                IsOrderSelected = SelectedLink.Identifier == EnumsHelper.GetKeyValue(ProjectListLinksType.Orders);
                IsDefectsSelected = SelectedLink.Identifier == EnumsHelper.GetKeyValue(ProjectListLinksType.Defects);
                IsInvoiceSelected = SelectedLink.Identifier == EnumsHelper.GetKeyValue(ProjectListLinksType.Invoices);

                RaiseCommandChange();
            }
        }

        /// <summary>
        /// Only commands already created are notified; one created later evaluates its CanExecute
        /// on first use.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (_defectManagerCommand != null)
            {
                DefectManagerCommand.RaiseCanExecuteChanged();
            }
            if (_accountPayableCommand != null)
            {
                AccountPayableCommand.RaiseCanExecuteChanged();
            }
            if (_invoiceCompatorCommand != null)
            {
                InvoiceCompatorCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Enabled only while the Defects entry is selected.
        /// </summary>
        private bool CanOpenDefectManager()
        {
            return IsDefectsSelected;
        }

        private void OpenDefectManger()
        {

        }

        private bool CanOpenInsuranceClaim()
        {
            return IsInsuranceClaimSelected;
        }

        private void OpenInsuranceClaim()
        {

        }

        /// <summary>
        /// This command and AccountPayableCommand share IsInvoiceSelected, so both are enabled
        /// together on the Invoices entry.
        /// </summary>
        private bool CanOpenInvoiceCompator()
        {
            return IsInvoiceSelected;
        }

        private void OpenInvoiceCompator()
        {

        }

        private bool CanOpenAccountPayable()
        {
            return IsInvoiceSelected;
        }

        private void OpenAccountPayable()
        {

        }

        #endregion

        #region Clean Up
        /// <summary>
        /// Command fields are nulled, so a later get would create fresh commands. The detail
        /// collections are cleaned and nulled through their backing fields without raising property
        /// notifications. The header list and selection are cleared through their properties, and
        /// setting SelectedLink to null does not change the flags.
        /// </summary>
        public override void Cleanup()
        {
            _defectManagerCommand = null;
            _insuranceClaimCommand = null;
            _invoiceCompatorCommand = null;
            _accountPayableCommand = null;

            if (LinksHeaderList != null)
            {
                LinksHeaderList.Clear();
                LinksHeaderList = null;
            }
            if (SelectedLink != null)
            {
                SelectedLink = null;
            }

            if (_linkedDefectDetailsList != null)
            {
                _linkedDefectDetailsList.Cleanup();
                _linkedDefectDetailsList = null;
            }

            if (_linkedOrderDetailsList != null)
            {
                _linkedOrderDetailsList.Cleanup();
                _linkedOrderDetailsList = null;
            }

            if (_projectLinkedDefectCount != null)
            {
                _projectLinkedDefectCount = null;
            }

            if (_projectLinkedOrdersCount != null)
            {
                _projectLinkedOrdersCount = null;
            }

            // Runs after this type's own state is released.
            base.Cleanup();
        }

        #endregion
    }
}
