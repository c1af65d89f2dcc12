namespace ILS_Sim_V4
{
    partial class fTelefonweiterleiten
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btAbbrechen;
        private System.Windows.Forms.Button btPolizei;
        private System.Windows.Forms.Button btStadtwerke;
        private System.Windows.Forms.Button btEnergieversorger;
        private System.Windows.Forms.Button btDBNotfall;
        private System.Windows.Forms.Button btWasserschutzpolizei;
        private System.Windows.Forms.Button btAutobahnpolizei;
        private System.Windows.Forms.Button btBestatter;
        private System.Windows.Forms.Button btBundespolizei;
        private System.Windows.Forms.Button btOrdnungsamt;
        private System.Windows.Forms.Button btZoll;
        private System.Windows.Forms.Button btKassenärzlicherNotdienst;
        private System.Windows.Forms.Button btApothekennotdienst;
        private System.Windows.Forms.Button btGiftnotruf;
        private System.Windows.Forms.Button btStrassenmeisterei;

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
            this.btPolizei = new System.Windows.Forms.Button();
            this.btStadtwerke = new System.Windows.Forms.Button();
            this.btEnergieversorger = new System.Windows.Forms.Button();
            this.btDBNotfall = new System.Windows.Forms.Button();
            this.btWasserschutzpolizei = new System.Windows.Forms.Button();
            this.btAutobahnpolizei = new System.Windows.Forms.Button();
            this.btBestatter = new System.Windows.Forms.Button();
            this.btBundespolizei = new System.Windows.Forms.Button();
            this.btOrdnungsamt = new System.Windows.Forms.Button();
            this.btZoll = new System.Windows.Forms.Button();
            this.btKassenärzlicherNotdienst = new System.Windows.Forms.Button();
            this.btApothekennotdienst = new System.Windows.Forms.Button();
            this.btGiftnotruf = new System.Windows.Forms.Button();
            this.btStrassenmeisterei = new System.Windows.Forms.Button();
            this.btAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btPolizei
            // 
            this.btPolizei.Location = new System.Drawing.Point(3, 3);
            this.btPolizei.Name = "btPolizei";
            this.btPolizei.Size = new System.Drawing.Size(116, 42);
            this.btPolizei.TabIndex = 0;
            this.btPolizei.Text = "Polizei";
            this.btPolizei.UseVisualStyleBackColor = true;
            this.btPolizei.Click += new System.EventHandler(this.btPolizei_Click);
            // 
            // btStadtwerke
            // 
            this.btStadtwerke.Location = new System.Drawing.Point(3, 162);
            this.btStadtwerke.Name = "btStadtwerke";
            this.btStadtwerke.Size = new System.Drawing.Size(116, 42);
            this.btStadtwerke.TabIndex = 6;
            this.btStadtwerke.Text = "Stadtwerke";
            this.btStadtwerke.UseVisualStyleBackColor = true;
            this.btStadtwerke.Click += new System.EventHandler(this.btStadtwerke_Click);
            // 
            // btEnergieversorger
            // 
            this.btEnergieversorger.Location = new System.Drawing.Point(123, 162);
            this.btEnergieversorger.Name = "btEnergieversorger";
            this.btEnergieversorger.Size = new System.Drawing.Size(116, 42);
            this.btEnergieversorger.TabIndex = 7;
            this.btEnergieversorger.Text = "Energieversorger";
            this.btEnergieversorger.UseVisualStyleBackColor = true;
            this.btEnergieversorger.Click += new System.EventHandler(this.btEnergieversorger_Click);
            // 
            // btDBNotfall
            // 
            this.btDBNotfall.Location = new System.Drawing.Point(3, 214);
            this.btDBNotfall.Name = "btDBNotfall";
            this.btDBNotfall.Size = new System.Drawing.Size(116, 42);
            this.btDBNotfall.TabIndex = 9;
            this.btDBNotfall.Text = "DB Notfallmanagement";
            this.btDBNotfall.UseVisualStyleBackColor = true;
            this.btDBNotfall.Click += new System.EventHandler(this.btDBNotfall_Click);
            // 
            // btWasserschutzpolizei
            // 
            this.btWasserschutzpolizei.Location = new System.Drawing.Point(123, 3);
            this.btWasserschutzpolizei.Name = "btWasserschutzpolizei";
            this.btWasserschutzpolizei.Size = new System.Drawing.Size(116, 42);
            this.btWasserschutzpolizei.TabIndex = 1;
            this.btWasserschutzpolizei.Text = "Wasserschutz-\r\npolizei";
            this.btWasserschutzpolizei.UseVisualStyleBackColor = true;
            this.btWasserschutzpolizei.Click += new System.EventHandler(this.btWasserschutzpolizei_Click);
            // 
            // btAutobahnpolizei
            // 
            this.btAutobahnpolizei.Location = new System.Drawing.Point(243, 3);
            this.btAutobahnpolizei.Name = "btAutobahnpolizei";
            this.btAutobahnpolizei.Size = new System.Drawing.Size(116, 42);
            this.btAutobahnpolizei.TabIndex = 2;
            this.btAutobahnpolizei.Text = "Autobahnpolizei";
            this.btAutobahnpolizei.UseVisualStyleBackColor = true;
            this.btAutobahnpolizei.Click += new System.EventHandler(this.btAutobahnpolizei_Click);
            // 
            // btBestatter
            // 
            this.btBestatter.Location = new System.Drawing.Point(243, 214);
            this.btBestatter.Name = "btBestatter";
            this.btBestatter.Size = new System.Drawing.Size(116, 42);
            this.btBestatter.TabIndex = 9;
            this.btBestatter.Text = "Bestatter";
            this.btBestatter.UseVisualStyleBackColor = true;
            this.btBestatter.Click += new System.EventHandler(this.btBestatter_Click);
            // 
            // btBundespolizei
            // 
            this.btBundespolizei.Location = new System.Drawing.Point(3, 56);
            this.btBundespolizei.Name = "btBundespolizei";
            this.btBundespolizei.Size = new System.Drawing.Size(116, 42);
            this.btBundespolizei.TabIndex = 3;
            this.btBundespolizei.Text = "Bundespolizei";
            this.btBundespolizei.UseVisualStyleBackColor = true;
            this.btBundespolizei.Click += new System.EventHandler(this.btBundespolizei_Click);
            // 
            // btOrdnungsamt
            // 
            this.btOrdnungsamt.Location = new System.Drawing.Point(123, 56);
            this.btOrdnungsamt.Name = "btOrdnungsamt";
            this.btOrdnungsamt.Size = new System.Drawing.Size(116, 42);
            this.btOrdnungsamt.TabIndex = 4;
            this.btOrdnungsamt.Text = "Ordnungsamt";
            this.btOrdnungsamt.UseVisualStyleBackColor = true;
            this.btOrdnungsamt.Click += new System.EventHandler(this.btOrdnungsamt_Click);
            // 
            // btZoll
            // 
            this.btZoll.Location = new System.Drawing.Point(243, 56);
            this.btZoll.Name = "btZoll";
            this.btZoll.Size = new System.Drawing.Size(116, 42);
            this.btZoll.TabIndex = 5;
            this.btZoll.Text = "Zoll";
            this.btZoll.UseVisualStyleBackColor = true;
            this.btZoll.Click += new System.EventHandler(this.btZoll_Click);
            // 
            // btKassenärzlicherNotdienst
            // 
            this.btKassenärzlicherNotdienst.Location = new System.Drawing.Point(3, 109);
            this.btKassenärzlicherNotdienst.Name = "btKassenärzlicherNotdienst";
            this.btKassenärzlicherNotdienst.Size = new System.Drawing.Size(116, 42);
            this.btKassenärzlicherNotdienst.TabIndex = 11;
            this.btKassenärzlicherNotdienst.Text = "Kassenärztlicher\r\nNotdienst";
            this.btKassenärzlicherNotdienst.UseVisualStyleBackColor = true;
            this.btKassenärzlicherNotdienst.Click += new System.EventHandler(this.btKassenärzlicherNotdienst_Click);
            // 
            // btApothekennotdienst
            // 
            this.btApothekennotdienst.Location = new System.Drawing.Point(123, 109);
            this.btApothekennotdienst.Name = "btApothekennotdienst";
            this.btApothekennotdienst.Size = new System.Drawing.Size(116, 42);
            this.btApothekennotdienst.TabIndex = 12;
            this.btApothekennotdienst.Text = "Apotheken-\r\nnotdienst";
            this.btApothekennotdienst.UseVisualStyleBackColor = true;
            this.btApothekennotdienst.Click += new System.EventHandler(this.btApothekennotdienst_Click);
            // 
            // btGiftnotruf
            // 
            this.btGiftnotruf.Location = new System.Drawing.Point(3, 267);
            this.btGiftnotruf.Name = "btGiftnotruf";
            this.btGiftnotruf.Size = new System.Drawing.Size(116, 42);
            this.btGiftnotruf.TabIndex = 13;
            this.btGiftnotruf.Text = "Giftnotruf";
            this.btGiftnotruf.UseVisualStyleBackColor = true;
            this.btGiftnotruf.Click += new System.EventHandler(this.btGiftnotruf_Click);
            // 
            // btStrassenmeisterei
            // 
            this.btStrassenmeisterei.Location = new System.Drawing.Point(243, 162);
            this.btStrassenmeisterei.Name = "btStrassenmeisterei";
            this.btStrassenmeisterei.Size = new System.Drawing.Size(116, 42);
            this.btStrassenmeisterei.TabIndex = 8;
            this.btStrassenmeisterei.Text = "Strassenmeisterei";
            this.btStrassenmeisterei.UseVisualStyleBackColor = true;
            this.btStrassenmeisterei.Click += new System.EventHandler(this.btStrassenmeisterei_Click);
            // 
            // btAbbrechen
            // 
            this.btAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAbbrechen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAbbrechen.Image = global::ILS_Sim_V4.Properties.Resources.Back;
            this.btAbbrechen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAbbrechen.Location = new System.Drawing.Point(243, 289);
            this.btAbbrechen.Name = "btAbbrechen";
            this.btAbbrechen.Size = new System.Drawing.Size(116, 42);
            this.btAbbrechen.TabIndex = 10;
            this.btAbbrechen.Text = "Abbrechen";
            this.btAbbrechen.UseVisualStyleBackColor = true;
            this.btAbbrechen.Click += new System.EventHandler(this.btAbbrechen_Click);
            // 
            // fTelefonweiterleiten
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAbbrechen;
            this.ClientSize = new System.Drawing.Size(364, 345);
            this.Controls.Add(this.btStrassenmeisterei);
            this.Controls.Add(this.btGiftnotruf);
            this.Controls.Add(this.btApothekennotdienst);
            this.Controls.Add(this.btKassenärzlicherNotdienst);
            this.Controls.Add(this.btZoll);
            this.Controls.Add(this.btOrdnungsamt);
            this.Controls.Add(this.btBundespolizei);
            this.Controls.Add(this.btBestatter);
            this.Controls.Add(this.btAutobahnpolizei);
            this.Controls.Add(this.btWasserschutzpolizei);
            this.Controls.Add(this.btDBNotfall);
            this.Controls.Add(this.btEnergieversorger);
            this.Controls.Add(this.btStadtwerke);
            this.Controls.Add(this.btPolizei);
            this.Controls.Add(this.btAbbrechen);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fTelefonweiterleiten";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Telefonanruf weiterleiten...";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
