/*
 * Holds the settings of a run-time numeric grid column, which its cell editor and layout bind to.
 * Each property is a backing field that changes through the base class's Set. Nothing links the
 * properties to one another: IsInteger and NumberDecimalDigits are stored separately, and MinWidth
 * is never checked against MaxWidth.
 */
using EvraTo.Framework.Common.Services;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Common.Module.Helper.Data.GridView
{
    /// <summary>
    /// A grid column built at run time whose cells edit a number: whole or with the given number
    /// of decimals, up to the maximum (kept as text for the editor), in the given widths.
    /// </summary>
    public class NumericDataColumnViewModel<TEntity> : DataColumnViewModel<TEntity>
    {
        #region Fields

        private bool _isInteger;
        private int _numberDecimalDigits;
        private string _maximumPropertyPath;
        private double _minWidth;
        /// <summary>
        /// Starts at positive infinity, so a column given no maximum has no upper limit on its
        /// width.
        /// </summary>
        private double _maxWidth = double.PositiveInfinity;
        /// <summary>
        /// Starts as GridViewLength.Auto, so the grid sizes the column until a fixed width is
        /// given.
        /// </summary>
        private GridViewLength _width = GridViewLength.Auto;

        #endregion

        #region Constructors

        /// <summary>
        /// The navigation context goes straight to the base column, and this class adds no setup of
        /// its own.
        /// </summary>
        public NumericDataColumnViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        #endregion

        #region Properties

        public bool IsInteger
        {
            get { return _isInteger; }
            // Stored whatever NumberDecimalDigits holds; a true value here does not reset the
            // digit count.
            set { Set(() => IsInteger, ref _isInteger, value); }
        }

        public int NumberDecimalDigits
        {
            get { return _numberDecimalDigits; }
            set { Set(() => NumberDecimalDigits, ref _numberDecimalDigits, value); }
        }

        public string MaximumPropertyPath
        {
            get { return _maximumPropertyPath; }
            // Holds a property path as text, not a maximum value itself.
            set { Set(() => MaximumPropertyPath, ref _maximumPropertyPath, value); }
        }

        public double MinWidth
        {
            get { return _minWidth; }
            set { Set(() => MinWidth, ref _minWidth, value); }
        }

        public double MaxWidth
        {
            get { return _maxWidth; }
            set { Set(() => MaxWidth, ref _maxWidth, value); }
        }

        public GridViewLength Width
        {
            get { return _width; }
            set { Set(() => Width, ref _width, value); }
        }

        #endregion
    }
}
