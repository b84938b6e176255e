using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SplashScreen
{
    /// <summary>
    /// Loading window shown on its own thread while the main window is built. A background thread,
    /// so the process can end while it is open.
    /// </summary>
    public class xSplashScreen2 : XtraForm
    {
        private static readonly object syncLock = new object();
        private static xSplashScreen2 splashForm;
        private static bool closeRequested;
        private static string status = "Loading";
        private static int progress;

        private LabelControl labelStatus;
        private ProgressBarControl progressBar;

        public xSplashScreen2()
        {
            InitializeComponent();
        }

        public static void ShowSplashScreen()
        {
            lock (syncLock)
            {
                if (splashForm != null) return;
                closeRequested = false;
                splashForm = new xSplashScreen2();
            }
            Thread thread = new Thread(RunForm);
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start(splashForm);
        }

        private static void RunForm(object form)
        {
            Application.Run((xSplashScreen2)form);
        }

        public static void SetStatus(string pStatus)
        {
            status = pStatus;
            UpdateForm();
        }

        public static int Progress
        {
            set
            {
                progress = Math.Max(0, Math.Min(100, value));
                UpdateForm();
            }
        }

        public static void CloseForm()
        {
            lock (syncLock)
            {
                closeRequested = true;
                UpdateForm();
                splashForm = null;
            }
        }

        /// <summary>
        /// Hands the current values to the splash thread; before its window exists, Shown picks them up.
        /// </summary>
        private static void UpdateForm()
        {
            xSplashScreen2 form = splashForm;
            try
            {
                if (form != null && form.IsHandleCreated)
                    form.BeginInvoke(new MethodInvoker(form.ShowValues));
            }
            catch (InvalidOperationException) { }
        }

        private void ShowValues()
        {
            if (closeRequested)
            {
                Close();
                return;
            }
            labelStatus.Text = status;
            progressBar.Position = progress;
        }

        private void xSplashScreen2_Shown(object sender, EventArgs e)
        {
            ShowValues();
        }

        private void InitializeComponent()
        {
            this.labelStatus = new LabelControl();
            this.progressBar = new ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 12);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(276, 13);
            this.labelStatus.Text = "Loading";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 36);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(276, 18);
            // 
            // xSplashScreen2
            // 
            this.ClientSize = new System.Drawing.Size(300, 66);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "xSplashScreen2";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DaldaRix Franchise Lens";
            this.TopMost = true;
            this.Shown += new EventHandler(this.xSplashScreen2_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
