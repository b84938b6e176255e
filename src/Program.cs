using System;
using System.Windows.Forms;

namespace FranchiseLens
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The licence check closes the main window inside its constructor when it refuses.
            xMainForm mainForm = new xMainForm();
            if (!mainForm.IsDisposed)
                Application.Run(mainForm);
        }
    }
}
