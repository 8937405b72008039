/*
 * Starts a Windows Forms app that shows one ExportOptionView window until it closes, after the
 * static constructor has set up a shared log4net logger.
 */
using log4net;
using System;
using System.Windows.Forms;

[assembly: log4net.Config.XmlConfigurator]

namespace ExportModule
{
	internal class ExportLauncher
	{
		internal static ILog m_objLogFile;

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			// Must come before any window is created, or Windows Forms throws.
			Application.SetCompatibleTextRenderingDefault(false);
			ExportOptionView form = new ExportOptionView(false, true);
			Application.Run(form);
		}

		static ExportLauncher()
		{
			// Runs before Main, so the logger exists before the form is built.
			ExportLauncher.m_objLogFile = LogManager.GetLogger("PST Reader Manager");
		}
	}
}
