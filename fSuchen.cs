/*
 * Lets the user pick one entry from data held in a cSpiel object: a place found by name, street,
 * municipality or district, a keyword record, or a distinct value from chosen keyword categories;
 * Einsatz mode instead lists the open Einsätze at a given place and street. Constructor flags fix
 * the mode. Load sets captions and fills that mode's grid, textBox1_TextChanged refills it as the
 * filter changes, and Shown makes the grid visible and copies its first row into the public
 * fields. Row-enter and click handlers then overwrite those fields with the current row, so the
 * fields form the result. Return, double-click and OK close with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    public partial class fSuchen : Form
    {
        /// <summary>
        /// Source of every list this form searches (Orte, Stichworte, Einsaetze). Only the full
        /// constructor sets it, so with the parameterless one it stays null, and each pass of
        /// textBox1_TextChanged throws inside its try and leaves the grids empty.
        /// </summary>
        private cSpiel gcspiel;

        /// <summary>
        /// Result fields for the selected row, written by Shown and the row handlers. ort and
        /// strasse also come in from the constructor as the match text for Einsatz mode, and in
        /// that mode no handler overwrites them.
        /// </summary>
        public string strasse,
                        ort,
                        landkreis,
                        gemeinde,
                        objekt,
                        schlagwort,
                        brand,
                        thl,
                        rd,
                        info,
                        sonstige,
                        module;

        /// <summary>
        /// sore and absicherung are results read from the two checkbox columns; the rest are flags.
        /// Load, Shown and textBox1_TextChanged test the mode flags in different orders, so they
        /// agree only when at most one mode flag is true. With none true the form runs in category
        /// mode, driven by the sw*suchen flags.
        /// </summary>
        public bool sore,
                    absicherung,
                    ortesuchen,
                    einsatzsuchen,
                    strassesuchen,
                    gemeindesuchen,
                    landkreissuchen,
                    stichwortsuchen,
                    fahrzeugsuchen,
                    swbrandsuchen,
                    swthlsuchen,
                    swrdsuchen,
                    swsonstigesuchen,
                    swinfosuchen;

        /// <summary>
        /// Also preset from the constructor; only a successful read of a place row replaces it.
        /// </summary>
        public string hausnr;
        /// <summary>
        /// lat and lon fall back to 0 when a clicked or entered row's coordinate cell can't be read
        /// or parsed.
        /// </summary>
        public double lat;
        public double lon;

        /// <summary>
        /// Leaves gcspiel null and every flag false, which is category mode with no category
        /// chosen.
        /// </summary>
        public fSuchen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// sorte through sfahrzeuge pick the mode and sbrand through sinfo the keyword categories.
        /// eort, estrasse and ehausnr preset ort, strasse and hausnr; in Einsatz mode ort and
        /// strasse are the substrings an open Einsatz must contain, and the empty defaults place no
        /// restriction because Contains("") is true.
        /// </summary>
        public fSuchen(ref cSpiel spiel, 
                       bool sorte, 
                       bool seinsatz, 
                       bool sstrasse, 
                       bool sgemeinde, 
                       bool slandkreis, 
                       bool sstichwort,
                       bool sbrand,
                       bool sthl,
                       bool srd,
                       bool ssonstige,
                       bool sinfo,
                       bool sfahrzeuge,
                       string suchtext,
                       string eort = "",
                       string estrasse = "",
                       string ehausnr = "")
        {
            gcspiel = spiel;
            ortesuchen = sorte;
            einsatzsuchen = seinsatz;
            strassesuchen = sstrasse;
            gemeindesuchen = sgemeinde;
            landkreissuchen = slandkreis;
            stichwortsuchen = sstichwort;
            swbrandsuchen = sbrand;
            swthlsuchen = sthl;
            swrdsuchen = srd;
            swsonstigesuchen = ssonstige;
            swinfosuchen = sinfo;
            fahrzeugsuchen = sfahrzeuge;
            ort = eort;
            strasse = estrasse;
            hausnr = ehausnr;

            // Flags are stored first because assigning the filter text below can already run
            // textBox1_TextChanged, which reads them.
            InitializeComponent();
            // Needs the controls created by InitializeComponent. Upper-casing matches what
            // CharacterCasing.Upper does to typed text, and the keyword comparisons rely on it
            // because they upper-case only the data, not the filter. If the text actually changes,
            // TextChanged fires here and fills a grid before Load calls the handler again.
            tb_Filter.Text = suchtext.ToUpper();
        }

        /// <summary>
        /// Sets the title and button captions for the mode and fills its grid by calling the filter
        /// handler directly in every mode except Einsatz. The direct call also covers an empty
        /// suchtext, where assigning Text raised no TextChanged. Only the Einsatz branch runs
        /// outside a try, so an exception there escapes Load.
        /// </summary>
        private void Suchen_Load(object sender, EventArgs e)
        {
            // Row counter for the Einsatz grid only; textBox1_TextChanged keeps its own counter
            // for the other grids.
            int anzahldatensaetze = 0;

            if (ortesuchen)
            {
                this.Text = "Ort suchen";
                textBox1_TextChanged(this, null);
                tb_Filter.Enabled = true;
                bAbbrechen.Text = "Abbrechen";
                bOk.Text = "Ort übernehmen";
            }
            else if (strassesuchen)
            {
                this.Text = "Strasse suchen";
                textBox1_TextChanged(this, null);
                tb_Filter.Enabled = true;
                bAbbrechen.Text = "Abbrechen";
                bOk.Text = "Ort übernehmen";
            }
            else if (gemeindesuchen)
            {
                this.Text = "Gemeinde suchen";
                textBox1_TextChanged(this, null);
                tb_Filter.Enabled = true;
                bAbbrechen.Text = "Abbrechen";
                bOk.Text = "Ort übernehmen";

            }
            else if (landkreissuchen)
            {
                this.Text = "Landkreis suchen";
                textBox1_TextChanged(this, null);
                tb_Filter.Enabled = true;
                bAbbrechen.Text = "Abbrechen";
                bOk.Text = "Ort übernehmen";
            }
            else if (fahrzeugsuchen)
            {
                this.Text = "Fahrzeug suchen";
                // textBox1_TextChanged has an empty Fahrzeug branch, so this call fills no grid.
                textBox1_TextChanged(this, null);
                tb_Filter.Enabled = true;
                bAbbrechen.Text = "Abbrechen";
                bOk.Text = "Ort übernehmen";
            }
            else if (einsatzsuchen)
            {
                this.Text = "Einsatzprüfung";

                // Walks every Einsatz once, in list order, so grid rows follow the order of
                // gcspiel.Einsaetze.
                for (int i = 0; i < gcspiel.Einsaetze.Count; i++)
                {
                    // Only Einsätze not marked Beendet qualify, and place and street are matched
                    // with ordinal, case-sensitive Contains, unlike the upper-cased place
                    // searches. Example: ort "Nord" matches Einsatzort "Nordheim" but not
                    // "NORDHEIM".
                    if (!gcspiel.Einsaetze[i].Beendet && 
                        gcspiel.Einsaetze[i].Einsatzort.Contains(ort)    && 
                        gcspiel.Einsaetze[i].Einsatzstrasse.Contains(strasse))
                    {
                        // Rows.Add(1) appends one row. Indexing by anzahldatensaetze works because
                        // the grid starts empty and AllowUserToAddRows is false, so no placeholder
                        // row shifts the count.
                        dgv_Einsatz.Rows.Add(1);
                        dgv_Einsatz.Rows[anzahldatensaetze].Cells["cEinsatzSchlagwort"].Value = gcspiel.Einsaetze[i].Stichwort;
                        dgv_Einsatz.Rows[anzahldatensaetze].Cells["cEinsatzEinsatzort"].Value = gcspiel.Einsaetze[i].Einsatzort;
                        dgv_Einsatz.Rows[anzahldatensaetze].Cells["cEinsatzEinsatzstrasse"].Value = gcspiel.Einsaetze[i].Einsatzstrasse;
                        dgv_Einsatz.Rows[anzahldatensaetze].Cells["cEinsatzEinsatzhausnummer"].Value = gcspiel.Einsaetze[i].Einsatzhausnummer;
                        dgv_Einsatz.Rows[anzahldatensaetze].Cells["cEinsatzEinsatzstation"].Value = gcspiel.Einsaetze[i].Einsatzstation;
                        // Name and target come only from the first entry of the nested list; when
                        // that list is empty, those four cells stay null.
                        if (gcspiel.Einsaetze[i].Einsaetze.Count > 0)
                        {
                            dgv_Einsatz.Rows[anzahldatensaetze].Cells["cEinsatzName"].Value = gcspiel.Einsaetze[i].Einsaetze[0].Name;
                            dgv_Einsatz.Rows[anzahldatensaetze].Cells["cEinsatzZielort"].Value = gcspiel.Einsaetze[i].Einsaetze[0].Zielort;
                            dgv_Einsatz.Rows[anzahldatensaetze].Cells["cEinsatzZielstrasse"].Value = gcspiel.Einsaetze[i].Einsaetze[0].Zielstrasse;
                            dgv_Einsatz.Rows[anzahldatensaetze].Cells["cEinsatzZielhausnummer"].Value = gcspiel.Einsaetze[i].Einsaetze[0].Zielhausnummer;
                        }
                        anzahldatensaetze++;
                    }
                }

                // Typing is blocked in this mode, and textBox1_TextChanged has no Einsatz branch
                // anyway, so the rows stay as filled above.
                tb_Filter.Enabled = false;
                bAbbrechen.Text = "Abbrechen";
                // No handler on dgv_Einsatz copies a row into the result fields, so OK here
                // reports only DialogResult.OK.
                bOk.Text = "Einsatz neu anlegen";
            }
            else if (stichwortsuchen)
            {
                this.Text = "Stichwort auswählen";
                textBox1_TextChanged(this, null);
                tb_Filter.Enabled = true;
                bAbbrechen.Text = "Abbrechen";
                bOk.Text = "Stichwort übernehmen";
            }
            else
            {
                // Category mode: which column gets values depends on the sw*suchen flags.
                this.Text = "Schlagwort auswählen";
                textBox1_TextChanged(this, null);
                tb_Filter.Enabled = true;
                bAbbrechen.Text = "Abbrechen";
                bOk.Text = "Schlagwort übernehmen";
                
            }
        }

        /// <summary>
        /// Runs after Load has filled the grids. It shows the grid for the mode and copies row 0
        /// into the result fields, so accepting without touching the grid still returns the first
        /// hit. One try covers all reads, so the first null cell or unknown column name ends the
        /// copy and leaves the later fields as they were.
        /// </summary>
        private void Suchen_Shown(object sender, EventArgs e)
        {
            try
            {
                if (einsatzsuchen)
                {
                    dgv_Suchen.Visible = false;
                    dgv_Stichworte.Visible = false;
                    dgv_Einsatz.Visible = true;
                }
                else if (ortesuchen || strassesuchen || gemeindesuchen || landkreissuchen)
                {
                    dgv_Suchen.Visible = true;
                    dgv_Stichworte.Visible = false;
                    dgv_Einsatz.Visible = false;

                    // With no hits the fields keep their constructor values (ort, strasse, hausnr)
                    // or stay null.
                    if (dgv_Suchen.RowCount > 0)
                    {
                        this.strasse = dgv_Suchen.Rows[0].Cells["cSuchenStrasse"].Value.ToString();
                        this.hausnr = dgv_Suchen.Rows[0].Cells["cSuchenStrasseNr"].Value.ToString();
                        this.ort = dgv_Suchen.Rows[0].Cells["cSuchenOrtsname"].Value.ToString();
                        this.landkreis = dgv_Suchen.Rows[0].Cells["cSuchenLandkreis"].Value.ToString();
                        this.gemeinde = dgv_Suchen.Rows[0].Cells["cSuchenGemeinde"].Value.ToString();
                        this.objekt = dgv_Suchen.Rows[0].Cells["cSuchenObjekt"].Value.ToString();
                        this.lat = Convert.ToDouble(dgv_Suchen.Rows[0].Cells["cSuchenLat"].Value.ToString());
                        this.lon = Convert.ToDouble(dgv_Suchen.Rows[0].Cells["cSuchenLon"].Value.ToString());
                    }
                }
                else if (fahrzeugsuchen)
                {
                }
                else
                {
                    // Both branches show dgv_Stichworte. Stichwort mode copies every column of row
                    // 0. Category mode clears schlagwort before its reads, so it is empty even if
                    // a read throws; the module, sore and absicherung resets come after the reads
                    // and are skipped if one of them throws.
                    if (stichwortsuchen)
                    {
                        dgv_Suchen.Visible = false;
                        dgv_Stichworte.Visible = true;
                        dgv_Einsatz.Visible = false;
                        if (dgv_Stichworte.RowCount > 0)
                        {
                            this.schlagwort = dgv_Stichworte.Rows[0].Cells["cSuchenSchlagwort"].Value.ToString();
                            this.brand = dgv_Stichworte.Rows[0].Cells["cSuchenBrand"].Value.ToString();
                            this.thl = dgv_Stichworte.Rows[0].Cells["cSuchenTHL"].Value.ToString();
                            this.rd = dgv_Stichworte.Rows[0].Cells["cSuchenRD"].Value.ToString();
                            this.sonstige = dgv_Stichworte.Rows[0].Cells["cSuchenSonstige"].Value.ToString();
                            this.info = dgv_Stichworte.Rows[0].Cells["cSuchenInfo"].Value.ToString();
                            this.module = dgv_Stichworte.Rows[0].Cells["cSuchenModul"].Value.ToString();
                            // Convert.ToBoolean(null) returns false, so a checkbox cell without a
                            // value reads as unchecked.
                            this.sore = Convert.ToBoolean(dgv_Stichworte.Rows[0].Cells["cSuchenSore"].Value);
                            this.absicherung = Convert.ToBoolean(dgv_Stichworte.Rows[0].Cells["cSuchenAbsicherung"].Value);
                        }
                    } 
                    else
                    {
                        dgv_Suchen.Visible = false;
                        dgv_Stichworte.Visible = true;
                        dgv_Einsatz.Visible = false;
                        if (dgv_Stichworte.RowCount > 0)
                        {
                            this.schlagwort = "";
                            this.brand = dgv_Stichworte.Rows[0].Cells["cSuchenBrand"].Value.ToString();
                            this.thl = dgv_Stichworte.Rows[0].Cells["cSuchenTHL"].Value.ToString();
                            this.rd = dgv_Stichworte.Rows[0].Cells["cSuchenRD"].Value.ToString();
                            this.sonstige = dgv_Stichworte.Rows[0].Cells["cSuchenSonstige"].Value.ToString();
                            this.info = dgv_Stichworte.Rows[0].Cells["cSuchenInfo"].Value.ToString();
                            this.module = "";
                            this.sore = false;
                            this.absicherung = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the grid for the current mode from gcspiel on every text change, and Load calls
        /// it once directly. Place modes act only on filters longer than two characters and
        /// upper-case both sides. Keyword modes have no length limit and compare the upper-cased
        /// data with the filter as it stands. Any exception, from a null gcspiel, a null field or
        /// an unknown column name, is swallowed, and the rows written before it remain.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int anzahldatensaetze = 0;

                // Each place branch needs more than two characters: "OB" changes nothing, while
                // "OBE" clears and refills the grid. A place mode with a shorter filter fails
                // every place test and falls through to the final else, which works on
                // dgv_Stichworte, so dgv_Suchen keeps its last rows. Example: "OBE" matches the
                // Name "Oberau" because "OBERAU" contains "OBE".
                if (ortesuchen && tb_Filter.Text.Length > 2)
                {
                    // Clearing the grid restarts its row indexes at 0, in step with
                    // anzahldatensaetze.
                    dgv_Suchen.RowCount = 0;


                    // The four place branches differ only in the field tested: Name here, then
                    // Strasse, Gemeinde and Landkreis. Each hit copies the same eight fields,
                    // including the hidden Lat and Lon columns that Shown and the row handlers
                    // read back.
                    for (int i = 0; i < gcspiel.Orte.Count; i++)
                    {
                        if (gcspiel.Orte[i].Name.ToUpper().Contains(tb_Filter.Text.ToUpper()))
                        {
                            dgv_Suchen.Rows.Add(1);
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenStrasse"].Value = gcspiel.Orte[i].Strasse;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenStrasseNr"].Value = gcspiel.Orte[i].Hausnummer;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenOrtsname"].Value = gcspiel.Orte[i].Name;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLandkreis"].Value = gcspiel.Orte[i].Landkreis;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenGemeinde"].Value = gcspiel.Orte[i].Gemeinde;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenObjekt"].Value = gcspiel.Orte[i].Objekttyp;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLat"].Value = gcspiel.Orte[i].LAT;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLon"].Value = gcspiel.Orte[i].LON;
                            anzahldatensaetze++;
                        }
                    }
                }
                else if (strassesuchen && tb_Filter.Text.Length > 2)
                {
                    dgv_Suchen.RowCount = 0;

                    for (int i = 0; i < gcspiel.Orte.Count; i++)
                    {
                        // Same row layout as the Name search; only the Strasse field is matched.
                        if (gcspiel.Orte[i].Strasse.ToUpper().Contains(tb_Filter.Text.ToUpper()))
                        {
                            dgv_Suchen.Rows.Add(1);
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenStrasse"].Value = gcspiel.Orte[i].Strasse;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenStrasseNr"].Value = gcspiel.Orte[i].Hausnummer;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenOrtsname"].Value = gcspiel.Orte[i].Name;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLandkreis"].Value = gcspiel.Orte[i].Landkreis;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenGemeinde"].Value = gcspiel.Orte[i].Gemeinde;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenObjekt"].Value = gcspiel.Orte[i].Objekttyp;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLat"].Value = gcspiel.Orte[i].LAT;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLon"].Value = gcspiel.Orte[i].LON;
                            anzahldatensaetze++;
                        }
                    }
                }
                else if (gemeindesuchen && tb_Filter.Text.Length > 2)
                {
                    dgv_Suchen.RowCount = 0;

                    for (int i = 0; i < gcspiel.Orte.Count; i++)
                    {
                        // Same row layout; only the Gemeinde field is matched.
                        if (gcspiel.Orte[i].Gemeinde.ToUpper().Contains(tb_Filter.Text.ToUpper()))
                        {
                            dgv_Suchen.Rows.Add(1);
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenStrasse"].Value = gcspiel.Orte[i].Strasse;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenStrasseNr"].Value = gcspiel.Orte[i].Hausnummer;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenOrtsname"].Value = gcspiel.Orte[i].Name;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLandkreis"].Value = gcspiel.Orte[i].Landkreis;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenGemeinde"].Value = gcspiel.Orte[i].Gemeinde;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenObjekt"].Value = gcspiel.Orte[i].Objekttyp;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLat"].Value = gcspiel.Orte[i].LAT;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLon"].Value = gcspiel.Orte[i].LON;
                            anzahldatensaetze++;
                        }
                    }
                }
                else if (landkreissuchen && tb_Filter.Text.Length > 2)
                {
                    dgv_Suchen.RowCount = 0;

                    for (int i = 0; i < gcspiel.Orte.Count; i++)
                    {
                        // Same row layout; only the Landkreis field is matched.
                        if (gcspiel.Orte[i].Landkreis.ToUpper().Contains(tb_Filter.Text.ToUpper()))
                        {
                            dgv_Suchen.Rows.Add(1);
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenStrasse"].Value = gcspiel.Orte[i].Strasse;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenStrasseNr"].Value = gcspiel.Orte[i].Hausnummer;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenOrtsname"].Value = gcspiel.Orte[i].Name;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLandkreis"].Value = gcspiel.Orte[i].Landkreis;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenGemeinde"].Value = gcspiel.Orte[i].Gemeinde;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenObjekt"].Value = gcspiel.Orte[i].Objekttyp;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLat"].Value = gcspiel.Orte[i].LAT;
                            dgv_Suchen.Rows[anzahldatensaetze].Cells["cSuchenLon"].Value = gcspiel.Orte[i].LON;
                            anzahldatensaetze++;
                        }
                    }
                }
                else if (fahrzeugsuchen)
                {
                }
                else
                {
                    // Stichwort mode lists whole records; the else branch lists distinct values
                    // from the selected categories.
                    if (stichwortsuchen)
                    {
                        dgv_Stichworte.RowCount = 0;

                        for (int i = 0; i < gcspiel.Stichworte.Count; i++)
                        {
                            // A record matches when any of its seven text fields contains the
                            // filter, and an empty filter matches every record. Example: "BR"
                            // finds a record whose SW_Brand is "Brand 2", through "BRAND 2".
                            if (gcspiel.Stichworte[i].Schlagwort.ToUpper().Contains(tb_Filter.Text) ||
                                gcspiel.Stichworte[i].SW_Brand.ToUpper().Contains(tb_Filter.Text)    ||
                                gcspiel.Stichworte[i].SW_Info.ToUpper().Contains(tb_Filter.Text)     ||
                                gcspiel.Stichworte[i].SW_RD.ToUpper().Contains(tb_Filter.Text)       ||
                                gcspiel.Stichworte[i].SW_Sonstige.ToUpper().Contains(tb_Filter.Text) ||
                                gcspiel.Stichworte[i].SW_THL.ToUpper().Contains(tb_Filter.Text)      ||
                                gcspiel.Stichworte[i].Module.ToUpper().Contains(tb_Filter.Text))
                            {
                                // Fills all nine visible columns; the hidden ID column is left
                                // empty.
                                dgv_Stichworte.Rows.Add(1);
                                dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenSchlagwort"].Value = gcspiel.Stichworte[i].Schlagwort;
                                dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenBrand"].Value = gcspiel.Stichworte[i].SW_Brand;
                                dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenTHL"].Value = gcspiel.Stichworte[i].SW_THL;
                                dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenRD"].Value = gcspiel.Stichworte[i].SW_RD;
                                dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenSonstige"].Value = gcspiel.Stichworte[i].SW_Sonstige;
                                dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenInfo"].Value = gcspiel.Stichworte[i].SW_Info;
                                dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenModul"].Value = gcspiel.Stichworte[i].Module;
                                dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenSore"].Value = gcspiel.Stichworte[i].SoRe;
                                dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenAbsicherung"].Value = gcspiel.Stichworte[i].Absicherung;
                                anzahldatensaetze++;
                            }
                        }
                    }
                    else
                    {
                        dgv_Stichworte.RowCount = 0;
                        {
                            // Collects distinct values across all records before any row is
                            // written, so they can be sorted first.
                            List<string> liste = new List<string>();

                            for (int i = 0; i < gcspiel.Stichworte.Count; i++)
                            {
                                // Each record adds at most one value: the first category, in the
                                // order Brand, THL, RD, Sonstige, Info, whose field contains the
                                // filter and whose flag is set. Contains runs before the flag
                                // test, so the field of every category is upper-cased and scanned,
                                // chosen or not.
                                if (gcspiel.Stichworte[i].SW_Brand.ToUpper().Contains(tb_Filter.Text) && swbrandsuchen)
                                {
                                    // Duplicates are compared on the original text and
                                    // case-sensitively: "Brand" and "BRAND" are both kept, but a
                                    // second "Brand" is not.
                                    if (!liste.Contains(gcspiel.Stichworte[i].SW_Brand))
                                    {
                                        liste.Add(gcspiel.Stichworte[i].SW_Brand);
                                    }
                                }
                                else if (gcspiel.Stichworte[i].SW_THL.ToUpper().Contains(tb_Filter.Text) && swthlsuchen)
                                {
                                    if (!liste.Contains(gcspiel.Stichworte[i].SW_THL))
                                    {
                                        liste.Add(gcspiel.Stichworte[i].SW_THL);
                                    }
                                }
                                else if (gcspiel.Stichworte[i].SW_RD.ToUpper().Contains(tb_Filter.Text) && swrdsuchen)
                                {
                                    if (!liste.Contains(gcspiel.Stichworte[i].SW_RD))
                                    {
                                        liste.Add(gcspiel.Stichworte[i].SW_RD);
                                    }
                                }
                                else if (gcspiel.Stichworte[i].SW_Sonstige.ToUpper().Contains(tb_Filter.Text) && swsonstigesuchen)
                                {
                                    if (!liste.Contains(gcspiel.Stichworte[i].SW_Sonstige))
                                    {
                                        liste.Add(gcspiel.Stichworte[i].SW_Sonstige);
                                    }
                                }
                                else if (gcspiel.Stichworte[i].SW_Info.ToUpper().Contains(tb_Filter.Text) && swinfosuchen)
                                {
                                    if (!liste.Contains(gcspiel.Stichworte[i].SW_Info))
                                    {
                                        liste.Add(gcspiel.Stichworte[i].SW_Info);
                                    }
                                }
                            }

                            // With no hits the grid stays empty after the reset above.
                            if (liste.Count > 0)
                            {
                                // List.Sort uses the default string comparer, which compares by
                                // the current culture; the grid shows the values in that order.
                                liste.Sort();

                                foreach (string sw in liste)
                                {
                                    // One row per distinct value, with a single cell filled and
                                    // the others left null.
                                    dgv_Stichworte.Rows.Add(1);
                                    
                                    // The value goes into the column of the first set flag, tested
                                    // in the same order the Stichworte row handlers use to read it
                                    // back.
                                    if (swbrandsuchen)
                                    {
                                        dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenBrand"].Value = sw;
                                    }
                                    else if (swthlsuchen)
                                    {
                                        dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenTHL"].Value = sw;
                                    }
                                    else if (swrdsuchen)
                                    {
                                        dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenRD"].Value = sw;
                                    }
                                    else if (swsonstigesuchen)
                                    {
                                        dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenSonstige"].Value = sw;
                                    }
                                    else if (swinfosuchen)
                                    {
                                        dgv_Stichworte.Rows[anzahldatensaetze].Cells["cSuchenInfo"].Value = sw;
                                    }
                                    
                                    anzahldatensaetze++;
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it. The result fields
        /// already hold the last row entered or clicked, so nothing is read here. AcceptButton is
        /// bOk, so Enter in the filter box also ends here. Cancel needs no handler because
        /// bAbbrechen carries DialogResult.Cancel and is the CancelButton.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies the clicked row into the result fields, each field in its own try so one bad cell
        /// doesn't stop the rest. A header click has RowIndex -1, so Rows[-1] throws: the strings
        /// keep their values, while lat and lon drop to 0.
        /// </summary>
        private void dgv_Suchen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.strasse = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenStrasse"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                this.hausnr = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenStrasseNr"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                this.ort = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenOrtsname"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                this.landkreis = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenLandkreis"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                this.gemeinde = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenGemeinde"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                this.objekt = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenObjekt"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                // An empty or non-numeric coordinate cell sets 0 here instead of keeping the value
                // from the previous row.
                this.lat = Convert.ToDouble(dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenLat"].Value.ToString());
            }
            catch (Exception)
            {
                lat = 0;
            }
            try
            {
                this.lon = Convert.ToDouble(dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenLon"].Value.ToString());
            }
            catch (Exception)
            {
                lon = 0;
            }
        }

        /// <summary>
        /// Same per-field copy as the click handler, raised when a row becomes current, including
        /// moves with the arrow keys, so keyboard selection also updates the result fields.
        /// </summary>
        private void dgv_Suchen_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.strasse = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenStrasse"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                this.hausnr = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenStrasseNr"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                this.ort = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenOrtsname"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                this.landkreis = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenLandkreis"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                this.gemeinde = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenGemeinde"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                this.objekt = dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenObjekt"].Value.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                this.lat = Convert.ToDouble(dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenLat"].Value.ToString());
            }
            catch (Exception)
            {
                lat = 0;
            }
            try
            {
                this.lon = Convert.ToDouble(dgv_Suchen.Rows[e.RowIndex].Cells["cSuchenLon"].Value.ToString());
            }
            catch (Exception)
            {
                lon = 0;
            }
        }

        /// <summary>
        /// Return is marked handled and accepts the dialog as OK does; RowEnter has already copied
        /// the current row.
        /// </summary>
        private void dgv_Suchen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.bOk_Click(this, e);
            }
        }

        /// <summary>
        /// Down in the filter box moves focus into the result list: dgv_Suchen for the place modes,
        /// and dgv_Stichworte for every other mode.
        /// </summary>
        private void tb_Filter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (ortesuchen || strassesuchen || landkreissuchen || gemeindesuchen)
                {
                    dgv_Suchen.Focus();
                }
                else
                {
                    dgv_Stichworte.Focus();
                }
            }
        }

        /// <summary>
        /// Same accept-on-Return as the place grid.
        /// </summary>
        private void dgv_Stichworte_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.bOk_Click(this, e);
            }
        }

        /// <summary>
        /// Keeps the result fields in step with the current keyword row. Everything is inside one
        /// try, so in the full-record branch the first null cell stops the copy and leaves the
        /// later fields as they were.
        /// </summary>
        private void dgv_Stichworte_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // In category mode only the column of the first set flag is read, in the order the
                // grid is filled, so only that output changes. The other fields keep their earlier
                // values.
                if (swbrandsuchen)
                {
                    this.brand = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenBrand"].Value.ToString();
                }
                else if (swthlsuchen)
                {
                    thl = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenTHL"].Value.ToString();
                }
                else if (swrdsuchen)
                {
                    rd = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenRD"].Value.ToString();
                }
                else if (swsonstigesuchen)
                {
                    sonstige = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenSonstige"].Value.ToString();
                }
                else if (swinfosuchen)
                {
                    info = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenInfo"].Value.ToString();
                }
                else
                {
                    // Stichwort mode: all nine fields follow the row, and both checkbox values go
                    // through Convert.ToBoolean.
                    this.schlagwort = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenSchlagwort"].Value.ToString();
                    this.brand = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenBrand"].Value.ToString();
                    this.thl = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenTHL"].Value.ToString();
                    this.rd = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenRD"].Value.ToString();
                    this.sonstige = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenSonstige"].Value.ToString();
                    this.info = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenInfo"].Value.ToString();
                    this.module = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenModul"].Value.ToString();
                    this.sore = Convert.ToBoolean(dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenSore"].Value);
                    this.absicherung = Convert.ToBoolean(dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenAbsicherung"].Value);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Repeats the RowEnter read for clicks, which also covers clicking the row that is already
        /// current. A header click (RowIndex -1) throws on the first read and changes nothing.
        /// </summary>
        private void dgv_Stichworte_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (swbrandsuchen)
                {
                    this.brand = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenBrand"].Value.ToString();
                }
                else if (swthlsuchen)
                {
                    thl = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenTHL"].Value.ToString();
                }
                else if (swrdsuchen)
                {
                    rd = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenRD"].Value.ToString();
                }
                else if (swsonstigesuchen)
                {
                    sonstige = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenSonstige"].Value.ToString();
                }
                else if (swinfosuchen)
                {
                    info = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenInfo"].Value.ToString();
                }
                else
                {
                    this.schlagwort = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenSchlagwort"].Value.ToString();
                    this.brand = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenBrand"].Value.ToString();
                    this.thl = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenTHL"].Value.ToString();
                    this.rd = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenRD"].Value.ToString();
                    this.sonstige = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenSonstige"].Value.ToString();
                    this.info = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenInfo"].Value.ToString();
                    this.module = dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenModul"].Value.ToString();
                    this.sore = Convert.ToBoolean(dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenSore"].Value);
                    this.absicherung = Convert.ToBoolean(dgv_Stichworte.Rows[e.RowIndex].Cells["cSuchenAbsicherung"].Value);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Return accepts the dialog; no row data is copied in this mode.
        /// </summary>
        private void dgv_Einsatz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                bOk_Click(this, e);
            }
        }

        /// <summary>
        /// The Einsatz grid has no click or row-enter handler, so a double-click passes on only
        /// DialogResult.OK.
        /// </summary>
        private void dgv_Einsatz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.bOk_Click(this, e);
        }

        /// <summary>
        /// CellClick runs before CellDoubleClick, so the keyword fields already hold this row when
        /// the dialog closes.
        /// </summary>
        private void dgv_Stichworte_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.bOk_Click(this, e);
        }

        /// <summary>
        /// CellClick has already copied this row. A header double-click also accepts, after
        /// CellClick has failed its reads and set lat and lon to 0.
        /// </summary>
        private void dgv_Suchen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.bOk_Click(this, e);
        }
    }
}
