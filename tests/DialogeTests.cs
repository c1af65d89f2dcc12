using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    [Collection("Formulare")]
    public class DialogeTests
    {
        private static T Ctl<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).Single();
        }

        // Zeigt den Dialog modal; sobald er steht, bedient "aktion" ihn wie ein Benutzer.
        private static DialogResult Bedienen(Form f, Action aktion)
        {
            f.Shown += (s, e) => aktion();
            return f.ShowDialog();
        }

        [Fact]
        public void HistoryListetDieVersionen()
        {
            using (var f = new fHistory())
            {
                f.Show();
                var zeilen = Ctl<ListBox>(f, "listBox1").Items.Cast<string>().ToList();
                var versionen = zeilen.Where(z => z.StartsWith("***")).ToList();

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
                DialogResult r = Bedienen(f, () =>
                {
                    auswahl.SelectedIndex = auswahl.FindStringExact("Auf Wiederhören.");
                    gewaehlt = antwort.Text;
                    antwort.Text += " Tschüss";
                    Ctl<Button>(f, "btn_Antwort").PerformClick();
                });

                Assert.Equal("Auf Wiederhören.", gewaehlt);
                Assert.Equal(DialogResult.OK, r);
                Assert.Equal("Auf Wiederhören. Tschüss", f.GetAntwortText);
            }
        }

        [Fact]
        public void WeiterleitenZielknopfSetztZielAbbrechenNicht()
        {
            using (var f = new fTelefonweiterleiten("Kurzwahlziel wählen..."))
            {
                Assert.Equal(DialogResult.OK, Bedienen(f, () => Ctl<Button>(f, "btPolizei").PerformClick()));
                Assert.Equal("Polizei", f.ziel);
                Assert.Equal("Kurzwahlziel wählen...", f.Text);
            }
            using (var f = new fTelefonweiterleiten("Anruf weiterleiten..."))
            {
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

            for (int i = 0; i < erwartet.GetLength(0); i++)
            {
                using (var f = new fTelefonweiterleiten(""))
                {
                    string knopf = erwartet[i, 0];
                    Assert.Equal(DialogResult.OK, Bedienen(f, () => Ctl<Button>(f, knopf).PerformClick()));
                    Assert.Equal(erwartet[i, 1], f.ziel);
                }
            }
        }
    }
}
