using System;
using System.Windows.Forms;

namespace GARLETOR.Frame
{
	/// <summary>
	/// Keeps one splash window (frmSplash or frmSplashEn) open while the main window is built.
	/// </summary>
	public static class Splasher
	{
		private static frmSplash splash = null;

		/// <summary>
		/// Creates a splash of the given type and shows it.
		/// </summary>
		public static void Show(Type type)
		{
			splash = (frmSplash)Activator.CreateInstance(type);
			splash.Show();
			splash.Refresh();
		}

		/// <summary>
		/// The status text of the open splash; setting it without an open splash does nothing.
		/// </summary>
		public static string Status
		{
			get { return splash == null ? string.Empty : splash.Status; }
			set
			{
				if (splash != null)
				{
					splash.Status = value;
					splash.Refresh();
				}
			}
		}

		public static void Close()
		{
			if (splash != null)
			{
				splash.Close();
				splash = null;
			}
		}
	}
}
