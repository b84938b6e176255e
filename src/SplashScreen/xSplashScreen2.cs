using FranchiseLens;

namespace SplashScreen
{
    /// <summary>
    /// Loading window while the main window is built: the program's progress window (cProgressBox),
    /// which repaints itself while the start holds the UI thread.
    /// </summary>
    public class xSplashScreen2
    {
        private static string status;

        public static void ShowSplashScreen()
        {
            cProgressBox.Show();
            SetStatus("Loading");
        }

        public static void SetStatus(string pStatus)
        {
            status = pStatus;
            cProgressBox.UpdateProgress(pStatus);
        }

        public static int Progress
        {
            set { cProgressBox.UpdateProgress(value, 100, status); }
        }

        public static void CloseForm()
        {
            cProgressBox.Close();
        }
    }
}
