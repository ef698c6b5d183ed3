/*
 * Holds one named budget entry with a yearly amount, a derived daily amount and a read-only flag,
 * each written through the base view model's Set. Setting PerYear drives the rest: when Set
 * returns true, it calls AddIsDirty, recomputes PerDay, then invokes two optional callbacks that
 * outside code assigns.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class DummyData: BaseViewModel
    {
        private string _id;
        public string Id
        {
            get { return _id; }
            set { Set(() => Id, ref _id, value); }
        }

        private string _name;
        public string Name 
        {
            get { return _name; }
            set { Set(() => Name, ref _name, value); }
        }

        private decimal? _perDay;
        public decimal? PerDay
        {
            get { return _perDay; }
            set { Set(() => PerDay, ref _perDay, value); }
        }

        public Action OnPerYearValueChange;
        public Action _parentRaiseCommandChanges;
        private decimal? _perYear;
        public decimal? PerYear
        {
            get { return _perYear; }
            set
            {
                int normal_days = 365;
                int leap_days = 366;
                if(Set(() => PerYear, ref _perYear, value))
                {
                    AddIsDirty();
                    // Divides by 366 when the system clock's current year is a leap year, else by
                    // 365. For example, 3650 gives 10 in a non-leap year, and a null PerYear gives
                    // a null PerDay. This runs before the callbacks, so they see the new PerDay.
                    PerDay = DateTime.IsLeapYear(DateTime.Now.Year) == false ? PerYear / normal_days : PerYear / leap_days;
                    OnPerYearValueChange?.Invoke();
                    _parentRaiseCommandChanges?.Invoke();
                }
            }
        }

        private bool _isReadonly;
        public bool IsReadOnly
        {
            get { return _isReadonly; }
            set { Set(() => IsReadOnly, ref _isReadonly, value); }
        }
    }
}
