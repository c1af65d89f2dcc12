namespace Editor
{
    partial class Startup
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
            this.lblFrage = new System.Windows.Forms.Label();
            this.btNeuLeer = new System.Windows.Forms.Button();
            this.btNeuGrunddaten = new System.Windows.Forms.Button();
            this.btBestehend = new System.Windows.Forms.Button();
            this.btAbbruch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFrage
            // 
            this.lblFrage.AutoSize = true;
            this.lblFrage.Location = new System.Drawing.Point(12, 15);
            this.lblFrage.Name = "lblFrage";
            this.lblFrage.Size = new System.Drawing.Size(160, 13);
            this.lblFrage.TabIndex = 0;
            this.lblFrage.Text = "Welche Modifikation bearbeiten?";
            // 
            // btNeuLeer
            // 
            this.btNeuLeer.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btNeuLeer.Location = new System.Drawing.Point(15, 40);
            this.btNeuLeer.Name = "btNeuLeer";
            this.btNeuLeer.Size = new System.Drawing.Size(300, 30);
            this.btNeuLeer.TabIndex = 1;
            this.btNeuLeer.Text = "Neue leere Modifikation";
            this.btNeuLeer.UseVisualStyleBackColor = true;
            // 
            // btNeuGrunddaten
            // 
            this.btNeuGrunddaten.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btNeuGrunddaten.Location = new System.Drawing.Point(15, 76);
            this.btNeuGrunddaten.Name = "btNeuGrunddaten";
            this.btNeuGrunddaten.Size = new System.Drawing.Size(300, 30);
            this.btNeuGrunddaten.TabIndex = 2;
            this.btNeuGrunddaten.Text = "Neue Modifikation mit Grunddaten";
            this.btNeuGrunddaten.UseVisualStyleBackColor = true;
            // 
            // btBestehend
            // 
            this.btBestehend.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btBestehend.Location = new System.Drawing.Point(15, 112);
            this.btBestehend.Name = "btBestehend";
            this.btBestehend.Size = new System.Drawing.Size(300, 30);
            this.btBestehend.TabIndex = 3;
            this.btBestehend.Text = "Bestehende Modifikation bearbeiten";
            this.btBestehend.UseVisualStyleBackColor = true;
            // 
            // btAbbruch
            // 
            this.btAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAbbruch.Location = new System.Drawing.Point(15, 158);
            this.btAbbruch.Name = "btAbbruch";
            this.btAbbruch.Size = new System.Drawing.Size(300, 30);
            this.btAbbruch.TabIndex = 4;
            this.btAbbruch.Text = "Abbruch";
            this.btAbbruch.UseVisualStyleBackColor = true;
            // 
            // Startup
            // 
            this.AcceptButton = this.btBestehend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAbbruch;
            this.ClientSize = new System.Drawing.Size(330, 202);
            this.Controls.Add(this.btAbbruch);
            this.Controls.Add(this.btBestehend);
            this.Controls.Add(this.btNeuGrunddaten);
            this.Controls.Add(this.btNeuLeer);
            this.Controls.Add(this.lblFrage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Startup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mod-Editor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFrage;
        private System.Windows.Forms.Button btNeuLeer;
        private System.Windows.Forms.Button btNeuGrunddaten;
        private System.Windows.Forms.Button btBestehend;
        private System.Windows.Forms.Button btAbbruch;
    }
}
