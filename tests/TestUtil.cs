using System;
using System.Linq;
using System.Windows.Forms;

namespace PitarinCloud.Tests
{
	static class TestUtil
	{
		public static T Ctl<T>(Form frm, string strName) where T : Control
		{
			return (T)frm.Controls.Find(strName, true)[0];
		}

		/// <summary>
		/// Runs act on the first shown form that matches, once, from inside the modal loop that shows it.
		/// </summary>
		public static void WhenShown(Func<Form, bool> match, Action<Form> act)
		{
			Timer tm = new Timer();

			tm.Interval = 100;
			tm.Tick += delegate
			{
				Form frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));

				if (frm != null)
				{
					tm.Dispose();
					act(frm);
				}
			};
			tm.Start();
		}

		public static void WhenShown<T>(Action<T> act) where T : Form
		{
			WhenShown(f => f is T, f => act((T)f));
		}

		/// <summary>
		/// Closes the next message box and returns a check that it was shown.
		/// </summary>
		public static Func<bool> CloseMessageBox()
		{
			bool bShown = false;

			WhenShown(f => f.GetType().Name == "MessageBoxForm", f => { bShown = true; f.Close(); });
			return () => bShown;
		}
	}
}
