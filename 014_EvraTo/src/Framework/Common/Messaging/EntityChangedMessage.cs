/*
 * Carries one entity of type T, a ChangeTypes value and a context id as an MVVM Light message. All
 * three are readonly, set only in the constructor and passed through unchecked, so a null entity
 * or context id reaches receivers as null.
 */
namespace EvraTo.Framework.Common.Messaging
{
    using GalaSoft.MvvmLight.Messaging;
    public class EntityChangedMessage<T> : MessageBase
    {
        private readonly T _entity;

        private readonly ChangeTypes _changeType;

        private readonly string _contextId;
        
        public T Entity 
        { 
            get
            {
                return this._entity;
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

        public EntityChangedMessage(T entity, ChangeTypes changeType, string contextId)
        {
            this._entity = entity;
            this._changeType = changeType;
            this._contextId = contextId;
        }
    }
}
