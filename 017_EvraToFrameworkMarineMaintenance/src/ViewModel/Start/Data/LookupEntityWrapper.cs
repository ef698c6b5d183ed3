/*
 * Wraps a lookup entry with two selection flags, a day-of-week number and dirty tracking, and
 * reports selection changes to the callback given to the constructor. The first assignment to
 * IsPrecautionSelected counts as the initial load and does not mark the wrapper dirty, while later
 * changes do. Cleanup drops the callback, so no further notifications are sent.
 */
using System;
using System.Runtime.CompilerServices;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class LookupEntityWrapper : LookupViewModel
    {
        #region Privates

        /// <summary>
        /// Receives this wrapper on every IsPrecautionSelected assignment and whenever
        /// IsDaySelected becomes true.
        /// </summary>
        private Action<LookupEntityWrapper> _selectedAction;
        private bool _isDirty;
        private bool _isInitialLoad;
        private bool _isPrecautionSelected;
        private bool _isDaySelected;
        private int _dayOfTheWeek;
        #endregion

        #region Public
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                Set(() => IsDirty, ref _isDirty, value);
            }
        }

        public bool IsInitialLoad
        {
            get
            {
                return _isInitialLoad;
            }
            set
            {
                Set(() => IsInitialLoad, ref _isInitialLoad, value);
            }
        }
        public bool IsPrecautionSelected
        {
            get
            {
                return _isPrecautionSelected;
            }
            set
            {
                // For example, right after construction, setting true clears IsInitialLoad without
                // marking the wrapper dirty; setting false afterwards calls AddIsDirty and sets
                // IsDirty.
                if (Set(() => IsPrecautionSelected, ref _isPrecautionSelected, value))
                {
                    if (!IsInitialLoad)
                    {
                        AddIsDirty();
                        IsDirty = true;
                    }
                }
                // Reached on every assignment, even an unchanged one, so the first assignment ends
                // the initial-load phase and the callback runs each time.
                IsInitialLoad = false;
                OnIsSelectedChanged();
            }
        }

        public bool IsDaySelected
        {
            get
            {
                return _isDaySelected;
            }
            set
            {
                if (Set(() => IsDaySelected, ref _isDaySelected, value))
                {
                    // Only a change to true notifies the callback; deselecting a day sends no
                    // notification.
                    if (_isDaySelected)
                        if (_selectedAction != null)
                            OnIsSelectedChanged();
                }
            }
        }

        public int DayOfTheWeek
        {
            get
            {
                return _dayOfTheWeek;
            }
            set
            {
                Set(() => DayOfTheWeek, ref _dayOfTheWeek, value);
            }
        }
        #endregion
        public LookupEntityWrapper(Lookup entity, INavigationContext context, Action<LookupEntityWrapper> selectedAction) : base(entity, context)
        {
            _selectedAction = selectedAction;
            // Set last, so the first IsPrecautionSelected assignment is not counted as an edit.
            IsInitialLoad = true;
        }

        private void OnIsSelectedChanged()
        {
            if (_selectedAction != null)
            {
                _selectedAction(this);
            }
        }

        public override void Cleanup()
        {
            _selectedAction = null;
            base.Cleanup();
        }
    }
}
