using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModels
{
    /// <summary>
    /// Base Model refering
    /// </summary>
    public abstract class BaseTileViewModel : BaseViewModel
    {
        /// <summary>
        /// Set only by the event aggregator constructor; it stays null for the other two
        /// constructors.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;

        /// <summary>
        /// Gets or sets the Parameter.
        /// </summary>
        /// <value>
        /// The Parameter.
        /// </value>
        
        private object _parameter;
        public object Parameter
        {
            get => _parameter;
            set => Set(() => Parameter, ref _parameter, value);
        }
        /// <summary>
        /// Unlike the event aggregator constructor, this one does not call Initialise.
        /// </summary>
        public BaseTileViewModel()
        {
            
        }
        /// <summary>
        /// Initialises a new instance of the <see cref="BaseTileViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext"></param>
        public BaseTileViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="BaseTileViewModel"/> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        public BaseTileViewModel(IEventAggregator eventAggregator)
        {
            // Assigned before Initialise so that overrides can use it.
            _eventAggregator = eventAggregator;

            // Virtual call from the constructor, so an override runs before the derived
            // constructor body.
            Initialise();
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        public virtual void Initialise()
        {
        }


        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public virtual void Refresh(object parameter)
        {
            // Writes the field directly, so no Parameter change notification is raised.
            _parameter = parameter;
        }

        /// <summary>
        /// Clean up
        /// </summary>
        public override void Cleanup()
        {
            // Cleared before base cleanup so the tile no longer holds the last parameter.
            _parameter = null;

            base.Cleanup();
        }
    }
}
