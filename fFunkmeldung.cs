/*
 * Shows one radio message from a vehicle: the channel, the call sign, the status number and either
 * the given text or a description of the status. "Status übernehmen" looks the vehicle up by call
 * sign in gcspiel.Fahrzeuge and hands the status to the owner form's Status_aendern. "Quittieren"
 * only closes the window. The owner form and the game state are kept just for that lookup and
 * call.
 */
using System;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    /// <summary>
    /// Funkmeldung eines Fahrzeugs ohne FMS: Funkkanal, Rufname, Meldung und Status
    /// </summary>
    public partial class fFunkmeldung : Form
    {
        private fHauptbild HMain;
        private cSpiel gcspiel;
        private string rufname;
        private short status;

        public fFunkmeldung(fHauptbild owner, ref cSpiel spiel, string funkkanal, string rufname, string meldung, short status)
        {
            InitializeComponent();

            HMain = owner;
            gcspiel = spiel;
            this.rufname = rufname;
            this.status = status;

            lb_Funkkanal.Text = funkkanal;
            lb_Rufname.Text = rufname;
            lb_Status.Text = "Status " + status.ToString();

            // Ohne Meldungstext wird der Status durchgegeben
            if (meldung != null && meldung.Length > 0)
            {
                tb_Meldung.Text = meldung;
            }
            else
            {
                // Example: an empty message with status 4 gives "Status 4 - Am Einsatzort".
                // Statuses outside 1..9 get an empty description, leaving "Status 0 - ".
                tb_Meldung.Text = "Status " + status.ToString() + " - " + Statustext(status);
            }

            // Status 5 und 9 (bei Sonderrechten) sind Sprechwünsche und werden nicht übernommen
            bt_Status.Enabled = status >= 1 && status <= 9 && status != 5 && status != 9;
        }

        private string Statustext(short status)
        {
            switch (status)
            {
                case 1: return "Einsatzbereit über Funk";
                case 2: return "Einsatzbereit auf Wache";
                case 3: return "Einsatzauftrag übernommen";
                case 4: return "Am Einsatzort";
                case 5: return "Sprechwunsch";
                case 6: return "Nicht einsatzbereit";
                case 7: return "Patient aufgenommen";
                case 8: return "Am Transportziel";
                case 9: return "Sprechwunsch (Sonderrechte)";
                default: return "";
            }
        }

        /// <summary>
        /// Den durchgegebenen Status für das Fahrzeug übernehmen
        /// </summary>
        private void bt_Status_Click(object sender, EventArgs e)
        {
            // FindIndex returns the first vehicle whose Name equals the call sign exactly. If none
            // matches, the status is dropped but the window still closes.
            int fahrzeug = gcspiel.Fahrzeuge.FindIndex(fz => fz.Name == rufname);
            if (fahrzeug >= 0)
            {
                // The status goes in both as text and as a number, the same form the main window's
                // status menu items use.
                HMain.Status_aendern(fahrzeug, status.ToString(), status);
            }
            this.Close();
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
