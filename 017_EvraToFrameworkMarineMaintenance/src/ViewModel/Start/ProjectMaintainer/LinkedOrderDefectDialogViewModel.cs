/*
 * Loads the purchase orders, defects and invoices linked to one maintenance project and shows them
 * as three tabs of a dialog. RefreshAsync reads the project id and the tab to open from a
 * navigation parameter. It fetches the project header and the three lists in parallel, then fills
 * in extra details in stages. Invoices get vessel ids from their accounting company, all lists get
 * technical office data by vessel id, orders get port names, and invoices get supplier names. The
 * stages share the list fields and each reads ids that earlier stages wrote, so their order
 * matters; the tabs are built last.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Model.Company;
    using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
    using EvraTo.Framework.Common.Model.Marine.ProjectList;
    using EvraTo.Framework.Common.Model.Port;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList;
    using EvraTo.Framework.Common.ViewModel;

    public class LinkedOrderDefectDialogViewModel : BaseNavigationViewModel
    {
        #region FIELDS
        /// <summary>
        /// Set only by ExtractParameters; the three flags below choose which tab SetSelectedTab
        /// marks as selected.
        /// </summary>
        private string _projectId = null;
        private bool _isLinkedDefect = false;
        private bool _isLinkedOrder = false;
        private bool _isLinkedInvoice = false;
        /// <summary>
        /// These lists stay null until a fetch returns at least one row; the tab view models may
        /// therefore receive null. Nothing resets them between refreshes, so an empty result keeps
        /// the rows from an earlier refresh.
        /// </summary>
        private SpecialisedObservableCollection<ProjectLinkedOrderDetailsViewModel> _linkedOrderDetailsList = null;
        private SpecialisedObservableCollection<ProjectLinkedDefectDetailsViewModel> _linkedDefectDetailsList = null;
        private SpecialisedObservableCollection<Common.Module.ViewModel.Finance.InvoiceDetailsResponseViewModel> _linkedInvoiceDetailsList = null;
        private TabCollectionViewModel _tabItems;
        private string _headerName;
        private bool _isActive;
        private DateTime? _startDate;
        private DateTime? _endDate;
        #endregion

        #region CONSTRUCTOR
        public LinkedOrderDefectDialogViewModel()
            : base("Links", "Links", null)
        {
        }
        #endregion

        #region PROPERTIES
        public TabCollectionViewModel TabItems
        {
            get
            {
                return _tabItems;
            }
            set
            {
                Set(() => TabItems, ref _tabItems, value);
            }
        }

        /// <summary>
        /// Gets/Sets tab Header Name
        /// </summary>
        public string HeaderName
        {
            get
            {
                return _headerName;
            }
            set
            {
                Set(() => HeaderName, ref _headerName, value);
            }
        }

        /// <summary>
        /// Gets/Sets tab is active
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                Set(() => IsActive, ref _isActive, value);
            }
        }

        /// <summary>
        /// Gets/Sets project start date
        /// </summary>
        public DateTime? StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                Set(() => StartDate, ref _startDate, value);
            }
        }

        /// <summary>
        /// Gets/Sets project end date
        /// </summary>
        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                Set(() => EndDate, ref _endDate, value);
            }
        }
        #endregion

        #region METHODS

        /// <summary>
        /// Runs the loading pipeline for the project named in the parameter; each awaited stage
        /// depends on fields written by the stage before it.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            // The previous token is released and a new one obtained; every request in this refresh
            // shares the new token.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // These four calls only read _projectId, so they can run together; they fill
            // HeaderName and the dates plus the three list fields.
            await Task.WhenAll(GetProjectName(token), GetProjectLinkedOrderDetails(token), GetProjectLinkedDefectDetails(token), GetProjectLinkedInvoiceDetails(token));
            // Must follow the invoice fetch because it reads accountingCompanyID from the invoice
            // list, and must precede the technical office lookup because it writes the invoice
            // VesId values that lookup matches on.
            await GetVesselDetailByCoyId(token);
            // Both calls only read the lists loaded above and write to different properties, so
            // they run in parallel.
            await Task.WhenAll(GetVesselTechOfficeAsync(token), GetPortDetails(token));
            await GetCompanyDetailsAsync(token);
            // Built after every enrichment so the tabs receive the lists with vessel, office, port
            // and supplier data already set.
            InitialiseTabItems();
        }

        /// <summary>
        /// Maps invoices to vessels by accounting company. For example, invoices with companies A,
        /// A and B send [A, B]; a response row for A sets VesId and VesselName on both A invoices.
        /// With no invoices or no company ids, no request is sent.
        /// </summary>
        private async Task GetVesselDetailByCoyId(System.Threading.CancellationToken token)
        {
            List<string> coyIds = new List<string>();
            if (_linkedInvoiceDetailsList != null && _linkedInvoiceDetailsList.Any()) coyIds.AddRange(_linkedInvoiceDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.accountingCompanyID)).Select(x => x.accountingCompanyID).Distinct());
            if (coyIds != null && coyIds.Any())
            {
                var request = new VesselDetailByCoyIdRequest()
                {
                    coyIds = coyIds,
                };

                List<VesselDetailByCoyIdResponse> response = null;
                AddIsBusy();
                // Cancellation leaves response null so nothing is written; any other exception
                // propagates to RefreshAsync, while the finally block still removes the busy
                // marker.
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVesselDetailByCoyId(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.Any())
                {
                    response.ForEach(x =>
                    {
                        _linkedInvoiceDetailsList.Where(r => x.coyId == r.accountingCompanyID).ToList().ForEach(r =>
                        {
                            r.VesId = x.vesselId;
                            r.VesselName = x.vesselName;
                        });
                    });
                }
            }
        }

        /// <summary>
        /// Requests the project's invoices with transaction line counts, excluding status id 99,
        /// and wraps each row in a view model bound to this NavigationContext.
        /// </summary>
        private async Task GetProjectLinkedInvoiceDetails(System.Threading.CancellationToken token)
        {
            List<EvraTo.Framework.Common.Model.Finance.InvoiceDetailsResponse> response = null;
            var request = new EvraTo.Framework.Common.Model.Finance.InvoiceDetailsRequest()
            {
                PrjId = _projectId,
                IsFetchTransactionLinesCount = true,
                StatusIdsToExclue = new List<int>() {
                    99
                },
            };
            AddIsBusy();
            try
            {
                response = await VMService.DataService.InvoiceAPI.GetInvoiceDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                _linkedInvoiceDetailsList = new SpecialisedObservableCollection<Common.Module.ViewModel.Finance.InvoiceDetailsResponseViewModel>(response.Select(x => new Common.Module.ViewModel.Finance.InvoiceDetailsResponseViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Unlike the invoice fetch, this call and the order fetch add no busy marker; a cancelled
        /// or empty result leaves the defect list unchanged.
        /// </summary>
        private async Task GetProjectLinkedDefectDetails(System.Threading.CancellationToken token)
        {
            List<ProjectLinkedDefectDetails> response = null;

            try
            {
                response = await VMService.DataService.WorkOrderAPI.GetProjectLinkedDefectDetails(_projectId, token);
            }
            catch (OperationCanceledException) { }

            if (response != null && response.Any())
            {
                  _linkedDefectDetailsList = new SpecialisedObservableCollection<ProjectLinkedDefectDetailsViewModel>(response.Select(x => new ProjectLinkedDefectDetailsViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Loads the project's linked purchase orders and wraps each row in a view model bound to
        /// this NavigationContext.
        /// </summary>
        private async Task GetProjectLinkedOrderDetails(System.Threading.CancellationToken token)
        {
            List<ProjectLinkedOrderDetails> response = null;

            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.GetProjectLinkedOrderDetails(_projectId, token);
            }
            catch (OperationCanceledException) { }

            if (response != null && response.Any())
            {
                _linkedOrderDetailsList = new SpecialisedObservableCollection<ProjectLinkedOrderDetailsViewModel>(response.Select(x => new ProjectLinkedOrderDetailsViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Sends the vessel ids found on defects and orders and copies the technical office back
        /// onto matching rows. Invoice ids are not sent, so an invoice row is updated only when its
        /// VesId also appears on a defect or order.
        /// </summary>
        private async Task GetVesselTechOfficeAsync(System.Threading.CancellationToken token)
        {
            List<string> vesIds = new List<string>();
            
            if (_linkedDefectDetailsList != null && _linkedDefectDetailsList.Any()) vesIds.AddRange(_linkedDefectDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.VesId)).Select(x => x.VesId).Distinct());
            if (_linkedOrderDetailsList != null && _linkedOrderDetailsList.Any()) vesIds.AddRange(_linkedOrderDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.VesId)).Select(x => x.VesId).Distinct());
           

            if (vesIds != null && vesIds.Any())
            {
                var request = new VesselTechnicalOfficeRequest()
                {
                    vesselIds = new List<string>(vesIds.Distinct()),
                };

                List<VesselTechnicalOfficeResponse> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVesselTechnicalOffice(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.Any())
                {
                    response.ForEach(x =>
                    {
                        if (_linkedOrderDetailsList != null && _linkedOrderDetailsList.Any())
                        {
                            _linkedOrderDetailsList.Where(r => x.vesselId == r.VesId).ToList().ForEach(r =>
                            {
                                r.VesselName = x.vesselName;
                                r.CmpId = x.cmpIdTechnicalOffice;
                                r.TechnicalOffice = x.TechnicalOfficeCompanyName;
                            });
                        }

                        if (_linkedDefectDetailsList != null && _linkedDefectDetailsList.Any())
                        {
                            _linkedDefectDetailsList.Where(r => x.vesselId == r.VesId).ToList().ForEach(r =>
                            {
                                r.VesselName = x.vesselName;
                                r.CmpId = x.cmpIdTechnicalOffice;
                                r.TechnicalOffice = x.TechnicalOfficeCompanyName;
                            });
                        }
                        // Invoice rows receive TechnicalOfficeId instead of CmpId and keep the
                        // VesselName set by GetVesselDetailByCoyId.
                        if (_linkedInvoiceDetailsList != null && _linkedInvoiceDetailsList.Any())
                        {
                            _linkedInvoiceDetailsList.Where(r => x.vesselId == r.VesId).ToList().ForEach(r =>
                            {
                                r.TechnicalOfficeId = x.cmpIdTechnicalOffice;
                                r.TechnicalOffice = x.TechnicalOfficeCompanyName;
                            });
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Resolves invoice supplier ids to company names; it runs after the technical office stage
        /// and touches only SupplierName.
        /// </summary>
        private async Task GetCompanyDetailsAsync(System.Threading.CancellationToken token)
        {
            List<string> companyIds = new List<string>();
            if (_linkedInvoiceDetailsList != null && _linkedInvoiceDetailsList.Any())
            {
                companyIds.AddRange(_linkedInvoiceDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.supplierId)).Select(x => x.supplierId).Distinct());
            }

            if (companyIds != null && companyIds.Any())
            {
                var request = new CompanyDetailsRequest()
                {
                    CompanyIDs = new List<string>(companyIds.Distinct())
                };

                List<CompanyDetailsResponse> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CompanyAPI.GetCompanyDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Each company row sets SupplierName on every invoice with that supplierId, so
                // several invoices from one supplier all get its name.
                if (response != null && response != null && response.Any())
                {
                    response.ForEach(x =>
                    {
                        if (_linkedInvoiceDetailsList != null && _linkedInvoiceDetailsList.Any())
                        {
                            _linkedInvoiceDetailsList.Where(r => x.CmpId == r.supplierId).ToList().ForEach(r => r.SupplierName = x.Name);
                        }
                    });
                }
            }
        }


        /// <summary>
        /// Resolves the expected port ids of orders to port descriptions. Port ids come only from
        /// the order list, so that list is non-null whenever a response is applied below.
        /// </summary>
        private async Task GetPortDetails(System.Threading.CancellationToken token)
        {
            List<string> portIds = new List<string>();
            if (_linkedOrderDetailsList != null && _linkedOrderDetailsList.Any()) portIds.AddRange(_linkedOrderDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.ExpectedPortLocationId)).Select(x => x.ExpectedPortLocationId).Distinct());
            if (portIds != null && portIds.Any())
            {
                PortDetailsRequest request = new PortDetailsRequest()
                {
                    PortIds = portIds,
                };

                List<PortDetailsResponse> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VoyageCoreAPI.GetPortDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    response.ForEach(x =>
                    {
                        _linkedOrderDetailsList.Where(r => x.PortId == r.ExpectedPortLocationId).ToList().ForEach(r => r.ExpectedPortLocation = x.PortDescription);
                    });
                }
            }
        }

        /// <summary>
        /// Tabs are created in order, defect, invoice order; the lists passed in may be null when a
        /// fetch returned nothing.
        /// </summary>
        private void InitialiseTabItems()
        {
            TabItems = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { new LinkedOrderTabViewModel(NavigationContext, _projectId, _linkedOrderDetailsList),
                                                                             new LinkedDefectTabViewModel(NavigationContext,_projectId, _linkedDefectDetailsList),
                                                                             new LinkedInvoiceTabViewModel(NavigationContext,_projectId, _linkedInvoiceDetailsList) });
            SetSelectedTab();
        }

        /// <summary>
        /// Only a MarineMaintenanceParameter is read; any other parameter, or null, leaves the
        /// project id and flags from the last refresh in place.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter)
            {
                Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter data = parameter as Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter;
                if (data != null)
                {
                    _projectId = data.ProjectId;
                    _isLinkedDefect = data.IsLinkedDefect;
                    _isLinkedInvoice = data.IsLinkedInvoice;
                    _isLinkedOrder = data.IsLinkedOrder;
                }
            }
        }
        /// <summary>
        /// Each true flag sets IsSelected on its tab type, checked in the order defect, invoice,
        /// order; if all three flags are false, no tab is marked here.
        /// </summary>
        private void SetSelectedTab()
        {
            if (_isLinkedDefect && TabItems != null && TabItems.Any())
            {
                foreach (var item in TabItems)
                {
                    if (item.GetType() == typeof(LinkedDefectTabViewModel))
                    {
                        ((LinkedDefectTabViewModel)item).IsSelected = true;
                    }
                }
            }

            if (_isLinkedInvoice && TabItems != null && TabItems.Any())
            {
                foreach (var item in TabItems)
                {
                    if (item.GetType() == typeof(LinkedInvoiceTabViewModel))
                    {
                        ((LinkedInvoiceTabViewModel)item).IsSelected = true;
                    }
                }
            }

            if (_isLinkedOrder && TabItems != null && TabItems.Any())
            {
                foreach (var item in TabItems)
                {
                    if (item.GetType() == typeof(LinkedOrderTabViewModel))
                    {
                        ((LinkedOrderTabViewModel)item).IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when there is no project id. HeaderName changes only when a project name
        /// comes back, and a null isActive becomes false.
        /// </summary>
        public async Task GetProjectName(System.Threading.CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_projectId))
            {
                ProjectDetailsListResponse response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselAPI.GetProjectDetailsById(_projectId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.projectName != null)
                {
                    HeaderName = response.projectName;
                }
                if (response != null)
                {
                    IsActive = response.isActive.GetValueOrDefault();
                    StartDate = response.startDate;
                    EndDate = response.endDate;
                }
            }
        }

        /// <summary>
        /// Cleans up and drops the tab collection and clears the header and project id; the list
        /// fields and flags are not cleared here.
        /// </summary>
        public override void Cleanup()
        {
            if (_tabItems != null)
            {
                _tabItems.Cleanup();
                _tabItems = null;
            }
            _headerName = null;
            _projectId = null;
            base.Cleanup();
        }
        #endregion
    }
}
