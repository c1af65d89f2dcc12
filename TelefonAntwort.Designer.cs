namespace ILS_Sim_V4
{
    partial class TelefonAntwort
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_Antwort;
        private System.Windows.Forms.ComboBox cb_Textauswahl;
        private System.Windows.Forms.TextBox tb_Antworttext;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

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
            this.btn_Antwort = new System.Windows.Forms.Button();
            this.cb_Textauswahl = new System.Windows.Forms.ComboBox();
            this.tb_Antworttext = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_Antwort
            // 
            this.btn_Antwort.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_Antwort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Antwort.Image = global::ILS_Sim_V4.Properties.Resources.Validate;
            this.btn_Antwort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Antwort.Location = new System.Drawing.Point(0, 132);
            this.btn_Antwort.Name = "btn_Antwort";
            this.btn_Antwort.Size = new System.Drawing.Size(669, 36);
            this.btn_Antwort.TabIndex = 1;
            this.btn_Antwort.Text = "Antwort übernehmen";
            this.btn_Antwort.UseVisualStyleBackColor = true;
            this.btn_Antwort.Click += new System.EventHandler(this.btn_Antwort_Click);
            // 
            // cb_Textauswahl
            // 
            this.cb_Textauswahl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_Textauswahl.FormattingEnabled = true;
            this.cb_Textauswahl.Items.AddRange(new object[] {
            "Auf Wiederhören.",
            "Danke für ihr Hilfe - wir werden die Feuerwehr schicken um das Tier zu befreien.",
            "Ich schicke Ihnen den Rettungsdienst, bitte stellen Sie jemanden an die Straße der" +
                " sich bemerkbar macht.",
            "In dieser Angelegenheit sind wir hier nicht die richtigen Ansprechpartner.",
            "OK , bleiben sie ganz ruhig Hilfe ist schon unterwegs.",
            "Schließen sie alle Fenster und Türen soweit es möglich ist und verlassen sie das G" +
                "ebäude , die Feuerwehr ist schon unterwegs.",
            "Vielen Dank - der Notarzt wird gleich zu Ihnen geschickt.",
            "Vielen Dank - ich werde gleich einen Rettungswagen schicken.",
            "Vielen Dank für Ihren Anruf - Auf Wiederhören.",
            "Vielen Dank für Ihren Anruf - wir werden die Anfrage weiterleiten",
            "Vielen Dank für Ihren Anruf - wir werden Ihnen gleich Hilfe schicken."});
            this.cb_Textauswahl.Location = new System.Drawing.Point(12, 31);
            this.cb_Textauswahl.MaxDropDownItems = 15;
            this.cb_Textauswahl.Name = "cb_Textauswahl";
            this.cb_Textauswahl.Size = new System.Drawing.Size(645, 24);
            this.cb_Textauswahl.Sorted = true;
            this.cb_Textauswahl.TabIndex = 2;
            this.cb_Textauswahl.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // tb_Antworttext
            // 
            this.tb_Antworttext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Antworttext.Location = new System.Drawing.Point(12, 87);
            this.tb_Antworttext.Name = "tb_Antworttext";
            this.tb_Antworttext.Size = new System.Drawing.Size(645, 22);
            this.tb_Antworttext.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "Vordefinierte Texte";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "Manuelle Texteingabe";
            // 
            // TelefonAntwort
            //
            this.AcceptButton = this.btn_Antwort;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 168);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_Antworttext);
            this.Controls.Add(this.cb_Textauswahl);
            this.Controls.Add(this.btn_Antwort);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TelefonAntwort";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Antwort";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
