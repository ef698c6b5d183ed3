using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity wrapper whose row a list can tick with a select-all box: IsSelectedChanged is
    /// raised when the user ticks or clears the row, not when the list sets it through
    /// UpdateIsSelectedInternally.
    /// </summary>
    public abstract class SelectableEntityWrapper<T> : BaseEntityWrapper<T>
    {
        private bool _isUpdatingIsSelectedInternally;

        protected SelectableEntityWrapper()
        {
            PropertyChanged += OnSelectablePropertyChanged;
        }

        protected SelectableEntityWrapper(T entity, INavigationContext navigationContext, bool isNew, bool isStartMarkingDirty, bool showDeleteConfirmation)
            : base(entity, navigationContext, isNew, isStartMarkingDirty, showDeleteConfirmation)
        {
            PropertyChanged += OnSelectablePropertyChanged;
        }

        public event EventHandler IsSelectedChanged;

        /// <summary>
        /// Sets IsSelected without raising IsSelectedChanged (the list's select-all).
        /// </summary>
        public void UpdateIsSelectedInternally(bool value)
        {
            _isUpdatingIsSelectedInternally = true;
            IsSelected = value;
            _isUpdatingIsSelectedInternally = false;
        }

        private void OnSelectablePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IsSelected) && !_isUpdatingIsSelectedInternally)
            {
                IsSelectedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
