using System;
using System.Reflection;

namespace GARLETOR.Common
{
	/// <summary>
	/// Facts about the running program shown in the title bar and the About box.
	/// </summary>
	public static class Comm
	{
		/// <summary>
		/// The version of the program that was started (GARLETOR.exe).
		/// </summary>
		public static string AssemblyVersion
		{
			get { return Assembly.GetEntryAssembly().GetName().Version.ToString(); }
		}
	}
}
