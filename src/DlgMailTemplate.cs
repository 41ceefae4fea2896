using System.IO;
using System.Web;
using System.Windows.Forms;
using System;

namespace PitarinCloud
{
	public partial class DlgMailTemplate : Form
	{
		public DlgMailTemplate()
		{
			InitializeComponent();

			// Starts false, so the first header click checks every row.
			m_bSelectAll = false;
		}

		private void RefreshTemplateList()
		{
			DataGridViewRow		dvrNew;
			string []			astrFiles;
			string				strAppPath;
			string				strName;
			string				strTime;

			strAppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			strAppPath += "\\" + "ぴたりんクラウドメールひな型";

			if (Directory.Exists(strAppPath) == false)
			{
				return;
			}
			
			astrFiles = Directory.GetFiles(strAppPath);

			DGV_TEMPLATE.Rows.Clear();

			// The new rows are all unchecked, so the header's next click checks every row, and Delete
			// waits for a row to be checked.
			m_bSelectAll = false;
			BT_DELETE.Enabled = false;

			foreach (string strFilePath in astrFiles)
			{
				// File names are URL-encoded template names. Decoding restores the display name,
				// and later lookups re-encode it, so both directions must use the same encoding (a
				// name "a b" is stored as "a+b", and "a*b" as "a%2ab", since a Windows file name
				// can't hold "*").
				strName = HttpUtility.UrlDecode(Path.GetFileName(strFilePath));

				strTime = File.GetLastWriteTime(strFilePath).ToString();

				dvrNew = new DataGridViewRow();
				dvrNew.CreateCells(DGV_TEMPLATE);

				dvrNew.Cells[CL_CK.Index].Value = false;
				dvrNew.Cells[CL_NAME.Index].Value = strName;
				dvrNew.Cells[CL_SAVETIME.Index].Value = strTime;

				DGV_TEMPLATE.Rows.Add(dvrNew);
			}

			ShowContents();
		}

		private void ShowContents()
		{
			string				strAppPath;
			string				strPath;

			// Cleared first so the editor stays empty when no single row is selected.
			TB_NAME.Text = "";
			TB_BODY.Text = "";

			if (DGV_TEMPLATE.Rows.Count > 0)
			{
				if (DGV_TEMPLATE.SelectedRows.Count == 1)
				{
					TB_NAME.Text = (string)DGV_TEMPLATE.SelectedRows[0].Cells[CL_NAME.Index].Value;

					strAppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
					strAppPath += "\\" + "ぴたりんクラウドメールひな型";

					strPath = strAppPath + "\\" + HttpUtility.UrlEncode(TB_NAME.Text).Replace("*", "%2a");

					TB_BODY.Text = File.ReadAllText(strPath);
				}
			}
		}

		bool			m_bSelectAll;

		public string m_strBody;

		private void BT_DONE_Click(object sender, EventArgs e)
		{
			// Read by the caller after the dialog returns OK.
			m_strBody = TB_BODY.Text;

			DialogResult = DialogResult.OK;
			Close();
		}

		private void BT_SAVE_Click(object sender, EventArgs e)
		{
			string				strAppPath;
			string				strPath;
			string				strSaveName;
			string				strEncodedName;

			strPath = null;
			strAppPath = null;
			strEncodedName = null;
			strSaveName = null;

			if (TB_NAME.Text == "")
			{
				TB_NAME.Focus();

				MessageBox.Show("ひな型名を入力してください", "ひな型編集");
				return;
			}

			if (TB_BODY.Text == "")
			{
				TB_BODY.Focus();

				MessageBox.Show("ひな型本文を入力してください", "ひな型編集");
				return;
			}

			strEncodedName = HttpUtility.UrlEncode(TB_NAME.Text).Replace("*", "%2a");

			strAppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			strAppPath += "\\" + "ぴたりんクラウドメールひな型";

			if (Directory.Exists(strAppPath) == false)
			{
				Directory.CreateDirectory(strAppPath);
			}

			strPath = strAppPath + "\\" + strEncodedName;

			// Saving under a name that already exists overwrites that template's file.
			File.WriteAllText(strPath, TB_BODY.Text);

			// Kept here because the refresh below calls ShowContents, which clears TB_NAME.
			strSaveName = TB_NAME.Text;

			RefreshTemplateList();

			for (int i = 0 ; i < DGV_TEMPLATE.Rows.Count ; i++)
			{
				if ((string)DGV_TEMPLATE.Rows[i].Cells[CL_NAME.Index].Value == strSaveName)
				{
					// Selecting the row raises SelectionChanged, which reloads the name and body
					// from the saved file. The refresh may have selected the first row, which
					// Mono's grid would keep selected as well, so the selection is cleared first.
					DGV_TEMPLATE.ClearSelection();
					DGV_TEMPLATE.Rows[i].Selected = true;
					break;
				}
			}
		}

