/*
 * Shows a mail-sending progress dialog whose count label callers set, and whose cancel button
 * closes it.
 */
using System.Web;
using System.Windows.Forms;
using System;

namespace PitarinCloud
{
	public partial class DlgSending : Form
	{
		public DlgSending()
		{
			InitializeComponent();
		}

		public void SetCountText(string strText)
		{
			// The label starts as "0/1" from the designer until a caller replaces it.
			LB_COUNT.Text = strText;
		}

		private void BT_CANCEL_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
