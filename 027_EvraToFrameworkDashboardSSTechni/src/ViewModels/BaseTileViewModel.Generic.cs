using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModels
{
    /// <summary>
    /// Base Model refering
    /// </summary>
    public abstract class BaseTileViewModel<T> : BaseTileViewModel where T : class
    {

        /// <summary>
        /// Gets or sets the Parameter.
        /// </summary>
        /// <value>
        /// The Parameter.
        /// </value>
        public new T Parameter
        {
            // A direct cast, so a parameter of another type throws InvalidCastException, while
            // null passes.
            get { return (T)base.Parameter; }
            set { base.Parameter = value; }
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="BaseTileViewModel"/> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        public BaseTileViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
        }

      
        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public sealed override void Refresh(object parameter)
        {
            // The typed overload runs before the base stores the parameter, so Parameter still
            // holds the previous value during it.
            Refresh((T)parameter);
            // Stores the parameter only after the typed refresh returns without throwing.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public virtual void Refresh(T parameter)
        {
        }

        /// <summary>
        /// Clean up
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
