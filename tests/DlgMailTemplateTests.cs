/*
 * Tests the mail template dialog by setting its controls by name through Ctl and calling its
 * non-public grid handlers by reflection. Each test starts with the template folder under
 * application data deleted and a fresh dialog shown modelessly, and disposes that dialog
 * afterwards. Save fills in the name and body and clicks save, and RowOf finds a row by its name.
 * Saved templates outlive the dialog, which is why a second dialog in the same test can list them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static PitarinCloud.Tests.TestUtil;

namespace PitarinCloud.Tests
{
	/// <summary>
	/// In the Dialogs collection, these tests run one after another with the other dialog tests
	/// instead of in parallel.
	/// </summary>
	[Collection("Dialogs")]
	public class DlgMailTemplateTests : IDisposable
	{
		private readonly DlgMailTemplate m_dlg;
		private readonly string m_strAppPath;

		public DlgMailTemplateTests()
		{
			// The test host's application data folder is its own (see the project file).
			m_strAppPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ぴたりんクラウドメールひな型");

			// Saved templates stay on disk, so without this delete, one test's saves would add to
			// the next test's row counts.
			if (Directory.Exists(m_strAppPath))
			{
				Directory.Delete(m_strAppPath, true);
			}

			m_dlg = new DlgMailTemplate();
			// Show, unlike ShowDialog, returns at once, so each test can work the controls
			// directly.
			m_dlg.Show();
		}

		public void Dispose()
		{
			m_dlg.Dispose();
		}

		private DataGridView Grid { get { return Ctl<DataGridView>(m_dlg, "DGV_TEMPLATE"); } }

		private void Save(string strName, string strBody)
		{
			Ctl<TextBox>(m_dlg, "TB_NAME").Text = strName;
			Ctl<TextBox>(m_dlg, "TB_BODY").Text = strBody;
			Ctl<Button>(m_dlg, "BT_SAVE").PerformClick();
		}

		private void Call(string strHandler, EventArgs e)
		{
			// The handler is non-public, so it is found by reflection and called with the grid as
			// sender, as the grid's own event would call it.
			typeof(DlgMailTemplate).GetMethod(strHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_dlg, new object[] { Grid, e });
		}

		private int RowOf(string strName)
		{
			// Cell 1 holds the name, cell 0 the check box and cell 2 the save time, as these tests
			// read them; -1 means no row has the name.
			for (int i = 0 ; i < Grid.Rows.Count ; i++)
			{
				if ((string)Grid.Rows[i].Cells[1].Value == strName)
				{
					return i;
				}
			}
			return -1;
		}

		[Fact]
		public void SaveListsTheTemplatesAndShowsTheSavedOne()
		{
			Save("お礼 状", "本日はありがとうございました。");
			Save("a b", "first");

			// Each saved template is a row with its save time, and the one just saved is shown alone.
			Assert.Equal(2, Grid.Rows.Count);
			// Only checks that a save time was written, not its format.
			Assert.NotEqual("", (string)Grid.Rows[RowOf("お礼 状")].Cells[2].Value);
			Assert.Single(Grid.SelectedRows);
			Assert.Equal("a b", Ctl<TextBox>(m_dlg, "TB_NAME").Text);
			Assert.Equal("first", Ctl<TextBox>(m_dlg, "TB_BODY").Text);

			// Saving under the same name overwrites it.
			Save("お礼 状", "second");
			Assert.Equal(2, Grid.Rows.Count);
			Assert.Equal("second", Ctl<TextBox>(m_dlg, "TB_BODY").Text);

			// A new dialog lists what was saved.
			using (DlgMailTemplate dlg = new DlgMailTemplate())
			{
				dlg.Show();
				Assert.Equal(2, Ctl<DataGridView>(dlg, "DGV_TEMPLATE").Rows.Count);
			}
		}

		[Fact]
		public void ANameWithAnAsteriskIsSavedShownAndDeletedUnderAFileNameThatWindowsTakes()
		{
			// URL encoding leaves "*" as it is, and a Windows file name can't hold it.
			Save("a*b", "star");

			// Checks every file in the folder for any of the characters that a Windows file name
			// can't hold.
			Assert.DoesNotContain(Directory.GetFiles(m_strAppPath), f => Path.GetFileName(f).IndexOfAny("\\/:*?\"<>|".ToCharArray()) >= 0);
			Assert.Equal("a*b", (string)Grid.Rows[0].Cells[1].Value);
			Assert.Equal("star", Ctl<TextBox>(m_dlg, "TB_BODY").Text);

			// Cell (0, 0) is the check box of the only row, so this checks that row for the
			// delete.
			Call("DGV_TEMPLATE_CellContentClick", new DataGridViewCellEventArgs(0, 0));
			Ctl<Button>(m_dlg, "BT_DELETE").PerformClick();
			Assert.Equal(0, Grid.Rows.Count);
		}

		[Fact]
		public void SelectingARowShowsItsNameAndBody()
		{
			Save("one", "body one");
			Save("two", "body two");

			Grid.ClearSelection();
			Grid.Rows[RowOf("one")].Selected = true;

			Assert.Equal("one", Ctl<TextBox>(m_dlg, "TB_NAME").Text);
			Assert.Equal("body one", Ctl<TextBox>(m_dlg, "TB_BODY").Text);
		}

		[Fact]
		public void DeleteRemovesTheCheckedRowsAndIsEnabledOnlyWhileARowIsChecked()
		{
			Button btDelete = Ctl<Button>(m_dlg, "BT_DELETE");

			Save("keep", "k");
			Save("drop", "d");
			Assert.False(btDelete.Enabled);

			// Clicking the same check box twice unchecks it again, and Delete follows the check:
			// enabled only while a row is checked.
			Call("DGV_TEMPLATE_CellContentClick", new DataGridViewCellEventArgs(0, RowOf("drop")));
			Assert.True(btDelete.Enabled);
			Call("DGV_TEMPLATE_CellContentClick", new DataGridViewCellEventArgs(0, RowOf("drop")));
			Assert.False(btDelete.Enabled);

			Call("DGV_TEMPLATE_CellContentClick", new DataGridViewCellEventArgs(0, RowOf("drop")));
			btDelete.PerformClick();

			Assert.Equal(1, Grid.Rows.Count);
			Assert.Equal("keep", (string)Grid.Rows[0].Cells[1].Value);
			Assert.False(btDelete.Enabled);
		}

		[Fact]
		public void HeaderClickChecksAllAndTheNextOneUnchecksAll()
		{
			Save("one", "1");
			Save("two", "2");

			// Row index -1 with column 0 is the header cell of the check box column.
			DataGridViewCellMouseEventArgs e = new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

			Call("DGV_TEMPLATE_ColumnHeaderMouseClick", e);
			Assert.All(Grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells[0].Value));
			Assert.True(Ctl<Button>(m_dlg, "BT_DELETE").Enabled);

			Call("DGV_TEMPLATE_ColumnHeaderMouseClick", e);
			Assert.All(Grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(false, r.Cells[0].Value));
			Assert.False(Ctl<Button>(m_dlg, "BT_DELETE").Enabled);
		}

		[Fact]
		public void SaveIsEnabledOnlyWithANameAndABody()
		{
			TextBox tbName = Ctl<TextBox>(m_dlg, "TB_NAME");
			TextBox tbBody = Ctl<TextBox>(m_dlg, "TB_BODY");
			Button btSave = Ctl<Button>(m_dlg, "BT_SAVE");

			tbName.Text = "name";
			Assert.False(btSave.Enabled);
			tbBody.Text = "body";
			Assert.True(btSave.Enabled);
			tbName.Text = "";
			Assert.False(btSave.Enabled);
		}

		[Fact]
		public void PasteHandsTheBodyOutWithOkAndCloseReturnsCancel()
		{
			Save("挨拶", "貼り付ける本文");

			using (DlgMailTemplate dlg = new DlgMailTemplate())
			{
				// ShowDialog blocks until the dialog closes, so the click has to come from
				// WhenShown inside the modal loop.
				WhenShown(f => f == dlg, f => Ctl<Button>(f, "BT_DONE").PerformClick());
				Assert.Equal(DialogResult.OK, dlg.ShowDialog());
				Assert.Equal("貼り付ける本文", dlg.m_strBody);
			}

			using (DlgMailTemplate dlg = new DlgMailTemplate())
			{
				WhenShown(f => f == dlg, f => Ctl<Button>(f, "BT_CLOSE").PerformClick());
				// Closing without pasting gives Cancel; m_strBody is not checked here.
				Assert.Equal(DialogResult.Cancel, dlg.ShowDialog());
			}
		}
	}
}
