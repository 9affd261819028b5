/*
 * WPF converter from bool to Visibility: true gives Visible, while false, null or any non-bool
 * gives Collapsed, which frees the element's layout space.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GRBase.Converters
{
    public class BooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is bool visivel && visivel ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// Only Visible maps back to true; Hidden and Collapsed both give false.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => value is Visibility visibilidade && visibilidade == Visibility.Visible;
    }
}
