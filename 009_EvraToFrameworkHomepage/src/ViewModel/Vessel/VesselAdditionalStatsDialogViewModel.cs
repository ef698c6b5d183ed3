/*
 * Shows extra statistics for one vessel in one of five areas: planned maintenance, defects,
 * inspection findings, drills and campaigns, or certificates. Refresh reads a
 * HomeNavigationParameter and stores the vessel and the access flag. It sets the header, adopts
 * the passed summary as Content and points that summary's chart callbacks back at
 * GetContentDetails. GetContentDetails branches on Content's runtime type, builds a date-window
 * request from the clicked slice, and sets the label and colour. It then starts a load that fills
 * ContentDetails and SelectedValueCount. Some of those requests stay in fields, where the item
 * navigation commands pick them up again, so a slice load has to run before item navigation can
 * carry its filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Marine.InspectionManager;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ModuleNavigation.Home;
using EvraTo.Framework.Common.ModuleNavigation.Inspection;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Data;
using VesselPreview = EvraTo.Framework.Common.Model.Marine.VesselDashboard.VesselPreview;

namespace EvraTo.Framework.Homepage.ViewModel.Vessel
{
    /// <summary>
    /// VMService, NavigationContext, AddIsBusy, RemoveIsBusy and GetCurrentCancellationToken are
    /// not declared in this class, so they come through BaseNavigationViewModel; the detail loaders
    /// below depend on all of them.
    /// </summary>
    public class VesselAdditionalStatsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Filter built by the last certificate slice click. NavigateCertificatesPage writes a
        /// CertificateId into this same object before it navigates, so the date window and impact
        /// filter from the click go along with it.
        /// </summary>
        private CertificatePreviewFilter _certificateRequest;
        /// <summary>
        /// Vessel taken from the last HomeNavigationParameter. Every request builder and navigation
        /// method reads its Identifier, and GetContentDetails does nothing while it is null.
        /// </summary>
        private UserMenuItem _selectedVessel;
        private PlannedMaintenanceViewModel _plannedMaintenance;
        private DrillCampaignStatisticsCollectionViewModel _drillCampaign;
        private DefectManagerTypeCollectionViewModel _defect;
        private CertificateDashboardCountCollectionViewModel _certificates;
        /// <summary>
        /// Defect request from the last defect slice click. NavigateDefectWorkBasket passes it to
        /// Defect Manager, so the opened work basket uses the same status list and dates as the
        /// list shown here.
        /// </summary>
        private DefectWorkBasketResquest _defectRequest;
        /// <summary>
        /// Copied from HomeNavigationParameter.IsModuleAccess. It alone decides both
        /// IsButtonVisible and whether NavigateToModuleCommand can execute.
        /// </summary>
        private bool _isModuleAccess;
        private PlannedMaintenanceScrollCollectionViewModel _plannedMaintenanceContentDetails;
        /// <summary>
        /// Drill detail list currently shown. Its DueOverdueRequest supplies the date range and day
        /// count when a listed drill is opened.
        /// </summary>
        private DrillCampaignSummaryScrollCollection DrillCampaignSummaryDetailList;
        private DefectWorkOrderSummaryCollection defectDetail;
        private CertificatesScrollSummaryCollection _certificateDetail;
        private DashboardInspectionSummaryViewModel _inspection;
        private DueFindingsScrollCollection _findings;

        public string HeaderText
        {
            get
            {
                return _headerText;
            }
            set
            {
                Set(() => HeaderText, ref _headerText, value);
            }
        }

        public object Content
        {
            get
            {
                return _content;
            }
            set
            {
                Set(() => Content, ref _content, value);
            }
        }

        public object ContentDetails
        {
            get
            {
                return _contentDetails;
            }
            set
            {
                Set(() => ContentDetails, ref _contentDetails, value);
            }
        }

        /// <summary>
        /// Recomputed from _isModuleAccess on every read rather than stored. The view therefore
        /// only sees a change when Refresh raises PropertyChanged for it.
        /// </summary>
        public bool IsButtonVisible
        {
            get
            {
                return _isButtonVisible = CanNavigateToModule();
            }
        }

        public string SelectedValue
        {
            get
            {
                return _selectedValue;
            }
            set
            {
                Set(() => SelectedValue, ref _selectedValue, value);
            }
        }

        /// <summary>
        /// Number of rows in the current detail list, set after each load finishes. It is 0 when
        /// the list is null.
        /// </summary>
        public int SelectedValueCount
        {
            get
            {
                return _selectedValueCount;
            }
            set
            {
                Set(() => SelectedValueCount, ref _selectedValueCount, value);
            }
        }

        /// <summary>
        /// Hex colour string from SetBrushPlannedMaintenance, or null when the day span of the
        /// request is not exactly 7, 30, 60 or 90.
        /// </summary>
        public string SelectedBrush
        {
            get
            {
                return _selectedBrush;
            }
            set
            {
                Set(() => SelectedBrush, ref _selectedBrush, value);
            }
        }

        /// <summary>
        /// Created once, on first read. Its can-execute check is CanNavigateToModule, so
        /// RaiseCommandChanges has to run after _isModuleAccess changes or the button keeps its old
        /// enabled state.
        /// </summary>
        public RelayCommand NavigateToModuleCommand
        {
            get
            {
                return _navigateToModuleCommand ?? (_navigateToModuleCommand = new RelayCommand(NavigateToModule, CanNavigateToModule));
            }
        }

        /// <summary>
        /// Lazily created, with no can-execute check; the handler ignores a null row.
        /// </summary>
        public RelayCommand<DrillCampaignVesselSearchDetailViewModel> NavigateDrillsAndCampaignsByIdCommand
        {
            get
            {
                return _navigateDrillsAndCampaignsByIdCommand ?? (_navigateDrillsAndCampaignsByIdCommand = new RelayCommand<DrillCampaignVesselSearchDetailViewModel>(NavigateDrillsAndCampaignsById));
            }
        }

        public RelayCommand<DefectWorkBasketResponseViewModel> NavigateWorkBasketCommand
        {
            get
            {
                return _navigateWorkBasketCommand ?? (_navigateWorkBasketCommand = new RelayCommand<DefectWorkBasketResponseViewModel>(NavigateDefectWorkBasket));
            }
        }

        /// <summary>
        /// Takes object so that any row type can be bound; only VesselCertificateViewModel rows
        /// lead anywhere.
        /// </summary>
        public RelayCommand<object> NavigateCertificatesCommand
        {
            get
            {
                return _navigateCertificatesCommand ?? (_navigateCertificatesCommand = new RelayCommand<object>(NavigateCertificatesPage));
            }
        }

        private string _headerText;

        private object _content;

        private object _contentDetails;

        private bool _isButtonVisible;

        private string _selectedValue;

        private int _selectedValueCount;

        private string _selectedBrush;

        private RelayCommand _navigateToModuleCommand;
        private RelayCommand<DrillCampaignVesselSearchDetailViewModel> _navigateDrillsAndCampaignsByIdCommand;
        private RelayCommand<DefectWorkBasketResponseViewModel> _navigateWorkBasketCommand;
        private RelayCommand<object> _navigateCertificatesCommand;

        /// <summary>
        /// Passes the dialog title as both base strings and null as the third argument.
        /// </summary>
        public VesselAdditionalStatsDialogViewModel() : base("View Additional Stats", "View Additional Stats", null)
        {
        }

        /// <summary>
        /// Only a HomeNavigationParameter replaces the vessel, the access flag and the content. Any
        /// other input, null included, keeps the previous state but still re-raises the button
        /// visibility and the command state.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            HomeNavigationParameter param = null;
            if (parameter != null && parameter is HomeNavigationParameter)
            {
                param = (HomeNavigationParameter)parameter;
                if (param != null)
                {
                    _selectedVessel = new UserMenuItem()
                    {
                        Identifier = param.vesselId,
                        UserMenuItemType = UserMenuItemType.Vessel,
                        DisplayText = param.vesselName
                    };
                    // The vessel and access flag must be stored before SetHeaderTextAndContent
                    // runs, because the first detail load it starts returns early when
                    // _selectedVessel is null.
                    _isModuleAccess = param.IsModuleAccess;
                    SetHeaderTextAndContent(param);
                }
            }
            // IsButtonVisible has no setter, so this notification is the only thing that makes the
            // view read the new access flag.
            RaisePropertyChanged(() => IsButtonVisible);
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // The command is created lazily, so before its first read there is nothing to notify.
            if (_navigateToModuleCommand != null)
            {
                _navigateToModuleCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Navigate to Defect Manager with selected Dwo Id
        /// </summary>
        /// <param name="selectedItem"></param>
        private void NavigateDefectWorkBasket(DefectWorkBasketResponseViewModel selectedItem)
        {
            // Does nothing unless a row with a non-blank DwoId and a vessel are present. The true
            // flag and the request from the last defect slice click go with the work order id.
            if (selectedItem != null
                && _selectedVessel != null
                && !string.IsNullOrWhiteSpace(selectedItem.DwoId))
            {
                VMService.ModuleNavigationService.DefectManager
                    .NavigateToDefectManager(_selectedVessel,
                    _defectRequest,
                    selectedItem.DwoId, true);
            }
        }

        private void NavigateDrillsAndCampaignsById(DrillCampaignVesselSearchDetailViewModel details)
        {
            if (details != null)
            {
                // First day of the current month. The initializer uses it for a month-long range,
                // but the FromDate, ToDate and SelectedDayCount lines below set the values that
                // are actually sent.
                DateTime fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                var param = new DrillsAndCampaignsParameter()
                {
                    VesselDetail = new VesselPreview()
                    {
                        Id = _selectedVessel.Identifier,
                        Name = _selectedVessel.DisplayText
                    },
                    VesselId = _selectedVessel.Identifier,
                    FromDate = fromDate,
                    ToDate = fromDate.AddMonths(1).AddDays(-1),
                    SelectedId = details.VdcId,
                    IsFromDashboard = true
                };
                // Narrows the browse page to the clicked row's group; the status list below keeps
                // scheduled, overdue and due drills.
                param.GroupIds = new List<string>() { details.GroupId };
                param.StatusIds = new List<string>() {
                    EnumsHelper.GetKeyValue(DrillCampaignStatus.Scheduled),
                EnumsHelper.GetKeyValue(DrillCampaignStatus.Overdue),
                EnumsHelper.GetKeyValue(DrillCampaignStatus.Due)
            };
                // Reuses the window of the drill list on screen and falls back to today through
                // today plus 7 days when there is no list. Example: after a 30-day slice,
                // StartDate is today and EndDate is today plus 30, so SelectedDayCount is 30; with
                // no list it is 7.
                param.FromDate = DrillCampaignSummaryDetailList == null || DrillCampaignSummaryDetailList.DueOverdueRequest == null ? DateTime.Now.Date : DrillCampaignSummaryDetailList.DueOverdueRequest.StartDate;
                param.ToDate = DrillCampaignSummaryDetailList == null || DrillCampaignSummaryDetailList.DueOverdueRequest == null ? DateTime.Now.Date.AddDays(7) : DrillCampaignSummaryDetailList.DueOverdueRequest.EndDate;
                param.SelectedDayCount = DrillCampaignSummaryDetailList == null || DrillCampaignSummaryDetailList.DueOverdueRequest == null ? 7 : (DrillCampaignSummaryDetailList.DueOverdueRequest.EndDate.Date - DrillCampaignSummaryDetailList.DueOverdueRequest.StartDate.Date).Days;
                param.IsDue = true;
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToBrowsePage(param);
            }
        }

        /// <summary>
        /// Sets the Header Text on the Additional Stats dialog
        /// based on selected item
        /// </summary>
        /// <param name="param"></param>
        private void SetHeaderTextAndContent(HomeNavigationParameter param)
        {
            // Each branch stores the typed summary, assigns Content and then loads its 7-day
            // slice. Content must be set before GetContentDetails, because that method chooses its
            // request type from Content's runtime type. A Content of any other type leaves the
            // header and content unchanged.
            if (param.Content != null && param.Content is PlannedMaintenanceViewModel)
            {
                HeaderText = "Planned Maintenance";
                SetPlannedMaintenanceVM(param);
                Content = _plannedMaintenance;
                // Critical summaries open on CriticalDue7Days and all others on
                // NonCriticalDue7Days, matching the division list SetPlannedMaintenanceVM rebuilt.
                GetContentDetails(_plannedMaintenance.IsCritical ? _plannedMaintenance.CriticalDue7Days :
                     _plannedMaintenance.NonCriticalDue7Days);
            }
            else if (param.Content != null && param.Content is DefectManagerTypeCollectionViewModel)
            {
                HeaderText = "Defect Manager";
                SetDefectManagerVM(param);
                Content = _defect;
                // An empty collection has no first item, so no slice is loaded and ContentDetails
                // keeps its previous value.
                if (_defect != null && _defect.Any())
                {
                    GetContentDetails(_defect.FirstOrDefault().DueInSevenDays);
                }
            }
            else if (param.Content != null && param.Content is DashboardInspectionSummaryViewModel)
            {
                HeaderText = "Inspection Manager - Due Findings";
                SetInspectionSummaryVM(param);
                Content = _inspection;
                // Unlike the collection branches, this branch loads DueInSevenDays directly,
                // without checking the summary for content.
                GetContentDetails(_inspection.DueInSevenDays);
            }
            else if (param.Content != null && param.Content is DrillCampaignStatisticsCollectionViewModel)
            {
                HeaderText = "Drill & Campaign - Due";
                SetDrillCampainVM(param);
                // Content here is the new collection built by SetDrillCampainVM, not the object
                // passed in the parameter.
                Content = _drillCampaign;
                if (_drillCampaign != null && _drillCampaign.Any())
                {
                    GetContentDetails(_drillCampaign.FirstOrDefault().DueInSevenDays);
                }
            }
            else if (param.Content != null && param.Content is CertificateDashboardCountCollectionViewModel)
            {
                // Certificates open on the first item's DueInSevenDays slice, and its Description
                // becomes the start of the label.
                HeaderText = $"Certificates - Due";
                SetCertificatesVM(param);
                Content = _certificates;
                if (_certificates != null && _certificates.Any())
                {
                    GetContentDetails(_certificates.FirstOrDefault().DueInSevenDays);
                }
            }
        }

        /// <summary>
        /// Sets the Certificates Additional Stats
        /// </summary>
        /// <param name="param"></param>
        private void SetCertificatesVM(HomeNavigationParameter param)
        {
            // After this, a click on any certificate count item calls GetContentDetails, which
            // rebuilds the detail list for that slice.
            _certificates = (CertificateDashboardCountCollectionViewModel)param.Content;

            if (_certificates != null && _certificates.Any())
            {
                // ForEach is the ObjectBuilder2 enumerable extension, so the callback is set on
                // each item in turn.
                _certificates.ForEach(x => x.AdditionalStatsActionCommand = GetContentDetails);
            }
        }

        /// <summary>
        /// Sets the Inspection Summary Additional Stats
        /// </summary>
        /// <param name="param"></param>
        private void SetInspectionSummaryVM(HomeNavigationParameter param)
        {
            _inspection = (DashboardInspectionSummaryViewModel)param.Content;
            // Routes the summary's chart actions to this dialog's detail loader, so clicking
            // another due range reloads the list below.
            _inspection.ActionCommandMethod = GetContentDetails;
        }

        /// <summary>
        /// Sets the Defect Manager Additional Stats
        /// </summary>
        /// <param name="param"></param>
        private void SetDefectManagerVM(HomeNavigationParameter param)
        {
            // Same wiring as certificates: each defect type item calls GetContentDetails when one
            // of its slices is clicked.
            _defect = (DefectManagerTypeCollectionViewModel)param.Content;

            if (_defect != null && _defect.Any())
            {
                _defect.ForEach(x => x.AdditionalStatsActionCommand = GetContentDetails);
            }
        }

        /// <summary>
        /// Navigates to Certificates window based on selection
        /// </summary>
        /// <param name="selectedItem"></param>
        private void NavigateCertificatesPage(object selectedItem)
        {
            // Only VesselCertificateViewModel rows navigate. Their CertificateId is written into
            // the shared _certificateRequest, so the filter from the last slice click is sent
            // along with it.
            if (selectedItem != null && selectedItem is VesselCertificateViewModel)
            {
                _certificateRequest.CertificateId = ((VesselCertificateViewModel)selectedItem).CertificateId.ToString();
                VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(_certificateRequest);
            }
        }

        /// <summary>
        /// Sets the Planned Maintenance Additional Stats
        /// </summary>
        /// <param name="param"></param>
        private void SetPlannedMaintenanceVM(HomeNavigationParameter param)
        {
            // The passed summary is used as is and its callback and division lists are changed in
            // place, so the dashboard object sees these changes too.
            _plannedMaintenance = (PlannedMaintenanceViewModel)param.Content;

            if (_plannedMaintenance != null)
            {
                _plannedMaintenance.AdditionalStatsActionCommand = GetContentDetails;

                // Only the division list that matches IsCritical is rebuilt; the other one keeps
                // its value.
                if (_plannedMaintenance.IsCritical)
                {
                    // The four counts for 7, 30, 60 and 90 days become the division when any of
                    // them is non-zero. Example: counts 2, 0, 1, 0 give [2, 0, 1, 0], while 0, 0,
                    // 0, 0 give the one-item list [0].
                    if (_plannedMaintenance.CriticalWODue7Count != 0
                        || _plannedMaintenance.CriticalWODue30Count != 0
                        || _plannedMaintenance.CriticalWODue60Count != 0
                        || _plannedMaintenance.CriticalWODue90Count != 0)
                    {
                        _plannedMaintenance.CriticalWODivision = new List<int?>()
                        {
                         _plannedMaintenance.CriticalWODue7Count,
                         _plannedMaintenance.CriticalWODue30Count,
                         _plannedMaintenance.CriticalWODue60Count,
                         _plannedMaintenance.CriticalWODue90Count
                        };
                    }
                    else
                    {
                        _plannedMaintenance.CriticalWODivision = new List<int?>
                    {
                        0
                    };
                    }
                }
                else
                {
                    // Same rule for non-critical work orders: all four counts when any is
                    // non-zero, otherwise a single 0.
                    if (_plannedMaintenance.NonCriticalWODue7Count != 0
                        || _plannedMaintenance.NonCriticalWODue30Count != 0
                        || _plannedMaintenance.NonCriticalWODue60Count != 0
                        || _plannedMaintenance.NonCriticalWODue90Count != 0)
                    {
                        _plannedMaintenance.NonCriticalWODivision = new List<int?>()
                        {
                          _plannedMaintenance.NonCriticalWODue7Count,
                          _plannedMaintenance.NonCriticalWODue30Count,
                          _plannedMaintenance.NonCriticalWODue60Count,
                          _plannedMaintenance.NonCriticalWODue90Count
                        };
                    }
                    else
                    {
                        _plannedMaintenance.NonCriticalWODivision = new List<int?>
                    {
                        0
                    };
                    }
                }
            }
        }

        /// <summary>
        /// Sets the Drill and Campaign Additional Stats
        /// </summary>
        /// <param name="param"></param>
        private void SetDrillCampainVM(HomeNavigationParameter param)
        {
            DrillCampaignStatisticsCollectionViewModel drillCampain = (DrillCampaignStatisticsCollectionViewModel)param.Content;
            // A new collection is built with GetContentDetails passed to its constructor. Vessel
            // and stats are copied from the passed collection, which is only read, and the new one
            // is refreshed before it becomes Content.
            _drillCampaign = new DrillCampaignStatisticsCollectionViewModel(NavigationContext, GetContentDetails)
            {
                SelectedVessel = drillCampain.SelectedVessel,
                DrillCampaignStats = drillCampain.DrillCampaignStats
            };
            _drillCampaign.Refresh();
        }

        /// <summary>
        /// Same flag that drives IsButtonVisible, so the button and the command agree.
        /// </summary>
        private bool CanNavigateToModule()
        {
            return _isModuleAccess;
        }

        /// <summary>
        /// Navigates the modules with params data
        /// </summary>
        private void NavigateToModule()
        {
            // Does nothing without content or a vessel. The target module follows Content's
            // runtime type, and these navigations carry no filter from the slice clicks.
            if (Content != null && _selectedVessel != null)
            {
                if (Content is PlannedMaintenanceViewModel)
                {
                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel);
                }
                else if (Content is DefectManagerTypeCollectionViewModel)
                {
                    // Opens Defect Manager for the vessel with no request and no work order id,
                    // unlike the row navigation above.
                    VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(_selectedVessel, null, null, true);
                }
                else if (Content is DashboardInspectionSummaryViewModel)
                {
                    // Window runs from midnight three months before today up to today's date, for
                    // example from a day in February to the same day in May.
                    DateTime inspectionStartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(new InspectionsStartParameters(inspectionStartDate.AddMonths(-3)
                        , DateTime.Now.Date, _selectedVessel.Identifier, string.Empty, null, _selectedVessel));
                }
                else if (Content is DrillCampaignStatisticsCollectionViewModel)
                {
                    // Opens the browse page with the 180-day due and overdue window from
                    // GetDrillsAndCampaignsParameter.
                    DrillsAndCampaignsParameter drillsAndCampaignsParameter = GetDrillsAndCampaignsParameter();
                    VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToBrowsePage(drillsAndCampaignsParameter);
                }
                else if (Content is CertificateDashboardCountCollectionViewModel)
                {
                    var param = new CertificatesStartParameter()
                    {
                        IsFromVesselDashboard = true
                    };

                    // Writes into the parameter's Filter, so this relies on
                    // CertificatesStartParameter supplying a Filter object; the vessel goes in as
                    // a vessel-type menu item.
                    param.Filter.UserMenuItem = new UserMenuItem()
                    {
                        Identifier = _selectedVessel.Identifier,
                        UserMenuItemType = UserMenuItemType.Vessel,
                    };
                    VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(param);
                }
            }
        }

        /// <summary>
        /// Gets the drill and campaigns parameter.
        /// </summary>
        /// <returns>The drill and campaigns parameter.</returns>
        private DrillsAndCampaignsParameter GetDrillsAndCampaignsParameter()
        {
            // Returns null without a vessel. Otherwise the window runs from today to today plus
            // 180 days, with SelectedDayCount 180 to match and both due and overdue shown.
            if (_selectedVessel != null)
            {
                DrillsAndCampaignsParameter navigationParameter = new DrillsAndCampaignsParameter()
                {
                    VesselDetail = new VesselPreview()
                    {
                        Id = _selectedVessel.Identifier,
                        Name = _selectedVessel.DisplayText
                    },
                    VesselId = _selectedVessel.Identifier
                };
                navigationParameter.FromDate = DateTime.Now.Date;
                navigationParameter.ToDate = DateTime.Now.Date.AddDays(180);
                navigationParameter.SelectedDayCount = 180;
                navigationParameter.IsDue = true;
                navigationParameter.IsOverDue = true;
                navigationParameter.StatusIds = new List<string>()
            {
                EnumsHelper.GetKeyValue(DrillCampaignStatus.Scheduled),
                EnumsHelper.GetKeyValue(DrillCampaignStatus.Due),
                EnumsHelper.GetKeyValue(DrillCampaignStatus.Overdue)
            };
                navigationParameter.IsFromDashboard = true;
                return navigationParameter;
            }

            return null;
        }

        /// <summary>
        /// Handles every chart slice click and the first 7-day load. Each branch builds a request,
        /// which also sets SelectedValue and SelectedBrush, and then starts the load without
        /// awaiting so the click returns at once. The loaders set ContentDetails and
        /// SelectedValueCount themselves. A null request skips the load and keeps the current list.
        /// </summary>
        private void GetContentDetails(LandingPageDetails details)
        {
            if (Content != null && _selectedVessel != null)
            {
                if (Content is PlannedMaintenanceViewModel)
                {
                    WorkBasketDetailRequest request = GetWorkBasketDetailRequest(details);
                    if (request != null)
                    {
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                        GetWorkOrders(request);
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                    }
                }
                else if (Content is DrillCampaignStatisticsCollectionViewModel)
                {
                    DrillCampaignVesselDetailFilter request = GetDrillCampaignDetailRequest(details);
                    if (request != null)
                    {
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                        GetDrillCampaignDetail(request);
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                    }
                }
                else if (Content is DefectManagerTypeCollectionViewModel)
                {
                    DefectWorkBasketResquest request = GetDefectManagerRequest(details);
                    if (request != null)
                    {
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                        GetDefectManagerDetail(request);
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                    }
                }
                else if (Content is DashboardInspectionSummaryViewModel)
                {
                    OutstandingFindingRequest request = GetInspectionRequest(details);
                    if (request != null)
                    {
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                        GetInspectionFindingDetail(request);
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                    }
                }
                else if (Content is CertificateDashboardCountCollectionViewModel)
                {
                    // Kept in a field, unlike the other requests in this method, so that
                    // NavigateCertificatesPage can add a CertificateId to it later.
                    _certificateRequest = GetCertificateRequest(details);
                    if (_certificateRequest != null)
                    {
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                        GetCertificateDetail(_certificateRequest);
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                    }
                }
            }
        }

        /// <summary>
        /// Has no await, so it runs to its end on the caller's thread. The data arrives through the
        /// collection's Refresh and its completion callback.
        /// </summary>
        private async Task GetInspectionFindingDetail(OutstandingFindingRequest request)
        {
            // The items of the previous collection are cleaned up and removed before that
            // collection is replaced.
            if (_findings != null && _findings.Any())
            {
                _findings.CleanupItems();
                _findings.Clear();
            }

            _findings = new DueFindingsScrollCollection(NavigationContext, request);
            // ContentDetails changes only when the new collection reports that its refresh is
            // complete, so until then the view keeps showing the previous, now cleared,
            // collection.
            _findings.OnRefreshComplete = FindingRefreshComplete;
            _findings.Refresh();
        }

        private void FindingRefreshComplete()
        {
            ContentDetails = _findings;
            // Count is taken from the collection once it has loaded; it is 0 if the field is null.
            SelectedValueCount = _findings != null ? _findings.ItemsCount : 0;
        }

        private OutstandingFindingRequest GetInspectionRequest(LandingPageDetails details)
        {
            // Window starts today. EndDate is 7, 30, 60 or 90 days later depending on the slice
            // type. The label and the colour both use the difference, so DuesFindingsDue30Chart
            // gives 30 days, "Due In 30 Days" and the 30-day colour.
            OutstandingFindingRequest request = new OutstandingFindingRequest();
            request.VesselId = _selectedVessel.Identifier;
            request.StartDate = DateTime.Today.Date;
            request.EndDate = null;

            if (details.Type.Equals(InspectionManagerDashboardType.DuesFindingsDue7Chart))
            {
                request.EndDate = DateTime.Today.Date.AddDays(7).Date;
            }
            else if (details.Type.Equals(InspectionManagerDashboardType.DuesFindingsDue30Chart))
            {
                request.EndDate = DateTime.Today.Date.AddDays(30).Date;
            }
            else if (details.Type.Equals(InspectionManagerDashboardType.DuesFindingsDue60Chart))
            {
                request.EndDate = DateTime.Today.Date.AddDays(60).Date;
            }
            else if (details.Type.Equals(InspectionManagerDashboardType.DuesFindingsDue90Chart))
            {
                request.EndDate = DateTime.Today.Date.AddDays(90).Date;
            }

            SelectedValue = $"Inspection Findings - Due In {(request.EndDate.Value - request.StartDate.Value).Days} Days";
            SelectedBrush = SetBrushPlannedMaintenance((request.EndDate.Value - request.StartDate.Value).Days);
            return request;
        }

        /// <summary>
        /// Same pattern as the findings loader: clean up the old list, build a new one for the
        /// filter, and switch ContentDetails on completion.
        /// </summary>
        private async Task GetCertificateDetail(CertificatePreviewFilter certificateRequest)
        {
            if (_certificateDetail != null && _certificateDetail.Any())
            {
                _certificateDetail.CleanupItems();
                _certificateDetail.Clear();
            }

            _certificateDetail = new CertificatesScrollSummaryCollection(NavigationContext, certificateRequest);
            _certificateDetail.OnRefreshComplete = CertificateRefreshComplete;
            _certificateDetail.Refresh();
        }

        private void CertificateRefreshComplete()
        {
            ContentDetails = _certificateDetail;
            SelectedValueCount = _certificateDetail != null ? _certificateDetail.ItemsCount : 0;
        }

        private CertificatePreviewFilter GetCertificateRequest(LandingPageDetails details)
        {
            // Returns null, and so nothing is loaded, when the slice carries no request.
            if (details != null && details.Request != null)
            {
                CertificatesStartParameter param = (CertificatesStartParameter)details.Request;

                // The slice's own CertificateFilter is reused and changed in place when present,
                // so settings such as CertificateImpactId carry over; otherwise a new filter is
                // used.
                CertificatePreviewFilter request = (param != null && param.CertificateFilter != null) ? param.CertificateFilter : new CertificatePreviewFilter();

                request.VesselId = _selectedVessel.Identifier;
                request.MenuItem = _selectedVessel;
                request.FromDate = DateTime.Today.Date;
                request.ToDate = null;
                request.RangeType = null;
                request.IsCertificateActive = true;
                // NoImpact is sent as its literal name, and every other impact as its enum key
                // value.
                if (request.CertificateImpactId == CertificateImpact.NoImpact)
                {
                    request.CertificateImpactFilter = "NoImpact";
                }
                else
                {
                    request.CertificateImpactFilter = EnumsHelper.GetKeyValue(request.CertificateImpactId);
                }
                if (details.Type.Equals(CertificateDashboardType.CertificateDueIn7Days))
                {
                    request.ToDate = DateTime.Today.Date.AddDays(7).Date;
                }
                else if (details.Type.Equals(CertificateDashboardType.CertificateDueIn30Days))
                {
                    request.ToDate = DateTime.Today.Date.AddDays(30).Date;
                }
                else if (details.Type.Equals(CertificateDashboardType.CertificateDueIn60Days))
                {
                    request.ToDate = DateTime.Today.Date.AddDays(60).Date;
                }
                else if (details.Type.Equals(CertificateDashboardType.CertificateDueIn90Days))
                {
                    request.ToDate = DateTime.Today.Date.AddDays(90).Date;
                }
                // The label starts with the slice description. Example: a 60-day slice gives "… -
                // Due In 60 Days" and the 60-day colour.
                SelectedValue = $"{details.Description} - Due In {(request.ToDate.Value - request.FromDate.Value).Days} Days";
                SelectedBrush = SetBrushPlannedMaintenance((request.ToDate.Value - request.FromDate.Value).Days);
                return request;
            }

            return null;
        }

        /// <summary>
        /// Same pattern as the certificate loader, with the defect work order collection.
        /// </summary>
        private async Task GetDefectManagerDetail(DefectWorkBasketResquest request)
        {
            if (defectDetail != null && defectDetail.Any())
            {
                defectDetail.CleanupItems();
                defectDetail.Clear();
            }

            defectDetail = new DefectWorkOrderSummaryCollection(NavigationContext, request);
            // Each load creates a new collection, so += attaches only one handler to each
            // instance.
            defectDetail.OnRefreshComplete += DefectRefreshComplete;
            defectDetail.Refresh();
        }

        private void DefectRefreshComplete()
        {
            ContentDetails = defectDetail;
            SelectedValueCount = defectDetail != null ? defectDetail.ItemsCount : 0;
        }

        private DefectWorkBasketResquest GetDefectManagerRequest(LandingPageDetails details)
        {
            if (details != null && details.Request != null)
            {
                // The slice's request object itself is reused and stored in _defectRequest, so the
                // edits below also change the object held by the slice.
                _defectRequest = (DefectWorkBasketResquest)details.Request;
                // Status is replaced by a new list before the statuses are added, so repeated
                // clicks on the same slice do not stack duplicates.
                _defectRequest.Status = new List<string>();
                List<string> defectStatus = new List<string>()
                {
                    EnumsHelper.GetKeyValue(DefectWorkOrderStatus.WorkInProgress),
                    EnumsHelper.GetKeyValue(DefectWorkOrderStatus.WOReOpened),
                    EnumsHelper.GetKeyValue(DefectWorkOrderStatus.SuspendedDueToUnavailabilityOfSpareOrServices),
                    EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Raised),
                    EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Overdue),
                };
                _defectRequest.VesselId = _selectedVessel.Identifier;
                _defectRequest.FromDate = DateTime.Today.Date;
                _defectRequest.ToDate = null;
                // Only due defects between today and ToDate are asked for, not overdue ones and
                // not all defects.
                _defectRequest.IsOverdue = false;
                _defectRequest.IsDue = true;
                _defectRequest.IsShowAllDefect = false;
                // The slice type decides ToDate: 7, 30, 60 or 90 days from today. The label and
                // colour use that span, for example 90 days for RaisedEntriesDue90ChartSlice.
                if (details.Type.Equals(DefectManagerType.RaisedEntriesDue7ChartSlice))
                {
                    _defectRequest.ToDate = DateTime.Today.Date.AddDays(7).Date;
                }
                else if (details.Type.Equals(DefectManagerType.RaisedEntriesDue30ChartSlice))
                {
                    _defectRequest.ToDate = DateTime.Today.Date.AddDays(30).Date;
                }
                else if (details.Type.Equals(DefectManagerType.RaisedEntriesDue60ChartSlice))
                {
                    _defectRequest.ToDate = DateTime.Today.Date.AddDays(60).Date;
                }
                else if (details.Type.Equals(DefectManagerType.RaisedEntriesDue90ChartSlice))
                {
                    _defectRequest.ToDate = DateTime.Today.Date.AddDays(90).Date;
                }
                _defectRequest.Status.AddRange(defectStatus);
                SelectedValue = $"{details.Description} - Due In {(_defectRequest.ToDate.Value - _defectRequest.FromDate.Value).Days} Days";
                SelectedBrush = SetBrushPlannedMaintenance((_defectRequest.ToDate.Value - _defectRequest.FromDate.Value).Days);
                return _defectRequest;
            }

            return null;
        }

        private async Task GetDrillCampaignDetail(DrillCampaignVesselDetailFilter request)
        {
            // Old rows are cleaned up and removed before a new empty list replaces them.
            if (DrillCampaignSummaryDetailList != null && DrillCampaignSummaryDetailList.Any())
            {
                DrillCampaignSummaryDetailList.CleanupItems();
                DrillCampaignSummaryDetailList.Clear();
            }

            DrillCampaignSummaryDetailList = new DrillCampaignSummaryScrollCollection();
            DrillCampaignSummaryDetailList.DueOverdueRequest = new DrillCampaignVesselDetailFilter();
            // The request is kept on the list, where NavigateDrillsAndCampaignsById later reads
            // its StartDate and EndDate.
            DrillCampaignSummaryDetailList.DueOverdueRequest = request;
            // ContentDetails points at the empty list before the fetch, so the view switches at
            // once and fills when the results are added below.
            ContentDetails = DrillCampaignSummaryDetailList;
            List<DrillCampaignVesselSearchDetail> result = null;
            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy indicator is
            // released even when the call is cancelled or throws.
            AddIsBusy();
            try
            {
                // A cancellation leaves result null, so the list stays empty and the count below
                // becomes 0.
                result = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignVesselDetailList(request, GetCurrentCancellationToken());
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
                // Each result is wrapped in a row view model that shares this dialog's
                // NavigationContext.
                DrillCampaignSummaryDetailList.AddRange
                    (result.Select(x => new DrillCampaignVesselSearchDetailViewModel(x, NavigationContext)));
            }
            SelectedValueCount = DrillCampaignSummaryDetailList != null ? DrillCampaignSummaryDetailList.ItemsCount : 0;
        }

        private DrillCampaignVesselDetailFilter GetDrillCampaignDetailRequest(LandingPageDetails details)
        {
            // StartDate is today, details.Id becomes the only category, and only due items are
            // requested from the scheduled, overdue and due statuses.
            DrillCampaignVesselDetailFilter request = new DrillCampaignVesselDetailFilter();
            request.StartDate = DateTime.Now.Date;
            request.StatusList = new List<string>() {
                EnumsHelper.GetKeyValue(DrillCampaignStatus.Scheduled),
                EnumsHelper.GetKeyValue(DrillCampaignStatus.Overdue),
                EnumsHelper.GetKeyValue(DrillCampaignStatus.Due)
            };
            request.IsShowOverDue = false;
            request.IsShowDue = true;
            request.VesId = _selectedVessel.Identifier;
            request.CategoryIds = new List<string>()
            {
               details.Id
            };
            // InDays and EndDate follow the slice type. For example, DueIn60Days gives InDays 60
            // and EndDate today plus 60, so the label reads "Due In 60 Days".
            if (details.Type.Equals(DrillAndCampaignLandingType.DueIn7Days))
            {
                request.InDays = 7;
                request.EndDate = DateTime.Now.Date.AddDays(7);
            }
            else if (details.Type.Equals(DrillAndCampaignLandingType.DueIn30Days))
            {
                request.InDays = 30;
                request.EndDate = DateTime.Now.Date.AddDays(30);
            }
            else if (details.Type.Equals(DrillAndCampaignLandingType.DueIn60Days))
            {
                request.InDays = 60;
                request.EndDate = DateTime.Today.Date.AddDays(60).Date;
            }
            else if (details.Type.Equals(DrillAndCampaignLandingType.DueIn90DayD))
            {
                request.InDays = 90;
                request.EndDate = DateTime.Today.Date.AddDays(90).Date;
            }

            SelectedValue = $"{details.Description} - Due In {(request.EndDate - request.StartDate).Days} Days";
            SelectedBrush = SetBrushPlannedMaintenance((request.EndDate - request.StartDate).Days);
            return request;
        }

        private WorkBasketDetailRequest GetWorkBasketDetailRequest(LandingPageDetails details)
        {
            // Returns null when details or the vessel is missing, so GetContentDetails loads
            // nothing.
            if (details != null && _selectedVessel != null)
            {
                var fromDateObj = new object();
                var toDateObj = new object();

                // Defaults used when the slice carries no dates: now, and one month later minus a
                // day, both keeping the current time of day.
                DateTime fromDate = DateTime.Now;
                DateTime toDate = DateTime.Now.AddMonths(1).AddDays(-1);

                // When an entry is missing or is not a DateTime, the out value fails the checks
                // below and the default stays.
                details.ParametersData.TryGetValue("FromDate", out fromDateObj);
                details.ParametersData.TryGetValue("ToDate", out toDateObj);

                if (fromDateObj is DateTime)
                {
                    // Rebuilds the date without its time of day, so a value at 14:30 becomes
                    // midnight of the same day.
                    fromDate = new DateTime((fromDateObj as DateTime?).Value.Year, (fromDateObj as DateTime?).Value.Month, (fromDateObj as DateTime?).Value.Day);
                }
                if (toDateObj is DateTime)
                {
                    toDate = new DateTime((toDateObj as DateTime?).Value.Year, (toDateObj as DateTime?).Value.Month, (toDateObj as DateTime?).Value.Day);
                }

                // The cast cuts TotalDays down to whole days. Example: From at midnight and To
                // seven days later at midnight give 7 and the 7-day colour.
                SelectedValue = $"Work Order - Due In {(((int)(toDate - fromDate).TotalDays))} Days";
                SelectedBrush = SetBrushPlannedMaintenance(((int)(toDate - fromDate).TotalDays));

                WorkBasketDetailRequest request = new WorkBasketDetailRequest()
                {
                    VesselId = _selectedVessel.Identifier,
                    FromDate = fromDate,
                    ToDate = toDate,
                    ShowDue = true,
                    WorkOrderStatusIds = new List<string>()
                {
                    EnumsHelper.GetKeyValue(JobStatus.Open),
                    EnumsHelper.GetKeyValue(JobStatus.ReOpened),
                    EnumsHelper.GetKeyValue(JobStatus.InProgress),
                    EnumsHelper.GetKeyValue(JobStatus.Overdue)
                }
                };
                // CriticalWO sets Criticality 1 and NonCriticalWO sets 0; any other type leaves
                // Criticality unset on the request.
                if (details.Type.Equals(PlannedMaintenanceType.CriticalWO))
                    request.Criticality = 1;
                if (details.Type.Equals(PlannedMaintenanceType.NonCriticalWO))
                    request.Criticality = 0;

                return request;
            }

            return null;
        }

        /// <summary>
        /// Shared by every area despite its name. It maps an exact day span of 7, 30, 60 or 90 to a
        /// fixed colour string and any other span to null.
        /// </summary>
        private string SetBrushPlannedMaintenance(int totalDays)
        {
            switch (totalDays)
            {
                case 7:
                    return "#0f8393";

                case 30:
                    return "#918657";

                case 60:
                    return "#6ABBAB";

                case 90:
                    return "#C2C330";

                default:
                    return null;
            }
        }

        /// <summary>
        /// The new list is shown at once and filled by awaiting GetWorkBasketDetails under the busy
        /// indicator. The count then comes from TotalWorkOrders rather than ItemsCount.
        /// </summary>
        private async Task GetWorkOrders(WorkBasketDetailRequest request)
        {
            _plannedMaintenanceContentDetails = new PlannedMaintenanceScrollCollectionViewModel(NavigationContext, request);
            _plannedMaintenanceContentDetails.SelectedVessel = _selectedVessel;
            ContentDetails = _plannedMaintenanceContentDetails;
            AddIsBusy();
            try
            {
                await _plannedMaintenanceContentDetails.GetWorkBasketDetails();
            }
            finally
            {
                RemoveIsBusy();
            }
            SelectedValueCount = _plannedMaintenanceContentDetails != null ? _plannedMaintenanceContentDetails.TotalWorkOrders : 0;
        }

        /// <summary>
        /// Clears the vessel and detaches the planned maintenance callback, so the passed summary
        /// no longer calls into this dialog. The command is dropped so the next read creates a
        /// fresh one.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }
            if (_plannedMaintenance != null)
            {
                _plannedMaintenance.AdditionalStatsActionCommand = null;
            }
            _navigateToModuleCommand = null;
            base.Cleanup();
        }
    }
}
