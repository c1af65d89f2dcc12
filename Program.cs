/*
 * Allows only one instance at a time by using a named mutex built from the product name. A second
 * start shows a warning and exits.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace ILS_Sim_V4 {
	static class Program {
		/// <summary>
		/// Kept in a static field so the mutex stays referenced for the whole run.
		/// </summary>
		static Mutex mutex;
		[STAThread]
		static void Main() {
			if (IsOtherInstanceRunning() == true) {
				MessageBox.Show("Dieses Programm kann nicht mehrfach ausgeführt werden.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new fBoot());
			}
		}

		public static bool IsOtherInstanceRunning() {
			string unique_name = Application.ProductName + "_MultiStartPrevent";
			mutex = new Mutex(false, unique_name);
			// WaitOne(0) tries once without waiting. Getting ownership means this is the only
			// instance.
			if (mutex.WaitOne(0, true) == true)
				return false;
			else
				return true;
		}
	}
}
