// Stand-in for the outside updater program wyUpdate.exe that the start screen's two update buttons start.
// There is no update server here, so it says so and exits.
using System;
using System.Windows.Forms;

namespace wyUpdate
{
    static class Program
    {
        [STAThread]
        static int Main()
        {
            MessageBox.Show("Es ist kein Update-Server erreichbar. Es wurde nichts geprüft oder installiert.", "Update");
            return 1;
        }
    }
}
