using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PlayGTAV
{
	class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
        static void Main(string[] args)
		{
            try
            {
                var psi = new ProcessStartInfo("GTAVLauncher.exe");
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.UseShellExecute = false;

                var gtavlauncher = Process.Start(psi);
                var psi2 = new ProcessStartInfo("Launcher.exe");
                psi2.UseShellExecute = false;
                Process.Start(psi2);

                System.Threading.Thread.Sleep(5000); // можно поменять задержку

                var processGTA = Process.GetProcessesByName("GTA5");

                if (processGTA.Length > 0)
                {
                    while (!processGTA[0].HasExited)
                        System.Threading.Thread.Sleep(1000);
                    gtavlauncher.Kill();
                }
            }
            catch (System.InvalidOperationException)
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
	}
}
