/*
 * Converts a bool binding to Visible or Collapsed, with "Inverse" as the converter parameter
 * flipping the result.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Mitenia.Edi.WPF
{
    public class BooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any non-bool value, including null, counts as false, so with "Inverse" it yields
            // Visible.
            var isVisible = value is bool visible && visible;
            if (parameter?.ToString() == "Inverse")
                isVisible = !isVisible;

            return isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Ignores "Inverse", so inverted bindings do not round-trip.
            return value is Visibility visibility && visibility == Visibility.Visible;
        }
    }
}
