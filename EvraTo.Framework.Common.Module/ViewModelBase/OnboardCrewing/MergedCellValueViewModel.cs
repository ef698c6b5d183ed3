using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing
{
    /// <summary>
    /// The value of a grid cell that is merged with the cells above and below it while they show
    /// the same text for the same record (for example a crew member's name over all their
    /// allotment rows). Two values are equal when their record and text are equal, so the grid
    /// merges one crew member's rows but not two crew members of the same name; the cell shows
    /// the text and its style flags pick the cell style.
    /// </summary>
    public class MergedCellValueViewModel : ObservableObject
    {
        #region Fields

        private bool? _isExcluded;

        #endregion

        #region Constructors

        public MergedCellValueViewModel(string identifier, string value, MergeCellValueStyleType styleType)
        {
            Identifier = identifier;
            Value = value;
            StyleType = styleType;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The record the cell belongs to (the crew member).
        /// </summary>
        public string Identifier { get; private set; }

        /// <summary>
        /// The text shown.
        /// </summary>
        public string Value { get; private set; }

        public MergeCellValueStyleType StyleType { get; private set; }

        /// <summary>
        /// Whether the record is excluded (from the payroll); an excluded crew member's cell is shown
        /// dimmed.
        /// </summary>
        public bool? IsExcluded
        {
            get { return _isExcluded; }
            set { Set(() => IsExcluded, ref _isExcluded, value); }
        }

        #endregion

        #region Methods

        public override bool Equals(object obj)
        {
            var other = obj as MergedCellValueViewModel;
            return other != null && Equals(Identifier, other.Identifier) && Equals(Value, other.Value);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return ((Identifier != null ? Identifier.GetHashCode() : 0) * 397) ^ (Value != null ? Value.GetHashCode() : 0);
            }
        }

        public override string ToString()
        {
            return Value;
        }

        #endregion
    }
}
