namespace ILS_Sim_V4
{
    partial class fFunkmeldung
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_Funkkanal = new System.Windows.Forms.Label();
            this.lb_Rufname = new System.Windows.Forms.Label();
            this.lb_Status = new System.Windows.Forms.Label();
            this.tb_Meldung = new System.Windows.Forms.TextBox();
            this.bt_Status = new System.Windows.Forms.Button();
            this.bt_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Funkkanal:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Rufname:";
            // 
            // lb_Funkkanal
            // 
            this.lb_Funkkanal.AutoSize = true;
            this.lb_Funkkanal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lb_Funkkanal.Location = new System.Drawing.Point(90, 9);
            this.lb_Funkkanal.Name = "lb_Funkkanal";
            this.lb_Funkkanal.Size = new System.Drawing.Size(0, 15);
            this.lb_Funkkanal.TabIndex = 2;
            // 
            // lb_Rufname
            // 
            this.lb_Rufname.AutoSize = true;
            this.lb_Rufname.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lb_Rufname.Location = new System.Drawing.Point(90, 30);
            this.lb_Rufname.Name = "lb_Rufname";
            this.lb_Rufname.Size = new System.Drawing.Size(0, 15);
            this.lb_Rufname.TabIndex = 3;
            // 
            // lb_Status
            // 
            this.lb_Status.AutoSize = true;
            this.lb_Status.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_Status.Location = new System.Drawing.Point(260, 9);
            this.lb_Status.Name = "lb_Status";
            this.lb_Status.Size = new System.Drawing.Size(0, 19);
            this.lb_Status.TabIndex = 4;
            // 
            // tb_Meldung
            // 
            this.tb_Meldung.Location = new System.Drawing.Point(15, 52);
            this.tb_Meldung.Multiline = true;
            this.tb_Meldung.Name = "tb_Meldung";
            this.tb_Meldung.ReadOnly = true;
            this.tb_Meldung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Meldung.Size = new System.Drawing.Size(345, 70);
            this.tb_Meldung.TabIndex = 5;
            // 
            // bt_Status
            // 
            this.bt_Status.Location = new System.Drawing.Point(154, 130);
            this.bt_Status.Name = "bt_Status";
            this.bt_Status.Size = new System.Drawing.Size(125, 25);
            this.bt_Status.TabIndex = 6;
            this.bt_Status.Text = "Status übernehmen";
            this.bt_Status.UseVisualStyleBackColor = true;
            this.bt_Status.Click += new System.EventHandler(this.bt_Status_Click);
            // 
            // bt_OK
            // 
            this.bt_OK.Location = new System.Drawing.Point(285, 130);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 25);
            this.bt_OK.TabIndex = 7;
            this.bt_OK.Text = "Quittieren";
            this.bt_OK.UseVisualStyleBackColor = true;
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            // 
            // fFunkmeldung
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_OK;
            this.ClientSize = new System.Drawing.Size(372, 165);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.bt_Status);
            this.Controls.Add(this.tb_Meldung);
            this.Controls.Add(this.lb_Status);
            this.Controls.Add(this.lb_Rufname);
            this.Controls.Add(this.lb_Funkkanal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fFunkmeldung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Funkmeldung";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_Funkkanal;
        private System.Windows.Forms.Label lb_Rufname;
        private System.Windows.Forms.Label lb_Status;
        private System.Windows.Forms.TextBox tb_Meldung;
        private System.Windows.Forms.Button bt_Status;
        private System.Windows.Forms.Button bt_OK;
    }
}
