/*
 * Tests the small dialogs by building each form directly, working its controls and then checking
 * its controls and the public fields it leaves behind. A form is either shown modeless with Show,
 * which runs its load code, or shown modally through Bedienen, where a Shown handler does the
 * clicks and the ShowDialog result is checked. The search tests share one small game from Spiel
 * with two places, four keywords and three incidents, so each expected hit list can be counted by
 * hand. The Collection attribute puts this class in the same xUnit collection as the editor tests,
 * so none of them run in parallel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    [Collection("Formulare")]
    public class DialogeTests
    {
        /// <summary>
        /// Searches the whole control tree, because searchAllChildren is true. Single throws when
        /// the name is missing or appears twice, so a renamed designer control fails the test at
        /// once instead of returning null.
        /// </summary>
        private static T Ctl<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).Single();
        }

        // Zeigt den Dialog modal; sobald er steht, bedient "aktion" ihn wie ein Benutzer.
        private static DialogResult Bedienen(Form f, Action aktion)
        {
            // The handler must be attached before ShowDialog, because ShowDialog blocks until the
            // form closes. The action runs inside the modal message loop and has to end the dialog
            // itself, for example through a button the test expects to return OK or Cancel;
            // otherwise ShowDialog never returns.
            f.Shown += (s, e) => aktion();
            return f.ShowDialog();
        }

        [Fact]
        public void HistoryListetDieVersionen()
        {
            using (var f = new fHistory())
            {
                f.Show();
                // Show alone is enough for the list to be filled. Lines beginning with "***" are
                // taken as version headings and every other line is ignored.
                var zeilen = Ctl<ListBox>(f, "listBox1").Items.Cast<string>().ToList();
                var versionen = zeilen.Where(z => z.StartsWith("***")).ToList();

                // The test expects the newest heading first, a known older heading somewhere in
                // the list, and more than 40 headings in all.
                Assert.Equal("***05.08.14 - V4.3 ***", versionen.First());
                Assert.Contains("***08.06.14 - V4.2.16 ***", versionen);
                Assert.True(versionen.Count > 40);
            }
        }

        [Fact]
        public void AntwortAuswahlFuelltTextUndOkGibtIhnZurueck()
        {
            using (var f = new TelefonAntwort())
            {
                var auswahl = Ctl<ComboBox>(f, "cb_Textauswahl");
                var antwort = Ctl<TextBox>(f, "tb_Antworttext");
                string gewaehlt = null;
                // The answer box is read right after the selection changes, so the test checks
                // that choosing an entry copies it into the box straight away. Appending "
                // Tschüss" afterwards shows that GetAntwortText returns the edited box text and
                // not the combo entry.
                DialogResult r = Bedienen(f, () =>
                {
                    auswahl.SelectedIndex = auswahl.FindStringExact("Auf Wiederhören.");
                    gewaehlt = antwort.Text;
                    antwort.Text += " Tschüss";
                    Ctl<Button>(f, "btn_Antwort").PerformClick();
                });

                // The property is read after the dialog has closed but before the using block
                // disposes the form.
                Assert.Equal("Auf Wiederhören.", gewaehlt);
                Assert.Equal(DialogResult.OK, r);
                Assert.Equal("Auf Wiederhören. Tschüss", f.GetAntwortText);
            }
        }

        [Fact]
        public void WeiterleitenZielknopfSetztZielAbbrechenNicht()
        {
            // The constructor argument becomes the window title, which the test checks after the
            // dialog closes.
            using (var f = new fTelefonweiterleiten("Kurzwahlziel wählen..."))
            {
                Assert.Equal(DialogResult.OK, Bedienen(f, () => Ctl<Button>(f, "btPolizei").PerformClick()));
                Assert.Equal("Polizei", f.ziel);
                Assert.Equal("Kurzwahlziel wählen...", f.Text);
            }
            using (var f = new fTelefonweiterleiten("Anruf weiterleiten..."))
            {
                // Cancel must leave ziel unset, so a caller can tell that no target was chosen.
                Assert.Equal(DialogResult.Cancel, Bedienen(f, () => Ctl<Button>(f, "btAbbrechen").PerformClick()));
                Assert.Null(f.ziel);
            }
        }

        [Fact]
        public void JederZielknopfLiefertDasZielDasDerAnruferKennt()
        {
            // Die 14 Ziele, die fTelefon_Funkdisplay.btnKurzwahl_Click unterscheidet.
            var erwartet = new[,] {
                { "btPolizei", "Polizei" }, { "btGiftnotruf", "Giftnotruf" },
                { "btWasserschutzpolizei", "Wasserschutzpolizei" }, { "btAutobahnpolizei", "Autobahnpolizei" },
                { "btBundespolizei", "Bundespolizei" }, { "btOrdnungsamt", "Ordnungsamt" }, { "btZoll", "Zoll" },
                { "btKassenärzlicherNotdienst", "KVB" }, { "btApothekennotdienst", "Apothekennotdienst" },
                { "btStadtwerke", "Stadtwerke" }, { "btEnergieversorger", "Energieversorger" },
                { "btDBNotfall", "DBNotfall" }, { "btBestatter", "Bestatter" },
                { "btStrassenmeisterei", "Strassenmeisterei" } };

            // Each button gets a fresh dialog, because the first click closes the dialog. The
            // second column holds what ziel must contain. The entry for btKassenärzlicherNotdienst
            // expects "KVB", which is not derived from the control name.
            for (int i = 0; i < erwartet.GetLength(0); i++)
            {
                using (var f = new fTelefonweiterleiten(""))
                {
                    string knopf = erwartet[i, 0];
                    Assert.Equal(DialogResult.OK, Bedienen(f, () => Ctl<Button>(f, knopf).PerformClick()));
                    // The expected strings must match the target names the caller compares
                    // against, so renaming a target here or in the dialog breaks forwarding.
                    Assert.Equal(erwartet[i, 1], f.ziel);
                }
            }
        }

        private static cOrte Ort(string name, string strasse, string nr, string gemeinde, string landkreis, string typ, double lat, double lon)
        {
            return new cOrte { Name = name, Strasse = strasse, Hausnummer = nr, Gemeinde = gemeinde,
                               Landkreis = landkreis, Objekttyp = typ, LAT = lat, LON = lon };
        }

        private static cStichworte Stichwort(string sw, string brand, string thl, string rd, bool sore, bool absicherung)
        {
            return new cStichworte { Schlagwort = sw, SW_Brand = brand, SW_THL = thl, SW_RD = rd, SW_Sonstige = "",
                                     SW_Info = "", Module = "", SoRe = sore, Absicherung = absicherung };
        }

        /// <summary>
        /// Each incident gets one patient transport to "Klinikum Nord". The incident check reads
        /// this back in its target column.
        /// </summary>
        private static cEinsatzMain Einsatz(string stichwort, string ort, string strasse, bool beendet)
        {
            var em = new cEinsatzMain { Stichwort = stichwort, Einsatzort = ort, Einsatzstrasse = strasse,
                                        Einsatzhausnummer = "1", Einsatzstation = "", Beendet = beendet };
            em.Einsaetze.Add(new cEinsatz { Name = "Patient", Zielort = "Klinikum Nord", Zielstrasse = "Nordring", Zielhausnummer = "12" });
            return em;
        }

        /// <summary>
        /// Fixture contents: Wohnungsbrand is open at the town hall, Kellerbrand is closed at the
        /// same address, and Verkehrsunfall is open at the clinic. The Brand values are B3, B2, B2
        /// and empty; the RD values are "RD 1", empty, empty and "RD 2".
        /// </summary>
        private static cSpiel Spiel()
        {
            var sp = new cSpiel();
            sp.Orte.Add(Ort("Rathaus Musterstadt", "Hauptstraße", "1", "Musterstadt", "Landkreis Süd", "Verwaltung", 49.45, 11.08));
            sp.Orte.Add(Ort("Klinikum Nord", "Nordring", "12", "Nordheim", "Landkreis Nord", "Krankenhaus", 49.5, 11.1));
            sp.Stichworte.Add(Stichwort("Wohnungsbrand", "B3", "", "RD 1", false, true));
            sp.Stichworte.Add(Stichwort("Kellerbrand", "B2", "", "", false, false));
            sp.Stichworte.Add(Stichwort("Brand Gartenhaus", "B2", "", "", true, false));
            sp.Stichworte.Add(Stichwort("Verkehrsunfall", "", "THL 2", "RD 2", false, false));
            sp.Einsaetze.Add(Einsatz("Wohnungsbrand", "Rathaus Musterstadt", "Hauptstraße", false));
            sp.Einsaetze.Add(Einsatz("Kellerbrand", "Rathaus Musterstadt", "Hauptstraße", true));
            sp.Einsaetze.Add(Einsatz("Verkehrsunfall", "Klinikum Nord", "Nordring", false));
            return sp;
        }

        // Die Anrufer in fEinsatzdaten.Bedienung.cs übergeben 14 Argumente: Spiel, 12 Modi, Suchtext.
        private static fSuchen Suche(cSpiel sp, int modus, string text)
        {
            // Exactly one of the twelve mode flags is set, and the slot is chosen with the
            // constants below.
            bool[] m = new bool[12];
            m[modus] = true;
            // The constructor takes the game by ref, so it receives the variable and not just the
            // value.
            return new fSuchen(ref sp, m[0], m[1], m[2], m[3], m[4], m[5], m[6], m[7], m[8], m[9], m[10], m[11], text);
        }

        private static string[] Spalte(fSuchen f, string grid, string spalte)
        {
            // Reads one named designer column as strings. Convert.ToString turns a null cell into
            // "", so empty cells compare as "".
            return Ctl<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[spalte].Value)).ToArray();
        }

        /// <summary>
        /// Positions in the twelve mode flags. Slots 9 to 11 have no name here; the Sonstige/Info
        /// case sets slots 9 and 10 directly.
        /// </summary>
        private const int ORT = 0, EINSATZ = 1, STRASSE = 2, GEMEINDE = 3, LANDKREIS = 4, STICHWORT = 5, BRAND = 6, THL = 7, RD = 8;

        [Fact]
        public void OrtSucheFuelltListeUndUebernimmtDieZeile()
        {
            cSpiel sp = Spiel();
            // The lowercase "rathaus" still finds "Rathaus Musterstadt". OK is pressed without
            // clicking a row, so the only hit is taken as the selection and its street, house
            // number, names, coordinates and object type appear in the public fields.
            using (fSuchen f = Suche(sp, ORT, "rathaus"))
            {
                Assert.Equal(DialogResult.OK, Bedienen(f, () => Ctl<Button>(f, "bOk").PerformClick()));

                Assert.Equal("Ort suchen", f.Text);
                Assert.Equal(new[] { "Rathaus Musterstadt" }, Spalte(f, "dgv_Suchen", "cSuchenOrtsname"));
                Assert.Equal(new[] { "Hauptstraße", "1", "Rathaus Musterstadt", "Musterstadt", "Landkreis Süd", "Verwaltung" },
                             new[] { f.strasse, f.hausnr, f.ort, f.gemeinde, f.landkreis, f.objekt });
                Assert.Equal(49.45, f.lat);
                Assert.Equal(11.08, f.lon);
            }
        }

        [Fact]
        public void OrtsSuchenDurchsuchenIhreSpalteAbDreiZeichen()
        {
            cSpiel sp = Spiel();
            // Each mode searches only its own column. "NORDR" matches the street Nordring,
            // "musters" matches the Gemeinde Musterstadt, and "landkreis" matches both counties,
            // giving two rows.
            using (fSuchen f = Suche(sp, STRASSE, "NORDR")) { f.Show(); Assert.Equal(new[] { "Klinikum Nord" }, Spalte(f, "dgv_Suchen", "cSuchenOrtsname")); }
            using (fSuchen f = Suche(sp, GEMEINDE, "musters")) { f.Show(); Assert.Equal(new[] { "Rathaus Musterstadt" }, Spalte(f, "dgv_Suchen", "cSuchenOrtsname")); }
            using (fSuchen f = Suche(sp, LANDKREIS, "landkreis")) { f.Show(); Assert.Equal(2, Spalte(f, "dgv_Suchen", "cSuchenOrtsname").Length); }
            // "kl" has only two letters, so the grid stays empty. Typing "KLI" into the filter box
            // runs the search again at once, and the clinic appears.
            using (fSuchen f = Suche(sp, ORT, "kl"))
            {
                f.Show();
                Assert.Empty(Spalte(f, "dgv_Suchen", "cSuchenOrtsname"));
                Ctl<TextBox>(f, "tb_Filter").Text = "KLI";
                Assert.Equal(new[] { "Klinikum Nord" }, Spalte(f, "dgv_Suchen", "cSuchenOrtsname"));
            }
        }

        [Fact]
        public void StichwortSucheFindetKleingeschriebenenSuchtext()
        {
            cSpiel sp = Spiel();
            // "wohnung" matches only Wohnungsbrand. On OK the keyword's brand, RD and flags are
            // copied from the fixture: Absicherung is true and SoRe is false.
            using (fSuchen f = Suche(sp, STICHWORT, "wohnung"))
            {
                Assert.Equal(DialogResult.OK, Bedienen(f, () => Ctl<Button>(f, "bOk").PerformClick()));

                Assert.Equal("Stichwort auswählen", f.Text);
                Assert.Equal(new[] { "Wohnungsbrand" }, Spalte(f, "dgv_Stichworte", "cSuchenSchlagwort"));
                Assert.Equal(new[] { "Wohnungsbrand", "B3", "RD 1" }, new[] { f.schlagwort, f.brand, f.rd });
                Assert.True(f.absicherung);
                Assert.False(f.sore);
            }
        }

        [Fact]
        public void KategorieSucheListetJedenWertEinmalSortiert()
        {
            cSpiel sp = Spiel();
            // In Brand mode each matching value is listed once and sorted, so B3, B2, B2 becomes
            // B2, B3. A one-letter text is already enough here. Taking the first row returns B2
            // and leaves schlagwort empty, because a category and not a keyword was picked.
            using (fSuchen f = Suche(sp, BRAND, "b"))
            {
                Assert.Equal(DialogResult.OK, Bedienen(f, () => Ctl<Button>(f, "bOk").PerformClick()));

                Assert.Equal("Schlagwort auswählen", f.Text);
                Assert.Equal(new[] { "B2", "B3" }, Spalte(f, "dgv_Stichworte", "cSuchenBrand"));
                Assert.Equal("B2", f.brand);
                Assert.Equal("", f.schlagwort);
            }
            // The RD column gives "RD 1", "RD 2" the same way, and the empty RD values do not show
            // up.
            using (fSuchen f = Suche(sp, RD, "rd"))
            {
                f.Show();
                Assert.Equal(new[] { "RD 1", "RD 2" }, Spalte(f, "dgv_Stichworte", "cSuchenRD"));
            }
            // Sonstige und Info zugleich: ein Klick auf die Zeile liest die Spalte, die gefüllt wurde
            sp.Stichworte[1].SW_Sonstige = "Tierrettung";
            // Slots 9 and 10 are set together, and Stichworte[1] (Kellerbrand) is the only keyword
            // whose Sonstige contains "tier".
            using (fSuchen f = new fSuchen(ref sp, false, false, false, false, false, false, false, false, false, true, true, false, "tier"))
            {
                f.Show();
                // The private CellClick handler is called through reflection with column 0 and row
                // 0, which stands in for a mouse click on the first row.
                typeof(fSuchen).GetMethod("dgv_Stichworte_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(f, new object[] { f, new DataGridViewCellEventArgs(0, 0) });
                Assert.Equal("Tierrettung", f.sonstige);
            }
        }

        [Fact]
        public void EinsatzpruefungListetNurOffeneEinsaetzeAmOrt()
        {
            cSpiel sp = Spiel();
            // This 16-argument overload adds the place name, street and house number to check.
            // Only incidents at that address that are not Beendet are listed: Kellerbrand there is
            // closed, and Verkehrsunfall is at the clinic.
            using (var f = new fSuchen(ref sp, false, true, false, false, false, false, false, false, false, false, false, false,
                                       "", "Rathaus Musterstadt", "Hauptstraße", "1"))
            {
                Assert.Equal(DialogResult.OK, Bedienen(f, () => Ctl<Button>(f, "bOk").PerformClick()));

                Assert.Equal("Einsatzprüfung", f.Text);
                // The target column shows the patient transport target that the Einsatz helper
                // adds to every incident.
                Assert.Equal(new[] { "Wohnungsbrand" }, Spalte(f, "dgv_Einsatz", "cEinsatzSchlagwort"));
                Assert.Equal(new[] { "Klinikum Nord" }, Spalte(f, "dgv_Einsatz", "cEinsatzZielort"));
                Assert.Equal("Rathaus Musterstadt", f.ort);
            }
        }
    }
}
