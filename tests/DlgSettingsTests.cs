using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static PitarinCloud.Tests.TestUtil;

namespace PitarinCloud.Tests
{
	/// <summary>
	/// Starts the cloud server's stub of stubs/ at the address that this project's App.config names,
	/// before any test of the collection runs: under Mono, the first use of System.Web swaps the
	/// configuration system for one that no longer reads the test host's App.config, so it is read here first.
	/// </summary>
	public class CloudStub : IDisposable
	{
		private readonly Process m_proc;

		public CloudStub()
		{
			Uri uri = new Uri(ConfigurationManager.AppSettings["CloudServerUrl"]);

			m_proc = Process.Start(new ProcessStartInfo("python3",
				"\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cloudserver.py") + "\" " + uri.Port
				+ " taro:pw1 jiro:pw2 saburo:pw3") { UseShellExecute = false });

			for (int i = 0 ; ; i++)
			{
				try
				{
					new TcpClient(uri.Host, uri.Port).Close();
					return;
				}

				catch (SocketException) when (i < 50)
				{
					Thread.Sleep(100);
				}
			}
		}

		public void Dispose()
		{
			m_proc.Kill();
		}
	}

	// The dialogs share one UI thread of Mono's Windows Forms, so they run as one collection.
	[CollectionDefinition("Dialogs")]
	public class DialogsCollection : ICollectionFixture<CloudStub>
	{
	}

	[Collection("Dialogs")]
	public class DlgSettingsTests : IDisposable
	{
		private readonly DlgSettings m_dlg;

		public DlgSettingsTests()
		{
			// The test host's HOME is its own (see the project file), so is this registry.
			Registry.CurrentUser.DeleteSubKeyTree(Module1.REGKEY, false);

			m_dlg = Open();
		}

		public void Dispose()
		{
			m_dlg.Dispose();
		}

		private static DlgSettings Open()
		{
			DlgSettings dlg = new DlgSettings();

			dlg.Show();
			return dlg;
		}

		private static void SignIn(DlgSettings dlg, string strId, string strPassword, bool bCancelAfter)
		{
			WhenShown<DlgPassword>(d =>
			{
				Ctl<TextBox>(d, "TB_CLOUDID").Text = strId;
				Ctl<TextBox>(d, "TB_PASSWORD").Text = strPassword;
				Ctl<Button>(d, "BT_OK").PerformClick();

				if (bCancelAfter)
				{
					Ctl<Button>(d, "BT_CANCEL").PerformClick();
				}
			});
			Ctl<Button>(dlg, "BT_SETCLOUDID").PerformClick();
		}

		private static bool SignInIsAccepted(string strId, string strPassword)
		{
			try
			{
				Module1.PerformAction("CMD=LOGIN&ID=" + strId + "&PASSWORD=" + strPassword);
				return true;
			}

			catch (System.Net.WebException)
			{
				return false;
			}
		}

		[Fact]
		public void SignInWithTheRightPasswordSetsAndShowsTheId()
		{
			SignIn(m_dlg, "taro", "pw1", false);

			Assert.Equal("taro", Ctl<TextBox>(m_dlg, "TB_CLOUDID").Text);
			using (DlgSettings dlg = Open())
			{
				Assert.Equal("taro", Ctl<TextBox>(dlg, "TB_CLOUDID").Text);
			}
		}

		[Fact]
		public void SignInWithAWrongPasswordShowsTheErrorAndKeepsTheId()
		{
			SignIn(m_dlg, "taro", "pw1", false);

			Func<bool> bShown = CloseMessageBox();
			SignIn(m_dlg, "jiro", "wrong", true);

			Assert.True(bShown());
			Assert.Equal("taro", Ctl<TextBox>(m_dlg, "TB_CLOUDID").Text);
			Assert.Equal("taro", Module1.GetSetting("CloudID"));
		}

		[Fact]
		public void WebOptionReachesTheServerAndShowsOnTheNextOpen()
		{
			// The option goes out for the ID just signed in, in the same dialog.
			SignIn(m_dlg, "jiro", "pw2", false);
			Ctl<CheckBox>(m_dlg, "CK_WEBENABLED").Checked = true;

			Assert.Equal("true", Module1.PerformAction("CMD=GETUSEROPTION&ID=jiro&KEYNAME=WEBENABLED"));
			using (DlgSettings dlg = Open())
			{
				Assert.True(Ctl<CheckBox>(dlg, "CK_WEBENABLED").Checked);
				Ctl<CheckBox>(dlg, "CK_WEBENABLED").Checked = false;
			}

			Assert.Equal("false", Module1.PerformAction("CMD=GETUSEROPTION&ID=jiro&KEYNAME=WEBENABLED"));
		}

		[Fact]
		public void NotifyChoiceShowsOnTheNextOpen()
		{
			Ctl<CheckBox>(m_dlg, "CK_NOTIFY_UPDATE").Checked = true;

			using (DlgSettings dlg = Open())
			{
				Assert.True(Ctl<CheckBox>(dlg, "CK_NOTIFY_UPDATE").Checked);
			}
		}

		[Fact]
		public void ChangedPasswordSignsInAndTheOldOneNoLongerDoes()
		{
			SignIn(m_dlg, "saburo", "pw3", false);

			// A mismatch gets a message and nothing is sent; the dialog stays open for the right input.
			Func<bool> bShown = null;
			WhenShown<DlgChangePassword>(d =>
			{
				Ctl<TextBox>(d, "TB_PASSWORD").Text = "pw3";
				Ctl<TextBox>(d, "TB_NEWPASSWORD").Text = "new3";
				Ctl<TextBox>(d, "TB_NEWPASSWORD2").Text = "other";
				bShown = CloseMessageBox();
				Ctl<Button>(d, "BT_OK").PerformClick();

				Ctl<TextBox>(d, "TB_NEWPASSWORD2").Text = "new3";
				Ctl<Button>(d, "BT_OK").PerformClick();
			});
			Ctl<Button>(m_dlg, "BT_CHANGEPASSWORD").PerformClick();

			Assert.True(bShown());
			Assert.True(SignInIsAccepted("saburo", "new3"));
			Assert.False(SignInIsAccepted("saburo", "pw3"));
		}
	}
}
