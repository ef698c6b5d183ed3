using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.Module.Patterns.ListDetailView
{
    /// <summary>
    /// Tells the list-detail page which item the side list selected.
    /// </summary>
    internal interface ISideList
    {
        event Action<object> SelectionChanged;
    }

    /// <summary>
    /// The side list of a list-detail page: it loads its items page by page for the page's
    /// parameter and reports the selected item, whose detail the page shows.
    /// </summary>
    public abstract class SideListViewModel<T> : BaseScrollCollection<T>, INavigationChildCollection, ISideList
        where T : IScrollItem, new()
    {
        object INavigationChildCollection.this[int index] => this[index];

        #region Fields

        private string _title;
        private object _parameter;
        private MenuItem _actions;
        private Action<object> _selectionChanged;

        #endregion

        #region Constructors

        protected SideListViewModel(INavigationContext navigationContext, string title = null, bool enableFirstResultDefaultSelection = false)
            : base(navigationContext, enableFirstResultDefaultSelection)
        {
            _title = title;
            Messenger.Default.Register<EntityChangedMessage<T>>(this, OnEntityChanged);
        }

        /// <summary>
        /// The design-time side list, on the design navigation context.
        /// </summary>
        protected SideListViewModel()
            : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion

        /// <summary>
        /// Keeps the page address of the current view on the context.
        /// </summary>
        protected void SetURL(PageSourceParameters parameters)
        {
            if (NavigationContext != null)
            {
                NavigationContext.PageSourceDetails = parameters;
            }
        }

        #region Properties

        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        /// <summary>
        /// The parameter the list was last refreshed with; GetItems receives it.
        /// </summary>
        public object Parameter
        {
            get { return _parameter; }
            protected set { _parameter = value; }
        }

        /// <summary>
        /// The actions of the list (its menu), as CreateActions made them.
        /// </summary>
        public MenuItem Actions
        {
            get { return _actions; }
            protected set { Set(() => Actions, ref _actions, value); }
        }

        /// <summary>
        /// True when the user's modules include the daughter craft module.
        /// </summary>
        public bool IsDaughterCraftApplicable => VMService.ModuleService.GetModule(EvraTo.Framework.Common.ModuleNavigation.Vessel.Constants.DaughterModuleName) != null;

        #endregion

        #region Items

        /// <summary>
        /// Loads one page of items for the parameter.
        /// </summary>
        protected abstract Task<ScrollResult<List<T>>> GetItems(PagedRequest request, object parameter, CancellationToken token);

        protected sealed override Task<ScrollResult<List<T>>> GetItems(PagedRequest request, CancellationToken token)
        {
            return GetItems(request, _parameter, token);
        }

        /// <summary>
        /// Loads the group summaries of a grouped list for the parameter; a list that offers
        /// grouping overrides it.
        /// </summary>
        protected virtual Task<List<GroupedItemSummary>> GetGroups(GroupInfo item, object parameter, CancellationToken token)
        {
            throw new NotImplementedException("GetGroups() must be overridden if grouping is required");
        }

        protected sealed override Task<List<GroupedItemSummary>> GetGroups(GroupInfo item, CancellationToken token)
        {
            return GetGroups(item, _parameter, token);
        }

        /// <summary>
        /// The actions of the list; none by default.
        /// </summary>
        protected virtual MenuItem CreateActions()
        {
            return null;
        }

        /// <summary>
        /// An item of this list saved in the same navigation context: created or updated.
        /// </summary>
        private void OnEntityChanged(EntityChangedMessage<T> message)
        {
            if (message == null || (NavigationContext != null && message.ContextId != NavigationContext.ID))
            {
                return;
            }

            if (message.ChangeType == ChangeTypes.Created)
            {
                EntityCreated(message.Entity);
            }
            else if (message.ChangeType == ChangeTypes.Updated)
            {
                EntityUpdated(message.Entity);
            }
        }

        /// <summary>
        /// Called when the detail pane saved a new item of this list.
        /// </summary>
        protected virtual void EntityCreated(T item)
        {
            Refresh();
        }

        /// <summary>
        /// Called when the detail pane saved a change to an item of this list.
        /// </summary>
        protected virtual void EntityUpdated(T item)
        {
        }

        #endregion

        #region Selection

        event Action<object> ISideList.SelectionChanged
        {
            add { _selectionChanged += value; }
            remove { _selectionChanged -= value; }
        }

        /// <summary>
        /// Reports the new selection to the page, which refreshes its detail with it.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();
            _selectionChanged?.Invoke(SelectedItem);
        }

        #endregion

        #region INavigationChild

        public virtual void Initialise()
        {
            Actions = CreateActions();
        }

        /// <summary>
        /// Keeps the parameter and reloads the list from its first page.
        /// </summary>
        public virtual void Refresh(object parameter)
        {
            _parameter = parameter;
            Refresh();
        }

        void INavigationChildCollection.Add(object item)
        {
            Add((T)item);
        }

        bool INavigationChildCollection.Contains(object item)
        {
            return item is T entry && Contains(entry);
        }

        void INavigationChildCollection.Remove(object item)
        {
            if (item is T entry)
            {
                Remove(entry);
            }
        }

        #endregion

        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<T>>(this, OnEntityChanged);
            _selectionChanged = null;

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            _parameter = null;
            base.Cleanup();
        }

        /// <summary>
        /// The item selected before the current one; a side list may also set it itself, to
        /// restore that selection after a reload.
        /// </summary>
        public new T PreviousSelectedItem
        {
            get { return _previousSelectedItem; }
            set { _previousSelectedItem = value; }
        }

        /// <summary>
        /// The messenger the list sends its messages through, as a view model's own.
        /// </summary>
        protected IMessenger MessengerInstance
        {
            get { return Messenger.Default; }
        }
    }
}
