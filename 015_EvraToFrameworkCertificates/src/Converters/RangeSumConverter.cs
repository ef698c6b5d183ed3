namespace EvraTo.Framework.Certificates.Converters
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Data;

    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Certificates.ViewModel.Start.Details;

    /// <summary>
    /// Range Sum Count Converter.
    /// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class RangeSumConverter : IValueConverter
    {
        #region Properties

        /// <summary>
        /// Gets or sets the type of the range.
        /// </summary>
        /// <value>
        /// The type of the range.
        /// </value>
        public CertificateRangeType? RangeType { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value makes OfType throw, and a value that is not an IEnumerable fails the
            // cast. Items of any other type are skipped and never counted.
            var items = ((IEnumerable)value).OfType<CertificatePreviewAddEditViewModel>();

            // A null RangeType, or any value other than the three listed, falls through to the
            // total count below.
            switch (RangeType)
            {
                case CertificateRangeType.Range1:
                case CertificateRangeType.Range2:
                case CertificateRangeType.Range3:
                    // Object.Equals compares the boxed values, so an item counts only when its
                    // range type equals RangeType. For example, with five previews of which two
                    // are Range1, a Range1 converter returns 2.
                    return items.Count(x => Equals(x.Entity.RangeType, RangeType));
            }

            // With the same five previews and no range type set, this returns 5.
            return items.Count();
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        /// <exception cref="System.NotSupportedException">Thrown if method is not implemented.</exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The count cannot be mapped back to items, so only one-way bindings can use this
            // converter.
            throw new NotSupportedException();
        }

        #endregion
    }
}
