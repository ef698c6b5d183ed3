/*
 * Maps a code string to a flag for one-way binding: EST gives true, while ACT, null, non-string
 * values and any other text give false.
 */
using System;
using System.Windows.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
	public class StringToBooleanConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The as cast yields null for non-strings, so they fall through to false instead of
			// throwing.
			if (value as string == "EST")
			{
				return true;
			}
			else if (value as string == "ACT")
			{
				return false;
			}
			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException("Only one way bindings are supported with this converter");
		}
	}
}
