using System;
using System.Windows.Forms;

namespace MassTuner {
	internal static class Program {
		/// <summary>
		/// Opens the Mass Tuner window, which connects to the running host when it loads.
		/// </summary>
		[STAThread]
		private static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault( false );
			Application.Run( new MassUpdater() );
		}
	}
}
