/*
 * Base for dashboard tiles that decide for themselves when to reload. An incoming
 * DashboardContentParameters is compared with the tile's stored filter state, and the
 * parameterless Refresh is called only if something changed or enough time has passed. A vessel
 * list can be loaded, and once the first reload has happened, any property change on that list
 * also triggers a reload.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Enums.Common;
using System.Linq;
using Microsoft.Practices.Prism.PubSubEvents;

namespace EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels
{
    public abstract class TileViewModel : BaseTileViewModel<DashboardContentParameters>
    {
        public VesselListViewModel VesselList { get; private set; }
        public string SelectedId { get; set; }
        public int TypeId { get; set; }
        public QueryParameterType ParameterType { get; set; }
        public int? TabIndex { get; set; }
        public int? FilterIndex { get; set; }
        public string AdditionalProperty { get; set; }
        /// <summary>
        /// Starts true so the first vessel list load triggers a reload; the base parameterless
        /// Refresh sets it to false, after which vessel list changes take over.
        /// </summary>
        bool _refresh = true;
        /// <summary>
        /// Lets the tile ignore parameters aimed at another tile's view key.
        /// </summary>
        string _viewKey;
        /// <summary>
        /// Time of the last reload, used for throttling. It starts at DateTime.MinValue, so the
        /// one-minute rule always forces the first reload.
        /// </summary>
        public DateTime Refreshed;
        bool _allowAllVessels;

        public TileViewModel(IEventAggregator eventAggregator,string viewKey, bool allowAllVessels = true) : base(eventAggregator)
        {
            _viewKey = viewKey;
            _allowAllVessels = allowAllVessels;
        }

        /// <summary>
        /// Builds a fresh vessel list and selects its first option, which is the All Vessels entry
        /// when that entry is allowed. The change handler is attached only after that selection, so
        /// the initial selection does not trigger a reload by itself.
        /// </summary>
        private async Task InitialiseVesselList()
        {
            VesselList = new VesselListViewModel();
            await VesselList.LoadVesselOptions(_allowAllVessels);
            VesselList.SelectedVesselOption = VesselList.VesselOptions.First();
            VesselList.PropertyChanged += VesselList_PropertyChanged;

            if (_refresh)
            {
                Refreshed = System.DateTime.Now;
                Refresh();
            }                
        }
        
        public async Task RefreshVessels()
        {
            // Detaches the handler from the old list before a new one is built, so the old list
            // can no longer trigger reloads.
            if (VesselList != null) VesselList.PropertyChanged -= VesselList_PropertyChanged;
            InitialiseVesselList();
        }

        /// <summary>
        /// Reacts to any property change on the vessel list, including a new selection, but only
        /// after the first reload has cleared _refresh.
        /// </summary>
        private void VesselList_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!_refresh)
            {
                Refreshed = System.DateTime.Now;
                Refresh();
            }
        }

        /// <summary>
        /// Derived tiles override this to reload their data; the base body clears _refresh, which
        /// lets the vessel list handler trigger reloads.
        /// </summary>
        public virtual void Refresh()
        {
            _refresh = false;
        }
        public virtual void SetDefaultZoomLevel()
        {
        }

        public virtual void SetDefaultVesselPosition(DashboardContentParameters parameter)
        {
        }
        
        public override void Initialise()
        {
            base.Initialise();
        }

        /// <summary>
        /// Called from the sealed Refresh(object) before Parameter is updated, so Parameter still
        /// holds the previous payload here. Nothing is awaited, so the whole body runs
        /// synchronously.
        /// </summary>
        public override async void Refresh(DashboardContentParameters parameter)
        {
            _refresh = false;
            int refreshSeconds = 5;

            // Runs for every call, including a null parameter and parameters meant for other
            // tiles.
            SetDefaultVesselPosition(parameter);

            // An empty or missing ViewKey addresses every tile, while a set ViewKey addresses only
            // the tile with that key. A null parameter goes straight to the zoom reset.
            if (parameter != null && (string.IsNullOrEmpty(parameter.ViewKey) || parameter.ViewKey == _viewKey) )
            {
                if (parameter.NavigationContext != null)
                {
                    HookContext(parameter.NavigationContext);
                }

                // Any change in filter id or parameter type forces a reload and stores the new
                // value.
                if (SelectedId != parameter.SelectedFilterId)
                {
                    SelectedId = parameter.SelectedFilterId;
                    _refresh = true;
                }
                if (ParameterType != parameter.ParameterType)
                {
                    ParameterType = parameter.ParameterType;
                    _refresh = true;
                }

                // TabIndex, FilterIndex and AdditionalProperty count only when the parameter
                // carries a value; a null there keeps the tile's current value.
                if (parameter.TabIndex.HasValue && TabIndex != parameter.TabIndex)
                {
                    _refresh = true;
                    TabIndex = parameter.TabIndex;
                }
                if (parameter.FilterIndex.HasValue && FilterIndex != parameter.FilterIndex)
                {
                    _refresh = true;
                    FilterIndex = parameter.FilterIndex;
                }

                if (parameter.AdditionalProperty != null && AdditionalProperty != parameter.AdditionalProperty)
                {
                    _refresh = true;
                    AdditionalProperty = parameter.AdditionalProperty;
                }

                // A reload is forced when the last one was over a minute ago. Otherwise, with
                // IsAlwaysRefresh, it is forced when the last one was over refreshSeconds ago. For
                // example, 30 seconds ago forces a reload, but 3 seconds ago does not.
                if (Refreshed < DateTime.Now.AddMinutes(-1))//just to avoid refreshing too quickly
                {
                    _refresh = true;
                }
                else if(parameter.IsAlwaysRefresh && Refreshed < DateTime.Now.AddSeconds(-refreshSeconds)) // resfreshes charts every 5 seconds after initial render
                {
                    _refresh = true;
                }


                if (_refresh)
                {
                    Refreshed = DateTime.Now;
                    Refresh();
                }
            }
            //Always to set the default zoom level after refresh navigation workaround only
            SetDefaultZoomLevel();
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // The handler is removed before the vessel list cleans up, so changes made during that
            // cleanup cannot reach VesselList_PropertyChanged.
            if (VesselList != null)
            {
                VesselList.PropertyChanged -= VesselList_PropertyChanged;
                VesselList.Cleanup();
                VesselList = null;
            }

            base.Cleanup();
        }
    }
}
