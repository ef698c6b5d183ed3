/*
 * Base view model that holds one entity of type T. Replacing the entity raises change notification
 * and calls a hook. The wrapper can also broadcast an EntityChangedMessage<T> through the default
 * messenger, tagged with the navigation context's ID.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public class BaseWrapper<T> : BaseViewModel
    {
        private T _entity;

        public T Entity
        {
            get { return _entity; }
            // Notifies and calls OnEntityChanged on every assignment, even of the same value;
            // constructors write the field directly, so neither runs during construction.
            set { this._entity = value; RaisePropertyChanged("Entity"); this.OnEntityChanged(); }
        }

        public BaseWrapper(T entity) : this(entity, null) { }

        public BaseWrapper(T entity, INavigationContext context)
            : base(context)
        {
            this._entity = entity;
        }

        /// <summary>
        /// This constructor leaves Entity at default(T).
        /// </summary>
        public BaseWrapper(INavigationContext context) : base(context) { }

        protected virtual void OnEntityChanged() { }

        public void RaiseEntityChangeMessage(ChangeTypes changeType)
        {
            // Sends an empty string as the context ID when there is no navigation context.
            Messenger.Default.Send(new EntityChangedMessage<T>(Entity, changeType, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }

        public void RaiseEntityChangeMessage(ChangeTypes changeType, T entity)
        {
            Messenger.Default.Send(new EntityChangedMessage<T>(entity, changeType, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }
    }
}
