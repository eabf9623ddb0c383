namespace App.Licensing {
    public sealed class MainViewModel : SettingsBase {
        private string title;
        private static MainViewModel instance;

        public string Title {
            get {
                return title;
            }
            set {
                title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        internal static MainViewModel GetInstance() {
            if (instance == null) {
                instance = new MainViewModel();
            }
            return instance;
        }
    }
}
