/*
 * Checks that DlgSending's count label shows the text given to SetCountText and that its cancel
 * button closes the modal dialog.
 */
using System.Windows.Forms;
using Xunit;
using static PitarinCloud.Tests.TestUtil;

namespace PitarinCloud.Tests
{
	[Collection("Dialogs")]
	public class DlgSendingTests
	{
		[Fact]
		public void ShowsTheCountItIsGivenAndClosesOnCancel()
		{
			using (DlgSending dlg = new DlgSending())
			{
				string strShown = null;

				// The label is read inside the modal loop, before cancel closes the dialog.
				WhenShown<DlgSending>(d =>
				{
					d.SetCountText("2/5");
					strShown = Ctl<Label>(d, "LB_COUNT").Text;
					Ctl<Button>(d, "BT_CANCEL").PerformClick();
				});
				dlg.ShowDialog();

				Assert.Equal("2/5", strShown);
				Assert.False(dlg.Visible);
			}
		}
	}
}
