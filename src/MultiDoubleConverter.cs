namespace App.Licensing {
    using System;
    using System.Windows;
    using System.Windows.Data;

    public sealed class MultiDoubleConverter : IMultiValueConverter {
        public MultiDoubleConverter() {
        }
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            double first = (double) values[EmbeddedDataReader.ReadInt32(412)];
            double second = (double) values[EmbeddedDataReader.ReadInt32(416)];
            return new Rect(EmbeddedDataReader.ReadDouble(420), EmbeddedDataReader.ReadDouble(428), first, second);
        }
    
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
