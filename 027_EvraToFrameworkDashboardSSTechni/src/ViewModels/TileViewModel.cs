/*
 * Abstract dashboard tile whose parameter is typed as DashboardContentParameters. The base
 * constructor calls Initialise before this constructor stores the view key and all-vessels flag,
 * stamps Refreshed with local time and runs the parameterless Refresh. An object refresh is cast
 * to DashboardContentParameters, sent through the typed Refresh, then written to Parameter's
 * backing field by the base.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;
using Microsoft.Practices.Prism.PubSubEvents;


namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModels
{
    public abstract class TileViewModel : BaseTileViewModel<DashboardContentParameters>
    {
        private bool _refresh;
        private string _viewKey;
        private bool _allowAllVessels;
        public DateTime Refreshed;
        public string AdditionalProperty { get; set; }
        public int? TabIndex { get; set; }

        public int? FilterIndex { get; set; }
      
        public TileViewModel(IEventAggregator eventAggregator, string viewKey, bool allowAllVessels = true) : base(eventAggregator)
        {
            _viewKey = viewKey;
            _allowAllVessels = allowAllVessels;
            Refreshed = System.DateTime.Now;
            InitialiseVesselList();
        }

        private async Task InitialiseVesselList()
        {
            // This is a virtual call made during construction, so a derived Refresh override runs
            // before the derived constructor body.
            Refresh();
        }
        
        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        public virtual void Refresh()
        {
            _refresh = false;
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        public override void Initialise()
        {
            base.Initialise();
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async void Refresh(DashboardContentParameters parameter)
        {
            // The generic base version is empty. When this call came through Refresh(object), the
            // value is stored only after this method returns.
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
