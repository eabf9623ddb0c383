namespace App.Licensing {
    using System;
    using System.Windows.Data;

    [ValueConversion(typeof(Boolean), typeof(String))]
    public sealed class BoolToTextConverter : IValueConverter {
        public BoolToTextConverter() {
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            bool flag = (bool) value;
            if (flag) return StringTableReader.ReadString(1161);
            return StringTableReader.ReadString(1194);
        }
    
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            string text = value as string;
            if (string.Equals(text, StringTableReader.ReadString(1194))) return (EmbeddedDataReader.ReadInt32(452) != 0);
            return (EmbeddedDataReader.ReadInt32(456) != 0);
        }
    }
}
