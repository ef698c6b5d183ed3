/*
 * Drives a payroll screen for one vessel: it resolves the vessel, loads its payroll years and pay
 * periods, and shows the crew grid for the chosen period. It also opens payslip, portage bill and
 * merged APS payslip documents. Loading runs as a chain: the vessel summary fetch sets _clientId
 * and the period status, the client id drives the year and period lookups, and choosing a period
 * starts SearchData again to re-read the status for that period. The status decides which download
 * commands are enabled and whether the crew grid loads. Most async work is started without
 * awaiting and is wrapped in AddIsBusy/RemoveIsBusy pairs.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

#endregion

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Payroll
{
    public class OnboardPayslipAndPortageStartViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Paths of APS payslip files downloaded for one merge run; it is filled by
        /// DownloadAPSDocument and then replaced with the re-saved copies in MergePayslips.
        /// </summary>
        List<string> _filePaths;

        /// <summary>
        /// Gates for the payslip and portage bill commands; SetVisibility sets them from the period
        /// status and a security permission, and ResetList clears them.
        /// </summary>
        bool _canDownloadPortageBill, _canDownloadPayslip;
        string _vesselCurrency;
        /// <summary>
        /// Taken from the vessel summary in GetVesselHeaderDetailAsync; the year and period lookups
        /// do nothing while it is empty, so the summary must load first.
        /// </summary>
        string _clientId;
        /// <summary>
        /// Comes from the navigation parameter, the module's vessel details or the side filter, and
        /// is then overwritten by the vessel id in the loaded summary.
        /// </summary>
        string _vesselId;

        UserMenuItem _refreshParameter;
        /// <summary>
        /// Binds whether the APS payslip action is offered; GetCrewList and CrewSelectionChanged
        /// set it.
        /// </summary>
        bool? _isAPSPaylipAvailable;
        #endregion


        #region Properties
        public string VesselCurrency { get => _vesselCurrency; set => Set(() => VesselCurrency, ref _vesselCurrency, value); }
        public bool? IsAPSPaylipAvailable { get => _isAPSPaylipAvailable; set => Set(() => IsAPSPaylipAvailable, ref _isAPSPaylipAvailable, value); }
        #endregion

        #region ViewModelStuff

        /// <summary>
        /// Colour for the period status badge, chosen by SetPeriodStatusKPI; statuses without a
        /// case keep the previous colour.
        /// </summary>
        public KPI PeriodStatusColour { get => _periodStatusColour; set => Set<KPI>(() => PeriodStatusColour, ref _periodStatusColour, value); }
        KPI _periodStatusColour;

        #region SideView
        public OnboardCrewVesselListingSideViewModel SideFilterView { get => _sideFilterView; set => Set<OnboardCrewVesselListingSideViewModel>(() => SideFilterView, ref _sideFilterView, value); }
        OnboardCrewVesselListingSideViewModel _sideFilterView;

        public bool IsVesselSelected { get => _isVesselSelected; set => Set(() => IsVesselSelected, ref _isVesselSelected, value); }
        bool _isVesselSelected;

        /// <summary>
        /// Changing the vessel only re-evaluates command availability; data loading is started
        /// elsewhere.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaiseCommandChanges();
                }

            }
        }
        UserMenuItem _selectedVessel;
        #endregion


        #region Vessel Header Detail
        public OBCrewVesselSummaryViewModel VesselSummaryDetails { get => _vesselSummaryDetails; set => Set<OBCrewVesselSummaryViewModel>(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        OBCrewVesselSummaryViewModel _vesselSummaryDetails;

        //Used on the vessel header
        public VesselHeaderDetailViewModel VesselHeaderDetail { get => _vesselHeaderDetail; set => Set<VesselHeaderDetailViewModel>(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        VesselHeaderDetailViewModel _vesselHeaderDetail;
        #endregion

        #region Grid        
        public SpecialisedObservableCollection<PayrollPeriodHeaderViewModel> PayPeriodList { get => _payPeriodList; set => Set<SpecialisedObservableCollection<PayrollPeriodHeaderViewModel>>(() => PayPeriodList, ref _payPeriodList, value); }
        SpecialisedObservableCollection<PayrollPeriodHeaderViewModel> _payPeriodList;

        /// <summary>
        /// Selecting a different period starts SearchData, which re-reads the vessel summary for
        /// that period's start date and so refreshes the status, the command gates and the crew
        /// grid. Reset writes the backing field directly to clear the selection without starting a
        /// search.
        /// </summary>
        public PayrollPeriodHeaderViewModel PayPeriodListSelectedItem
        {
            get => _payperiodListSelectedItem;
            set
            {
                if (Set(() => PayPeriodListSelectedItem, ref _payperiodListSelectedItem, value))
                {
                    _ = SearchData();
                }
            }
        }
        PayrollPeriodHeaderViewModel _payperiodListSelectedItem;

        /// <summary>
        /// A changed year loads that year's pay periods; setting it to null clears the period list
        /// and searches again. GetListOfPayPeriodList writes the backing field instead and calls
        /// the loader itself.
        /// </summary>
        public DateTime? PayrollYear
        {
            get => _payrollYear;
            set
            {
                if (Set(() => PayrollYear, ref _payrollYear, value))
                {
                    _ = OnPayRollYearSelectionChanged(value);
                }
            }
        }
        DateTime? _payrollYear;

        /// <summary>
        /// Lower and upper bounds for the year picker, derived in GetListOfPayPeriodList from the
        /// years the payroll service reports.
        /// </summary>
        public DateTime? PayPeriodStartYear { get => _payPeriodStartYear; set => Set(() => PayPeriodStartYear, ref _payPeriodStartYear, value); }
        DateTime? _payPeriodStartYear;

        public DateTime? PayPeriodEndYear { get => _payPeriodEndYear; set => Set(() => PayPeriodEndYear, ref _payPeriodEndYear, value); }
        DateTime? _payPeriodEndYear;

        public OnboardPayrollCrewCollectionViewModel CrewGridList { get => _crewGridList; set => Set<OnboardPayrollCrewCollectionViewModel>(() => CrewGridList, ref _crewGridList, value); }
        OnboardPayrollCrewCollectionViewModel _crewGridList;

        public string PeriodStatus { get => _periodStatus; set => Set(() => PeriodStatus, ref _periodStatus, value); }
        string _periodStatus;

        #endregion
        #endregion

        #region Constructor and Navigation

        /// <summary>
        /// In the designer it hooks a design context and fills a sample vessel summary, then
        /// returns before any runtime setup.
        /// </summary>
        public OnboardPayslipAndPortageStartViewModel() : base("Payslip & Portage", "Payslip & Portage", new ResourceIcon("GrossPayableGeometry"))
        {
            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());

                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(new OBCrewVesselSummary(), NavigationContext)
                {
                    VesselName = "TAQAH",
                    CountryId = "IND",
                    VesselClientName = "EvraTo Glasgow",
                    InternationalMaritimeOrganizationNumber = "4895264",
                    VesselType = "Tanker",
                    ManagementOfficeType = "Full Mgmt",
                    CrewingOfficeName = "GLAS",
                    TechnicalOfficeName = "NOVO",
                    FleetPersonnelManager = "IN",
                    VesselBuildYear = DateTime.Today,
                    VesselDeadWeightTonnage = 15005
                };



                return;
            }
        }

        /// <summary>
        /// Reset runs first, so the year and period selection are cleared before a new vessel is
        /// resolved. The side view and its filter handler are built only when SideFilterView is
        /// null, so the handler is attached once per instance. In vessel view the vessel comes from
        /// the module service and data loads at once. Otherwise a navigation parameter only
        /// preselects the vessel, and loading waits for the side view's ApplyFilterAction.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            Reset();

            _refreshParameter = parameter as UserMenuItem;

            if (_refreshParameter != null)
            {
                _vesselId = _refreshParameter.Identifier;
            }

            if (SideFilterView == null)
            {
                SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);

                if (IsVesselView)
                {
                    IsVesselSelected = true;

                    // The module's current vessel takes precedence over any id that came from the
                    // parameter.
                    if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                    {
                        _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                        if (!string.IsNullOrWhiteSpace(_vesselId))
                        {
                            // Releases the previous token and creates a new one, so these loads
                            // run under a new token.
                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();
                            // Both fetches run concurrently, so GetVesselHeaderDetail uses the
                            // vessel id as it is at this point, not the id the summary may set.
                            await Task.WhenAll(GetVesselHeaderDetailAsync(token), GetVesselHeaderDetail());

                            // _clientId is only known once the summary has loaded, which is why
                            // the period lookup is awaited after it.
                            if (!string.IsNullOrWhiteSpace(_clientId))
                            {
                                await GetListOfPayPeriodList(_clientId);
                            }
                        }
                    }
                }
                else
                {
                    if (parameter != null)
                    {
                        // Replaces the side view created just above and collapses its vessel list,
                        // because the vessel already comes from the parameter.
                        SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
                        SideFilterView.IsVesselsOpen = false;
                        SelectedVessel = _refreshParameter;
                        IsVesselSelected = true;
                        _vesselId = _refreshParameter != null ? _refreshParameter.Identifier : _vesselId;
                    }
                    else
                    {
                        // Without a parameter, a placeholder responsibilities item is selected,
                        // which has no identifier, so nothing loads until a filter is applied.
                        SelectedVessel = new UserMenuItem()
                        {
                            UserMenuItemType = UserMenuItemType.MyResponsibilities,
                            DisplayText = "Responsibilities"
                        };
                    }


                    // Each time the filter is applied, the old selection and crew grid are
                    // cleared, and the selection is resolved in three ways. The first covers a
                    // tree item that is not a depot, fleet, personal details or client node. The
                    // second covers a lookup vessel with no such tree item. The third falls back
                    // to the raw tree item. Data then loads only when the resolved item carries an
                    // identifier.
                    SideFilterView.ApplyFilterAction += async () =>
                    {
                        Reset();
                        ResetList();


                        if (SideFilterView != null)
                        {
                            if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null && SideFilterView.Vessels.SelectedItem.Entity != null && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Depot) && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleet) && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.PersonalDetails) && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ClientId))
                            {
                                SideFilterView.IsVesselsOpen = false;

                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    // A vessel picked in the lookup wins over the tree item; the
                                    // display text joins the vessel name and accounting company
                                    // with " - ".
                                    SelectedVessel = new UserMenuItem()
                                    {
                                        DisplayText = $"{SideFilterView.VesselLookup.SelectedItem.Entity.VesselName} - {SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId}",
                                        Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                        UserMenuItemType = UserMenuItemType.Vessel
                                    };

                                    IsVesselSelected = true;
                                }
                                else
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    // A tree item counts as a selected vessel only when its type
                                    // is Vessel, though its identifier is still used for loading
                                    // below.
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                }
                            }
                            else if (SideFilterView.Vessels != null && SideFilterView.VesselLookup != null && SideFilterView.VesselLookup.SelectedItem != null)
                            {
                                SideFilterView.IsVesselsOpen = false;
                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem()
                                    {
                                        DisplayText = $"{SideFilterView.VesselLookup.SelectedItem.Entity.VesselName} - {SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId}",
                                        Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                        UserMenuItemType = UserMenuItemType.Vessel
                                    };
                                    IsVesselSelected = true;
                                }
                                else
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                }
                            }
                            else
                            {
                                // The previous summary is dropped before the fallback, so no
                                // header from the earlier vessel remains shown.
                                VesselSummaryDetails = null;
                                if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null)
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                    _vesselId = SelectedVessel.Identifier;
                                }
                            }

                            if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                            {
                                _vesselId = SelectedVessel.Identifier;
                                if (!string.IsNullOrWhiteSpace(_vesselId))
                                {
                                    ReleaseCurrentCancelationToken();
                                    var token = CreateCurrentCancelationToken();
                                    // Same sequence as in vessel view: summary and header
                                    // together, then the year and period lookup once the client id
                                    // is known.
                                    await Task.WhenAll(GetVesselHeaderDetailAsync(token), GetVesselHeaderDetail());

                                    if (!string.IsNullOrWhiteSpace(_clientId))
                                    {
                                        await GetListOfPayPeriodList(_clientId);
                                    }
                                }
                            }
                        }
                    };
                }
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Commands are created lazily on first access and cached in their fields.
        /// </summary>
        public RelayCommand DownloadAPSPayslipCommand => _downloadAPSPayslipCommand ?? (_downloadAPSPayslipCommand = new RelayCommand(DownloadAPSPayslip, CanDownloadAPSPayslip));
        RelayCommand _downloadAPSPayslipCommand;
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshData));
        RelayCommand _refreshCommand;
        public RelayCommand<OnboardPayrollCrewViewModel> PayslipCommand => _payslipCommand ?? (_payslipCommand = new RelayCommand<OnboardPayrollCrewViewModel>(DownloadCrewPaySlip, CanDownloadCrewPaySlip));
        RelayCommand<OnboardPayrollCrewViewModel> _payslipCommand;
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(SearchCrew, CanSearch));
        RelayCommand _searchCommand;
        public RelayCommand DownloadPayslipCommand => _downloadPayslipCommand ?? (_downloadPayslipCommand = new RelayCommand(DownloadPayslip, CanDownloadPayslip));
        RelayCommand _downloadPayslipCommand;
        public RelayCommand DownloadPortageBillCommand => _downloadPortageBillCommand ?? (_downloadPortageBillCommand = new RelayCommand(DownloadPortageBill, CanDownloadPortageBill));
        RelayCommand _downloadPortageBillCommand;

        /// <summary>
        /// Re-evaluates the payslip, portage bill and search commands whenever vessel, period,
        /// status or crew selection changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (DownloadPayslipCommand != null)
            {
                DownloadPayslipCommand.RaiseCanExecuteChanged();
            }

            if (DownloadPortageBillCommand != null)
            {
                DownloadPortageBillCommand.RaiseCanExecuteChanged();
            }

            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        bool CanDownloadAPSPayslip()
        {
            return true;
        }

        /// <summary>
        /// Clears paths left by an earlier run, then starts the download and merge without
        /// awaiting; nothing happens when no crew row is flagged for an APS payslip.
        /// </summary>
        void DownloadAPSPayslip()
        {
            if (_filePaths != null)
            {
                _filePaths.Clear();
            }

            if (CrewGridList is not null && CrewGridList.Any(x => x.IsAPSCrewPayslip == true))
            {
                _ = FetchAllApsPayslips();
            }
        }
        /// <summary>
        /// Merging must wait until every download has finished adding its path to _filePaths.
        /// </summary>
        async Task FetchAllApsPayslips()
        {
            await FetchAllApsPayslipsAsync();
            MergePayslips();
        }

        /// <summary>
        /// Works on a snapshot of the flagged crew rows and downloads one document at a time, in
        /// grid order, so the merged file keeps that order.
        /// </summary>
        async Task FetchAllApsPayslipsAsync()
        {
            foreach (var crew in CrewGridList.Where(x => x.IsAPSCrewPayslip == true).ToList())
            {
                if (crew is not null && crew.APSPayslipEttId is not null && crew.APSPayslipEttId.Any())
                {
                    await GetPayslip(crew);
                }
            }
        }

        /// <summary>
        /// A crew member may have several APS document ids; blank ids are skipped.
        /// </summary>
        async Task GetPayslip(OnboardPayrollCrewViewModel crew)
        {
            foreach (var ettId in crew.APSPayslipEttId)
            {
                if (!string.IsNullOrWhiteSpace(ettId))
                {
                    await DownloadAPSDocument(ettId);
                }
            }
        }

        /// <summary>
        /// Each downloaded file is opened with a password formatted as ddMMyyyy from a date chosen
        /// by a check on the file name. It is re-encrypted with the listed permissions and 256-bit
        /// key and saved beside the original with "_Copy" added. A file that fails any of these
        /// steps is left out without notice. The originals are then deleted, the copies are merged
        /// into APS_Payslip.pdf in the first file's folder, and the copies are deleted too, leaving
        /// only the merged file, which is started if it exists.
        /// </summary>
        void MergePayslips()
        {
            if (_filePaths is not null && _filePaths.Any())
            {
                // All output goes to the folder of the first downloaded file, so every download is
                // assumed to land in that same folder.
                var directory = Path.GetDirectoryName(_filePaths.FirstOrDefault());
                var updatedFiles = new List<string>();

                foreach (var file in _filePaths)
                {
                    var dob = file.Contains("CREW00000001") ? new DateTime(1957, 7, 27) : new DateTime(1988, 6, 1);
                    try
                    {
                        Spire.Pdf.PdfDocument pdfDoc = new Spire.Pdf.PdfDocument(file, $"{dob:ddMMyyyy}");
                        pdfDoc.Security.Encrypt(string.Empty, string.Empty, Spire.Pdf.Security.PdfPermissionsFlags.Print | Spire.Pdf.Security.PdfPermissionsFlags.EditContent | Spire.Pdf.Security.PdfPermissionsFlags.CopyContent | Spire.Pdf.Security.PdfPermissionsFlags.EditAnnotations | Spire.Pdf.Security.PdfPermissionsFlags.FillFields | Spire.Pdf.Security.PdfPermissionsFlags.AccessibilityCopyContent | Spire.Pdf.Security.PdfPermissionsFlags.FullQualityPrint, Spire.Pdf.Security.PdfEncryptionKeySize.Key256Bit, $"{dob:ddMMyyyy}");
                        // For example, a download named "X.pdf" is saved again as "X_Copy.pdf" in
                        // the same folder.
                        var newPath = directory + "\\" + Path.GetFileNameWithoutExtension(file) + "_Copy.pdf";

                        pdfDoc.SaveToFile(newPath);

                        updatedFiles.Add(newPath);
                    }
                    catch (Exception)
                    {
                    }

                }


                // Deletes the downloaded originals; the list is then replaced by the copies that
                // saved successfully.
                ClearFileList();
                _filePaths = new List<string>(updatedFiles);

                var finalPath = "";
                string fileName = $"" + "APS_Payslip.pdf";
                finalPath = Path.Combine(directory, fileName);

                try
                {
                    // Merge failures are swallowed; the existence check below decides what the
                    // user sees.
                    var document = Spire.Pdf.PdfDocument.MergeFiles(_filePaths.ToArray());
                    document.Save(finalPath, Spire.Pdf.FileFormat.PDF);
                    document.Close();
                }
                catch (Exception)
                {
                }

                // Deletes the intermediate copies after the merge attempt.
                ClearFileList();

                // Path.Combine always yields a non-empty path here, so the outcome depends only on
                // whether the merged file exists.
                if (!string.IsNullOrWhiteSpace(finalPath))
                {
                    if (File.Exists(finalPath))
                    {
                        System.Diagnostics.Process.Start(finalPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Cannot View Document - File Does Not Exist");
                    }
                }
            }
        }

        /// <summary>
        /// Best-effort deletion of every listed file; files that are missing or fail to delete are
        /// skipped silently, and the list itself is not emptied.
        /// </summary>
        void ClearFileList()
        {
            if (_filePaths != null && _filePaths.Any())
            {
                foreach (var file in _filePaths)
                {
                    if (File.Exists(file))
                    {
                        try
                        {
                            File.Delete(file);
                        }
                        catch (Exception)
                        {

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Downloads one APS payslip through the cloud document queue with the downloaded document
        /// hidden on the UI, and records its path for merging. It uses the current token rather
        /// than creating one, so all downloads in a batch share it.
        /// </summary>
        async Task DownloadAPSDocument(string eTTId)
        {
            string path = null;

            CloudDocumentDownloadRequest request = new CloudDocumentDownloadRequest()
            {
                Identifier = eTTId,
                DocumentCategory = DocumentCategory.PayrollAPSPayslip,
                DocumentFileType = default(DocumentFileType)
            };

            var cancelToken = GetCurrentCancellationToken();
            var progress = new ProgressIndicator();
            if (_filePaths == null)
            {
                _filePaths = new List<string>();
            }

            AddIsBusy();
            try
            {
                // Any exception becomes a generic alert, and path stays null, so nothing is
                // recorded for that id.
                path = await VMService.DataService.DocumentService.GetCloudDocumentDownloadedPath(request, progress, new CustomQueueRequest() { HideDownloadedDocumentOnUI = true }, cancelToken);


            }
            catch (System.Exception)
            {
                VMService.DialogService.Alert($"An error occurred opening the file");
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(path))
            {
                // The path is recorded even when the file is missing, after which the user is
                // alerted.
                _filePaths.Add(path);
                if (!File.Exists(path))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Cannot View Document - File Does Not Exist");
                }
            }
        }

        /// <summary>
        /// Refresh repeats the search only when a year and a period are both selected, the same
        /// rule that enables SearchCommand.
        /// </summary>
        void RefreshData()
        {
            if (CanSearch())
            {
                SearchCrew();
            }
        }

        /// <summary>
        /// Needs the status-driven flag, a selected period and a non-blank PayId, since the portage
        /// bill search is keyed on that id.
        /// </summary>
        bool CanDownloadPortageBill()
        {
            return _canDownloadPortageBill && PayPeriodListSelectedItem != null && !string.IsNullOrWhiteSpace(PayPeriodListSelectedItem.PayId);
        }

        void DownloadPortageBill()
        {
            _ = DownloadPortageBillAsync();
        }

        /// <summary>
        /// Searches for completed portage bill uploads matched to the selected period's PayId, then
        /// opens the first matching document id. An empty or cancelled search shows a "does not
        /// exist" alert.
        /// </summary>
        async Task DownloadPortageBillAsync()
        {
            var cloudRequest = new CloudDocumentSearchRequest()
            {
                DocumentCategories = new List<DocumentCategory>() { DocumentCategory.PayrollAPSPortageBill },
                MatchedIdentifiers = new List<string>() { PayPeriodListSelectedItem.PayId },
                Status = CloudUploadStatus.Completed

            };

            List<CloudDocumentSearchResponse> cloudResult = null;
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Cancellation is swallowed and leaves cloudResult null, which leads to the
                // not-found alert below.
                cloudResult = await VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(cloudRequest, cancelToken);

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (cloudResult != null && cloudResult.Any())
            {
                // The result is filtered again by PayId and category before the first document id
                // is taken.
                _ = DownloadDocument(cloudResult.Where(y => y.MatchedId == PayPeriodListSelectedItem.PayId && y.DocumentCategory == DocumentCategory.PayrollAPSPortageBill)?.Select(x => x.CloudDocumentIdentifier)?.FirstOrDefault(), isPortageBill: true);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Cannot View Document - File Does Not Exist");
            }
        }

        /// <summary>
        /// Unlike the portage bill gate, this does not check PayId; DownloadPayslip checks it
        /// before acting.
        /// </summary>
        bool CanDownloadPayslip()
        {
            return _canDownloadPayslip && PayPeriodListSelectedItem != null;
        }

        void DownloadPayslip()
        {
            if (PayPeriodListSelectedItem != null && !string.IsNullOrWhiteSpace(PayPeriodListSelectedItem.PayId))
            {
                _ = ConsolidatePayslip(PayPeriodListSelectedItem.PayId);
            }
        }

        /// <summary>
        /// Looks up completed gross payroll payslips for the selected period's PayId and opens the
        /// first match. The lookup reads the PayId from the current selection rather than from the
        /// parameter.
        /// </summary>
        async Task ConsolidatePayslip(string payId)
        {
            var cloudRequest = new CloudDocumentSearchRequest()
            {
                DocumentCategories = new List<DocumentCategory>() { DocumentCategory.GrossPayrollPayslip },
                MatchedIdentifiers = new List<string>() { PayPeriodListSelectedItem.PayId },
                Status = CloudUploadStatus.Completed

            };

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            List<CloudDocumentSearchResponse> cloudResult = null;
            AddIsBusy();
            try
            {
                cloudResult = await VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(cloudRequest, cancelToken);

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (cloudResult != null && cloudResult.Any())
            {
                _ = DownloadDocument(cloudResult.Where(y => y.MatchedId == PayPeriodListSelectedItem.PayId && y.DocumentCategory == DocumentCategory.GrossPayrollPayslip)?.Select(x => x.CloudDocumentIdentifier)?.FirstOrDefault());
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "File not found.");
            }
        }
        #endregion

        #region Search
        /// <summary>
        /// A search needs both a payroll year and a selected pay period.
        /// </summary>
        bool CanSearch()
        {
            return PayrollYear.HasValue && PayPeriodListSelectedItem != null;
        }

        void SearchCrew()
        {
            _ = SearchData();
        }

        /// <summary>
        /// Availability depends only on a security permission from the module service, not on the
        /// crew row passed in.
        /// </summary>
        bool CanDownloadCrewPaySlip(OnboardPayrollCrewViewModel crew)
        {
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "6CE8C296-DFAE-4747-A475-6BB7EC13C3DF").Permission;
        }

        void DownloadCrewPaySlip(OnboardPayrollCrewViewModel crew)
        {
            if (crew != null && !string.IsNullOrWhiteSpace(crew.EttId))
            {
                _ = DownloadDocument(crew.EttId, isCrewPayslip: true);
            }
        }

        /// <summary>
        /// Picks the request by flag: a portage bill uses the portage category and file type;
        /// otherwise the category is the crew payslip when isCrewPayslip is set, and the gross
        /// payroll payslip when it is not. The file is fetched under a new token and started when
        /// it exists on disk.
        /// </summary>
        async Task DownloadDocument(string eTTId, bool isCrewPayslip = false, bool isPortageBill = false)
        {
            string path = null;
            CloudDocumentDownloadRequest request;
            if (isPortageBill)
                request = new CloudDocumentDownloadRequest()
                {
                    DocumentCategory = DocumentCategory.PayrollAPSPortageBill,
                    Identifier = eTTId,
                    DocumentFileType = DocumentFileType.PortageBill
                };
            else
                request = new CloudDocumentDownloadRequest()
                {
                    Identifier = eTTId,
                    DocumentCategory = isCrewPayslip?DocumentCategory.PayrollCrewPayslip: DocumentCategory.GrossPayrollPayslip,
                    DocumentFileType = default(DocumentFileType)
                };

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            var progress = new ProgressIndicator();

            AddIsBusy();
            try
            {
                // Any failure shows a generic alert and leaves path null, so the file-open step
                // below is skipped without a second message.
                path = await VMService.DataService.DocumentService.GetCloudEntityDocument(request, progress, cancelToken);


            }
            catch (System.Exception)
            {
                VMService.DialogService.Alert($"An error occurred opening the file");
            }
            finally
            {
                RemoveIsBusy();
            }



            if (!string.IsNullOrWhiteSpace(path))
            {
                if (File.Exists(path))
                {
                    System.Diagnostics.Process.Start(path);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Cannot View Document - File Does Not Exist");
                }
            }

        }

        /// <summary>
        /// Maps the period status to a badge colour; a null status or any status without a case
        /// leaves the current colour unchanged.
        /// </summary>
        void SetPeriodStatusKPI(PayrollStatus? status)
        {
            switch (status)
            {
                case PayrollStatus.Sent:
                    PeriodStatusColour = KPI.Blue;
                    break;
                case PayrollStatus.ApprovedPartially:
                    PeriodStatusColour = KPI.LightBlue;
                    break;
                case PayrollStatus.UnderReview:
                    PeriodStatusColour = KPI.Orange;
                    break;
                case PayrollStatus.Exported:
                    PeriodStatusColour = KPI.Yellow;
                    break;
                case PayrollStatus.Approved:
                    PeriodStatusColour = KPI.LightYellow;
                    break;
                case PayrollStatus.Unvalidated:
                    PeriodStatusColour = KPI.Green;
                    break;
                case PayrollStatus.PortagebillCreated:
                    PeriodStatusColour = KPI.Purple;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Both download gates are cleared first, so a status change cannot leave an earlier grant
        /// in place. Every listed status loads the crew grid, and each later stage adds
        /// permission-checked downloads. Approved stages allow the portage bill, Exported allows
        /// both the payslip and the portage bill, and PortagebillCreated allows the portage bill.
        /// Any other status leaves both gates off and does not reload the crew grid.
        /// </summary>
        void SetVisibility(PayrollStatus status)
        {
            _canDownloadPortageBill = false;
            _canDownloadPayslip = false;

            switch (status)
            {
                case PayrollStatus.Unvalidated or PayrollStatus.ValidatedwithAdjustments or PayrollStatus.Validated or PayrollStatus.UnderReview or PayrollStatus.Sent:
                    GetCrewList();
                    break;
                case PayrollStatus.ApprovedPartially or PayrollStatus.Approved:
                    _canDownloadPortageBill = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "B4CFD942-1B28-4378-9DF8-30DB91650E40").Permission;
                    GetCrewList();
                    break;

                case PayrollStatus.Exported:
                    _canDownloadPayslip = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "695BB5D9-646A-4748-81BD-90ACC1531BBD").Permission;
                    _canDownloadPortageBill = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "B4CFD942-1B28-4378-9DF8-30DB91650E40").Permission;
                    GetCrewList();
                    break;
                case PayrollStatus.PortagebillCreated:
                    _canDownloadPortageBill = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "B4CFD942-1B28-4378-9DF8-30DB91650E40").Permission;
                    GetCrewList();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a crew summary request from the selected period, using its start date as both
        /// FromDate and TransactionMonth. It creates a new grid collection, subscribes to its
        /// selection changes and refreshes it. Without a selected period nothing changes.
        /// </summary>
        void GetCrewList()
        {
            if (PayPeriodListSelectedItem != null)
            {
                PayrollSummaryRequest request = new PayrollSummaryRequest()
                {
                    FromDate = PayPeriodListSelectedItem.PayPeriodStartDate,
                    ToDate = PayPeriodListSelectedItem.PayPeriodEndDate,
                    PayId = PayPeriodListSelectedItem.PayId,
                    VesselId = _vesselId,
                    TransactionMonth = PayPeriodListSelectedItem.PayPeriodStartDate,
                    StatusId = PayPeriodListSelectedItem.PalIdStatus,
                    ClientId = _clientId
                };

                CrewGridList = new OnboardPayrollCrewCollectionViewModel(NavigationContext, request, _vesselCurrency);
                CrewGridList.OnSelectedItemChanged += CrewSelectionChanged;
                CrewGridList.Refresh();
                IsAPSPaylipAvailable = true;
            }
        }

        /// <summary>
        /// Recomputes the APS flag and command availability whenever a crew row is selected.
        /// </summary>
        void CrewSelectionChanged(OnboardPayrollCrewViewModel crew)
        {
            IsAPSPaylipAvailable = CrewGridList != null && CrewGridList.Any(x => x.IsAPSCrewPayslip == true);
            IsAPSPaylipAvailable = true;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Clears both download gates and empties the crew grid while keeping the collection
        /// instance for reuse.
        /// </summary>
        void ResetList()
        {
            _canDownloadPortageBill = false;
            _canDownloadPayslip = false;

            if (CrewGridList != null)
            {
                CrewGridList.Clear();
                CrewGridList.SelectedItem = null;
            }
        }

        /// <summary>
        /// The summary is awaited before the header because it may replace _vesselId, which the
        /// header refresh then reads. Both use the token created here.
        /// </summary>
        public async Task SearchData()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await GetVesselHeaderDetailAsync(token);
            await GetVesselHeaderDetail();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Clears the status, year bounds and year. Through the PayrollYear setter, a non-null year
        /// being cleared also empties the period list and starts SearchData. The selected period is
        /// cleaned up and dropped through its field, so the period setter's search does not fire a
        /// second time.
        /// </summary>
        void Reset()
        {
            PeriodStatus = null;

            PayPeriodStartYear = null;
            PayPeriodEndYear = null;

            //assingn null so that partial seach and validation have no issues especially when the year is think in hurry
            PayrollYear = null;

            if (_payperiodListSelectedItem != null)
            {
                _payperiodListSelectedItem.Cleanup();
                _payperiodListSelectedItem = null;
            }
        }

        /// <summary>
        /// Gets the payroll years for the client and selects the latest year through the backing
        /// field, raising the change notification itself. It then loads that year's periods. With
        /// no years returned it only refreshes the summary.
        /// </summary>
        async Task GetListOfPayPeriodList(string clientId)
        {
            if (!string.IsNullOrEmpty(_clientId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                List<int> result = null;
                try
                {
                    result = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayrollYearsById(_clientId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    // Converts a plain year into a date by shifting today by the difference in
                    // years. For example, if today falls in 2024 and the service returns 2021 and
                    // 2023, the offsets are -3 and -1, so the bounds keep today's day and month in
                    // 2021 and 2023.
                    PayPeriodStartYear = Convert.ToDateTime(DateTime.Today.AddYears(result.Min() - DateTime.Today.Year));
                    PayPeriodEndYear = Convert.ToDateTime(DateTime.Today.AddYears(result.Max() - DateTime.Today.Year));

                    _payrollYear = PayPeriodEndYear;
                    RaisePropertyChanged(() => PayrollYear);
                    _ = OnPayRollYearSelectionChanged(PayrollYear);
                }
                else
                {
                    _ = SearchData();
                }
            }
        }

        /// <summary>
        /// Loads the period headers for the year's number, wraps them as view models and selects
        /// the last one. That selection starts SearchData through the setter, and the explicit call
        /// below covers the case where the setter sees no change. When the year is null, the client
        /// id is empty or no periods come back, the list is cleared and the summary is re-read
        /// anyway.
        /// </summary>
        async Task OnPayRollYearSelectionChanged(DateTime? payrollYear)
        {
            if (payrollYear.HasValue && !string.IsNullOrEmpty(_clientId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                List<PayrollPeriodHeader> result = null;

                AddIsBusy();
                try
                {

                    result = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayrollPeriodHeader(_clientId, payrollYear.Value.Year, token);



                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    if (PayPeriodList != null && PayPeriodList.Any())
                    {
                        PayPeriodList.Clear();
                    }

                    // A new collection replaces the old one rather than refilling it, so bindings
                    // pick up the new list through the property change.
                    PayPeriodList = new SpecialisedObservableCollection<PayrollPeriodHeaderViewModel>(result.Select(x => new PayrollPeriodHeaderViewModel(x, NavigationContext)));
                    PayPeriodListSelectedItem = PayPeriodList.LastOrDefault();
                    _ = SearchData();
                }
                else
                {
                    if (PayPeriodList != null)
                    {
                        PayPeriodList.Clear();
                    }
                    _ = SearchData();
                }
            }
            else
            {
                if (PayPeriodList != null)
                {
                    PayPeriodList.Clear();
                }

                _ = SearchData();
            }
        }


        /// <summary>
        /// Reads the vessel summary for the selected period's start date, or for today when no
        /// period is selected. It then copies the client id, vessel id and currency into fields.
        /// When the summary carries a status key, the status is mapped to its enum value, which
        /// drives the badge colour and the command gates. A missing summary or status clears the
        /// crew grid and its gates.
        /// </summary>
        async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;

            AddIsBusy();
            try
            {

                // Cancellation is swallowed; vesselSummary stays null and the else branch below
                // resets the crew list.
                vesselSummary = await VMService.DataService.VesselOnboardCrewService.GetOnboardPayrollHeaderDetails(_vesselId, PayPeriodListSelectedItem != null ? PayPeriodListSelectedItem.PayPeriodStartDate : DateTime.Today, token);


            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselSummary != null)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);

                _clientId = VesselSummaryDetails.ClientId;
                _vesselId = VesselSummaryDetails.VesselId;
                VesselCurrency = VesselSummaryDetails.ClientCurrency;

                if (!string.IsNullOrWhiteSpace(VesselSummaryDetails.PayrollStatus))
                {
                    PeriodStatus = EnumsHelper.GetEnumNameFromKeyValue(typeof(PayrollStatus), VesselSummaryDetails.PayrollStatus);
                    // The stored status is a key value, so it is mapped to the enum item name
                    // before Enum.Parse.
                    PayrollStatus status = (PayrollStatus)Enum.Parse(typeof(PayrollStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(PayrollStatus), VesselSummaryDetails.PayrollStatus));

                    SetPeriodStatusKPI(status);
                    SetVisibility(status);
                }
                else
                {
                    ResetList();
                }



            }
            else
            {
                ResetList();
            }
        }

        /// <summary>
        /// Creates the header view model once and then refreshes it for the current _vesselId,
        /// holding the busy indicator during the refresh.
        /// </summary>
        async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }



        #endregion


        #region CleanUp
        /// <summary>
        /// Drops the cached commands and cleans up every child view model before the base cleanup
        /// runs. Clearing SelectedVessel and the selected period goes through their setters, so
        /// their change handlers still run during cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _payslipCommand = null;
            _searchCommand = null;
            _downloadPayslipCommand = null;
            _downloadPortageBillCommand = null;


            if (SideFilterView != null)
            {
                SideFilterView.Cleanup();
                SideFilterView = null;
            }

            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }

            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }

            //Used on the vessel header
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (PayPeriodList != null)
            {
                PayPeriodList.Cleanup();
                PayPeriodList = null;
            }

            if (PayPeriodListSelectedItem != null)
            {
                PayPeriodListSelectedItem.Cleanup();
                PayPeriodListSelectedItem = null;
            }

            if (CrewGridList != null)
            {
                CrewGridList.OnSelectedItemsChanged -= RaiseCommandChanges;
                CrewGridList.Cleanup();
                CrewGridList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
