namespace App.Licensing {
    using System;
    using System.Windows.Data;

    [ValueConversion(typeof(int), typeof(String))]
    public sealed class IntToStringConverter : IValueConverter {
        public IntToStringConverter() {
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return string.Concat((int) value, StringTableReader.ReadString(1039));
        }
    
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return EmbeddedDataReader.ReadInt32(352);
        }
    }
}
