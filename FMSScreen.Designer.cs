namespace ILS_Sim_V4
{
    partial class FMSScreen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tc_FMS = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // tc_FMS
            // 
            this.tc_FMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_FMS.Location = new System.Drawing.Point(0, 0);
            this.tc_FMS.Name = "tc_FMS";
            this.tc_FMS.SelectedIndex = 0;
            this.tc_FMS.Size = new System.Drawing.Size(900, 680);
            this.tc_FMS.TabIndex = 0;
            // 
            // FMSScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 680);
            this.Controls.Add(this.tc_FMS);
            this.Name = "FMSScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FMS Statusübersicht";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tc_FMS;
    }
}
