/*
 * Wraps one day of the week as a bindable item with a one-letter label, a full name and a
 * selection flag. The flag raises PropertyChanged only when its value actually changes.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer
{
    public class DayItemViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        private bool _isSelected;

        public DayOfWeek Day { get; private set; }
        /// <summary>
        /// Takes the first letter of the enum name, so Tuesday and Thursday both show T, and
        /// Saturday and Sunday both show S.
        /// </summary>
        public string DisplayName { get { return Day.ToString().Substring(0, 1); } }
        public string Description { get { return Day.ToString(); } }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Returning on equal values stops bindings being notified for assignments that
                // change nothing.
                if (_isSelected == value) return;
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public DayItemViewModel(DayOfWeek day)
        {
            Day = day;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
