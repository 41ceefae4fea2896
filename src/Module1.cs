using System.Configuration;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System;

namespace PitarinCloud
{
	public static class Module1
	{
		// The program's values (cloud ID, options) are kept under this key of HKEY_CURRENT_USER.
		public const string REGKEY = "Software\\PitarinCloud";

		[STAThread]
		public static void Main(string[] astrArgs)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			if (astrArgs.Length == 0)
			{
				new DlgSettings().ShowDialog();
			}
			else if (astrArgs[0] == "template")
			{
				DlgMailTemplate dlg = new DlgMailTemplate();

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					Console.Write(dlg.m_strBody);
				}
			}
			else if (astrArgs[0] == "sending")
			{
				CreateSending(int.Parse(astrArgs[1])).ShowDialog();
			}
		}

		/// <summary>
		/// Plays the sender's part: the count goes 1/n … n/n, one a second, and the dialog closes after
		/// the last unless its cancel button closes it first.
		/// </summary>
		private static DlgSending CreateSending(int nAll)
		{
			DlgSending dlg = new DlgSending();
			Timer tm = new Timer();
			int nSent = 0;

			tm.Interval = 1000;
			tm.Tick += delegate
			{
				if (nSent == nAll)
				{
					dlg.Close();
					return;
				}

				nSent++;
				dlg.SetCountText(nSent + "/" + nAll);
			};
			dlg.FormClosed += delegate { tm.Dispose(); };
			tm.Start();

			return dlg;
		}

		/// <summary>
		/// Posts a command such as CMD=SETUSEROPTION&amp;ID=abc&amp;… to the cloud server named by the
		/// setting CloudServerUrl, and returns the reply's text. A refused request throws a WebException.
		/// </summary>
		public static string PerformAction(string strCommand)
		{
			using (WebClient wc = new WebClient())
			{
				wc.Encoding = Encoding.UTF8;
				wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";

				return wc.UploadString(ConfigurationManager.AppSettings["CloudServerUrl"], strCommand);
			}
		}

		public static void ShowException(Exception ex, IWin32Window owner)
		{
			MessageBox.Show(owner, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static string GetSetting(string strName)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REGKEY))
			{
				return (string)key.GetValue(strName, "");
			}
		}

		public static void SaveSetting(string strName, string strValue)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REGKEY))
			{
				key.SetValue(strName, strValue);
			}
		}
	}
}
