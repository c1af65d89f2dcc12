// Stand-in for the outside remote-support program NV_Support_Participant.exe that the main menu's
// "Onlinesupport starten" starts from the program's support folder. There is no support server
// here, so it says that no connection can be made and exits.
using System;
using System.Windows.Forms;

namespace NV_Support_Participant
{
    static class Program
    {
        [STAThread]
        static int Main()
        {
            MessageBox.Show("Es kann keine Support-Verbindung hergestellt werden: hier ist kein Support-Server erreichbar.", "Onlinesupport");
            return 1;
        }
    }
}
