namespace ILS_Sim_V4
{
    partial class Fahrzeugdaten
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
            this.dgv_Fahrzeuge = new System.Windows.Forms.DataGridView();
            this.cFzID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFzName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFzTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFzWache = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFzFunkkanal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFzStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_Fahrzeug = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_Wache = new System.Windows.Forms.ComboBox();
            this.cb_Funkkanal = new System.Windows.Forms.ComboBox();
            this.cb_FMS = new System.Windows.Forms.CheckBox();
            this.cb_FME = new System.Windows.Forms.CheckBox();
            this.cb_DME = new System.Windows.Forms.CheckBox();
            this.cb_DAT = new System.Windows.Forms.CheckBox();
            this.cb_Telefon = new System.Windows.Forms.CheckBox();
            this.cb_Fax = new System.Windows.Forms.CheckBox();
            this.bt_Speichern = new System.Windows.Forms.Button();
            this.bt_Schliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Fahrzeuge)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Fahrzeuge
            // 
            this.dgv_Fahrzeuge.AllowUserToAddRows = false;
            this.dgv_Fahrzeuge.AllowUserToDeleteRows = false;
            this.dgv_Fahrzeuge.AllowUserToResizeRows = false;
            this.dgv_Fahrzeuge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Fahrzeuge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Fahrzeuge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cFzID,
            this.cFzName,
            this.cFzTyp,
            this.cFzWache,
            this.cFzFunkkanal,
            this.cFzStatus});
            this.dgv_Fahrzeuge.Location = new System.Drawing.Point(12, 12);
            this.dgv_Fahrzeuge.MultiSelect = false;
            this.dgv_Fahrzeuge.Name = "dgv_Fahrzeuge";
            this.dgv_Fahrzeuge.ReadOnly = true;
            this.dgv_Fahrzeuge.RowHeadersVisible = false;
            this.dgv_Fahrzeuge.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Fahrzeuge.Size = new System.Drawing.Size(600, 300);
            this.dgv_Fahrzeuge.TabIndex = 0;
            this.dgv_Fahrzeuge.SelectionChanged += new System.EventHandler(this.dgv_Fahrzeuge_SelectionChanged);
            // 
            // cFzID
            // 
            this.cFzID.HeaderText = "ID";
            this.cFzID.Name = "cFzID";
            this.cFzID.ReadOnly = true;
            this.cFzID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFzID.Visible = false;
            this.cFzID.Width = 40;
            // 
            // cFzName
            // 
            this.cFzName.HeaderText = "Rufname";
            this.cFzName.Name = "cFzName";
            this.cFzName.ReadOnly = true;
            this.cFzName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFzName.Width = 140;
            // 
            // cFzTyp
            // 
            this.cFzTyp.HeaderText = "Typ";
            this.cFzTyp.Name = "cFzTyp";
            this.cFzTyp.ReadOnly = true;
            this.cFzTyp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFzTyp.Width = 60;
            // 
            // cFzWache
            // 
            this.cFzWache.HeaderText = "Wache";
            this.cFzWache.Name = "cFzWache";
            this.cFzWache.ReadOnly = true;
            this.cFzWache.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFzWache.Width = 160;
            // 
            // cFzFunkkanal
            // 
            this.cFzFunkkanal.HeaderText = "Funkkanal";
            this.cFzFunkkanal.Name = "cFzFunkkanal";
            this.cFzFunkkanal.ReadOnly = true;
            this.cFzFunkkanal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFzFunkkanal.Width = 110;
            // 
            // cFzStatus
            // 
            this.cFzStatus.HeaderText = "Status";
            this.cFzStatus.Name = "cFzStatus";
            this.cFzStatus.ReadOnly = true;
            this.cFzStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFzStatus.Width = 50;
            // 
            // lb_Fahrzeug
            // 
            this.lb_Fahrzeug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_Fahrzeug.AutoSize = true;
            this.lb_Fahrzeug.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lb_Fahrzeug.Location = new System.Drawing.Point(12, 322);
            this.lb_Fahrzeug.Name = "lb_Fahrzeug";
            this.lb_Fahrzeug.Size = new System.Drawing.Size(120, 16);
            this.lb_Fahrzeug.TabIndex = 1;
            this.lb_Fahrzeug.Text = "kein Fahrzeug gewählt";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 350);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Wache:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 377);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Funkkanal:";
            // 
            // cb_Wache
            // 
            this.cb_Wache.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_Wache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Wache.FormattingEnabled = true;
            this.cb_Wache.Location = new System.Drawing.Point(80, 347);
            this.cb_Wache.Name = "cb_Wache";
            this.cb_Wache.Size = new System.Drawing.Size(220, 21);
            this.cb_Wache.TabIndex = 3;
            // 
            // cb_Funkkanal
            // 
            this.cb_Funkkanal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_Funkkanal.FormattingEnabled = true;
            this.cb_Funkkanal.Location = new System.Drawing.Point(80, 374);
            this.cb_Funkkanal.Name = "cb_Funkkanal";
            this.cb_Funkkanal.Size = new System.Drawing.Size(220, 21);
            this.cb_Funkkanal.TabIndex = 5;
            // 
            // cb_FMS
            // 
            this.cb_FMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_FMS.AutoSize = true;
            this.cb_FMS.Location = new System.Drawing.Point(320, 349);
            this.cb_FMS.Name = "cb_FMS";
            this.cb_FMS.Size = new System.Drawing.Size(80, 17);
            this.cb_FMS.TabIndex = 6;
            this.cb_FMS.Text = "FMS";
            this.cb_FMS.UseVisualStyleBackColor = true;
            // 
            // cb_FME
            // 
            this.cb_FME.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_FME.AutoSize = true;
            this.cb_FME.Location = new System.Drawing.Point(410, 349);
            this.cb_FME.Name = "cb_FME";
            this.cb_FME.Size = new System.Drawing.Size(80, 17);
            this.cb_FME.TabIndex = 7;
            this.cb_FME.Text = "FME";
            this.cb_FME.UseVisualStyleBackColor = true;
            // 
            // cb_DME
            // 
            this.cb_DME.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_DME.AutoSize = true;
            this.cb_DME.Location = new System.Drawing.Point(500, 349);
            this.cb_DME.Name = "cb_DME";
            this.cb_DME.Size = new System.Drawing.Size(80, 17);
            this.cb_DME.TabIndex = 8;
            this.cb_DME.Text = "DME";
            this.cb_DME.UseVisualStyleBackColor = true;
            // 
            // cb_DAT
            // 
            this.cb_DAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_DAT.AutoSize = true;
            this.cb_DAT.Location = new System.Drawing.Point(320, 374);
            this.cb_DAT.Name = "cb_DAT";
            this.cb_DAT.Size = new System.Drawing.Size(80, 17);
            this.cb_DAT.TabIndex = 9;
            this.cb_DAT.Text = "DAT";
            this.cb_DAT.UseVisualStyleBackColor = true;
            // 
            // cb_Telefon
            // 
            this.cb_Telefon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_Telefon.AutoSize = true;
            this.cb_Telefon.Location = new System.Drawing.Point(410, 374);
            this.cb_Telefon.Name = "cb_Telefon";
            this.cb_Telefon.Size = new System.Drawing.Size(80, 17);
            this.cb_Telefon.TabIndex = 10;
            this.cb_Telefon.Text = "Telefon";
            this.cb_Telefon.UseVisualStyleBackColor = true;
            // 
            // cb_Fax
            // 
            this.cb_Fax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_Fax.AutoSize = true;
            this.cb_Fax.Location = new System.Drawing.Point(500, 374);
            this.cb_Fax.Name = "cb_Fax";
            this.cb_Fax.Size = new System.Drawing.Size(80, 17);
            this.cb_Fax.TabIndex = 11;
            this.cb_Fax.Text = "Fax";
            this.cb_Fax.UseVisualStyleBackColor = true;
            // 
            // bt_Speichern
            // 
            this.bt_Speichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Speichern.Location = new System.Drawing.Point(456, 410);
            this.bt_Speichern.Name = "bt_Speichern";
            this.bt_Speichern.Size = new System.Drawing.Size(75, 25);
            this.bt_Speichern.TabIndex = 12;
            this.bt_Speichern.Text = "Speichern";
            this.bt_Speichern.UseVisualStyleBackColor = true;
            this.bt_Speichern.Click += new System.EventHandler(this.bt_Speichern_Click);
            // 
            // bt_Schliessen
            // 
            this.bt_Schliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Schliessen.Location = new System.Drawing.Point(537, 410);
            this.bt_Schliessen.Name = "bt_Schliessen";
            this.bt_Schliessen.Size = new System.Drawing.Size(75, 25);
            this.bt_Schliessen.TabIndex = 13;
            this.bt_Schliessen.Text = "Schließen";
            this.bt_Schliessen.UseVisualStyleBackColor = true;
            this.bt_Schliessen.Click += new System.EventHandler(this.bt_Schliessen_Click);
            // 
            // Fahrzeugdaten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_Schliessen;
            this.ClientSize = new System.Drawing.Size(624, 447);
            this.Controls.Add(this.bt_Schliessen);
            this.Controls.Add(this.bt_Speichern);
            this.Controls.Add(this.cb_Fax);
            this.Controls.Add(this.cb_Telefon);
            this.Controls.Add(this.cb_DAT);
            this.Controls.Add(this.cb_DME);
            this.Controls.Add(this.cb_FME);
            this.Controls.Add(this.cb_FMS);
            this.Controls.Add(this.cb_Funkkanal);
            this.Controls.Add(this.cb_Wache);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_Fahrzeug);
            this.Controls.Add(this.dgv_Fahrzeuge);
            this.Name = "Fahrzeugdaten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fahrzeugdaten editieren";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Fahrzeuge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_Fahrzeuge;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFzID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFzName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFzTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFzWache;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFzFunkkanal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFzStatus;
        private System.Windows.Forms.Label lb_Fahrzeug;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_Wache;
        private System.Windows.Forms.ComboBox cb_Funkkanal;
        private System.Windows.Forms.CheckBox cb_FMS;
        private System.Windows.Forms.CheckBox cb_FME;
        private System.Windows.Forms.CheckBox cb_DME;
        private System.Windows.Forms.CheckBox cb_DAT;
        private System.Windows.Forms.CheckBox cb_Telefon;
        private System.Windows.Forms.CheckBox cb_Fax;
        private System.Windows.Forms.Button bt_Speichern;
        private System.Windows.Forms.Button bt_Schliessen;
    }
}
