using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview.SpecificConverters
{
  /// <summary>
  /// Returns the empty-state text. While loading it returns an empty string. Otherwise it returns
  /// the second binding as text, or a default message when there is only one binding or it is null.
  /// </summary>
  public class IsDataLoadingToNoDetailMessageConverter : IMultiValueConverter
  {
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
      // A value that does not parse counts as not loading. values[0] must not be null, or ToString
      // throws.
      Boolean.TryParse(values[0].ToString(), out Boolean isDataLoading);
      return isDataLoading
          ? ""
          : (values.Length > 1 && values[1] != null ? values[1].ToString() : "No data found.");
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
