using System;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    /// <summary>
    /// Einzeilige Texteingabe mit Überschrift (Rückmeldung, Infomeldung)
    /// </summary>
    public partial class fInput : Form
    {
        public fInput(string caption)
        {
            InitializeComponent();

            this.Text = caption;
            lb_Caption.Text = caption;
        }

        /// <summary>
        /// Eingegebener Text, nach OK auslesen
        /// </summary>
        public string Inputtext
        {
            get { return tb_Input.Text; }
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_Abbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
