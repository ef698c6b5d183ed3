using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing
{
    /// <summary>
    /// The value of a grid cell that merges with the cells above and below it when they belong to
    /// the same record (e.g. a crew member's name over all rows of that crew member). Cells merge
    /// when key and shown value are equal; the style flags tell the style selectors how to draw it.
    /// </summary>
    public class MergedCellValueViewModel : ObservableObject
    {
        private bool _isExcluded;

        public MergedCellValueViewModel(string key, string value, MergeCellValueStyleType styleType)
        {
            Key = key;
            Value = value;
            StyleType = styleType;
        }

        /// <summary>
        /// The record the cell belongs to.
        /// </summary>
        public string Key { get; }

        /// <summary>
        /// The text shown.
        /// </summary>
        public string Value { get; }

        public MergeCellValueStyleType StyleType { get; }

        /// <summary>
        /// True when the record is left out (the cell is drawn faded).
        /// </summary>
        public bool IsExcluded
        {
            get { return _isExcluded; }
            set { Set(() => IsExcluded, ref _isExcluded, value); }
        }

        public override bool Equals(object obj)
        {
            var other = obj as MergedCellValueViewModel;
            return other != null && string.Equals(Key, other.Key) && string.Equals(Value, other.Value);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return ((Key != null ? Key.GetHashCode() : 0) * 397) ^ (Value != null ? Value.GetHashCode() : 0);
            }
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
