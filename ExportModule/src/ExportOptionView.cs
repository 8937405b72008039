using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExportModule
{
	/// <summary>
	/// Export options window: the folder to export to, and whether deleted records and attachments
	/// are included. OK logs the choice; nothing is exported here.
	/// </summary>
	internal class ExportOptionView : Form
	{
		private TextBox m_txtFolder;
		private CheckBox m_chkDeleted;
		private CheckBox m_chkAttachments;

		/// <summary>
		/// The two flags are the initial states of the check boxes.
		/// </summary>
		public ExportOptionView(bool p_bIsDeletedIncluded, bool p_bIsAttachmentIncluded)
		{
			this.Text = "Export Options";
			this.ClientSize = new Size(430, 140);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;

			Label lblFolder = new Label { Text = "Export to:", Location = new Point(10, 15), AutoSize = true };
			this.m_txtFolder = new TextBox { Location = new Point(80, 12), Width = 250 };
			Button btnBrowse = new Button { Text = "Browse...", Location = new Point(340, 10) };
			btnBrowse.Click += this.OnBrowse;
			this.m_chkDeleted = new CheckBox { Text = "Include deleted records", Location = new Point(10, 45), AutoSize = true, Checked = p_bIsDeletedIncluded };
			this.m_chkAttachments = new CheckBox { Text = "Include attachments", Location = new Point(10, 70), AutoSize = true, Checked = p_bIsAttachmentIncluded };
			Button btnOK = new Button { Text = "OK", Location = new Point(250, 105) };
			btnOK.Click += this.OnOK;
			Button btnCancel = new Button { Text = "Cancel", Location = new Point(340, 105) };
			btnCancel.Click += this.OnCancel;

			this.AcceptButton = btnOK;
			this.CancelButton = btnCancel;
			this.Controls.AddRange(new Control[] { lblFolder, this.m_txtFolder, btnBrowse, this.m_chkDeleted, this.m_chkAttachments, btnOK, btnCancel });
		}

		private void OnBrowse(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dlgFolder = new FolderBrowserDialog())
			{
				if (dlgFolder.ShowDialog(this) == DialogResult.OK)
				{
					this.m_txtFolder.Text = dlgFolder.SelectedPath;
				}
			}
		}

		/// <summary>
		/// With no folder the window stays open; otherwise the choice is logged and it closes.
		/// </summary>
		private void OnOK(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(this.m_txtFolder.Text))
			{
				MessageBox.Show(this, "Please choose a folder to export to.", this.Text);
				return;
			}
			ExportLauncher.m_objLogFile.Info(string.Format("Export to {0}, include deleted records: {1}, include attachments: {2}",
				this.m_txtFolder.Text, this.m_chkDeleted.Checked, this.m_chkAttachments.Checked));
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void OnCancel(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
