namespace ILS_Sim_V4
{
    partial class fBoot
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fBoot));
            this.pBar1 = new System.Windows.Forms.ProgressBar();
            this.btHistory = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_EditorStart = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblVersion = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.lblLizenz = new System.Windows.Forms.Label();
            this.automaticUpdater1 = new wyDay.Controls.AutomaticUpdater();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bEnde = new System.Windows.Forms.Button();
            this.btUpdateMods = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bSchichtfort = new System.Windows.Forms.Button();
            this.bSchichtneu = new System.Windows.Forms.Button();
            this.btEinstellungen = new System.Windows.Forms.Button();
            this.btOnlinesupport = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btLizenzdeaktivieren = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.automaticUpdater1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pBar1
            // 
            this.pBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pBar1.Location = new System.Drawing.Point(96, 83);
            this.pBar1.Maximum = 5;
            this.pBar1.Name = "pBar1";
            this.pBar1.Size = new System.Drawing.Size(289, 25);
            this.pBar1.TabIndex = 1;
            this.pBar1.Visible = false;
            // 
            // btHistory
            // 
            this.btHistory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btHistory.Location = new System.Drawing.Point(12, 245);
            this.btHistory.Name = "btHistory";
            this.btHistory.Size = new System.Drawing.Size(157, 25);
            this.btHistory.TabIndex = 5;
            this.btHistory.Text = "History";
            this.toolTip1.SetToolTip(this.btHistory, "Entwicklungshistory");
            this.btHistory.UseVisualStyleBackColor = true;
            this.btHistory.Click += new System.EventHandler(this.btHistory_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            // 
            // btn_EditorStart
            // 
            this.btn_EditorStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_EditorStart.Location = new System.Drawing.Point(11, 308);
            this.btn_EditorStart.Name = "btn_EditorStart";
            this.btn_EditorStart.Size = new System.Drawing.Size(157, 43);
            this.btn_EditorStart.TabIndex = 7;
            this.btn_EditorStart.Text = "Mod-Editor starten";
            this.toolTip1.SetToolTip(this.btn_EditorStart, "Starten des Mod-Editor");
            this.btn_EditorStart.UseVisualStyleBackColor = true;
            this.btn_EditorStart.Click += new System.EventHandler(this.btn_EditorStart_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(0, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "mdf";
            this.openFileDialog1.Filter = "ILS-SimV4 Daten|mod.ils4|Alle Dateien|*.*";
            this.openFileDialog1.Title = "Bitte wählen sie die gewünschte Modifikation aus";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(2, 68);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(42, 12);
            this.lblVersion.TabIndex = 14;
            this.lblVersion.Text = "Version: ";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(12, 369);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(68, 15);
            this.linkLabel1.TabIndex = 15;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Homepage";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(416, 369);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(38, 15);
            this.linkLabel2.TabIndex = 16;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Email";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel3.Location = new System.Drawing.Point(214, 369);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(43, 15);
            this.linkLabel3.TabIndex = 17;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Forum";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // lblLizenz
            // 
            this.lblLizenz.AutoSize = true;
            this.lblLizenz.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLizenz.ForeColor = System.Drawing.Color.Gray;
            this.lblLizenz.Location = new System.Drawing.Point(12, 395);
            this.lblLizenz.Name = "lblLizenz";
            this.lblLizenz.Size = new System.Drawing.Size(91, 14);
            this.lblLizenz.TabIndex = 18;
            this.lblLizenz.Text = "Lizenzierung auf ";
            // 
            // automaticUpdater1
            // 
            this.automaticUpdater1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.automaticUpdater1.ContainerForm = this;
            this.automaticUpdater1.DaysBetweenChecks = 1;
            this.automaticUpdater1.GUID = "2c4c0489-3b72-418f-a671-ed07ac1eb81e";
            this.automaticUpdater1.Location = new System.Drawing.Point(449, 68);
            this.automaticUpdater1.Name = "automaticUpdater1";
            this.automaticUpdater1.Size = new System.Drawing.Size(16, 16);
            this.automaticUpdater1.TabIndex = 20;
            this.automaticUpdater1.UpdateType = wyDay.Controls.UpdateType.OnlyCheck;
            this.automaticUpdater1.WaitBeforeCheckSecs = 1;
            this.automaticUpdater1.wyUpdateCommandline = null;
            this.automaticUpdater1.ClosingAborted += new System.EventHandler(this.automaticUpdater1_ClosingAborted);
            // 
            // bEnde
            // 
            this.bEnde.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bEnde.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bEnde.Image = global::ILS_Sim_V4.Properties.Resources.Back;
            this.bEnde.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bEnde.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bEnde.Location = new System.Drawing.Point(316, 308);
            this.bEnde.Name = "bEnde";
            this.bEnde.Size = new System.Drawing.Size(138, 43);
            this.bEnde.TabIndex = 9;
            this.bEnde.Text = "Beenden";
            this.toolTip1.SetToolTip(this.bEnde, "Programm beenden");
            this.bEnde.UseVisualStyleBackColor = true;
            this.bEnde.Click += new System.EventHandler(this.bEnde_Click);
            // 
            // btUpdateMods
            // 
            this.btUpdateMods.Image = ((System.Drawing.Image)(resources.GetObject("btUpdateMods.Image")));
            this.btUpdateMods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btUpdateMods.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btUpdateMods.Location = new System.Drawing.Point(12, 182);
            this.btUpdateMods.Name = "btUpdateMods";
            this.btUpdateMods.Size = new System.Drawing.Size(157, 25);
            this.btUpdateMods.TabIndex = 3;
            this.btUpdateMods.Text = "Updateprüfung Mods";
            this.toolTip1.SetToolTip(this.btUpdateMods, "Starten der manuellen Updateprüfung der Modifikationen");
            this.btUpdateMods.UseVisualStyleBackColor = true;
            this.btUpdateMods.Click += new System.EventHandler(this.btUpdateMods_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Image = ((System.Drawing.Image)(resources.GetObject("bUpdate.Image")));
            this.bUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bUpdate.Location = new System.Drawing.Point(11, 151);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(157, 25);
            this.bUpdate.TabIndex = 2;
            this.bUpdate.Text = "Updateprüfung Sim";
            this.toolTip1.SetToolTip(this.bUpdate, "Starten der manuellen Updateprüfung der Simulation");
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bSchichtfort
            // 
            this.bSchichtfort.Enabled = false;
            this.bSchichtfort.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bSchichtfort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bSchichtfort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bSchichtfort.Location = new System.Drawing.Point(316, 171);
            this.bSchichtfort.Name = "bSchichtfort";
            this.bSchichtfort.Size = new System.Drawing.Size(138, 44);
            this.bSchichtfort.TabIndex = 8;
            this.bSchichtfort.Text = "Schicht fortsetzen";
            this.toolTip1.SetToolTip(this.bSchichtfort, "Setzen sie eine bestehende Schicht fort.");
            this.bSchichtfort.UseVisualStyleBackColor = true;
            this.bSchichtfort.Click += new System.EventHandler(this.bSchichtfort_Click);
            // 
            // bSchichtneu
            // 
            this.bSchichtneu.Enabled = false;
            this.bSchichtneu.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bSchichtneu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bSchichtneu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bSchichtneu.Location = new System.Drawing.Point(316, 120);
            this.bSchichtneu.Name = "bSchichtneu";
            this.bSchichtneu.Size = new System.Drawing.Size(138, 44);
            this.bSchichtneu.TabIndex = 7;
            this.bSchichtneu.Text = "Schicht neu starten";
            this.toolTip1.SetToolTip(this.bSchichtneu, "Starten sie eine neue Schicht.");
            this.bSchichtneu.UseVisualStyleBackColor = true;
            this.bSchichtneu.Click += new System.EventHandler(this.bSchichtneu_Click);
            // 
            // btEinstellungen
            // 
            this.btEinstellungen.Image = global::ILS_Sim_V4.Properties.Resources.Settings1;
            this.btEinstellungen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEinstellungen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btEinstellungen.Location = new System.Drawing.Point(11, 120);
            this.btEinstellungen.Name = "btEinstellungen";
            this.btEinstellungen.Size = new System.Drawing.Size(157, 25);
            this.btEinstellungen.TabIndex = 0;
            this.btEinstellungen.Text = "Einstellungen";
            this.toolTip1.SetToolTip(this.btEinstellungen, "Hier können sie die Einstellungen ändern");
            this.btEinstellungen.UseVisualStyleBackColor = true;
            this.btEinstellungen.Click += new System.EventHandler(this.bEinstellungen_Click);
            // 
            // btOnlinesupport
            // 
            this.btOnlinesupport.Location = new System.Drawing.Point(12, 213);
            this.btOnlinesupport.Name = "btOnlinesupport";
            this.btOnlinesupport.Size = new System.Drawing.Size(156, 25);
            this.btOnlinesupport.TabIndex = 4;
            this.btOnlinesupport.Text = "Onlinesupport starten";
            this.btOnlinesupport.UseVisualStyleBackColor = true;
            this.btOnlinesupport.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(465, 65);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // btLizenzdeaktivieren
            // 
            this.btLizenzdeaktivieren.Location = new System.Drawing.Point(12, 277);
            this.btLizenzdeaktivieren.Name = "btLizenzdeaktivieren";
            this.btLizenzdeaktivieren.Size = new System.Drawing.Size(156, 25);
            this.btLizenzdeaktivieren.TabIndex = 6;
            this.btLizenzdeaktivieren.Text = "Lizenz deaktivieren";
            this.btLizenzdeaktivieren.UseVisualStyleBackColor = true;
            this.btLizenzdeaktivieren.Visible = false;
            // 
            // fBoot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CancelButton = this.bEnde;
            this.ClientSize = new System.Drawing.Size(466, 418);
            this.Controls.Add(this.btLizenzdeaktivieren);
            this.Controls.Add(this.btUpdateMods);
            this.Controls.Add(this.btOnlinesupport);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.automaticUpdater1);
            this.Controls.Add(this.lblLizenz);
            this.Controls.Add(this.linkLabel3);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btn_EditorStart);
            this.Controls.Add(this.bSchichtfort);
            this.Controls.Add(this.bSchichtneu);
            this.Controls.Add(this.btHistory);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pBar1);
            this.Controls.Add(this.btEinstellungen);
            this.Controls.Add(this.bEnde);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fBoot";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ILS Sim V4";
            ((System.ComponentModel.ISupportInitialize)(this.automaticUpdater1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button bEnde;
        private System.Windows.Forms.ProgressBar pBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btEinstellungen;
        private System.Windows.Forms.Button btHistory;
        private System.Windows.Forms.Button bSchichtneu;
        private System.Windows.Forms.Button bSchichtfort;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_EditorStart;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label lblLizenz;
        private wyDay.Controls.AutomaticUpdater automaticUpdater1;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btOnlinesupport;
        private System.Windows.Forms.Button btUpdateMods;
        private System.Windows.Forms.Button btLizenzdeaktivieren;
    }
}
