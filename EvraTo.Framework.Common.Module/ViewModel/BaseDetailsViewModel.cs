using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.Module.ViewModel
{
    /// <summary>
    /// A details panel beside a list: it shows the details of the item selected in the list of the
    /// same navigation context (sent as a SelectionMessage of T). A hidden panel keeps the item and
    /// loads it when it is shown; no item resets it.
    /// </summary>
    public abstract class BaseDetailsViewModel<T> : BaseViewModel
    {
        #region Fields

        private readonly string _label;
        private readonly string _toggleLabel;
        private bool _isVisible = true;
        private MenuItem _showDetailsMenuItem;
        private bool _isRefreshPending;
        private T _entity;

        #endregion

        #region Constructors

        protected BaseDetailsViewModel()
        {
        }

        protected BaseDetailsViewModel(INavigationContext navigationContext)
            : this(navigationContext, null, null)
        {
        }

        /// <summary>
        /// label is the text that offers to show the panel, toggleLabel the text that offers to
        /// hide it.
        /// </summary>
        protected BaseDetailsViewModel(INavigationContext navigationContext, string label, string toggleLabel)
            : base(navigationContext)
        {
            _label = label;
            _toggleLabel = toggleLabel;
            Messenger.Default.Register<SelectionMessage<T>>(this, OnSelectionMessage);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Showing the panel loads the item that was selected while it was hidden.
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (Set(() => IsVisible, ref _isVisible, value))
                {
                    RaisePropertyChanged(() => Label);

                    if (value && _isRefreshPending)
                    {
                        LoadEntity();
                    }
                }
            }
        }

        /// <summary>
        /// The text of the show/hide menu: the show text while hidden, the hide text while shown.
        /// </summary>
        public string Label => _isVisible ? (_toggleLabel ?? _label) : _label;

        private bool _isEnabled = true;

        /// <summary>
        /// Whether the panel can be edited.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        /// <summary>
        /// The context menu entries of the list beside the panel: one that shows or hides it.
        /// </summary>
        public IEnumerable<MenuItem> ShowDetailsMenu
        {
            get
            {
                if (_showDetailsMenuItem == null)
                {
                    _showDetailsMenuItem = new MenuItem(NavigationContext, Label, Label, null, new RelayCommand(() =>
                    {
                        IsVisible = !IsVisible;
                        _showDetailsMenuItem.Label = Label;
                    }));
                }

                yield return _showDetailsMenuItem;
            }
        }

        /// <summary>
        /// The item whose details the panel shows.
        /// </summary>
        public T Entity
        {
            get { return _entity; }
            protected set { Set(() => Entity, ref _entity, value); }
        }

        #endregion

        #region Selection

        private void OnSelectionMessage(SelectionMessage<T> message)
        {
            if (message == null || (NavigationContext != null && message.ContextId != NavigationContext.ID))
            {
                return;
            }

            ShowEntity(message.SelectedItem);
        }

        /// <summary>
        /// Shows the item: loads it now when the panel is visible, else when it is next shown.
        /// </summary>
        public void ShowEntity(T entity)
        {
            Entity = entity;

            if (entity == null)
            {
                _isRefreshPending = false;
                ReleaseCurrentCancelationToken();
                Reset();
                return;
            }

            if (IsVisible)
            {
                LoadEntity();
            }
            else
            {
                _isRefreshPending = true;
            }
        }

        /// <summary>
        /// A later selection cancels the load of an earlier one.
        /// </summary>
        private async void LoadEntity()
        {
            _isRefreshPending = false;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                await Refresh(_entity, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the details of the item.
        /// </summary>
        protected virtual Task Refresh(T entity, CancellationToken token)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Clears the panel when no item is selected.
        /// </summary>
        protected virtual void Reset()
        {
        }

        #endregion

        public override void Cleanup()
        {
            Messenger.Default.Unregister<SelectionMessage<T>>(this, OnSelectionMessage);
            _entity = default(T);
            _isRefreshPending = false;
            base.Cleanup();
        }
    }
}
