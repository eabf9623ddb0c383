namespace App.Licensing {
    using System;
    using System.Windows.Data;

    [ValueConversion(typeof(Int64), typeof(String))]
    public sealed class ByteSizeConverter : IValueConverter {
        public ByteSizeConverter() {
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return FormatSize((long) value);
        }
    
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return EmbeddedDataReader.ReadInt32(292);
        }


        static string FormatSize(long size) {
            string[] units;
            int unitIndex;
            units = new string[EmbeddedDataReader.ReadInt32(296)];
            units[EmbeddedDataReader.ReadInt32(300)] = StringTableReader.ReadString(924);
            units[EmbeddedDataReader.ReadInt32(304)] = StringTableReader.ReadString(927);
            units[EmbeddedDataReader.ReadInt32(308)] = StringTableReader.ReadString(932);
            units[EmbeddedDataReader.ReadInt32(312)] = StringTableReader.ReadString(937);
            units[EmbeddedDataReader.ReadInt32(316)] = StringTableReader.ReadString(942);
            units[EmbeddedDataReader.ReadInt32(320)] = StringTableReader.ReadString(947);
            units[EmbeddedDataReader.ReadInt32(324)] = StringTableReader.ReadString(952);
            units[EmbeddedDataReader.ReadInt32(328)] = StringTableReader.ReadString(957);
            units[EmbeddedDataReader.ReadInt32(332)] = StringTableReader.ReadString(962);
            unitIndex = EmbeddedDataReader.ReadInt32(336);
            for (; size >= EmbeddedDataReader.ReadInt32(348); size /= EmbeddedDataReader.ReadInt32(344)) {
                unitIndex += EmbeddedDataReader.ReadInt32(340);
            }
            return string.Format(StringTableReader.ReadString(967), size, units[unitIndex]);
        }
    }
}
