/*
 * A small fixed-size DevExpress form with a progress bar, a percentage label and a detail line.
 * UpdateProgress turns count over total into a whole percentage and moves the bar and repaints
 * only when that percentage changes, which keeps frequent calls cheap. Any error, such as a total
 * of zero, is swallowed after the detail text is set, so the bar stays where it was.
 */
using System;
using System.ComponentModel; 
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model; 
using FranchiseLens.Helper_Classes;

namespace FranchiseLens
{
    public class xProgressBox : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private Model.InvGroup mInvGroup;
        private DateTime aCutoff;
        private DateTime aCutoff2;
        private TimeSpan aTimespan;
        private decimal BalanceChangeTotal;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelProgress;
        private DevExpress.XtraEditors.LabelControl labelDetail;
        private IContainer components = null;

        public xProgressBox()
        {
            InitializeComponent();
            // Replaces the "x%" placeholder texts set in InitializeComponent with a starting
            // state.
            progressBarControl1.Position = 0;
            labelProgress.Text = "0%";
            labelDetail.Text = "";
        }
        public void UpdateProgress(string pDetail)
        {
            try
            {
                if (labelDetail.Text != pDetail)
                    labelDetail.Text = pDetail;
            }
            catch { }
        }
        public void UpdateProgress(int count, int countTotal)
        {
            UpdateProgress(count, countTotal, "");
        }
        public void UpdateProgress(int count, int countTotal, string pDetail)
        {
            try
            {
                // The detail line is set before the division, so it still updates when the
                // percentage step throws.
                if (labelDetail.Text != pDetail)
                    labelDetail.Text = pDetail;
                decimal aCount = cConvert.ToDecimal(count);
                decimal aCountTotal = cConvert.ToDecimal(countTotal);
                // For example 3 of 8 gives 0.375, then 37.5 after the next line, before
                // cConvert.ToInt makes it an int; a total of 0 throws and the catch swallows it.
                decimal aResult = aCount / aCountTotal;
                aResult *= 100;
                int aPercent = cConvert.ToInt(aResult);
                // Skips the bar update and repaint when many calls land on the same whole percent.
                if (aPercent != progressBarControl1.Position)
                {
                    progressBarControl1.Position = aPercent;
                    labelProgress.Text = aPercent.ToString() + "%";
                    // Refresh paints at once, so the change shows even while the calling code
                    // keeps the UI thread busy.
                    this.Refresh();
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the controls; equal minimum and maximum sizes fix the window at 226 by 133.
        /// </summary>
        private void InitializeComponent() {
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelDetail = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(12, 31);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(185, 18);
            this.progressBarControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Processing....";
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelProgress.Location = new System.Drawing.Point(12, 55);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(185, 13);
            this.labelProgress.TabIndex = 2;
            this.labelProgress.Text = "x%";
            // 
            // labelDetail
            // 
            this.labelDetail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelDetail.Location = new System.Drawing.Point(12, 74);
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Size = new System.Drawing.Size(185, 13);
            this.labelDetail.TabIndex = 3;
            this.labelDetail.Text = "x%";
            // 
            // xProgressBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 95);
            this.Controls.Add(this.labelDetail);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBarControl1);
            this.MaximumSize = new System.Drawing.Size(226, 133);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(226, 133);
            this.Name = "xProgressBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }



}
