/*
 * Base view model for a navigation target that receives a typed parameter. Assigning the parameter
 * first calls OnParameterChanging, which by default resets state and may replace the value through
 * its ref argument. It then stores and announces the value and queues Refresh on the application
 * dispatcher at background priority.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Threading;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public abstract class BaseNavigationItem<T> : BaseViewModel
    {
        private T _parameter;
        private string _title;
        private bool _isInitialised;

        public T Parameter
        {
            get { return _parameter; }
            protected set
            {
                // There is no equality check, so every assignment, even of the same value, resets
                // and schedules a refresh.
                OnParameterChanging(ref value);
                _parameter = value;
                RaisePropertyChanged(() => Parameter);
                OnParameterChanged();
            }
        }

        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        public bool IsInitialised
        {
            get { return _isInitialised; }
        }

        protected BaseNavigationItem(INavigationContext navigationContext, string title)
            : base(navigationContext)
        {
            _title = title;
        }

        protected BaseNavigationItem(string title)
            : this(null, title)
        {
        }

        public override void Cleanup()
        {
            _parameter = default(T);
            _title = null;

            base.Cleanup();
        }

        public void NavigateRefresh(T parameter)
        {
            Parameter = parameter;
            // IsInitialised becomes true as soon as the parameter is set, before the queued
            // Refresh has run.
            _isInitialised = true;
        }

        internal virtual void OnParameterChanging(ref T newValue)
        {
            Reset();
        }

        internal virtual void OnParameterChanged()
        {
            InternalRefresh();
        }

        private void InternalRefresh()
        {
            Application.Current.Dispatcher.BeginInvoke((Action)delegate
            {
                // Parameter is read when the queued call runs, so after several quick assignments
                // each queued refresh sees the latest value.
                Refresh(Parameter);
            }, DispatcherPriority.Background);
        }

        protected virtual void Reset()
        {
        }

        protected virtual void Refresh(T parameter)
        {
        }
    }
}
