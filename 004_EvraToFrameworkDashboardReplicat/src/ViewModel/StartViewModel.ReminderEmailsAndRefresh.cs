/*
 * Runs the replication dashboard start screen: it loads graph and detail data, sends reminder
 * mails for the selected sites, and opens package listings for a clicked row. Initialise builds
 * the collections and the side filter, then starts RefreshDashboardDetails. That method loads the
 * graphs, then the details, then resets the selected count type, and then starts a vessel lookup
 * that feeds the certificate counts. The reminder commands are enabled only while at least one row
 * in ReplicationRoomDetailList is selected, and both mail paths need CourrentSelectedCountType to
 * hold a value so GetSupportMailTemplates can pick a template. Each service call in this file
 * shares one current cancellation token slot and wraps its await in AddIsBusy and RemoveIsBusy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Replication;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Dashboard.Replication.Data;
using EvraTo.DataServices.Shared.Enumerations.Replication;



namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    public partial class StartViewModel : BaseNavigationViewModel
    {
        #region Properties & Variables

        #region Commands

        /// <summary>
        /// Each command is created on first read and stored in its backing field, so later reads
        /// return the same instance. This one receives the clicked row as its parameter.
        /// </summary>
        public RelayCommand<ReplicationRoomDetailListViewModel> NavigateToPackageListingCommand
        {
            get
            {
                return _navigateToPackageListingCommand ?? (_navigateToPackageListingCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(NavigateToPackageListing));
            }
        }
        public RelayCommand ExportReplicationRoomDetailsCommand
        {
            get
            {
                return _exportReplicationRoomDetailsCommand ?? (_exportReplicationRoomDetailsCommand = new RelayCommand(ExportReplicationRoomDetails));
            }
        }
        public RelayCommand ExportReplicationAddCommand
        {
            get
            {
                // The CanExecute state of this command and the next two is re-queried only when
                // RaiseAddEditResolveChanges runs.
                return _exportReplicationAddCommand ?? (_exportReplicationAddCommand = new RelayCommand(ExportReplicationAddDetail, CanExportReplicationAddDetail));
            }
        }
        public RelayCommand ExportReplicationResolveCommand
        {
            get
            {
                return _exportReplicationResolveCommand ?? (_exportReplicationResolveCommand = new RelayCommand(ExportReplicationResolveDetail, CanExportReplicationResolveDetail));
            }
        }

        public RelayCommand ExportReplicationViewHistoryCommand
        {
            get
            {
                return _exportReplicationViewHistoryCommand ?? (_exportReplicationViewHistoryCommand = new RelayCommand(ExportReplicationViewHistory, CanExportReplicationViewHistory));
            }
        }

        public RelayCommand SendReminderEmailCommand
        {
            get
            {
                // Enabled through CanSendReminderEmail. Its state is refreshed by
                // RaiseMailCommandChanges, so selection changes must reach RaiseCommandChanges for
                // the button to update.
                return _sendReminderEmailCommand ?? (_sendReminderEmailCommand = new RelayCommand(SendReminderEmail, CanSendReminderEmail));
            }
        }

        public RelayCommand SendCustomReminderEmailCommand
        {
            get
            {
                return _sendCustomReminderEmailCommand ?? (_sendCustomReminderEmailCommand = new RelayCommand(SendCustomReminderEmail, CanSendCustomReminderEmail));
            }
        }

        public RelayCommand<ReplicationRoomDetailListViewModel> SupportRemarksCommand
        {
            get
            {
                return _supportRemarksCommand ?? (_supportRemarksCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(OpenSupportRemarks));
            }
        }

        #endregion
        #endregion
        #region Methods 
        protected override void Initialise()
        {
            // RefreshDashboardDetails is async void, so it runs only up to its first await before
            // the lines below execute. The rest of Initialise therefore finishes before the
            // dashboard data has arrived.
            RefreshDashboardDetails();

            // RefreshDashboardDetails assigns this again once its loads finish, so the selection
            // made here is later replaced.
            CourrentSelectedCountType = new ReplicationDashboardCountViewModel();

            SelectedOSGraphType = new ReplicationRoomDetailGraphList();

            ReplicationRoomDetailsContextMenu = new SpecialisedObservableCollection<MenuItem>()
                {
                    new MenuItem("Export", "Export", "ExportGeometry",ExportReplicationRoomDetailsCommand)
                };

            var officelist = GetOfficeList();

            ReplicationDashboardFleetList = new SpecialisedObservableCollection<ReplicationRoomFleetListViewModel>();
            ReplicationRoomDetailList = new SpecialisedObservableCollection<ReplicationRoomDetailListViewModel>();

            // The side filter is created only once. Without this check, a second Initialise call
            // from RefreshRelicationDashboard would subscribe FilterAction to ApplyFilterAction
            // again and run the refresh twice per filter apply.
            if (SideFilter == null)
            {
                SideFilter = new ReplicationOfficeListingSideViewModel(NavigationContext);
                SideFilter.ApplyFilterAction += FilterAction;
            }

            base.Initialise();
        }

        /// <summary>
        /// Mail commands are refreshed first, so the selected count is recalculated before the base
        /// class raises its own changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            RaiseMailCommandChanges();

            RaiseAddEditResolveChanges();

            base.RaiseCommandChanges();
        }

        #region Commands
        void RaiseMailCommandChanges()
        {
            // Caches how many rows are selected, which is zero when the list has not been created
            // yet.
            _isSelectedCount = ReplicationRoomDetailList == null ? 0 : ReplicationRoomDetailList.Where(x => x.IsSelected).ToList().Count;

            if (SendCustomReminderEmailCommand != null)
                SendCustomReminderEmailCommand.RaiseCanExecuteChanged();

            if (SendReminderEmailCommand != null)
                SendReminderEmailCommand.RaiseCanExecuteChanged();
        }

        void RaiseAddEditResolveChanges()
        {
            if (ExportReplicationAddCommand != null)
                ExportReplicationAddCommand.RaiseCanExecuteChanged();
            if (ExportReplicationResolveCommand != null)
                ExportReplicationResolveCommand.RaiseCanExecuteChanged();
            if (ExportReplicationViewHistoryCommand != null)
                ExportReplicationViewHistoryCommand.RaiseCanExecuteChanged();
        }

        bool CanSendReminderEmail()
        {
            return ReplicationRoomDetailList != null && ReplicationRoomDetailList.Any(x => x.IsSelected);
        }

        void SendReminderEmail()
        {
            VMService.DialogService.Confirm("Are you sure you want to send the email?", ConfirmSendTemplatemail);
        }

        /// <summary>
        /// Callback from the confirmation dialog. A null or false answer ends without sending.
        /// Without a selected count type the method also does nothing, and no message is shown.
        /// </summary>
        async void ConfirmSendTemplatemail(bool? confirm)
        {
            if (confirm.GetValueOrDefault())
            {
                if (CourrentSelectedCountType != null && CourrentSelectedCountType.SelectedCountType.HasValue)
                {
                    SupportMailTemplates _supportMailTemplate = GetSupportMailTemplates();

                    // Only selected rows contribute a SiteId. Duplicate site ids in the list are
                    // passed on unchanged.
                    List<int> siteIds = ReplicationRoomDetailList.Where(x => x.IsSelected).Select(x => x.SiteId).ToList();

                    SupportMailSendRequest request = new SupportMailSendRequest()
                    {
                        MailCC = VMService.ModuleService.VesselUserDetail.EmailId,
                        siteIds = siteIds,
                        isDrafted = true,
                        supportMailTemplates = _supportMailTemplate
                    };

                    // The value stays false if the call is cancelled, so a cancelled send ends in
                    // the error alert below.
                    bool response = false;

                    AddIsBusy();

                    // Releases the previous token before creating a new one, so this request takes
                    // over the shared token slot used by the other calls in this file.
                    ReleaseCurrentCancelationToken();

                    CancellationToken token = CreateCurrentCancelationToken();

                    try
                    {
                        response = await VMService.DataService.ReplicationCoreAPI.SendTemplateReminderMail(request, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (response)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Mail sent successfully.");
                        // After a successful send the list is reloaded so the rows reflect the new
                        // mail state.
                        RefreshReplicationListOnAdd(true);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Error in sending the mail");
                    }
                }
            }
        }

        /// <summary>
        /// Requires SelectedCountType to hold a value, because reading .Value on an empty nullable
        /// throws InvalidOperationException. Both callers check this first. Convert.ToInt32 always
        /// yields a number, so the nullable key is never null. For example, key 14 returns
        /// SatComReminder, key 22 returns Reminder, and any key not listed, such as 1, falls
        /// through to General.
        /// </summary>
        SupportMailTemplates GetSupportMailTemplates()
        {
            int? countTypeKey = Convert.ToInt32(EnumsHelper.GetKeyValue(CourrentSelectedCountType.SelectedCountType.Value));

            if (countTypeKey == 13 || countTypeKey == 14 || countTypeKey == 15)
                return SupportMailTemplates.SatComReminder;
            else if (countTypeKey == 11 || countTypeKey == 12 || countTypeKey == 16)
                return SupportMailTemplates.TakingLongTime;
            else if (countTypeKey == 9 || countTypeKey == 10 || countTypeKey == 22 || countTypeKey == 34
                     || countTypeKey == 36 || countTypeKey == 35 || countTypeKey == 37 || countTypeKey == 39)
                return SupportMailTemplates.Reminder;
            else if (countTypeKey == 20 || countTypeKey == 21 || countTypeKey == 23)
                return SupportMailTemplates.FollowUp;
            else
                return SupportMailTemplates.General;
        }


        bool CanSendCustomReminderEmail()
        {
            return ReplicationRoomDetailList != null && ReplicationRoomDetailList.Any(x => x.IsSelected);
        }

        void SendCustomReminderEmail()
        {
            // Without a selected count type no template can be chosen, so the command does nothing.
            if (CourrentSelectedCountType == null || !CourrentSelectedCountType.SelectedCountType.HasValue)
                return;

            SupportMailTemplates _supportMailTemplates = GetSupportMailTemplates();

            // Copies every row, selected or not, with its SiteId, VesselName and IsSelected. The
            // next screen can then show and change the selection without touching this list's view
            // models.
            List<ReplicationRoomDetailListViewModel> siteIds = ReplicationRoomDetailList
                 .Select(x => new ReplicationRoomDetailListViewModel(new ReplicationRoomDetailList(), NavigationContext, false)
                 {
                     SiteId = x.SiteId,
                     VesselName = x.VesselName,
                     IsSelected = x.IsSelected
                 })
                 .ToList();

            VMService.ModuleNavigationService.ReplicationDashboardNavigation.SendCustomReminderMailNavigation(NavigationContext, siteIds, _supportMailTemplates);
        }

        #endregion 
        /// <summary>
        /// The flag is ignored. Every selection change re-evaluates all command states, including
        /// the cached selected count.
        /// </summary>
        void SelectionChanged(bool IsSelected)
        {
            RaiseCommandChanges();
        }

        void FilterAction()
        {
            RefreshDashboardDetails();
            // This runs once the refresh reaches its first await, not after it completes, so the
            // office name can change before the new data is shown.
            SelectedOfficeName = SideFilter != null ? SideFilter.SelectedOfficeName : null;
        }

        /// <summary>
        /// Each step is awaited so the graph lists load before the detail list.
        /// </summary>
        async void RefreshDashboardDetails()
        {
            await GetReplicationRoomGraphLists();

            await GetReplicationDashboardDetailAsync();

            // Reset after the loads so no count type is selected. Both mail paths and package
            // navigation then do nothing until a count type is picked again.
            CourrentSelectedCountType = new ReplicationDashboardCountViewModel();

            // The returned Task is not awaited, so this method finishes while the vessel lookup
            // and the certificate count that follows it may still be running.
            var resultForVesselUds = GetVesselDetailsCompanyId();
        }

        async Task GetCertificatesOnVesselCount()
        {
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            CertificatesCountByVesselIdsResponse response = null;

            // _vesselIds holds the ids from the last vessel lookup that returned at least one
            // vessel.
            var request = new CertificateDetailsByVesselIdsRequest()
            {
                VesselIds = _vesselIds
            };

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetShipsureVesselCertificateCount(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The response is null when the call is cancelled or returns nothing. In that case the
            // previous certificate graph list is kept.
            if (response != null)
            {
                // Builds four entries in a fixed order: Expired, GreaterThan60, LessThan30 and
                // LessThan60. The GreaterThan60 bucket takes ValidCount, and each description
                // comes from the enum's description attribute.
                var resouceditems = new List<CertificateOnVesselDetailGraphList>()
                {
                       new CertificateOnVesselDetailGraphList()
                       {
                           CertificateStatus = CertificateActiveStatus.Expired,
                           CertificateStatusDescription = EnumsHelper.GetDescription(CertificateActiveStatus.Expired),
                           CertificateCount = response.ExpiredCount
                       },
                       new CertificateOnVesselDetailGraphList()
                       {
                           CertificateStatus = CertificateActiveStatus.GreaterThan60,
                           CertificateStatusDescription = EnumsHelper.GetDescription(CertificateActiveStatus.GreaterThan60),
                            CertificateCount =response.ValidCount
                       },
                       new CertificateOnVesselDetailGraphList()
                       {
                           CertificateStatus = CertificateActiveStatus.LessThan30,
                           CertificateStatusDescription = EnumsHelper.GetDescription(CertificateActiveStatus.LessThan30),
                           CertificateCount = response.Expiring30DaysCount
                       },
                      new CertificateOnVesselDetailGraphList()
                       {
                           CertificateStatus = CertificateActiveStatus.LessThan60,
                           CertificateStatusDescription = EnumsHelper.GetDescription(CertificateActiveStatus.LessThan60)  ,
                            CertificateCount = response.Expiring60DaysCount
                       }
                };

                CertificatesOnVesselCountList = new SpecialisedObservableCollection<CertificateOnVesselDetailGraphList>(resouceditems);

            }
        }

        async Task GetVesselDetailsCompanyId()
        {
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            List<ReplicatingVesselDetailsResponse> response = null;

            // Without a side filter the company id is null and is sent that way.
            string _companyId = SideFilter != null ? SideFilter.SelectedOfficeId : null;

            ReplicatingVesselDetailsRequest request = new ReplicatingVesselDetailsRequest()
            {
                CompanyId = _companyId,
                IsVesselStartedReplicating = true
            };

            AddIsBusy();

            try
            {
                response = await VMService.DataService.ReplicationCoreAPI.GetReplicatingVesselDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty result leaves both _vesselIds and the certificate graph as they
            // were.
            if (response != null && response.Any())
            {
                _vesselIds = new List<string>();
                foreach (var item in response)
                {
                    _vesselIds.Add(item.VesselId);
                }
                // The certificate call releases and replaces the shared token again, so it runs
                // under a token of its own.
                await GetCertificatesOnVesselCount();
            }
        }

        private void NavigateToPackageListing(ReplicationRoomDetailListViewModel pendingCountObject)
        {
            // Needs a clicked row and a selected count type, or nothing happens. Every request
            // uses the OutOfReplication status and the row's SiteId.
            if (pendingCountObject != null && CourrentSelectedCountType != null && CourrentSelectedCountType.SelectedCountType != null)
            {
                PackageDetailRequest packageDetailRequest = new PackageDetailRequest()
                {
                    SiteId = pendingCountObject.SiteId,
                    PackageOutStatus = PackageOutStatus.OutOfReplication
                };

                // The first three count types map to the Report package type and the next three to
                // Master. Any other count type leaves PackageType at its default value.
                if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.PreparedFilesCount
                                                                  || CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.SkippedFilesCount
                                                                  || CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.RoomsOutOfReplicationForMoreThan1Day)
                    packageDetailRequest.PackageType = PackageType.Report;
                else if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.TodayDownloadedFilesCount
                         || CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.TodayInstalledFilesCount
                         || CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.VesselNotInstalled3rdParty)
                    packageDetailRequest.PackageType = PackageType.Master;

                // The subtype pairs one type from each group: PreparedFilesCount gives Report with
                // Create, TodayInstalledFilesCount gives Master with Append, and
                // VesselNotInstalled3rdParty gives Master with Dispose. Unlisted count types leave
                // PackageSubType at its default.
                if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.PreparedFilesCount
                                                                      || CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.TodayDownloadedFilesCount)
                    packageDetailRequest.PackageSubType = PackageSubType.Create;
                else if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.SkippedFilesCount
                         || CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.TodayInstalledFilesCount)
                    packageDetailRequest.PackageSubType = PackageSubType.Append;
                else if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.RoomsOutOfReplicationForMoreThan1Day
                        || CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.VesselNotInstalled3rdParty)
                    packageDetailRequest.PackageSubType = PackageSubType.Dispose;

                VMService.ModuleNavigationService.DatabaseReplication.NavigateToSiteWisePackageHubView(NavigationContext, packageDetailRequest, pendingCountObject.VesselId, pendingCountObject.VesselName);
            }
        }

        /// <summary>
        /// Runs Initialise again, which recreates the collections, the context menu and the
        /// selected count type. The existing side filter is kept, along with its single
        /// subscription.
        /// </summary>
        public void RefreshRelicationDashboard()
        {
            Initialise();
        }

        #endregion

    }
}
