/*
 * Fills the History dialog's list box with a hard-coded changelog in German. The designer part
 * builds a single ListBox docked to fill a fixed-size dialog that cannot be maximized or
 * minimized, and it subscribes History_Load to the form's Load event, so the constructor's call to
 * InitializeComponent is what connects the two. History_Load clears the list and then appends one
 * string for each visible row, release by release from the newest version label down to the
 * oldest, so the display order is simply the call order. Nothing is read from files or settings,
 * so changing the text means editing these calls and rebuilding.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace ILS_Sim_V4
{
    public partial class fHistory : Form
    {

        /// <summary>
        /// This is the only constructor, and it takes no parameters. Callers create the dialog with
        /// it and show it. The list is not filled here but later, when the Load event fires.
        /// </summary>
        public fHistory()
        {
            // This must stay the first statement. It creates listBox1, sets the dialog's size,
            // font, icon and border, and attaches History_Load to Load. Code placed before it that
            // touched listBox1 would hit a null field, and without the call the form would stay
            // empty because the Load handler would never be attached.
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the form's Load event, which Windows Forms raises before the form is first
        /// displayed. It builds the whole changelog by appending strings to listBox1 one after
        /// another. No collection or file backs the list, so each row on screen is exactly one
        /// Items.Add call below. The sender and event arguments are not used.
        /// </summary>
        private void History_Load(object sender, EventArgs e)
        {

            // Empties the list before anything is appended, so the control holds only the rows
            // added here whatever it contained before. The designer adds no items, so on a new
            // form this changes nothing. It matters if the handler runs again on a form that
            // already shows the history, because the rows would otherwise appear twice.
            listBox1.Items.Clear();

            // The header has three rows: an underscore rule, the word for changes padded with
            // underscores on both sides, and an empty row for spacing. Whether the two underscore
            // rows line up exactly depends on glyph widths in the proportional Arial font that the
            // designer assigns to the form.
            listBox1.Items.Add("____________________________");
            listBox1.Items.Add("_________ÄNDERUNGEN_________");
            // An empty string is a valid ListBox item and renders as a blank row of normal item
            // height. Vertical spacing in this method is produced only this way, with spacer
            // items, because the control has no margin or separator feature.
            listBox1.Items.Add("");

            // Each release starts with a heading row made of three asterisks, a date, a dash, the
            // version label and three asterisks. Because Items.Add always appends, this first
            // heading lands at index 3, after the header rows at indexes 0 to 2. A new release
            // keeps the newest-first order only if its calls are inserted directly after the
            // header block.
            listBox1.Items.Add("***05.08.14 - V4.3 ***");
            // Entry rows begin with a dash and usually a category word followed by a colon: Neu
            // for new features, Fix for corrections. Some entries omit the category. The prefix is
            // plain text, so nothing sorts, groups or filters by it.
            listBox1.Items.Add("- Neu: Neuer Lizenzcode für alle Anwender, da sich der Lizenzierungsserver geändert hat");
            listBox1.Items.Add("- Neu: Datenablage nun im Benutzerverzeichnis unter Dokumente");
            listBox1.Items.Add("- Fix: Diverse Fehlerausgaben ");
            // A row holding only a dash and a space closes the release block and separates it from
            // the next heading. It is still a real list item, so the user can select it like any
            // other row.
            listBox1.Items.Add("- ");

            // Two consecutive releases can share the same date. Their order comes only from the
            // order of these calls, because the designer leaves Sorted unset and the ListBox keeps
            // items in insertion order.
            listBox1.Items.Add("***08.06.14 - V4.2.16 ***");
            listBox1.Items.Add("- Fix: Methodik zur automatischen Wachenbestimmung angepasst");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***08.06.14 - V4.2.15 ***");
            listBox1.Items.Add("- Neu: Landkarte/GIS wird nicht mehr angezeigt, wenn keine Startadresse und kein API Key eingegeben wurden");
            listBox1.Items.Add("- Fix: Fehler bei Anzeige im GIS (Luftrettung) behoben");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***17.05.14 - V4.2.13 ***");
            listBox1.Items.Add("- Neu: Automatischer Unwettermodus abschaltbar in Einstellungen");
            // Entries are stored exactly as typed, including trailing spaces. The ListBox draws
            // each string verbatim, so any wording change happens only in these literals.
            listBox1.Items.Add("- Neu: GIS-Darstellung geändert (Neu über Browser) ");
            listBox1.Items.Add("- Neu: Handbuch für Editor überarbeitet) ");
            listBox1.Items.Add("- Neu: Editor - Wachfolge automatisch erstellbar ");
            listBox1.Items.Add("- Neu: Editor - Krankenhauszuweisungen automatisch erstellbar ");
            listBox1.Items.Add("- Neu: Einstellmöglichkeiten für Geodaten bzw GIS eingefügt");
            listBox1.Items.Add("- Update: Mod Ingolstadt ");
            listBox1.Items.Add("- ");
            // A notice for mod authors is framed by two rows of asterisks so it stands out between
            // release blocks. The frame and the text are four separate items. Moving or deleting
            // the notice therefore means moving all four calls together, along with the dash row
            // that follows them.
            listBox1.Items.Add("****************************************************");
            listBox1.Items.Add("**** HINWEIS für MODDER **** HINWEIS für MODDER ****");
            // Folder paths in notices are display text written with forward slashes. Nothing here
            // resolves them or checks them against the file system.
            listBox1.Items.Add("- neue Importvorlage für Orte im Ordner /doku (neue Spalte Luftrettung)  ");
            listBox1.Items.Add("****************************************************");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***29.12.13 - V4.2.12 ***");
            listBox1.Items.Add("- Fix: Anzeige der Landkarte jetzt über normalen Webbrowser");
            listBox1.Items.Add("- ");


            listBox1.Items.Add("***23.09.13 - V4.2.11 ***");
            listBox1.Items.Add("- Fix: Unwetter nach ca 50 Minuten wurde gefixt)");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***15.08.13 - V4.2.10 ***");
            listBox1.Items.Add("- Neu: Unwettermodus - manuell antriggerbar (Anruffenster-Rechtsklick)");
            listBox1.Items.Add("- Fix: FMS Statusübersicht enthielt eine Ansicht zuviel - wurde entfernt");
            listBox1.Items.Add("- ");

             // Version labels vary between three and four numeric parts. They are only displayed
             // and are never parsed or compared, so the mixed forms have no effect at runtime.
             listBox1.Items.Add("***26.12.12 - V4.2.9.2 ***");
            listBox1.Items.Add("- Neu: Im Fenster Anrufe kann über Rechtsklick eine Menü zur Einspielung von Anrufen eingeblendet werden");
            listBox1.Items.Add("- Neu: In der FMS Statusübersicht wurden 5 neue Tabs eingefügt");
            listBox1.Items.Add("- Fix: Änderung der maximal möglichen Anfahrtszeiten in den Einstellungen");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***04.12.12 - V4.2.9.1 ***");
            listBox1.Items.Add("- Neu: Statusfarbe für die gesamte Einsatzzeile auswählbar");
            listBox1.Items.Add("- Neu: Initial mehrere Einsätze vorhanden");
            listBox1.Items.Add("- Fix: Änderungen bei der Dienstzeitenberechnung");
            listBox1.Items.Add("- Fix: Terminfahrten");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***11.08.12 - V4.2.8.4 ***");
            listBox1.Items.Add("- Neu: Aktivierungen nur noch online möglich");
            listBox1.Items.Add("- Fix: Teilweise meldeten sich Rufnamen die gar keine Fahrzeug sind zu Bewegungsfahrten etc.");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***28.02.12 - V4.2.8.3 ***");
            listBox1.Items.Add("- Neu: Knopf zur Lizenzdeaktivierung");
            listBox1.Items.Add("- Fix: Ausrückezeiten");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***19.02.12 - V4.2.8.2 ***");
            listBox1.Items.Add("- Fix: Speichern der Minimalen Ausrückezeiten führte teils zu Problemen");
            listBox1.Items.Add("- Fix: Im Status 3 konnte es passieren dass das Alarmierungs 'C' mit dargestellt wurde");
            listBox1.Items.Add("- ");

            // A large release is just a longer run of Add calls, with no limit on entries per
            // release. Once the rows exceed the visible height of the fixed-size dialog, the
            // ListBox shows its vertical scroll bar automatically.
            listBox1.Items.Add("***15.02.12 - V4.2.8 ***");
            listBox1.Items.Add("- Neu: Änderung der Ortswehr-Disposition (LF/TLF/TroTLF/HLF/TSA/TSF/MTW) werden immer vorgeschlagen");
            listBox1.Items.Add("- Neu: Absicherung nun über ein zusätzliches Feld zu jedem Stichwort auswählbar (->Editor)");
            listBox1.Items.Add("- Neu: Stärkemeldungen bei Feuerwehren (nur FW und nur bestimmte Fahrzeuge), in Einstellungen schaltbar");
            listBox1.Items.Add("- Neu: Anfahrtszeit von Wache 1 genauer einstellbar");
            listBox1.Items.Add("- Neu: Meldezeiten bis zur Einsatzübernahme genauer einstellbar");
            listBox1.Items.Add("- Fix: Dispositonsänderung für Absicherungen & Ergänzungseintrag im Handbuch zum Thema)");
            listBox1.Items.Add("- Fix: Telegramme Einsatz ab/unterbrechen und Wache anfahren wieder aktiviert");
            listBox1.Items.Add("- Fix: Status 3 bei Einsatzübergabe per Funk");
            listBox1.Items.Add("- Fix: Sporadischer Absturz bei Sprechwunschannahme");
            listBox1.Items.Add("- Fix: Status 3 bei Alarmierungen mit Datenübertragung aus Status 1 fehlt ");
            listBox1.Items.Add("- ");

            // Two headings with the same date differ only in version. The one with the extra
            // numeric part is added first, so it sits above its predecessor and the newest-first
            // order holds.
            listBox1.Items.Add("***30.12.11 - V4.2.7.1 ***");
            listBox1.Items.Add("- Fix: Telefonanzeige");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***30.12.11 - V4.2.7 ***");
            listBox1.Items.Add("- Fix: Prüfung der Einstellung für Sprechwunscheinstellung bei mehreren FW-Fahrzeugen");
            listBox1.Items.Add("- Neu: ein paar Kleinigkeiten in der Ressourcenverwendung behoben");
            listBox1.Items.Add("- ");


            // This block has no closing dash row, so the next heading appears directly beneath its
            // single entry with no spacer.
            listBox1.Items.Add("***14.11.11 - V4.2.6 ***");
            listBox1.Items.Add("- Fix: Sprechwunschanzeige");

            listBox1.Items.Add("***13.11.11 - V4.2.5 ***");
            listBox1.Items.Add("- Neu: Zeitoffset zur Spielzeitänderung (Einstellungen)");
            listBox1.Items.Add("- Neu: Neue Ortsattribute und einige Änderungen in den Szenarien");
            listBox1.Items.Add("- Neu: Reinigung/Desinfektion verbessert");
            listBox1.Items.Add("- Fix: Doppelter Status bei Fremdfahrzeugen");
            listBox1.Items.Add("- ");

            // The second entry has only the leading dash and no Neu or Fix category. Uncategorized
            // rows like this appear throughout the older blocks and look the same as any other
            // row.
            listBox1.Items.Add("***23.08.11 - V4.2.4 ***");
            listBox1.Items.Add("- Fix: Kartenanzeige von Orten (GIS)");
            listBox1.Items.Add("- Updater neu");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***08.08.11 - V4.2.2 ***");
            listBox1.Items.Add("- Fix: Änderung der Statusfolge bei NEF/Notarzt");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***28.07.11 - V4.2.1 ***");
            listBox1.Items.Add("- Neu: Neuer Button zum speichern der Rückmeldung in Einsatzmaske");
            listBox1.Items.Add("- Fix: Absturz bei Alarmierung über Funk/Telefon");
            listBox1.Items.Add("- ");

            // This release's entries are split by a blank source line after the third entry. That
            // blank line has no effect at runtime, because spacing on screen comes only from items
            // that are actually added.
            listBox1.Items.Add("***18.07.11 - V4.2.0 ***");
            listBox1.Items.Add("- Neu: Neues Lizenzsystem");
            listBox1.Items.Add("- Neu: Neue Dateiablageorte");
            listBox1.Items.Add("- Neu: Namenseingabe des Disponenten im Menü Einstellungen");

            listBox1.Items.Add("- Neu: NEF Status beim Ausrücken selbst wählbar (Status 3)");
            listBox1.Items.Add("- Neu: Neue Einstellung 'Einsatzdatenfenster schliessen bei Alarmierung'");
            listBox1.Items.Add("- Fix: Update Handbuch für Editor und Simulation");
            listBox1.Items.Add("- Fix: Dienstzeiten bei Fahrzeugen ohne Dienstzeiteintrag");
            listBox1.Items.Add("- Fix: Button Zurück bei Einstellungen in allen Reitern sichtbar");

            listBox1.Items.Add("- ");

            // Two releases share one spacing unit here. The first heading has a single entry and
            // no separator row, so the second heading appears immediately below it and the closing
            // dash row comes only after the second block.
            listBox1.Items.Add("***03.06.11 - V4.1.21 ***");
            listBox1.Items.Add("- Serviceupdate ");
            listBox1.Items.Add("***03.06.11 - V4.1.20 ***");
            listBox1.Items.Add("- Neu: Export von Orten im Editor über Bereichsfelder (Nr. von-bis) möglich");
            listBox1.Items.Add("- Neu: Neue Sprachausgaben (Kommen, Verstanden, ...)");
            listBox1.Items.Add("- Fix: Diagnose wird nun gespeichert");
            listBox1.Items.Add("- Fix: Fehler in der Zeitberechnung für Fahrzeug auf Anfahrt");
            listBox1.Items.Add("- Fix: RTH Anflugzeit verringert");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***31.05.11 - V4.1.19 ***");
            listBox1.Items.Add("- Neu: Neue Einstelloption, Doppelter Status 3 für NEF bei Einsatzübernahme");
            listBox1.Items.Add("- Neu: Neue Einstelloption, Doppelte Gong Alarmierungen pro Wache abschaltbar ");
            listBox1.Items.Add("- Neu: Diagnose als neues Feld im Einsatzfenster");
            listBox1.Items.Add("- Neu: Szenarionummer wird in der Einsatzdatenmaske über dem Knopf Kopieren/Loeschen angezeigt");
            // ListBox rows do not wrap, so a long entry continues as a second item, indented with
            // spaces to sit under the text of the row above. The two rows are independent items,
            // and selecting one highlights only that half of the entry.
            listBox1.Items.Add("       bitte bei Fehlermeldungen zu Szenarien diese Nummer mit angeben");
            // A dash row can also appear inside a release block. Here it separates a general
            // remark from the listed features, and the block still ends with its own closing dash
            // row.
            listBox1.Items.Add("- ");
            listBox1.Items.Add("- diverse kleinere Änderungen im Einsatzablauf etc.");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***17.05.11 - V4.1.18 ***");
            listBox1.Items.Add("- Fix: Gong");
            listBox1.Items.Add("- Fix: Kompilerfehler");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***15.05.11 - V4.1.17 ***");
            listBox1.Items.Add("- Fix: Gong");
            listBox1.Items.Add("- ");

            // Each Items.Add call appends to the end of the collection and returns the new item's
            // index, which is ignored here. Because every call appends, the row index of any entry
            // equals the number of Add calls made since the Clear at the top.
            listBox1.Items.Add("***15.05.11 - V4.1.16 ***");
            listBox1.Items.Add("- Neu: Demozeit erhöht");
            listBox1.Items.Add("- Neu: Unterschiedliche Telefonanruftexte für Notrufe und normale Anrufe");
            listBox1.Items.Add("- Neu: Rückmeldetext kann über Dialogfenster eingegeben werden");
            listBox1.Items.Add("- Neu: Infotext/meldungen können an Fahrzeuge mit DME/Dat übertragen werden");
            listBox1.Items.Add("- Neu: Neue Alarmart 'Gong'");
            listBox1.Items.Add("- Fix: Feld für Rückmeldungen in Einsatzdatenmaske vergrössert");
            listBox1.Items.Add("- Fix: Anfahrtszeiten für Fahrzeug von gleichen Wachen annähernd gleich");
            listBox1.Items.Add("- ");
            // Notice frames come in two widths. This narrower frame surrounds a label repeated
            // twice, while the wider frames further down surround a label repeated three times, so
            // each frame roughly matches the label row it encloses.
            listBox1.Items.Add("****************************************************");
            listBox1.Items.Add("**** HINWEIS für MODDER **** HINWEIS für MODDER ****");
            listBox1.Items.Add("- neue Importvorlage für Fahrzeuge im Ordner /doku  ");
            listBox1.Items.Add("****************************************************");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***04.05.11 - V4.1.15 ***");
            listBox1.Items.Add("- Fix: Rückmeldung bei Option Sprechwunsch nach DME/DAT");
            listBox1.Items.Add("- Fix: Bei Einsatz beenden (Auftrag verschwindet erst nach der Rückmeldung vom FZ aus Übersicht)");
            listBox1.Items.Add("- Fix: Verbesserung beim Speichern der Fensterposition");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***25.04.11 - V4.1.14 ***");
            listBox1.Items.Add("- Neu: Notfälle werden bei der Tabellenansicht oben angeordnet");
            listBox1.Items.Add("- Neu: Neue Einstellung für Sprechwunsch nach DME/DAT Alarm zur Einsatzbestätigung");
            listBox1.Items.Add("- Neu: Statusanzeige für Sprechwunsch (wie Telefon/Fax)");
            listBox1.Items.Add("- Fix: Status 2 Problem nach Freimeldung");
            listBox1.Items.Add("- Fix: Uhrzeitfehler kurz nach der Alarmierung behoben");
            listBox1.Items.Add("- ");


            listBox1.Items.Add("***09.04.11 - V4.1.13 ***");
            listBox1.Items.Add("- Fix: Fahrzeugtypen und AAO Vorschläge");
            listBox1.Items.Add("- ");

            // This notice sits between two closed release blocks, not inside one, so only its
            // position links it to the neighbouring releases. The same four-row notice text is
            // added again further down, each copy as its own set of calls.
            listBox1.Items.Add("****************************************************");
            listBox1.Items.Add("**** HINWEIS für MODDER **** HINWEIS für MODDER ****");
            listBox1.Items.Add("- neue Szenario Datei im Ordner /data/mods/neu");
            listBox1.Items.Add("****************************************************");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***06.04.11 - V4.1.12 ***");
            listBox1.Items.Add("- Fix: Alarmierung in Status 8 wieder möglich");
            listBox1.Items.Add("- Fix: Führungfahrzeugbestimmung");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***19.03.11 - V4.1.11 ***");
            listBox1.Items.Add("- Neu: Abkömmlichkeitsabfrage Notarzt");
            listBox1.Items.Add("- Fix: Alarmierung Fremdfahrzeuge verlangsamt");
            listBox1.Items.Add("- Fix: Shortkeys in Einsatzdatenmaske ergänzt");
            listBox1.Items.Add("- Fix: Bestimmung des Führungsfahrzeugs");
            listBox1.Items.Add("- diverse kleinere Änderungen im Einsatzablauf etc.");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("****************************************************");
            listBox1.Items.Add("**** HINWEIS für MODDER **** HINWEIS für MODDER ****");
            listBox1.Items.Add("- neue Szenario Datei im Ordner /data/mods/neu");
            listBox1.Items.Add("****************************************************");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***27.02.11 - V4.1.10 ***");
            listBox1.Items.Add("- Fix: Statuskorrekturen");
            listBox1.Items.Add("- Fix: Warten auf RTH/ITH verändert (Einsatz hängt)");
            listBox1.Items.Add("- Fix: NEF/RTH Erkennung im Einsatz");
            listBox1.Items.Add("- Fix: Szeanarien werden bei Spielende auch gespeichert");
            listBox1.Items.Add("- ");

            // This is another copy of the same four-row notice. Each copy is independent, so
            // editing the wording in one place leaves the others unchanged.
            listBox1.Items.Add("****************************************************");
            listBox1.Items.Add("**** HINWEIS für MODDER **** HINWEIS für MODDER ****");
            listBox1.Items.Add("- neue Szenario Datei im Ordner /data/mods/neu");
            listBox1.Items.Add("****************************************************");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***20.02.11 - V4.1.9 ***");
            listBox1.Items.Add("- Neu: Einstellmöglichkeit für Anruf/Funkannahme per Doppel/Einfachklick");
            listBox1.Items.Add("- Neu: Einstellmöglichkeit Patientenname nach Einsatz durchgeben");
            listBox1.Items.Add("- Neu: Anpassung der AAO/Stichworte der Szenarien an den Mod");
            listBox1.Items.Add("- Fix: Fehler in Einstellung Funkannahmetext korrigiert");
            listBox1.Items.Add("- Fix: Automatisch beenden des Einsatzes geht nur bei FMS Fahrzeugen");
            listBox1.Items.Add("- Fix: Einsatzauswahl verbessert (bei Notfällen, KTP, Feuerwehr und BMA Einsätzen) - Wiederholung max alle 2h");
            listBox1.Items.Add("- ");

            // The wider frame variant, used for a notice label repeated three times. The frame
            // rows are literal strings and do not resize with the text between them.
            listBox1.Items.Add("*****************************************************************************");
            listBox1.Items.Add("**** HINWEIS für MODDER **** HINWEIS für MODDER **** HINWEIS für MODDER ****");
            listBox1.Items.Add("- Zu jedem Mod gehört ab sofort ein Szenario-File. Vorlage-Datei im Ordern data/data/mods/neu. Bearbeitung über den Editor");
            listBox1.Items.Add("*****************************************************************************");
            listBox1.Items.Add("- ");


            listBox1.Items.Add("***17.02.11 - V4.1.8 ***");
            listBox1.Items.Add("- Neu: Alarmvorschlag für Fahrzeuge in Status 8 schaltbar (Einstellungen)");
            listBox1.Items.Add("- Neu: Alarmierungsfehler für HvO/First Responder schaltbar (Einstellungen)");
            listBox1.Items.Add("- Neu: Einsatzoption Patient liegend/sitzend");
            listBox1.Items.Add("- Neu: Szenarien/Einsatzabwicklung neu (1. Paket von ca 600 Szenarien)");
            listBox1.Items.Add("- Fix: Refresh Statusleiste");
            listBox1.Items.Add("- Neu: Option Einsatzabschluss nach Fahrzeugfreimeldung");
            listBox1.Items.Add("- Fix: Mehrere gleiche Rückmeldungen von den Fahrzeugen (Hausnummer, Tanken, etc behoben)");
            listBox1.Items.Add("- Fix: Leerzeichenimport im Editor behoben");
            listBox1.Items.Add("- Diverse kleinere Änderungen");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***23.01.11 - V4.1.7 ***");
            listBox1.Items.Add("- Fix: Importfehler bei Fahrzeugen behoben ");
            listBox1.Items.Add("- Neu: Handbücher über Menüs aufrufbar");
            listBox1.Items.Add("- Fix: Wachen werden im Fahrzeugeditierfenster auch angezeigt ");
            listBox1.Items.Add("- Neu: Anforderungen von Fremdleitstellen via Telefon führen nur bei verfügbaren Fahrzeuge zu einem neuen Einsatz");
            listBox1.Items.Add("- Handbuchänderungen ua. Hinweise zur Disposition eingefügt");
            listBox1.Items.Add("- diverse kleinere Änderungen ");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***17.01.11 - V4.1.6 ***");
            listBox1.Items.Add("- Fix: Buttons im Editor wieder sichtbar");
            listBox1.Items.Add("- diverse kleinere Änderungen ");
            listBox1.Items.Add("- ");

             listBox1.Items.Add("***16.01.11 - V4.1.5 ***");
             listBox1.Items.Add("- Fix: Diverse kleinere Bugfixes zum Update 4.1.4");
             listBox1.Items.Add("- Neu: Normale Nummernwahl über Telefonkonsole möglich");
             listBox1.Items.Add("- ");

            listBox1.Items.Add("***15.01.11 - V4.1.4 ***");
            listBox1.Items.Add("- Fix: Dienstzeitenberechnung");
            listBox1.Items.Add("- Neu: Viele Performanceverbesserungen");
            listBox1.Items.Add("- Neu: FMS Tableau nur noch einmal anzeigbar");
            listBox1.Items.Add("- Neu: Refresh im Editor wieder eingefügt");
            listBox1.Items.Add("- Neu: Icons/Schriften etc verändert");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***09.01.11 - V4.1.3 ***");
            listBox1.Items.Add("- Fix: Dienstzeitenberechnung");
            listBox1.Items.Add("- ");

            // The dash row added before this heading follows the previous block's own closing dash
            // row, so two spacer rows appear one after the other at this point in the list.
            listBox1.Items.Add("- ");
            listBox1.Items.Add("***09.01.11 - V4.1.3 ***");
            listBox1.Items.Add("- Neu: FME Alarmierungen unterbrechen Statusmeldungen von Fahrzeugen");
            listBox1.Items.Add("- Fix: Bugtracker [0411] Fahrzeugsuche");
            listBox1.Items.Add("- Fix: Bugtracker [0408] Dokumentation Nachalarmierung ");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***04.01.11 - V4.1.2 ***");
            listBox1.Items.Add("- Fix: MessageBox beim Einsatz speichern deaktiviert");
            listBox1.Items.Add("- Fix: Suchen von Fahrzeugen verbessert");
            listBox1.Items.Add("- Neu: Vorhandene Einsätze suchen - bei Einsatz speichern/neuanlegen, mitbeachtung Strassenname");
            listBox1.Items.Add("- Fix: Veränderungen im Einsatzablauf");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***02.01.11 - V4.1.1 ***");
            listBox1.Items.Add("- Fix: Bugtracker [0383] Editor Refresh ");
            listBox1.Items.Add("- Fix: Bugtracker [0380] Überschriften bei der FMS Übersicht (Editor) ");
            listBox1.Items.Add("- Neu: Editor: Eingabemöglichkeit für Orte verbessern - Speichern und nur Strassenname löschen");
            listBox1.Items.Add("- Neu: Editor/FMS Tableau: Einfügen von Texten");
            listBox1.Items.Add("- ");

            listBox1.Items.Add("***31.12.10 - V4.1.0 ***");
            listBox1.Items.Add("- Neu: Bugtracker [0406] Einsatz abschließen, Fenster schließt automatisch ");
            listBox1.Items.Add("- Neu: Bugtracker [0404] Alten Einsatz abschliessen bei neuem Alarm in Status 8");
            listBox1.Items.Add("- Fix: Alarm DME, anschliessende Meldung über Funk entfernt");
            listBox1.Items.Add("- Neu: Bugtracker [0276] Notarzt-Regler ");
            listBox1.Items.Add("- Neu: Einstellungsoption - Alarmierungsfehler abschaltbar");
            listBox1.Items.Add("- Neu: Updater für Modifikationen");
            listBox1.Items.Add("- Fix: Vorhandene Einsätze suchen - bei Einsatz speichern/neuanlegen ");
            listBox1.Items.Add("- Neu: Intere Einsätze für Werkstatt/Tankfahrten/Bewegungsfahrten können manuell mit FZ bebucht werden");
            listBox1.Items.Add("- ");

            // Older headings use four-part version labels ending in zero, while newer ones mostly
            // use three parts. The text between the asterisks is free-form and is never
            // interpreted.
            listBox1.Items.Add("***30.12.10 - V4.0.26.0 ***");
            listBox1.Items.Add("- Neu: Weitere Shortkeys F-Tasten in der Einsatzmaske ");
            listBox1.Items.Add("- Neu: Sortierung in Fahrzeugsuchmaske nach Alphabet");
            listBox1.Items.Add("- Fix: Desinfektionsereignisse bei FW Fahrzeugen (Telefonische Meldung)");
            listBox1.Items.Add("- Neu: Tankfahrten/Bewegungsfahrten/Desinfektionen haben einen Ablauf erhalten");
            listBox1.Items.Add("- Neu: Bugtracker [0400] - Weckton einmal ausgeben");
            listBox1.Items.Add("- Neu: Bugtracker [0399] & [0391] - Weckton einmal ausgeben");
            listBox1.Items.Add("- Neu: FME/DME/DAT/TEL/FAX Alarmierung bei Fahrzeugen gesondert einstellbar --> Neue Vorlagen für Datenimport");
            listBox1.Items.Add("- Neu: Einstellungen - Status 'C' bei Alarmierung senden");
            listBox1.Items.Add("- Neu: Aktueller Mod wird in der Fensterüberschrift mit angezeigt");
            listBox1.Items.Add("- Neu: Bugtracker [0395] Fzg im Status 1 doppelte Einsatzübermittlung ");
            listBox1.Items.Add("- ");
            // This notice closes a release, framed with the wide asterisk rows. Unlike the later
            // blocks, it is followed by an empty string rather than a dash row.
            listBox1.Items.Add("*****************************************************************************");
            listBox1.Items.Add("**** HINWEIS für MODDER **** HINWEIS für MODDER **** HINWEIS für MODDER ****");
            listBox1.Items.Add("- Bitte die Fahrzeuge gemäss der neuen Vorlage neu einlesen");
            listBox1.Items.Add("*****************************************************************************");
            // From here downward, releases are separated by empty strings instead of dash rows, so
            // the older part of the list shows fully blank spacer rows between blocks. Both kinds
            // are ordinary items, and the control treats neither specially.
            listBox1.Items.Add("");

            listBox1.Items.Add("***19.12.10 - V4.0.25.0 ***");
            listBox1.Items.Add("- Fix: Irrtümlich das DebugBuild geupdatet");
            listBox1.Items.Add("");

            listBox1.Items.Add("***19.12.10 - V4.0.24.0 ***");
            listBox1.Items.Add("- Fix: Textübername in Suchmaske im 'INFO'-Feld der Einsatzmaske");
            listBox1.Items.Add("- Neu: Anzeige der Wachen 1-10 und Voreinstellung Leitstelle, Landkreis bei Fahrzeug suchen");
            listBox1.Items.Add("- Neu: Einstellung K-Schutz einheiten landkreisbezogen vorschlagen");
            listBox1.Items.Add("- Neu: Szenario können dem Mod zugefügt werden (im Mod-Ordner mit ablegen)");
            listBox1.Items.Add("- Neu: Einstellung Fahrzeug ohne Dienstzeit in Status 2 oder Status 6");
            listBox1.Items.Add("- Fix: Kleine Änderungen im Einsatzablaufgenerator");
            listBox1.Items.Add("");

            listBox1.Items.Add("***15.12.10 - V4.0.23.0 ***");
            listBox1.Items.Add("- Fix: Refresh im Verlauf speichert Position des Cursors");
            listBox1.Items.Add("- Fix: Fahrzeugsuchfunktion beschleunigt");
            listBox1.Items.Add("- Fix: Fensterposition Kommunikationsfenster speichern ");
            listBox1.Items.Add("- Fix: Diverse Einsatzablauf Veränderungen");
            listBox1.Items.Add("");

            listBox1.Items.Add("***11.12.10 - V4.0.22.0 ***");
            listBox1.Items.Add("- Fix: Fehler bei Doppelklick auf Spaltenköpfe in Hauptbildschirm");
            listBox1.Items.Add("- Fix: Dienstzeitgenerator (24h Schichten)");
            listBox1.Items.Add("- Neu: Fahrzeugsuchmaske");
            listBox1.Items.Add("- ... diverse kleinere Änderungen");
            listBox1.Items.Add("");

            listBox1.Items.Add("***04.12.10 - V4.0.21.0 ***");
            listBox1.Items.Add("- Fix: Bugtracker [0384] - Spaltenbreite Suchmaske");
            listBox1.Items.Add("- Fix: Bugtracker [0121] - Anzeige Rufnummer/Meldername");
            listBox1.Items.Add("- Fix: Telefonklingeln");
            listBox1.Items.Add("- Fix: Dienstzeitgenerator");
            listBox1.Items.Add("- Fix: Krankenhaus benachrichtigen");
            listBox1.Items.Add("- Fix: NEF Transport");
            listBox1.Items.Add("");

            listBox1.Items.Add("***28.11.10 - V4.0.20.0 ***");
            listBox1.Items.Add("- Fix: Bugtracker [0381] - Bei Probelalarm werden FZG als alarmiert markiert");
            listBox1.Items.Add("- Fix: Alarmierungart Fax und FME (FME wird jetzt mit ausgelöst)");
            listBox1.Items.Add("- Neu: Krankenhauszuweisungen im Editor exportierbar");
            listBox1.Items.Add("- Neu: Krankenhausvoranmeldung zugefügt");
            listBox1.Items.Add("- Neu: Rückmeldung nur noch je Fahrzeug gesondert speicherbar");
            listBox1.Items.Add("");


            listBox1.Items.Add("***24.11.10 - V4.0.19.0 ***");
            listBox1.Items.Add("- Fix: Telefonsound");
            listBox1.Items.Add("");

            listBox1.Items.Add("***24.11.10 - V4.0.18.0 ***");
            listBox1.Items.Add("- Neu: Diverse Sprachausgaben zugefügt");
            listBox1.Items.Add("- Neu: Digital Alarm abschaltbar über Einstellungen");
            listBox1.Items.Add("");

            listBox1.Items.Add("***22.11.10 - V4.0.17.0 ***");
            listBox1.Items.Add("- Fix: Schichtzeitenermittlung nochmals geändert");
            listBox1.Items.Add("");

            listBox1.Items.Add("***21.11.10 - V4.0.16.0 ***");
            listBox1.Items.Add("- Neu: Soundausgabe verändert");
            listBox1.Items.Add("- Fix: Editor Anzeige GW-G bei AAO falsch");
            listBox1.Items.Add("- Fix: Schichtzeitenermittlung");
            listBox1.Items.Add("- Fix: Bugtracker [0372] - OSM Anbindung'");
            listBox1.Items.Add("");

            listBox1.Items.Add("***20.11.10 - V4.0.15.0 ***");
            listBox1.Items.Add("- Neu: ca 200 neue Szenarien zugefügt ");
            listBox1.Items.Add("- Fix: Anzeige diverser Fahrzeuge im Editor korrigiert");
            listBox1.Items.Add("- Fix: Editor Import AAO ");
            listBox1.Items.Add("");

            listBox1.Items.Add("***20.11.10 - V4.0.14.0 ***");
            listBox1.Items.Add("- Fix: Desinfektion bei NEF etc. behoben");
            listBox1.Items.Add("- Änderung am Zufallsgenerator");
            listBox1.Items.Add("- Fix: Bugtracker [0376] - Änderung 'Einsatz abschliessen'");
            listBox1.Items.Add("- Mod Ingolstadt neu eingelesen ");
            listBox1.Items.Add("- Neue Vorlage für Import der AAO ");
            listBox1.Items.Add("");

            listBox1.Items.Add("***14.11.10 - V4.0.13.0 ***");
            // An entry can list many items separated by commas in one row. It is still a single
            // string and a single selectable item, however wide it is.
            listBox1.Items.Add("- Neu: Erweiterung AAO um GW-U, GW-V, GW-W, ITW, AB-ATEMSCHUTZ, AB-GEFAHRGUT, AB-RETTMAT, AB-LUEFTUNG, AB-RUESTMATERIAL, AB-VENTILATOR");
            listBox1.Items.Add("- Neu: Bugtracker [0373] - FMS Tableau Ansicht scrollbar oder verzerrbar über Einstellungen wählbar ");
            listBox1.Items.Add("- Neu: Bugtracker [0370] - Krankenhauszuweisungen löschbar ");
            listBox1.Items.Add("- Neu: Bugtracker [0377] - RTH Fix für Anforderung von Fremdleitstelle ");
            listBox1.Items.Add("- Fix: Dispositionsproblem 'Drehleiter' <-> 'Radlader' behoben");
            listBox1.Items.Add("");

            listBox1.Items.Add("***14.11.10 - V4.0.12.0 ***");
            listBox1.Items.Add("- Fix: Editor Export");
            listBox1.Items.Add("");

            listBox1.Items.Add("***14.11.10 - V4.0.11.0 ***");
            listBox1.Items.Add("- Fix: Alarmierung Ortsfeuerwehr");
            listBox1.Items.Add("- Fix: Alarmierungart Fax&FME");
            listBox1.Items.Add("- Fix: Editor Ortsimport");
            listBox1.Items.Add("");

            listBox1.Items.Add("***13.11.10 - V4.0.10.0 ***");
            listBox1.Items.Add("- Neu: Exportmöglichkeit für eingegebene Daten im Editor");
            listBox1.Items.Add("- Neu: Featurewunsch [0351] - Neue Alarmart 'Fax und FME analog' ");
            listBox1.Items.Add("- Neu: Sprechwunsch über Statustickerleiste annehmbar (nur für ein Fahrzeug)");
            listBox1.Items.Add("- Neu: Erweiterung des FMS Tableau auf 30 Zeilen, automatische Grössenberechnung abgeschalten");
            listBox1.Items.Add("- Neu: Weitere Anbindung an OpenStreetMap via html Befehle. Koordinaten werden jedoch bevorzugt");
            listBox1.Items.Add("- Neu: FMS Telegramm 'Zielort angeben' implementiert (nur bei Status 7 des Fahrzeugs möglich)");
            listBox1.Items.Add("- Fix: Bugtracker [0338] - Verlauf im Einsatzfenster springt ");
            listBox1.Items.Add("- Fix: Bugtracker [0360] - Fremd(RTH) melden sich bei Unwetter ab");
            listBox1.Items.Add("- Fix: Bugtracker [0361] - Unwetter/Wetterwarnungen zu oft");
            listBox1.Items.Add("- Fix: Bugtracker [0366] - Terminierte Einsatze werden nicht markiert");
            listBox1.Items.Add("- Fix: Dispositionsansicht hatte undefinierte Zustände bei Schlagwortänderung");
            listBox1.Items.Add("- Fix: Fremdfahrzeuge werden immer mit vorgeschlagen, sobald diese für den Einsatzort entsprechend der AAO zugeteilt werden können");
            listBox1.Items.Add("- Diverse Korrekturen im Einsatzablauf");
            listBox1.Items.Add("- Mod Ingolstadt geändert - Feuerwehren in FMS Tableau zugefügt");
            listBox1.Items.Add("- Änderung am Soundproblem - Einschränkung mind 1 Sim-Fenster muss aktiv im Vordergrund bleiben, dann sollte der Sound immer hörbar sein");
            listBox1.Items.Add("- Änderung am Zufallsgenerator");
            // A notice can also appear inside a release block, before its last entries, instead of
            // after the closing spacer. Where it goes is decided only by call order.
            listBox1.Items.Add("*****************************************************************************");
            listBox1.Items.Add("**** HINWEIS für MODDER **** HINWEIS für MODDER **** HINWEIS für MODDER ****");
            listBox1.Items.Add("- Bitte die Allgemeine Einstellung 'Landkreise/Städte' prüfen, hier dürfen nur die Landkreise/Städte innerhalb der EIGENEN Leitstelle eingetragen werden");
            listBox1.Items.Add("*****************************************************************************");
            listBox1.Items.Add("- ... diverse kleinere Änderungen");
            listBox1.Items.Add("");

            listBox1.Items.Add("***09.11.10 - V4.0.9.0 ***");
            listBox1.Items.Add("- Neu: Onlinesupportsystem zugefügt");
            listBox1.Items.Add("- Neu: Zusätzlicher Mod Ingolstadt, alle Fahrzeuge haben darin FMS");
            listBox1.Items.Add("- Neu: Möglichkeit einen Einsatz zu 'provozieren'");
            listBox1.Items.Add("- Neu: RTH Anforderungen nur noch wenn die eigene Leitstelle überhaupt einen besitzt");
            listBox1.Items.Add("- Fix: Bugtracker [0347] - Funkkanal DME");
            listBox1.Items.Add("- Fix: Bugtracker [0290] - Nachfrage Speichern bei Einsatzdatenänderung");
            listBox1.Items.Add("- Fix: Bugtracker [0356] - NEF statt RTH");
            listBox1.Items.Add("- Fix: Bugtracker [0349] - Springen in Einsatzliste bei Refresh");
            listBox1.Items.Add("- Fix: Bugtracker [0350] - Polizei in Dispositionsliste");
            listBox1.Items.Add("- Fix: Bugtracker [] - Einsatzabläufe optimiert (noch einige Punkte offen)");
            listBox1.Items.Add("- Fix: Shortkey 'F' im Hauptbildschirm");
            listBox1.Items.Add("- Fix: Einsatz beenden ");
            listBox1.Items.Add("- Veränderungen im Ablauf bei Alarmfehler, Meldezeiten, Einsatzablauf allg., ");
            listBox1.Items.Add("- Anrufertrennung für RLST/ILST/FWEZ besser abgegrenzt");
            listBox1.Items.Add("- ... diverse kleinere Änderungen");
            listBox1.Items.Add("");

            // Several rows in the oldest blocks have no category and colon after the dash, and
            // some start with a different word instead. The display treats all such rows exactly
            // like categorized ones.
            listBox1.Items.Add("***31.10.10 - V4.0.8.0 ***");
            listBox1.Items.Add("- Mehrfacher Start der Anwendung unterbunden");
            listBox1.Items.Add("- Textmeldung bei (ohne FMS) Fahrzeugen sollte nun lesbar sein");
            listBox1.Items.Add("- Diverse Startfehler behoben");
            listBox1.Items.Add("- Abgeschlossene Einsätze werden wieder angezeigt");
            listBox1.Items.Add("- Bugfix - Alarmierung Abschaltung Sirenenalarm");
            listBox1.Items.Add("- DME Alarmierung über manuellen Alarm ergänzt");
            listBox1.Items.Add("- Fix: Bugtracker [0317] - Einstellung 'Telefon bei Alarmieren auflegen' ergänzt");
            listBox1.Items.Add("- Bugfix - Leitstellenart ");
            listBox1.Items.Add("- Bugfix - AAO HLF/LF Alarmvorschlag");
            listBox1.Items.Add("- Mehrere Schlagworte bei Dispovorschlag möglich");
            // A bare dash row can also sit inside a block as an internal spacer before the block's
            // closing remark.
            listBox1.Items.Add("- ");
            listBox1.Items.Add("- ... diverse kleinere Änderungen");
            listBox1.Items.Add("");

            listBox1.Items.Add("***28.10.10 - V4.0.7.0 ***");
            listBox1.Items.Add("- Bugfix Lizenzproblem");
            listBox1.Items.Add("");

            listBox1.Items.Add("***26.10.10 - V4.0.6.0 ***");
            listBox1.Items.Add("- Bugfix Statusablauf Zielfolgetelegramm");
            listBox1.Items.Add("- Bugfix Einstellungsfenster");
            listBox1.Items.Add("- Fix: Bugtracker [0303] - Funktion 'Alle FZ melden sich mit Sprechwunsch' umgesetzt  ");
            listBox1.Items.Add("- CPU Auslastung bei Alarmen gesenkt ");
            listBox1.Items.Add("- Bugfix Einsatz beenden/abschliessen");
            listBox1.Items.Add("- ... diverse kleinere Änderungen");
            listBox1.Items.Add("");

            listBox1.Items.Add("***24.10.10 - V4.0.5.0 ***");
            listBox1.Items.Add("- Bugfix Statusablauf Feuerwehr");
            listBox1.Items.Add("- Update Handbücher");
            listBox1.Items.Add("- ... diverse kleinere Änderungen");
            listBox1.Items.Add("");

            listBox1.Items.Add("***23.10.10 - V4.0.4.0 ***");
            listBox1.Items.Add("- Änderung bei Dienstzeitenberechnung ");
            listBox1.Items.Add("- Fahrzeuge bleiben nach Einsatzende/Unterbrechung in Status 2 ");
            listBox1.Items.Add("- Bugfix Weiterleiten eines Telefonats ");
            listBox1.Items.Add("- Sprechwunsch wird in FMS Tableau angezeigt, alarmierte Fahrzeuge werden auf Pink dargestellt ");
            listBox1.Items.Add("- Alarmvorschlag für Ortswehr geändert (Ortswehr ist nur noch für Fahrzeug wie TSA,TSF,MZF,MTW relevant, ansonsten gilt die AAO ganz normal) ");
            listBox1.Items.Add("- Bugfix Editor (Speichern Fahrzeug-Transportmöglichkeiten) ");
            listBox1.Items.Add("- Neue Editorvorlage und Importmöglichkeit für Import von Krankenhauszuweisungen");
            listBox1.Items.Add("- Diverse Probleme im Einsatzablauf beseitigt (Danke an 'Tester42') ");
            listBox1.Items.Add("- ... diverse kleinere Änderungen");
            listBox1.Items.Add("");

            listBox1.Items.Add("***18.10.10 - V4.0.3.0 ***");
            // In this older block the notice to mod authors is written inline as dash-prefixed
            // rows, ending with a dash-and-spaces spacer, rather than in an asterisk frame. It
            // therefore belongs to the release block itself and is not a separate block.
            listBox1.Items.Add("-  HINWEIS an MODDER:");
            listBox1.Items.Add("-  MODS BITTE NEU EINLESEN/ERZEUGEN");
            listBox1.Items.Add("-  ACHTUNG Vorlagen geändert (Fahrzeuge) ");
            listBox1.Items.Add("-  ");
            listBox1.Items.Add("- Einsatzhäufigkeitsregler geändert");
            listBox1.Items.Add("- Einbau einer Möglichkeit zum löschen der Fensterpositionen/Dialoge");
            listBox1.Items.Add("- Neue Einstellmöglichkeit Freimeldung nach Status 8 per FMS/ohne");
            listBox1.Items.Add("- Zeitenkorrektur für Status 7 und nach Freimeldung");
            listBox1.Items.Add("- Rückimportierfunktion für Landkreise/Leitstellen/Wachen/Probealarmgebiet im Editor eingebaut");
            listBox1.Items.Add("- Objektmodelländerung für Einsätze & Fahrzeuge ");
            listBox1.Items.Add("- Problem mit doppelten Meldungen von FZ behoben");
            listBox1.Items.Add("- RTH Anflugzeit beschleunigt ");
            listBox1.Items.Add("- Automatische Funkkanalbelegung bei Sprechwunschannahme ");
            listBox1.Items.Add("- Gebietsabsicherung für Feuerwehr nun auch möglich ");
            listBox1.Items.Add("- AAO für Katastrophenschutzkräfte umgestellt - (Landkreisbezogen) dazu zählen SEGn, Brandräte/meister, Krisenintervention, OrgL, LNA, ELRD, sonst. Einsatzleitpersonal ");
            listBox1.Items.Add("- ... diverse kleinere Änderungen");
            listBox1.Items.Add("");

            listBox1.Items.Add("***16.10.10 - V4.0.2.0 ***");
            listBox1.Items.Add("- Lagemeldungen Bugfix");
            listBox1.Items.Add("- Ablauf Gebietsabsicherung eingebaut");
            listBox1.Items.Add("- Bugfix Hausnummerngenerator");
            listBox1.Items.Add("- Bugfix Einsatzgenerator");
            listBox1.Items.Add("- Änderung am Zufallsgenerator");
            listBox1.Items.Add("- Ablaufändern RTH Anforderung");
            listBox1.Items.Add("- Bugfix Disposition gesamte Leitstelle");
            listBox1.Items.Add("- ... diverse kleinere Änderungen");
            listBox1.Items.Add("");

            // The oldest release is added last, so it appears at the bottom of the list.
            listBox1.Items.Add("***14.10.10 - V4.0.1.0 ***");
            listBox1.Items.Add("- Zuteilung KTW-4/3 Problem bei AAO behoben");
            // ListBox accepts duplicate strings as separate items. An entry repeated word for word
            // in two releases therefore shows twice, because Items.Add does not check for existing
            // text.
            listBox1.Items.Add("- Ablauf Gebietsabsicherung eingebaut");
            listBox1.Items.Add("- AAO erweitert");
            listBox1.Items.Add("- Statusabläufe korrigiert");
            // The last entry is not followed by any spacer row, so the list ends directly on this
            // item, and the handler returns after it.
            listBox1.Items.Add("- ... diverse kleinere Änderungen");


        }
    }
}
