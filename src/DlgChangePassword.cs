/*
 * Checks that all three password boxes are filled and that the new password matches its
 * confirmation, then posts a CHANGEPASSWORD command through Module1.PerformAction; a failed check
 * or a server error shows a message and leaves the dialog open.
 */
using System.Web;
using System.Windows.Forms;
using System;

namespace PitarinCloud
{
	public partial class DlgChangePassword : Form
	{
		public DlgChangePassword()
		{
			InitializeComponent();
		}

		private void BT_OK_Click(object sender, EventArgs e)
		{
			// The boxes are checked in tab order, so focus lands on the first empty one and the
			// current password is required before the new ones.
			foreach (TextBox tb in new TextBox[] { TB_PASSWORD, TB_NEWPASSWORD, TB_NEWPASSWORD2 })
			{
				if (tb.Text == "")
				{
					tb.Focus();

					MessageBox.Show("パスワードを入力してください", "パスワード変更");
					return;
				}
			}

			if (TB_NEWPASSWORD.Text != TB_NEWPASSWORD2.Text)
			{
				TB_NEWPASSWORD2.Focus();

				MessageBox.Show("新しいパスワードが一致しません", "パスワード変更");
				return;
			}

			try
			{
				// The change is for the cloud ID that sign-in saved.
				Module1.PerformAction("CMD=CHANGEPASSWORD&ID=" + HttpUtility.UrlEncode(Module1.GetSetting("CloudID"))
					+ "&PASSWORD=" + HttpUtility.UrlEncode(TB_PASSWORD.Text)
					+ "&NEWPASSWORD=" + HttpUtility.UrlEncode(TB_NEWPASSWORD.Text));
			}

			catch (Exception ex)
			{
				Module1.ShowException(ex, this);
				return;
			}

			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