		private void DlgMailTemplate_Load(object sender, EventArgs e)
		{
			RefreshTemplateList();
		}

		private void DGV_TEMPLATE_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == CL_CK.Index)
			{
				m_bSelectAll = !m_bSelectAll;

				for (int i = 0 ; i < DGV_TEMPLATE.Rows.Count ; i++)
				{
					DGV_TEMPLATE.Rows[i].Cells[CL_CK.Index].Value = m_bSelectAll;
				}

				if (m_bSelectAll == true)
				{
					BT_DELETE.Enabled = true;
				}
				else
				{
					BT_DELETE.Enabled = false;
				}
			}
		}

		private void DGV_TEMPLATE_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			int				nTrue = 0;

			// CL_CK is read-only, so the check state is flipped here instead of by the grid.
			if ((e.RowIndex >= 0) && (e.ColumnIndex == CL_CK.Index))
			{
				if (DGV_TEMPLATE.Rows[e.RowIndex].Cells[CL_CK.Index].Value.Equals(true))
				{
					DGV_TEMPLATE.Rows[e.RowIndex].Cells[CL_CK.Index].Value = false;
				}
				else
				{
					DGV_TEMPLATE.Rows[e.RowIndex].Cells[CL_CK.Index].Value = true;
				}

				// Delete stays enabled only while at least one row is checked.
				for (int i = 0 ; i < DGV_TEMPLATE.Rows.Count ; i++)
				{
					if (DGV_TEMPLATE.Rows[i].Cells[CL_CK.Index].Value.Equals(true) == true)
					{
						nTrue++;
					}
				}

				if (nTrue == 0)
				{
					BT_DELETE.Enabled = false;
				}
				else
				{
					BT_DELETE.Enabled = true;
				}
			}
		}

		private void TB_NAME_TextChanged(object sender, EventArgs e)
		{
			// Saving needs both a name and a body, and the body box calls this too.
			if ((TB_NAME.Text != "") && (TB_BODY.Text != ""))
			{
				BT_SAVE.Enabled = true;
			}
			else
			{
				BT_SAVE.Enabled = false;
			}
		}

		private void TB_BODY_TextChanged(object sender, EventArgs e)
		{
			TB_NAME_TextChanged(sender, e);
		}

		private void DGV_TEMPLATE_SelectionChanged(object sender, EventArgs e)
		{
			ShowContents();
		}

		private void BT_DELETE_Click(object sender, EventArgs e)
		{
			string				strAppPath;
			string				strPath;

			strAppPath = null;
			strPath = null;

			strAppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
			strAppPath += "\\" + "ぴたりんクラウドメールひな型";

			for (int i = 0 ; i < DGV_TEMPLATE.Rows.Count ; i++)
			{
				if (DGV_TEMPLATE.Rows[i].Cells[CL_CK.Index].Value.Equals(true) == true)
				{
					strPath = strAppPath + "\\" + HttpUtility.UrlEncode((string)DGV_TEMPLATE.Rows[i].Cells[CL_NAME.Index].Value).Replace("*", "%2a");

					File.Delete(strPath);
				}
			}

			RefreshTemplateList();
		}
	}
}
