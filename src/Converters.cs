using System.Globalization;

namespace SolviVan
{
    /// <summary>
    /// Shows whether a passage is synchronised.
    /// </summary>
    public class IsSynchroToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => ImageSource.FromFile((bool)value ? "synchronise.png" : "nonsynchronise.png");

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();
    }

    /// <summary>
    /// Shows the delete control only while an item of the list is selected.
    /// </summary>
    public class SelectedItemSupprToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value != null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();
    }
}
