/*
 * Menu item that edits a single date, shown with a date icon, and calls a callback each time the
 * date really changes through Date. SetDate updates the value silently for programmatic changes,
 * and optional start and end dates bound the range the view offers.
 */
using System;

using EvraTo.Framework.Common.Model.Icons;


namespace EvraTo.Framework.Common.ViewModel.Menu
{
    public class MenuItemDatePicker : MenuItem
    {
        private Action<MenuItem, DateTime> _dateChangedAction;
        private DateTime _date;
        private DateTime? _selectableDateStart;
        private DateTime? _selectableDateEnd;

        public DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                // Set returns true only when the new date differs, so assigning the same value
                // does not call the callback.
                if (Set(() => Date, ref _date, value))
                {
                    OnDateChanged();
                }
            }
        }
        /// <summary>
        /// The range is only stored and announced here; this class never checks Date against it.
        /// </summary>
        public DateTime? SelectableDateStart { get { return _selectableDateStart; } set { Set(() => SelectableDateStart, ref _selectableDateStart, value); } }
        public DateTime? SelectableDateEnd { get { return _selectableDateEnd; } set { Set(() => SelectableDateEnd, ref _selectableDateEnd, value); } }

        public MenuItemDatePicker(string label, DateTime date, Action<MenuItem, DateTime> dateChangedAction)
            : base(label, label,
                new ResourceIcon("DateGeometry"), null)
        {
            _date = date;
            _dateChangedAction = dateChangedAction;
        }

        protected virtual void OnDateChanged()
        {
            if (_dateChangedAction != null)
            {
                _dateChangedAction(this, Date);
            }
        }

        /// <summary>
        /// Changes the date and notifies bindings without calling the date-changed callback.
        /// </summary>
        public void SetDate(DateTime date)
        {
            _date = date;
            RaisePropertyChanged(() => Date);
        }

        public override void Cleanup()
        {
            _dateChangedAction = null;
            base.Cleanup();
        }
    }
}
