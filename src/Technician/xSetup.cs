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
		/// <summary>
		/// Static, so ShowForm can still read it after the dialog is disposed. True only when Save
		/// was pressed.
		/// </summary>
		private static bool mReturn;

		public xSetup()
		{
			InitializeComponent();
			this.Text = "Technician Setup";

			mReturn = false;
		}

		/// <summary>
		/// Returns true when the settings were saved, false on Cancel or close.
		/// </summary>
		public static bool ShowForm()
		{
			xSetup aForm = new xSetup();
			aForm.ShowDialog();
			aForm.Dispose();

			return mReturn;
		}

		#region -- Form Events --

		private void xSetup_Load(object sender, EventArgs e)
		{
			checkGeneral.Checked = cDebug.General;

			// Read like cDebug.General: settings that cannot be loaded show as false.
			bool validationInternal = false;
			try
			{
				validationInternal = DebugSettings.Default.ValidationInternal;
			}
			catch { }
			checkValidationInternal.Checked = validationInternal;
		}

		#endregion

		private void buttonSave_Click(object sender, EventArgs e)
		{
			cDebug.General = checkGeneral.Checked;

			try
			{
				DebugSettings.Default.ValidationInternal = checkValidationInternal.Checked;
			}
			catch { }

			cDebug.SaveSettings();

			mReturn = true;
			this.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			mReturn = false;
			this.Close();
		}
	}
}
