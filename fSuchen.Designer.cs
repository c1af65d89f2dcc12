namespace ILS_Sim_V4
{
    partial class fSuchen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSuchen));
            this.dgv_Suchen = new System.Windows.Forms.DataGridView();
            this.tb_Filter = new System.Windows.Forms.TextBox();
            this.dgv_Stichworte = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenSchlagwort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenSore = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cSuchenAbsicherung = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cSuchenBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenTHL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenRD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenSonstige = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenModul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Einsatz = new System.Windows.Forms.DataGridView();
            this.cEinsatzName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEinsatzEinsatzort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEinsatzEinsatzstrasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEinsatzEinsatzhausnummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEinsatzEinsatzstation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEinsatzZielort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEinsatzZielstrasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEinsatzZielhausnummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEinsatzSchlagwort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bOk = new System.Windows.Forms.Button();
            this.bAbbrechen = new System.Windows.Forms.Button();
            this.cSuchenOrtsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenStrasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenStrasseNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenObjekt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenGemeinde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenLandkreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenLat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSuchenLon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Suchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Stichworte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Einsatz)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Suchen
            // 
            this.dgv_Suchen.AllowUserToAddRows = false;
            this.dgv_Suchen.AllowUserToDeleteRows = false;
            this.dgv_Suchen.AllowUserToResizeRows = false;
            this.dgv_Suchen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Suchen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cSuchenOrtsname,
            this.cSuchenStrasse,
            this.cSuchenStrasseNr,
            this.cSuchenObjekt,
            this.cSuchenGemeinde,
            this.cSuchenLandkreis,
            this.cSuchenLat,
            this.cSuchenLon});
            this.dgv_Suchen.Location = new System.Drawing.Point(1, 45);
            this.dgv_Suchen.MultiSelect = false;
            this.dgv_Suchen.Name = "dgv_Suchen";
            this.dgv_Suchen.ReadOnly = true;
            this.dgv_Suchen.RowHeadersVisible = false;
            this.dgv_Suchen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Suchen.ShowCellErrors = false;
            this.dgv_Suchen.ShowCellToolTips = false;
            this.dgv_Suchen.ShowEditingIcon = false;
            this.dgv_Suchen.ShowRowErrors = false;
            this.dgv_Suchen.Size = new System.Drawing.Size(809, 588);
            this.dgv_Suchen.TabIndex = 1;
            this.dgv_Suchen.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Suchen_RowEnter);
            this.dgv_Suchen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Suchen_CellDoubleClick);
            this.dgv_Suchen.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Suchen_CellClick);
            this.dgv_Suchen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Suchen_KeyDown);
            // 
            // tb_Filter
            // 
            this.tb_Filter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tb_Filter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Filter.Location = new System.Drawing.Point(1, 11);
            this.tb_Filter.Name = "tb_Filter";
            this.tb_Filter.Size = new System.Drawing.Size(809, 26);
            this.tb_Filter.TabIndex = 0;
            this.tb_Filter.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.tb_Filter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Filter_KeyDown);
            // 
            // dgv_Stichworte
            // 
            this.dgv_Stichworte.AllowUserToAddRows = false;
            this.dgv_Stichworte.AllowUserToDeleteRows = false;
            this.dgv_Stichworte.AllowUserToResizeRows = false;
            this.dgv_Stichworte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Stichworte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.cSuchenSchlagwort,
            this.cSuchenSore,
            this.cSuchenAbsicherung,
            this.cSuchenBrand,
            this.cSuchenTHL,
            this.cSuchenRD,
            this.cSuchenSonstige,
            this.cSuchenInfo,
            this.cSuchenModul});
            this.dgv_Stichworte.Location = new System.Drawing.Point(2, 45);
            this.dgv_Stichworte.MultiSelect = false;
            this.dgv_Stichworte.Name = "dgv_Stichworte";
            this.dgv_Stichworte.ReadOnly = true;
            this.dgv_Stichworte.RowHeadersVisible = false;
            this.dgv_Stichworte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Stichworte.ShowCellErrors = false;
            this.dgv_Stichworte.ShowCellToolTips = false;
            this.dgv_Stichworte.ShowEditingIcon = false;
            this.dgv_Stichworte.ShowRowErrors = false;
            this.dgv_Stichworte.Size = new System.Drawing.Size(808, 588);
            this.dgv_Stichworte.TabIndex = 4;
            this.dgv_Stichworte.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Stichworte_RowEnter);
            this.dgv_Stichworte.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Stichworte_CellDoubleClick);
            this.dgv_Stichworte.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Stichworte_CellClick);
            this.dgv_Stichworte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Stichworte_KeyDown);
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // cSuchenSchlagwort
            // 
            this.cSuchenSchlagwort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenSchlagwort.HeaderText = "Schlagwort";
            this.cSuchenSchlagwort.Name = "cSuchenSchlagwort";
            this.cSuchenSchlagwort.ReadOnly = true;
            this.cSuchenSchlagwort.Width = 88;
            // 
            // cSuchenSore
            // 
            this.cSuchenSore.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenSore.HeaderText = "SoRe";
            this.cSuchenSore.Name = "cSuchenSore";
            this.cSuchenSore.ReadOnly = true;
            this.cSuchenSore.Width = 39;
            // 
            // cSuchenAbsicherung
            // 
            this.cSuchenAbsicherung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenAbsicherung.HeaderText = "Abs.";
            this.cSuchenAbsicherung.Name = "cSuchenAbsicherung";
            this.cSuchenAbsicherung.ReadOnly = true;
            this.cSuchenAbsicherung.Width = 36;
            // 
            // cSuchenBrand
            // 
            this.cSuchenBrand.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenBrand.HeaderText = "Stichwort Brand";
            this.cSuchenBrand.Name = "cSuchenBrand";
            this.cSuchenBrand.ReadOnly = true;
            this.cSuchenBrand.Width = 102;
            // 
            // cSuchenTHL
            // 
            this.cSuchenTHL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenTHL.HeaderText = "Stichwort THL";
            this.cSuchenTHL.Name = "cSuchenTHL";
            this.cSuchenTHL.ReadOnly = true;
            this.cSuchenTHL.Width = 93;
            // 
            // cSuchenRD
            // 
            this.cSuchenRD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenRD.HeaderText = "Stichwort RD";
            this.cSuchenRD.Name = "cSuchenRD";
            this.cSuchenRD.ReadOnly = true;
            this.cSuchenRD.Width = 88;
            // 
            // cSuchenSonstige
            // 
            this.cSuchenSonstige.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenSonstige.HeaderText = "Stichwort Sonstige";
            this.cSuchenSonstige.Name = "cSuchenSonstige";
            this.cSuchenSonstige.ReadOnly = true;
            this.cSuchenSonstige.Width = 114;
            // 
            // cSuchenInfo
            // 
            this.cSuchenInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenInfo.HeaderText = "Stichwort Info";
            this.cSuchenInfo.Name = "cSuchenInfo";
            this.cSuchenInfo.ReadOnly = true;
            this.cSuchenInfo.Width = 92;
            // 
            // cSuchenModul
            // 
            this.cSuchenModul.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenModul.HeaderText = "Module";
            this.cSuchenModul.Name = "cSuchenModul";
            this.cSuchenModul.ReadOnly = true;
            this.cSuchenModul.Width = 66;
            // 
            // dgv_Einsatz
            // 
            this.dgv_Einsatz.AllowUserToAddRows = false;
            this.dgv_Einsatz.AllowUserToDeleteRows = false;
            this.dgv_Einsatz.AllowUserToResizeRows = false;
            this.dgv_Einsatz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Einsatz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cEinsatzName,
            this.cEinsatzEinsatzort,
            this.cEinsatzEinsatzstrasse,
            this.cEinsatzEinsatzhausnummer,
            this.cEinsatzEinsatzstation,
            this.cEinsatzZielort,
            this.cEinsatzZielstrasse,
            this.cEinsatzZielhausnummer,
            this.cEinsatzSchlagwort});
            this.dgv_Einsatz.Location = new System.Drawing.Point(2, 45);
            this.dgv_Einsatz.MultiSelect = false;
            this.dgv_Einsatz.Name = "dgv_Einsatz";
            this.dgv_Einsatz.ReadOnly = true;
            this.dgv_Einsatz.RowHeadersVisible = false;
            this.dgv_Einsatz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Einsatz.ShowCellErrors = false;
            this.dgv_Einsatz.ShowCellToolTips = false;
            this.dgv_Einsatz.ShowEditingIcon = false;
            this.dgv_Einsatz.ShowRowErrors = false;
            this.dgv_Einsatz.Size = new System.Drawing.Size(808, 588);
            this.dgv_Einsatz.TabIndex = 5;
            this.dgv_Einsatz.Visible = false;
            this.dgv_Einsatz.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Einsatz_CellDoubleClick);
            this.dgv_Einsatz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Einsatz_KeyDown);
            // 
            // cEinsatzName
            // 
            this.cEinsatzName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cEinsatzName.HeaderText = "Name";
            this.cEinsatzName.Name = "cEinsatzName";
            this.cEinsatzName.ReadOnly = true;
            this.cEinsatzName.Width = 59;
            // 
            // cEinsatzEinsatzort
            // 
            this.cEinsatzEinsatzort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cEinsatzEinsatzort.HeaderText = "Einsatzort";
            this.cEinsatzEinsatzort.Name = "cEinsatzEinsatzort";
            this.cEinsatzEinsatzort.ReadOnly = true;
            this.cEinsatzEinsatzort.Width = 80;
            // 
            // cEinsatzEinsatzstrasse
            // 
            this.cEinsatzEinsatzstrasse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cEinsatzEinsatzstrasse.HeaderText = "Strasse";
            this.cEinsatzEinsatzstrasse.Name = "cEinsatzEinsatzstrasse";
            this.cEinsatzEinsatzstrasse.ReadOnly = true;
            this.cEinsatzEinsatzstrasse.Width = 70;
            // 
            // cEinsatzEinsatzhausnummer
            // 
            this.cEinsatzEinsatzhausnummer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cEinsatzEinsatzhausnummer.HeaderText = "Nr.";
            this.cEinsatzEinsatzhausnummer.Name = "cEinsatzEinsatzhausnummer";
            this.cEinsatzEinsatzhausnummer.ReadOnly = true;
            this.cEinsatzEinsatzhausnummer.Width = 45;
            // 
            // cEinsatzEinsatzstation
            // 
            this.cEinsatzEinsatzstation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cEinsatzEinsatzstation.HeaderText = "Stat.";
            this.cEinsatzEinsatzstation.Name = "cEinsatzEinsatzstation";
            this.cEinsatzEinsatzstation.ReadOnly = true;
            this.cEinsatzEinsatzstation.Width = 54;
            // 
            // cEinsatzZielort
            // 
            this.cEinsatzZielort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cEinsatzZielort.HeaderText = "Zielort";
            this.cEinsatzZielort.Name = "cEinsatzZielort";
            this.cEinsatzZielort.ReadOnly = true;
            this.cEinsatzZielort.Width = 62;
            // 
            // cEinsatzZielstrasse
            // 
            this.cEinsatzZielstrasse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cEinsatzZielstrasse.HeaderText = "Strasse";
            this.cEinsatzZielstrasse.Name = "cEinsatzZielstrasse";
            this.cEinsatzZielstrasse.ReadOnly = true;
            this.cEinsatzZielstrasse.Width = 70;
            // 
            // cEinsatzZielhausnummer
            // 
            this.cEinsatzZielhausnummer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cEinsatzZielhausnummer.HeaderText = "Nr.";
            this.cEinsatzZielhausnummer.Name = "cEinsatzZielhausnummer";
            this.cEinsatzZielhausnummer.ReadOnly = true;
            this.cEinsatzZielhausnummer.Width = 45;
            // 
            // cEinsatzSchlagwort
            // 
            this.cEinsatzSchlagwort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cEinsatzSchlagwort.HeaderText = "Einsatzstichwort";
            this.cEinsatzSchlagwort.Name = "cEinsatzSchlagwort";
            this.cEinsatzSchlagwort.ReadOnly = true;
            this.cEinsatzSchlagwort.Width = 113;
            // 
            // bOk
            // 
            this.bOk.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bOk.Image = global::ILS_Sim_V4.Properties.Resources.Validate;
            this.bOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bOk.Location = new System.Drawing.Point(1, 640);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(190, 33);
            this.bOk.TabIndex = 2;
            this.bOk.Text = "OK";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bAbbrechen
            // 
            this.bAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAbbrechen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bAbbrechen.Image = global::ILS_Sim_V4.Properties.Resources.Back;
            this.bAbbrechen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bAbbrechen.Location = new System.Drawing.Point(620, 640);
            this.bAbbrechen.Name = "bAbbrechen";
            this.bAbbrechen.Size = new System.Drawing.Size(190, 33);
            this.bAbbrechen.TabIndex = 3;
            this.bAbbrechen.Text = "Abbrechen";
            this.bAbbrechen.UseVisualStyleBackColor = true;
            // 
            // cSuchenOrtsname
            // 
            this.cSuchenOrtsname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenOrtsname.HeaderText = "Ortsname";
            this.cSuchenOrtsname.Name = "cSuchenOrtsname";
            this.cSuchenOrtsname.ReadOnly = true;
            this.cSuchenOrtsname.Width = 79;
            // 
            // cSuchenStrasse
            // 
            this.cSuchenStrasse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenStrasse.HeaderText = "Strasse";
            this.cSuchenStrasse.Name = "cSuchenStrasse";
            this.cSuchenStrasse.ReadOnly = true;
            this.cSuchenStrasse.Width = 70;
            // 
            // cSuchenStrasseNr
            // 
            this.cSuchenStrasseNr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenStrasseNr.HeaderText = "Nr.";
            this.cSuchenStrasseNr.Name = "cSuchenStrasseNr";
            this.cSuchenStrasseNr.ReadOnly = true;
            this.cSuchenStrasseNr.Width = 45;
            // 
            // cSuchenObjekt
            // 
            this.cSuchenObjekt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenObjekt.HeaderText = "Objekt";
            this.cSuchenObjekt.Name = "cSuchenObjekt";
            this.cSuchenObjekt.ReadOnly = true;
            this.cSuchenObjekt.Width = 62;
            // 
            // cSuchenGemeinde
            // 
            this.cSuchenGemeinde.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenGemeinde.HeaderText = "Gemeinde";
            this.cSuchenGemeinde.Name = "cSuchenGemeinde";
            this.cSuchenGemeinde.ReadOnly = true;
            this.cSuchenGemeinde.Width = 80;
            // 
            // cSuchenLandkreis
            // 
            this.cSuchenLandkreis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cSuchenLandkreis.HeaderText = "Landkreis";
            this.cSuchenLandkreis.Name = "cSuchenLandkreis";
            this.cSuchenLandkreis.ReadOnly = true;
            this.cSuchenLandkreis.Width = 79;
            // 
            // cSuchenLat
            // 
            this.cSuchenLat.HeaderText = "Lat";
            this.cSuchenLat.Name = "cSuchenLat";
            this.cSuchenLat.ReadOnly = true;
            this.cSuchenLat.Visible = false;
            // 
            // cSuchenLon
            // 
            this.cSuchenLon.HeaderText = "Lon";
            this.cSuchenLon.Name = "cSuchenLon";
            this.cSuchenLon.ReadOnly = true;
            this.cSuchenLon.Visible = false;
            // 
            // fSuchen
            // 
            this.AcceptButton = this.bOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAbbrechen;
            this.ClientSize = new System.Drawing.Size(813, 680);
            this.Controls.Add(this.dgv_Einsatz);
            this.Controls.Add(this.dgv_Stichworte);
            this.Controls.Add(this.bAbbrechen);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.tb_Filter);
            this.Controls.Add(this.dgv_Suchen);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fSuchen";
            this.Text = "Ort suchen";
            this.Load += new System.EventHandler(this.Suchen_Load);
            this.Shown += new System.EventHandler(this.Suchen_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Suchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Stichworte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Einsatz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bAbbrechen;
        public System.Windows.Forms.TextBox tb_Filter;
        public System.Windows.Forms.DataGridView dgv_Suchen;
        public System.Windows.Forms.DataGridView dgv_Stichworte;
        public System.Windows.Forms.DataGridView dgv_Einsatz;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEinsatzName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEinsatzEinsatzort;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEinsatzEinsatzstrasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEinsatzEinsatzhausnummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEinsatzEinsatzstation;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEinsatzZielort;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEinsatzZielstrasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEinsatzZielhausnummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEinsatzSchlagwort;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenSchlagwort;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cSuchenSore;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cSuchenAbsicherung;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenTHL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenRD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenSonstige;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenModul;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenOrtsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenStrasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenStrasseNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenObjekt;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenGemeinde;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenLandkreis;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenLat;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSuchenLon;
    }
}
