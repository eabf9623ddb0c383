namespace App.Licensing {
    using System;
    using System.Windows.Data;

    [ValueConversion(typeof(Boolean), typeof(Boolean))]
    public sealed class BoolConverter : IValueConverter {
        public BoolConverter() {
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            if (targetType != typeof(bool))
                throw new InvalidOperationException(StringTableReader.ReadString(982));
            return (bool) value;
        }
    
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
