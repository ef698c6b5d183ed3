/*
 * Runs the Merge Data screen for one vessel. Each navigation refresh reads the vessel id from the
 * parameter, reloads the vessel header, and then builds five tab view models. Every tab is given
 * that id, and all five are gathered into the Items tab collection. The id sits in a field that
 * all three steps read, so RefreshAsync must keep them in that order. Cleanup clears the id,
 * releases the header, the tab collection and three of the tabs, and then calls the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData
{
    /// <summary>
    /// Start Merge Data View Model
    /// </summary>
    public class MergeDataNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Vessel id taken from the navigation parameter. Both the header reload and every tab
        /// constructor read it, so it must be set before either runs.
        /// </summary>
        private string _vesselId;
        private MergeDataComponentsTabViewModel _mergeDataComponentsTab;
        private MergeDataJobsTabViewModel _mergeDataJobsTab;
        private MergeDataNewMakersTabViewModel _mergeDataNewMakers;
        private MergeDataNewModelTabViewModel _mergeDataNewModel;
        private MergeDataNewDesignerTabViewModel _mergeDataNewDesignerTab;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets and sets the Vessel Header Detail.
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { base.Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// Created on the first refresh and reused by later ones; only its VesselId changes between
        /// reloads.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        /// <summary>
        /// Gets and set the tab collection
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { base.Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Replaced by a newly built collection on every refresh.
        /// </summary>
        private TabCollectionViewModel _items;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for Start Merge Data View Model
        /// </summary>
        public MergeDataNavigationViewModel()
            : base(
                "Merge Data",
                "Merge Data",
                new ResourceIcon("MergeGeometry"))
        {
            if (this.IsInDesignMode)
            {
            }
        }
        #endregion

        #region Commands Execute

        //Cleanup Resource
        public override void Cleanup()
        {
            // Each child that has its own Cleanup is cleaned and then nulled. base.Cleanup runs
            // last, after the local references are released.
            if (_vesselId != null)
            {
                _vesselId = null;
            }

            if (_mergeDataJobsTab != null)
            {
                _mergeDataJobsTab.Cleanup();
                _mergeDataJobsTab = null;
            }

            if (_mergeDataNewModel != null)
            {
                _mergeDataNewModel.Cleanup();
                _mergeDataNewModel = null;
            }

            if (_mergeDataNewDesignerTab != null)
            {
                _mergeDataNewDesignerTab.Cleanup();
                _mergeDataNewDesignerTab = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }

        #endregion

        #region Refresh Override Method

        /// <summary>
        /// Refresh and extract parameter passed from navigation
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public async override Task RefreshAsync(object parameter)
        {
            // Must run first, because the header reload and the tab constructors both read the
            // _vesselId set here.
            ExtractParameters(parameter);

            // Awaited so the tabs are created only after the header detail has finished loading.
            await GetVesselHeaderDetail();

            // Builds new tab view models on every call, so a refresh with another vessel id gives
            // tabs bound to that id.
            InitialiseTabs();
 
        }

        /// <summary>
        /// If the passed parameter is converted to VesselId
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type, or null, fails this test and leaves _vesselId with
            // its previous value, which is null on the first refresh.
            if (parameter is MarineMaintenanceParameter)
            {
                var param = parameter as MarineMaintenanceParameter;

                if (param != null)
                {
                    _vesselId = param.VesselId;
                }
            }
        }

        /// <summary>
        /// To get a vessel header details
        /// async
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                // Built with this view model's navigation context and ID the first time only.
                VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
            }

            // The id is assigned before RefreshDetail, so the reload uses the vessel from the
            // current parameter.
            VesselHeaderDetail.VesselId = _vesselId;
            // The busy state is raised before the header reload is awaited and removed once it
            // completes.
            this.AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Initialise Merge Data tabs; views
        /// </summary>
        private void InitialiseTabs()
        {
            // Each tab receives the navigation context and the vessel id as they stand at this
            // point.
            _mergeDataComponentsTab = new MergeDataComponentsTabViewModel(this.NavigationContext, _vesselId);
            _mergeDataJobsTab = new MergeDataJobsTabViewModel(this.NavigationContext, _vesselId);

            _mergeDataNewMakers = new MergeDataNewMakersTabViewModel(this.NavigationContext, _vesselId);
            _mergeDataNewModel = new MergeDataNewModelTabViewModel(this.NavigationContext, _vesselId);
            _mergeDataNewDesignerTab = new MergeDataNewDesignerTabViewModel(this.NavigationContext, _vesselId);

            // Tabs are passed in this order: components, jobs, new makers, new model, new
            // designer. Assigning through the property setter lets bindings see the new
            // collection.
            Items = new TabCollectionViewModel(
                this.NavigationContext,
                _mergeDataComponentsTab,
                _mergeDataJobsTab,
                _mergeDataNewMakers,
                _mergeDataNewModel,
                _mergeDataNewDesignerTab
                );
        }

        #endregion
    }
}
