namespace ILS_Sim_V4
{
    partial class fFahrzeugsuchen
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
            this.clb_Wachen = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_Leitstelle = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_Landkreis = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_Typ = new System.Windows.Forms.TextBox();
            this.lbl_Anzahl = new System.Windows.Forms.Label();
            this.dgv_Fahrzeuge = new System.Windows.Forms.DataGridView();
            this.cFSName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFSTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFSWache = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFSStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFSLeitstelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFSLandkreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFSIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bOk = new System.Windows.Forms.Button();
            this.bAbbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Fahrzeuge)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Wachen des Einsatzortes";
            // 
            // clb_Wachen
            // 
            this.clb_Wachen.CheckOnClick = true;
            this.clb_Wachen.FormattingEnabled = true;
            this.clb_Wachen.Location = new System.Drawing.Point(12, 25);
            this.clb_Wachen.Name = "clb_Wachen";
            this.clb_Wachen.Size = new System.Drawing.Size(200, 139);
            this.clb_Wachen.TabIndex = 1;
            this.clb_Wachen.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clb_Wachen_ItemCheck);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Leitstelle";
            // 
            // cb_Leitstelle
            // 
            this.cb_Leitstelle.FormattingEnabled = true;
            this.cb_Leitstelle.Location = new System.Drawing.Point(224, 25);
            this.cb_Leitstelle.Name = "cb_Leitstelle";
            this.cb_Leitstelle.Size = new System.Drawing.Size(200, 21);
            this.cb_Leitstelle.TabIndex = 3;
            this.cb_Leitstelle.TextChanged += new System.EventHandler(this.Filter_geaendert);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Landkreis";
            // 
            // cb_Landkreis
            // 
            this.cb_Landkreis.FormattingEnabled = true;
            this.cb_Landkreis.Location = new System.Drawing.Point(224, 71);
            this.cb_Landkreis.Name = "cb_Landkreis";
            this.cb_Landkreis.Size = new System.Drawing.Size(200, 21);
            this.cb_Landkreis.TabIndex = 5;
            this.cb_Landkreis.TextChanged += new System.EventHandler(this.Filter_geaendert);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(224, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Fahrzeugtyp";
            // 
            // tb_Typ
            // 
            this.tb_Typ.Location = new System.Drawing.Point(224, 117);
            this.tb_Typ.Name = "tb_Typ";
            this.tb_Typ.Size = new System.Drawing.Size(200, 20);
            this.tb_Typ.TabIndex = 7;
            this.tb_Typ.TextChanged += new System.EventHandler(this.Filter_geaendert);
            // 
            // lbl_Anzahl
            // 
            this.lbl_Anzahl.AutoSize = true;
            this.lbl_Anzahl.Location = new System.Drawing.Point(224, 151);
            this.lbl_Anzahl.Name = "lbl_Anzahl";
            this.lbl_Anzahl.Size = new System.Drawing.Size(0, 13);
            this.lbl_Anzahl.TabIndex = 8;
            // 
            // dgv_Fahrzeuge
            // 
            this.dgv_Fahrzeuge.AllowUserToAddRows = false;
            this.dgv_Fahrzeuge.AllowUserToDeleteRows = false;
            this.dgv_Fahrzeuge.AllowUserToResizeRows = false;
            this.dgv_Fahrzeuge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Fahrzeuge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cFSName,
            this.cFSTyp,
            this.cFSWache,
            this.cFSStatus,
            this.cFSLeitstelle,
            this.cFSLandkreis,
            this.cFSIndex});
            this.dgv_Fahrzeuge.Location = new System.Drawing.Point(12, 172);
            this.dgv_Fahrzeuge.Name = "dgv_Fahrzeuge";
            this.dgv_Fahrzeuge.ReadOnly = true;
            this.dgv_Fahrzeuge.RowHeadersVisible = false;
            this.dgv_Fahrzeuge.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Fahrzeuge.Size = new System.Drawing.Size(616, 260);
            this.dgv_Fahrzeuge.TabIndex = 9;
            this.dgv_Fahrzeuge.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Fahrzeuge_CellDoubleClick);
            this.dgv_Fahrzeuge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Fahrzeuge_KeyDown);
            // 
            // cFSName
            // 
            this.cFSName.HeaderText = "Fahrzeug";
            this.cFSName.Name = "cFSName";
            this.cFSName.ReadOnly = true;
            this.cFSName.Width = 130;
            // 
            // cFSTyp
            // 
            this.cFSTyp.HeaderText = "Typ";
            this.cFSTyp.Name = "cFSTyp";
            this.cFSTyp.ReadOnly = true;
            this.cFSTyp.Width = 60;
            // 
            // cFSWache
            // 
            this.cFSWache.HeaderText = "Wache";
            this.cFSWache.Name = "cFSWache";
            this.cFSWache.ReadOnly = true;
            this.cFSWache.Width = 140;
            // 
            // cFSStatus
            // 
            this.cFSStatus.HeaderText = "Status";
            this.cFSStatus.Name = "cFSStatus";
            this.cFSStatus.ReadOnly = true;
            this.cFSStatus.Width = 45;
            // 
            // cFSLeitstelle
            // 
            this.cFSLeitstelle.HeaderText = "Leitstelle";
            this.cFSLeitstelle.Name = "cFSLeitstelle";
            this.cFSLeitstelle.ReadOnly = true;
            this.cFSLeitstelle.Width = 120;
            // 
            // cFSLandkreis
            // 
            this.cFSLandkreis.HeaderText = "Landkreis";
            this.cFSLandkreis.Name = "cFSLandkreis";
            this.cFSLandkreis.ReadOnly = true;
            this.cFSLandkreis.Width = 100;
            // 
            // cFSIndex
            // 
            this.cFSIndex.HeaderText = "Index";
            this.cFSIndex.Name = "cFSIndex";
            this.cFSIndex.ReadOnly = true;
            this.cFSIndex.Visible = false;
            // 
            // bOk
            // 
            this.bOk.Location = new System.Drawing.Point(382, 440);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(140, 28);
            this.bOk.TabIndex = 10;
            this.bOk.Text = "Fahrzeuge übernehmen";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bAbbrechen
            // 
            this.bAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAbbrechen.Location = new System.Drawing.Point(528, 440);
            this.bAbbrechen.Name = "bAbbrechen";
            this.bAbbrechen.Size = new System.Drawing.Size(100, 28);
            this.bAbbrechen.TabIndex = 11;
            this.bAbbrechen.Text = "Abbrechen";
            this.bAbbrechen.UseVisualStyleBackColor = true;
            this.bAbbrechen.Click += new System.EventHandler(this.bAbbrechen_Click);
            // 
            // fFahrzeugsuchen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAbbrechen;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.bAbbrechen);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.dgv_Fahrzeuge);
            this.Controls.Add(this.lbl_Anzahl);
            this.Controls.Add(this.tb_Typ);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cb_Landkreis);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_Leitstelle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.clb_Wachen);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fFahrzeugsuchen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fahrzeug suchen";
            this.Load += new System.EventHandler(this.Fahrzeugsuchen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Fahrzeuge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox clb_Wachen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_Leitstelle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb_Landkreis;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_Typ;
        private System.Windows.Forms.Label lbl_Anzahl;
        private System.Windows.Forms.DataGridView dgv_Fahrzeuge;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFSName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFSTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFSWache;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFSStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFSLeitstelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFSLandkreis;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFSIndex;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bAbbrechen;
    }
}
