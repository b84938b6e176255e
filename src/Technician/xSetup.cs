/*
 * Technician dialog for two debug switches: General is read and written through cDebug, while
 * ValidationInternal goes straight to DebugSettings.Default. Save writes both values back, then
 * calls cDebug.SaveSettings and closes; Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;

using FranchiseLens.Settings;

namespace FranchiseLens.Technician
{
	/// <summary>
	/// Technician settings: the debug trace switches kept in DebugSettings.
	/// </summary>
	public partial class xSetup : DevExpress.XtraEditors.XtraForm
	{
		public xSetup()
		{
			InitializeComponent();
			this.Text = "Technician Setup";
		}

		public static void ShowForm()
		{
			xSetup aForm = new xSetup();
			aForm.ShowDialog();
			// ShowDialog blocks until the form closes, so Dispose runs only after Save or Cancel.
			aForm.Dispose();
		}

		#region -- Form Events --

		private void xSetup_Load(object sender, EventArgs e)
		{
			checkGeneral.Checked = cDebug.General;
			checkValidationInternal.Checked = DebugSettings.Default.ValidationInternal;
		}

		#endregion

		private void buttonSave_Click(object sender, EventArgs e)
		{
			cDebug.General = checkGeneral.Checked;

			DebugSettings.Default.ValidationInternal = checkValidationInternal.Checked;

			cDebug.SaveSettings();

			this.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
