/*
 * Manages one shared xProgressBox through static methods, so callers can show, update and close a
 * progress dialog without holding a reference. Show creates the form only when none exists and
 * resets it to zero, the UpdateProgress overloads do nothing while no form is open, and Close
 * clears the field so the next Show builds a new form. Every failure is swallowed.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;

namespace FranchiseLens
{
    public class cProgressBox
    {
        private static xProgressBox progressBox;
        public static void Close()
        {
            try
            {
                if (progressBox != null)
                {
                    progressBox.Close();
                    // Dropping the reference makes later updates no-ops and lets Show create a
                    // fresh form.
                    progressBox = null;
                }
            }
            catch { }
        }
        public static void Show()
        {
            try
            {
                if (progressBox == null)
                    progressBox = new xProgressBox();
                progressBox.Show();
                // One step of a total of one gives 0 / 1 = 0%, so a reused form also starts again
                // from zero.
                progressBox.UpdateProgress(0, 1, "Processing Please Wait....");
                progressBox.Refresh();
            }
            catch { }
        }
        public static void UpdateProgress(string pDetail)
        {
            try
            {
                if (progressBox != null)
                    progressBox.UpdateProgress(pDetail);
            }
            catch { }
        }
        public static void UpdateProgress(int count, int countTotal)
        {
            UpdateProgress(count, countTotal, "");
        }
        public static void UpdateProgress(int count, int countTotal, string pDetail)
        {
            try
            {
                if (progressBox != null)
                    progressBox.UpdateProgress(count, countTotal, pDetail);
            }
            catch { }
        }
    }
}
