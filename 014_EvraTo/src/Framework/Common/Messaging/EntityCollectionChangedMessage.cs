/*
 * Carries a sequence of T, a ChangeTypes value and a context id as an MVVM Light message; all
 * three are readonly and set once in the constructor.
 */
namespace EvraTo.Framework.Common.Messaging
{
    using System.Collections.Generic;
    using GalaSoft.MvvmLight.Messaging;

    public class EntityCollectionChangedMessage<T> : MessageBase
    {
        private readonly IEnumerable<T> _entities;

        private readonly ChangeTypes _changeType;

        private readonly string _contextId;

        public IEnumerable<T> Entities 
        { 
            get
            {
                return this._entities;
            } 
        }

        public ChangeTypes ChangeType
        {
            get
            {
                return this._changeType;
            }
        }

        public string ContextId
        {
            get
            {
                return this._contextId;
            }
        }

        /// <summary>
        /// The sequence is stored without being enumerated, so a deferred query runs again each
        /// time a receiver enumerates Entities, and a null sequence passes through as null.
        /// </summary>
        public EntityCollectionChangedMessage(IEnumerable<T> entities, ChangeTypes changeType, string contextId)
        {
            this._entities = entities;
            this._changeType = changeType;
            this._contextId = contextId;
        }
    }
}
