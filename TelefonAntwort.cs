/*
 * Dialog for a reply text: picking a predefined sentence copies it into the editable text box, and
 * the button closes with OK so the caller can read GetAntwortText.
 */
using System;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    public partial class TelefonAntwort : Form
    {
        public TelefonAntwort()
        {
            InitializeComponent();

        }


        private void btn_Antwort_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public String GetAntwortText
        {
            get { return this.tb_Antworttext.Text; }
        }

        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Overwrites anything typed manually before the selection.
            tb_Antworttext.Text = cb_Textauswahl.Text;
        }
    }
}
