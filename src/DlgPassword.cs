using System.Web;
using System.Windows.Forms;
using System;

namespace PitarinCloud
{
	public partial class DlgPassword : Form
	{
		public DlgPassword()
		{
			InitializeComponent();
		}

		// The signed-in cloud ID, read by the caller after the dialog returns OK.
		public string m_strRegCloudId;

		private void BT_OK_Click(object sender, EventArgs e)
		{
			if (TB_CLOUDID.Text == "")
			{
				TB_CLOUDID.Focus();

				MessageBox.Show("クラウドIDを入力してください", "クラウドID設定");
				return;
			}

			if (TB_PASSWORD.Text == "")
			{
				TB_PASSWORD.Focus();

				MessageBox.Show("パスワードを入力してください", "クラウドID設定");
				return;
			}

			try
			{
				// A wrong ID or password is refused by the server, and the dialog stays open.
				Module1.PerformAction("CMD=LOGIN&ID=" + HttpUtility.UrlEncode(TB_CLOUDID.Text)
					+ "&PASSWORD=" + HttpUtility.UrlEncode(TB_PASSWORD.Text));
			}

			catch (Exception ex)
			{
				Module1.ShowException(ex, this);
				return;
			}

			Module1.SaveSetting("CloudID", TB_CLOUDID.Text);
			m_strRegCloudId = TB_CLOUDID.Text;

			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
