namespace App.Licensing {
    internal static class Program {
        [System.STAThread]
        private static void Main() {
            StartupHelper.RunStartupTasks();
        }
    }
}
