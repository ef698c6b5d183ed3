namespace EvraTo.Framework.Common.Messaging
{
    using GalaSoft.MvvmLight.Messaging;
    /// <summary>
    /// Tells the views of one navigation context which item was selected; receivers compare
    /// ContextId with their own navigation context's ID. AdditionalInfo carries whatever else the
    /// sender wants the receiver to know (null when nothing).
    /// </summary>
    public class SelectionMessage<T> : MessageBase
    {
        private readonly T _selectedItem;

        private readonly string _contextId;

        private readonly object _additionalInfo;

        public T SelectedItem
        {
            get
            {
                return this._selectedItem;
            }
        }

        public string ContextId
        {
            get
            {
                return this._contextId;
            }
        }

        public object AdditionalInfo
        {
            get
            {
                return this._additionalInfo;
            }
        }

        public SelectionMessage(T selectedItem, string contextId)
            : this(selectedItem, contextId, null)
        {
        }

        public SelectionMessage(T selectedItem, string contextId, object additionalInfo)
        {
            this._selectedItem = selectedItem;
            this._contextId = contextId;
            this._additionalInfo = additionalInfo;
        }
    }
}
