/*
 * Modal picker for where a phone call is forwarded. Each destination button stores a fixed key in
 * ziel, sets DialogResult to OK and closes. Abbrechen closes with Cancel and leaves ziel
 * unchanged. The caller should read ziel only after an OK result, because on a fresh instance it
 * is still null if no destination was chosen.
 */
using System;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    public partial class fTelefonweiterleiten : Form
    {
        /// <summary>
        /// Destination key set by the clicked button. It is not always the button caption:
        /// Kassenärztlicher Notdienst yields KVB and DB Notfallmanagement yields DBNotfall, so
        /// callers must compare against these keys.
        /// </summary>
        public string ziel;
        public fTelefonweiterleiten(string title)
        {
            InitializeComponent();

            // Replaces the designer caption with the title passed in by the caller.
            this.Text = title;
        }

        private void btPolizei_Click(object sender, EventArgs e)
        {
            ziel = "Polizei";
            // Setting DialogResult makes ShowDialog return OK. Every destination handler below
            // repeats this pattern.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btGiftnotruf_Click(object sender, EventArgs e)
        {
            ziel = "Giftnotruf";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btAbbrechen_Click(object sender, EventArgs e)
        {
            // Escape also ends here with Cancel, because the designer sets this button as the
            // form's CancelButton and gives it a DialogResult of Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btWasserschutzpolizei_Click(object sender, EventArgs e)
        {
            ziel = "Wasserschutzpolizei";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btAutobahnpolizei_Click(object sender, EventArgs e)
        {
            ziel = "Autobahnpolizei";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btBundespolizei_Click(object sender, EventArgs e)
        {
            ziel = "Bundespolizei";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btOrdnungsamt_Click(object sender, EventArgs e)
        {
            ziel = "Ordnungsamt";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btZoll_Click(object sender, EventArgs e)
        {
            ziel = "Zoll";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btKassenärzlicherNotdienst_Click(object sender, EventArgs e)
        {
            ziel = "KVB";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btApothekennotdienst_Click(object sender, EventArgs e)
        {
            ziel = "Apothekennotdienst";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btStadtwerke_Click(object sender, EventArgs e)
        {
            ziel = "Stadtwerke";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btEnergieversorger_Click(object sender, EventArgs e)
        {
            ziel = "Energieversorger";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btDBNotfall_Click(object sender, EventArgs e)
        {
            ziel = "DBNotfall";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btBestatter_Click(object sender, EventArgs e)
        {
            ziel = "Bestatter";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btStrassenmeisterei_Click(object sender, EventArgs e)
        {
            ziel = "Strassenmeisterei";
            // To add a destination, create a designer button and wire it to a handler that sets
            // ziel in the same way.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
