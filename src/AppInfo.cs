namespace App.Licensing {
    internal static class AppInfo {
        /// <summary>
        /// The version of this assembly.
        /// </summary>
        internal static string Version {
            get {
                return typeof(AppInfo).Assembly.GetName().Version.ToString();
            }
        }
    }
}
