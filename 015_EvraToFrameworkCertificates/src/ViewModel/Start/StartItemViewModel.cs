/*
 * Drives the detail pane for a selected certificate summary item. Refresh stores the incoming
 * CertificateSummaryItemViewModel and reports it through SelectedItemChanged. It then starts a
 * header reload without awaiting it, runs the base refresh, and selects the certificates tab while
 * handing it the same parameter. The header reload sets IsVisible from the menu item type and runs
 * two loads in parallel: one fills the vessel's next position and the certificate statistics, the
 * other fills the vessel header detail. A "RefreshCertificateHeaderToken" message reruns the
 * reload with the last stored parameter, and Cleanup unregisters that handler and tears down every
 * child view model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Certificates.ViewModel.Start.Audit;
using EvraTo.Framework.Certificates.ViewModel.Start.Attachments;
using EvraTo.Framework.Certificates.ViewModel.Start.Details;
using EvraTo.Framework.Certificates.ViewModel.Start.Timeline;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;

namespace EvraTo.Framework.Certificates.ViewModel.Start
{
    public class StartItemViewModel : DetailViewModel<CertificateSummaryItemViewModel>
    {
        /// <summary>
        /// Invoked by Refresh with the new parameter, which is null when the argument is not a
        /// CertificateSummaryItemViewModel. Cleanup clears it.
        /// </summary>
        public Action<CertificateSummaryItemViewModel> SelectedItemChanged;
        /// <summary>
        /// Last parameter given to Refresh. RefeshHeader reuses it, GetVesselHeaderDetail reads its
        /// OnSelectedCraftChanged, and Cleanup cleans it up.
        /// </summary>
        private CertificateSummaryItemViewModel _parameter;

        /// <summary>
        /// Also written directly by GetVesselHeaderDetail, bypassing Set, so those writes raise no
        /// VesselId change notification.
        /// </summary>
        private string _vesselId;
        private CompanyVesselBudget _companyVesselBudgetSummary;
        private VesselPostionViewModel _vesselNextPosition;
        private SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel> _certificateSummaryStatistics;
        public string VesselId
        {
            get
            {
                return _vesselId;
            }

            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }
        public CompanyVesselBudget CompanyVesselBudgetSummary
        {
            get
            {
                return _companyVesselBudgetSummary;
            }

            set
            {
                Set(() => CompanyVesselBudgetSummary, ref _companyVesselBudgetSummary, value);
            }
        }

        public VesselPostionViewModel VesselNextPosition
        {
            get
            {
                return _vesselNextPosition;
            }
            set
            {
                // Set returns true only when the value actually changes. RemainingDaysStatus is
                // derived from this property, so bindings to it are refreshed on the same change.
                if (Set(() => VesselNextPosition, ref _vesselNextPosition, value))
                {
                    RaisePropertyChanged(() => RemainingDaysStatus);
                }
            }
        }
        public SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel> CertificateSummaryStatistics
        {
            get
            {
                return _certificateSummaryStatistics;
            }

            set
            {
                Set(() => CertificateSummaryStatistics, ref _certificateSummaryStatistics, value);
            }
        }

        /// <summary>
        /// Derived text, for example 0 or -2 days gives "Arrived", 1 gives "1 Day to go", and 5
        /// gives "5 Days to go". It is empty when there is no position or the position has no
        /// entity.
        /// </summary>
        public string RemainingDaysStatus
        {
            get
            {
                if (VesselNextPosition != null && VesselNextPosition.Entity != null)
                {
                    return VesselNextPosition.Entity.RemainingDaysforArrival <= 0 ? "Arrived" : VesselNextPosition.Entity.RemainingDaysforArrival == 1 ? string.Format("{0} Day to go", VesselNextPosition.Entity.RemainingDaysforArrival) : string.Format("{0} Days to go", VesselNextPosition.Entity.RemainingDaysforArrival);
                }

                else
                    return "";
            }
        }

        private CertificatesTabViewModel _certificateTab;
        public CertificatesTabViewModel CertificateTab
        {
            get
            {
                return _certificateTab;
            }
            set
            {
                Set(() => CertificateTab, ref _certificateTab, value);
            }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }
        /// <summary>
        /// Set to false by RefreshHeaderDetails for CraftWiseCertificateCritical menu items, and to
        /// true for everything else, including a null parameter.
        /// </summary>
        private bool _isVisible;
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                Set(() => IsVisible, ref _isVisible, value);
            }
        }
        /// <summary>
        /// Builds the view model from a design context and subscribes to header refresh messages.
        /// It refreshes with an empty summary item, so the tabs and header exist at once. In design
        /// mode it also seeds one sample statistic of 12 certificates, so the designer shows a
        /// populated list.
        /// </summary>
        public StartItemViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            Messenger.Default.Register<bool>(this, "RefreshCertificateHeaderToken", RefeshHeader);
            Refresh(new CertificateSummaryItemViewModel(new CertificateSummaryItem(), NavigationContext, false, true));
            if (IsInDesignMode)
            {
                this.CertificateSummaryStatistics = new SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel>();
                this.CertificateSummaryStatistics.Add(new VesselCertificateSummaryStatResponseViewModel(new VesselCertificateSummaryStatResponse() { CertificateCount = 12, Statistic = VesselCertificateStatistic.CertificatesCount }, NavigationContext));               
            }
            
        }

        /// <summary>
        /// Only a true message triggers a reload, and it reuses the stored _parameter. The task is
        /// kept in a local and not awaited, so the handler returns straight away.
        /// </summary>
        private void RefeshHeader(bool result)
        {
            if (result)
            {
                Task regLoad = RefreshHeaderDetails(_parameter);
            }
        }

        /// <summary>
        /// Registers no messenger handler, because only the parameterless constructor subscribes to
        /// "RefreshCertificateHeaderToken".
        /// </summary>
        public StartItemViewModel(INavigationContext NavigationContext)
            : base(NavigationContext)
        {
        }


        /// <summary>
        /// The busy count is taken before the try and released in finally, so it is restored even
        /// if one of the parallel loads throws.
        /// </summary>
        private async Task RefreshHeaderDetails(CertificateSummaryItemViewModel parameter)
        {
            AddIsBusy();
            try
            {
                // The current cancellation token is replaced before each reload. Only the
                // certificate load receives the new token, and the header detail load runs without
                // it.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                if (parameter != null && parameter.MenuItem != null && parameter.MenuItem.UserMenuItemType == UserMenuItemType.CraftWiseCertificateCritical)
                {
                    IsVisible = false;
                }
                else
                {
                    IsVisible = true;
                }
                // Both loads start together, and WhenAll completes only after both have finished.
                await Task.WhenAll(RefreshCertificateDetails(parameter,token), GetVesselHeaderDetail(parameter));
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task RefreshCertificateDetails(CertificateSummaryItemViewModel parameter,CancellationToken token)
        {
            // Vessel identity and next position come from MenuItem.Identifier. A blank or missing
            // identifier clears both properties instead.
            if (parameter != null && parameter.MenuItem != null && !string.IsNullOrWhiteSpace(parameter.MenuItem.Identifier))
            {
                VesselId = parameter.MenuItem.Identifier;

                VesselPosition vesselNextposition = null;


                // A cancelled request is swallowed, which leaves the position null so the
                // placeholder below is used.
                try
                {
                    // Among the returned positions, the one with the earliest arrival date counts
                    // as the next one. An empty or failed (null) result leaves the value null and
                    // falls through to the placeholder below.
                    vesselNextposition = (await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(new string[] { parameter.MenuItem.Identifier }, token))?.OrderBy(x => x.DateOfArrival).FirstOrDefault();
                }
                catch (OperationCanceledException)
                {
                }

                // Without a position, a placeholder is built from the identifier and display text.
                // This keeps VesselNextPosition non-null whenever an identifier exists.
                VesselNextPosition = vesselNextposition != null ? new VesselPostionViewModel(vesselNextposition, base.NavigationContext) : new VesselPostionViewModel(NavigationContext, parameter.MenuItem.Identifier, parameter.MenuItem.DisplayText);
            }

            else
            {
                VesselNextPosition = null;
                VesselId = null;
            }


            //Certificate Statistics
            if (parameter != null && parameter.Entity != null && parameter.Entity.MenuItem != null)
            {
                // Stays null if the request is cancelled, which then falls into the
                // empty-collection branch.
                List<VesselCertificateSummaryStatResponse> certificateStatistics = null;

                try
                {
                    certificateStatistics = await VMService.DataService.VesselServiceCoreAPI.GetVesCertSummaryStats(parameter.MenuItem, token);
                }
                catch (OperationCanceledException)
                {
                }

                // A null or empty result still replaces the collection with a new empty one. After
                // this method finishes, CertificateSummaryStatistics is therefore never null.
                if (certificateStatistics != null && certificateStatistics.Any())
                {
                    // A fresh collection is assigned, not filled in place, so a single property
                    // change notifies bindings of the whole new list.
                    SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel> certificateSummary = new SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel>(certificateStatistics.Select(x => new VesselCertificateSummaryStatResponseViewModel(x, base.NavigationContext)).ToList());
                    this.CertificateSummaryStatistics = certificateSummary;
                }

                else
                {
                    this.CertificateSummaryStatistics = new SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel>();
                }
            }

            else
            {
                this.CertificateSummaryStatistics = new SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel>();
            }
        }

        /// <summary>
        /// Chooses the vessel id from MenuItem.Identifier when that is non-blank, otherwise from
        /// Entity.MenuItem.Identifier. When neither applies, the previous _vesselId is kept.
        /// </summary>
        private async Task GetVesselHeaderDetail(CertificateSummaryItemViewModel parameter)
        {
            // Set Vessel Id from Network tree items
            if (parameter != null && parameter.MenuItem != null && !string.IsNullOrWhiteSpace(parameter.MenuItem.Identifier))
            {
                _vesselId = parameter.MenuItem.Identifier;
            }
            else if (parameter != null && parameter.Entity != null && parameter.Entity.MenuItem != null)
            {
                _vesselId = parameter.Entity.MenuItem.Identifier;
            }

            // The header view model is created once, with this view model's ID, and reused on
            // every later refresh.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, this.ID);
            }
            //vessel header
            VesselHeaderDetail.VesselId = _vesselId;
            VesselHeaderDetail.ShowCraftDetails = true;
            // Reads the stored _parameter rather than the argument; both are the same object
            // whenever the call comes through Refresh or RefeshHeader.
            if (_parameter != null && _parameter.OnSelectedCraftChanged != null)
                VesselHeaderDetail.SelectedVesselChanged = _parameter.OnSelectedCraftChanged;
            // A second busy count covers the header refresh, on top of the one
            // RefreshHeaderDetails holds.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }
        /// <summary>
        /// Builds four tabs with the certificates tab first. That tab is also kept in
        /// CertificateTab so Refresh can pass it the parameter directly.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            CertificateTab = new CertificatesTabViewModel(NavigationContext);
            return new TabCollectionViewModel(NavigationContext,
                        CertificateTab,
                        new TimelineTabViewModel(NavigationContext),
                        new CertificatesAttachmentsTabViewModel(NavigationContext),
                        new AuditTabViewModel(NavigationContext)
                    );
        }

        /// <summary>
        /// Refresh with Parameter model
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(object parameter)
        {

            // An argument of any other type becomes null. Every downstream method treats null as
            // "clear or use defaults".
            _parameter = parameter as CertificateSummaryItemViewModel;

            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(_parameter);
            }

            // Started before base.Refresh and not awaited, so the header reload overlaps the base
            // refresh and the tab selection below.
            Task refreshHeader = RefreshHeaderDetails(parameter as CertificateSummaryItemViewModel);
            base.Refresh(parameter);
            if (this.Items != null)
            {
                // Forces the certificates tab selected after every refresh. The exact type check
                // skips subclasses of CertificatesTabViewModel.
                foreach (var item in (IEnumerable)Items)
                {
                    if (item.GetType() == typeof(CertificatesTabViewModel))
                    {
                        CertificatesTabViewModel certTab = item as CertificatesTabViewModel;
                        if (certTab != null && !certTab.IsSelected)
                        {
                            certTab.IsSelected = true;
                        }
                    }
                }
            }
            // The tab needs the same parameter so its child collection refreshes to match when
            // navigation arrives from a bookmark.
            if (CertificateTab != null)
            {
                //Refresh INavigationChildCollection correctly while bookmark using
                CertificateTab.SetNavigationParameterDetail(_parameter);
            }
        }

        /// <summary>
        /// Unregisters first so no header refresh message can start a reload while child view
        /// models are being torn down.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshCertificateHeaderToken", RefeshHeader);
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged = null;
            }

            if (_parameter != null)
            {
                _parameter.Cleanup();
                _parameter = null;
            }

            if (CompanyVesselBudgetSummary != null)
            {
                CompanyVesselBudgetSummary = null;
            }

            // Each child is cleaned up and then set to null through its property, which raises
            // change notifications. base.Cleanup runs last, after every child is released.
            if (CertificateSummaryStatistics != null)
            {
                this.CertificateSummaryStatistics.Cleanup();
                this.CertificateSummaryStatistics = null;
            }

            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }

            if (CertificateTab != null)
            {
                CertificateTab.Cleanup();
                CertificateTab = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            base.Cleanup();
        }
    }
}
