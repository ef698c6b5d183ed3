/*
 * Base classes for dashboard tiles that react to RefreshDashboardContentEvent. BaseTileViewModel
 * subscribes on construction and unsubscribes in Cleanup. The generic layer casts each payload to
 * T and passes it to a typed Refresh before storing it as Parameter. TileViewModel adds a vessel
 * selector and decides when a tile must reload: a matching event reloads only if the vessel, tab,
 * filter or extra property changed, or the last load is over four minutes old. Its _refresh flag
 * keeps one event from causing two reloads.
 */
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Shared.Events;
using EvraTo.Contracts.DtoClasses;
using System.Linq;
using GalaSoft.MvvmLight;
using System.Threading.Tasks;
using System;
using System.Data;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Shared.ViewModels
{
    public abstract class BaseTileViewModel : BaseViewModel
    {
        private readonly IEventAggregator _eventAggregator;
        
        private object _parameter;
        public object Parameter
        {
            get { return _parameter; }
            set { Set(() => Parameter, ref _parameter, value); }
        }

        /// <summary>
        /// Initialise runs inside this constructor, so overrides execute before any derived
        /// constructor body. In TileViewModel, _viewKey and VesselList are not yet set at that
        /// point.
        /// </summary>
        public BaseTileViewModel(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            _eventAggregator.GetEvent<RefreshDashboardContentEvent>().Subscribe(Refresh);
            Initialise();
        }
        
        public virtual void Initialise()
        {

        }

        public virtual void Refresh(object parameter)
        {
            _parameter = parameter;
        }

        public override void Cleanup()
        {
            _eventAggregator.GetEvent<RefreshDashboardContentEvent>().Unsubscribe(Refresh);
            _parameter = null;
            base.Cleanup();
        }
    }
    
    public abstract class BaseTileViewModel<T> : BaseTileViewModel where T : class
    {
        public new T Parameter
        {
            // This is a hard cast: a stored object of another type throws InvalidCastException,
            // while null passes through.
            get { return (T)base.Parameter; }
            set
            {
                base.Parameter = value;
                RaisePropertyChanged(() => Parameter);
            }
        }

        public BaseTileViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
        }
        
        /// <summary>
        /// The typed overload runs first and the payload is stored afterwards, so inside Refresh(T)
        /// Parameter still returns the previous payload. If that override is async, storing happens
        /// as soon as it first awaits.
        /// </summary>
        public sealed override void Refresh(object parameter)
        {
            Refresh((T)parameter);
            base.Refresh(parameter);
        }

        public virtual void Refresh(T parameter)
        {
            
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
    
    public abstract class TileViewModel : BaseTileViewModel<DashboardContentParameters>
    {
        private string _viewKey;

        private bool _allowAllVessels;

        public DateTime Refreshed;

        public VesselListViewModel VesselList { get; private set; }

        public int? TabIndex { get; set; }

        public int? FilterIndex { get; set; }
        
        public string AdditionalProperty { get; set; }
        
        /// <summary>
        /// Starts true so that the first finished vessel load calls Refresh(). It is cleared by
        /// Refresh() and set true while an event applies changes, which mutes
        /// VesselList_PropertyChanged.
        /// </summary>
        private bool _refresh = true;

        /// <summary>
        /// InitialiseVesselList is started but not awaited, so the constructor returns while
        /// vessels are still loading. This is why Refresh(DashboardContentParameters) polls for the
        /// list.
        /// </summary>
        public TileViewModel(IEventAggregator eventAggregator, string viewKey, bool allowAllVessels = true) : base(eventAggregator)
        {
            _viewKey = viewKey;
            _allowAllVessels = allowAllVessels;
            InitialiseVesselList();
        }

        private async Task InitialiseVesselList()
        {
            VesselList = new VesselListViewModel();

            await VesselList.LoadVesselOptions(_allowAllVessels);

            // At least one option is required: a null or empty VesselOptions makes First throw.
            // Selecting before subscribing stops this initial choice from firing
            // VesselList_PropertyChanged.
            VesselList.SelectedVesselOption = VesselList.VesselOptions.First();

            VesselList.PropertyChanged += VesselList_PropertyChanged;

            if (_refresh)
            {
                Refreshed = DateTime.Now;
                Refresh();
            }
        }

        public async Task RefreshVessels()
        {
            if (VesselList != null)
                VesselList.PropertyChanged -= VesselList_PropertyChanged;
            // Builds a fresh list. Since _refresh is normally false after the first load,
            // reloading vessels does not itself call Refresh(); only later selection changes do.
            InitialiseVesselList();
        }

        private void VesselList_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any VesselList property change reloads the tile, except while an event has _refresh
            // set true, so each event leads to at most one Refresh().
            if (!_refresh)
            {
                Refreshed = DateTime.Now;
                Refresh();
            }
        }

        public virtual void Refresh()
        {
            // Overrides must call this base. Otherwise _refresh stays true and user vessel changes
            // are ignored by VesselList_PropertyChanged.
            _refresh = false;
        }

        public override void Initialise()
        {
            base.Initialise();
        }

        public override async void Refresh(DashboardContentParameters parameter)
        {
            // Cleared first, which also makes a pending first load in InitialiseVesselList skip
            // its own Refresh(), even when this parameter targets another view.
            _refresh = false;
            if (parameter != null)
            {
                if (string.IsNullOrEmpty(parameter.ViewKey) || parameter.ViewKey == _viewKey)
                {
                    // Waits in 250 ms steps until the list exists. If the service returned null,
                    // VesselOptions stays null and the wait continues.
                    while ((VesselList == null) || (VesselList.VesselOptions == null))
                    {
                        await Task.Delay(250);
                    }
                    
                    var selection = VesselList.VesselOptions.Where(x => x.VesselId == parameter.VesselId).FirstOrDefault();
                    if ((selection != null) && (VesselList.SelectedVesselOption != selection))
                    {
                        _refresh = true;
                        VesselList.SelectedVesselOption = selection;
                    }

                    // A null value keeps the current setting. For example, TabIndex 2 with an
                    // incoming 2 changes nothing, while an incoming 3 sets it and marks a reload.
                    if ((parameter.TabIndex != null) && (this.TabIndex != parameter.TabIndex))
                    {
                        _refresh = true;
                        TabIndex = parameter.TabIndex;
                    }

                    if ((parameter.FilterIndex != null) && (FilterIndex != parameter.FilterIndex))
                    {
                        _refresh = true;
                        FilterIndex = parameter.FilterIndex;
                    }

                    if ((parameter.AdditionalProperty != null) && (AdditionalProperty != parameter.AdditionalProperty))
                    {
                        _refresh = true;
                        AdditionalProperty = parameter.AdditionalProperty;
                    }

                    // Loaded at 10:00, an event at 10:05 reloads and one at 10:03 does not. A tile
                    // never refreshed still has DateTime.MinValue, so it always reloads here.
                    if (Refreshed < DateTime.Now.AddMinutes(-4))
                    {
                        _refresh = true;
                    }
                    
                    if (_refresh)
                    {
                        Refreshed = DateTime.Now;
                        Refresh();
                    }
                }
            }
            // This resolves to the empty typed Refresh(T). The payload is stored by the sealed
            // Refresh(object) once this async method first awaits or returns.
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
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
