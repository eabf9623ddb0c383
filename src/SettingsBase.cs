namespace App.Licensing {
    using System.ComponentModel;

    /// <summary>
    /// Base of the settings and view models that WPF binds to.
    /// </summary>
    public abstract class SettingsBase : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
