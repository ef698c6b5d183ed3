/*
 * Drives the detail pane for one selected vessel database record. Refresh replaces the
 * cancellation token and loads two things at once: the vessel header, by the record's Ves_Id, and
 * the database configuration list. When both have finished, it attaches the configurations to the
 * record and only then passes the record to the base Refresh. The tab collection holds the
 * summary, details and logs tabs, and Cleanup releases the header and the configuration list
 * before the base cleanup runs.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.ViewModel;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations;
using System.Data.SqlTypes;
using CefSharp;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using EvraTo.Framework.Common.Model.PMSBuilder;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase
{
    public class PPMBuilderDatabaseStartItemViewModel
        : DetailViewModel<VesDatabaseMaintainerListDetailResponseViewModel>
    {
        /// <summary>
        /// Holds the result of the last configuration fetch; it starts as null, and a cancelled
        /// fetch leaves the previous list in place because the assignment never runs.
        /// </summary>
        private List<VesselDatabaseConfigurationResponse> _databaseConfigurations;

        VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// Created lazily on the first refresh and reused afterwards; only its VesselId changes
        /// between refreshes.
        /// </summary>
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

        #region Constructors

        /// <summary>
        /// Runtime constructor; it loads nothing, because data arrives only through Refresh.
        /// </summary>
        public PPMBuilderDatabaseStartItemViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Designer constructor; outside design mode it does nothing beyond the base call, and
        /// inside it shows one sample record.
        /// </summary>
        public PPMBuilderDatabaseStartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Initialise();
                Refresh(new VesDatabaseMaintainerListDetailResponseViewModel(new VesDatabaseMaintainerListDetailResponse
                {
                    Name = "Demo Vessel One",
                    CreatedBy = "Sample User",
                    CreatedDate = DateTime.Now,
                    DatabaseType = "Vessel Database",
                    StatusName = "Completed",
                    StatusShortCode = "C"
                }, NavigationContext.DesignContext()));
            }
        }
        #endregion Constructors

        /// <summary>
        /// Builds the tabs in the order summary, details, logs; in design mode each tab uses its
        /// parameterless constructor so it fills itself with sample data, otherwise each tab shares
        /// this view's NavigationContext.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            if (IsInDesignMode)
            {
                return new TabCollectionViewModel(NavigationContext.DesignContext(),
                    new VesselDbSummaryTabViewModel(),
                    new VesselDbDetailsTabViewModel(),
                    new VesselDbLogsTabViewModel()
                    );
            }
            return new TabCollectionViewModel(NavigationContext,
                    new VesselDbSummaryTabViewModel(NavigationContext),
                    new VesselDbDetailsTabViewModel(NavigationContext),
                    new VesselDbLogsTabViewModel(NavigationContext));
        }

        /// <summary>
        /// Declared async void, so callers cannot wait for it; the base Refresh runs only after
        /// both loads have completed.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            // A null parameter, or one of any other type, skips both loads and goes straight to
            // the base Refresh.
            var param = parameter as VesDatabaseMaintainerListDetailResponseViewModel;

            ReleaseCurrentCancelationToken();
            // Only the configuration fetch receives this token; the header load runs without one.
            CancellationToken token = CreateCurrentCancelationToken();

            if (param != null)
            {
                // WhenAll completes normally after a cancelled configuration fetch, because that
                // method swallows OperationCanceledException itself.
                await Task.WhenAll(
                        GetVesselHeaderDetailAsync(param.Ves_Id),
                        GetDatabaseConfigurationsAsync(token));

                // Assigned after both loads so that the record handed to base.Refresh already
                // carries the list; after a cancelled first fetch this is null.
                param.DatabaseConfiguration = _databaseConfigurations;
            }

            base.Refresh(parameter);
        }

        private async Task GetVesselHeaderDetailAsync(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                // The header is created on first use with this view's ID and kept for later
                // refreshes.
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;

            // The busy marker is added before the header refresh is awaited and removed after it
            // returns.
            AddIsBusy();

            await VesselHeaderDetail.RefreshDetail();

            RemoveIsBusy();
        }

        /// <summary>
        /// The finally block removes the busy marker whether the call succeeds, is cancelled or
        /// throws, so markers added and removed stay paired.
        /// </summary>
        private async Task GetDatabaseConfigurationsAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _databaseConfigurations = await VMService.DataService.SSMarinePMSBuilderAPI.GetVesselDatabaseConfiguration(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The header and the configuration list are released before base.Cleanup and nulled, so
        /// the next Refresh starts from a fresh header.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_databaseConfigurations != null)
            {
                _databaseConfigurations.Clear();
                _databaseConfigurations = null;
            }

            base.Cleanup();
        }
    }
}
