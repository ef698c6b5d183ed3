/*
 * Base classes for dashboard tiles that refresh when RefreshDashboardContentEvent is published.
 * The non-generic class subscribes during construction and stores each payload as Parameter. The
 * generic class casts that payload to T and hands it to a typed Refresh overload before the base
 * class stores it.
 */
using Microsoft.Practices.Prism.PubSubEvents;
using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;

namespace EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels
{
    public abstract class BaseTileViewModel : BaseViewModel
    {
        private readonly IEventAggregator _eventAggregator;
        private object _parameter;
        public object Parameter { get { return _parameter; } set { Set(() => Parameter, ref _parameter, value); } }

        /// <summary>
        /// Earlier records for this class name are cleared first, and then the new subscription is
        /// recorded under the same type name and class name so the next instance can clear it.
        /// Initialise is a virtual call made from this constructor, so overrides run before the
        /// derived constructor body.
        /// </summary>
        public BaseTileViewModel(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            string vmName = this.GetType().Name;
            _eventAggregator.GetEvent<RefreshDashboardContentEvent>().ClearAllSubscriptions(vmName);
            var refreshEvent = eventAggregator.GetEvent<RefreshDashboardContentEvent>().Subscribe(Refresh);
            AddEventAggregatorDetails("RefreshDashboardContentEvent", vmName, refreshEvent);
            Initialise();
        }
        public virtual void Initialise()
        {
        }

        public virtual void Refresh(object parameter)
        {
            // Writes the field directly, so no change notification is raised for Parameter here.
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
        /// <summary>
        /// Hides the base Parameter with a typed view; if the stored value is not a T, the getter
        /// throws InvalidCastException.
        /// </summary>
        public new T Parameter
        {
            get { return (T)base.Parameter; }
            set
            {
                base.Parameter = value;
                RaisePropertyChanged<T>(() => Parameter);
            }
        }

        public BaseTileViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
        }

        /// <summary>
        /// Sealed so subclasses override the typed overload instead. The typed Refresh runs before
        /// the value is stored, so inside it Parameter still holds the previous payload.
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
}
