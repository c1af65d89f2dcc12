/*
 * Holds the simulator's serializable data records and the two append-only logs built on them.
 * cOrte describes a place by its address, coordinates, twenty Wache strings and a long row of
 * yes/no features. cSzenariotag_neu describes a scenario with a similar feature row plus target
 * kinds, durations, required services, time filters and message texts, and cSzenario_neu keeps
 * such scenarios in a list. cStatus and cNews are plain records with no logic. cAlarm and cVerlauf
 * each own a list and append entries through NeuerEintrag, which stamps each entry it creates with
 * GlobaleVariablen.Get_SimulationTime() and reports success as a bool instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
  /// <summary>
  /// [Serializable] opts the class into runtime serialization, which writes the private fields, not
  /// the properties. Renaming or retyping a field therefore changes how stored data maps back onto
  /// the class. Every property here is a plain pass-through with no validation, so any value,
  /// including a null string, is kept as given.
  /// </summary>
  [Serializable()]
  public class cOrte
  {
    /// <summary>
    /// The address and phone parts are separate strings and stay null until set. Hausnummer is
    /// text, not a number, so it is stored exactly as given and never parsed.
    /// </summary>
    private string name;
    private string strasse;
    private string hausnummer;
    private string gemeinde;
    private string landkreis;
    private string vorwahl;
    private string telefonnummer;         
    /// <summary>
    /// The coordinates start at 0.0, so a place whose LAT and LON were never set reads as the point
    /// at zero latitude and zero longitude rather than as missing.
    /// </summary>
    private double lat;
    private double lon;
    private string objekttyp;
    /// <summary>
    /// These are twenty separate slots rather than a collection. Code reading them must name each
    /// property, and a twenty-first slot would need a new field and a new property here.
    /// </summary>
    private string wache1;
    private string wache2;
    private string wache3;
    private string wache4;
    private string wache5;
    private string wache6;
    private string wache7;
    private string wache8;
    private string wache9;
    private string wache10;
    private string wache11;
    private string wache12;
    private string wache13;
    private string wache14;
    private string wache15;
    private string wache16;
    private string wache17;
    private string wache18;
    private string wache19;
    private string wache20;
    /// <summary>
    /// All feature flags default to false, so a place has a feature only after a caller sets it to
    /// true.
    /// </summary>
    private bool polizei;
    private bool rettungwache;
    private bool luftrettung;
    private bool feuerwache;
    private bool autobahn;
    private bool bundesstrasse;
    private bool landstrasse;
    private bool strkreuzung;
    private bool bahnstrecke;
    private bool bahnhof;
    private bool sbahn;
    private bool ubahn;
    private bool strbahn;
    private bool bahnuebergang;
    private bool meer;
    private bool fluss;
    private bool kanal;
    private bool see;
    private bool bach;
    private bool krankenhaus;
    private bool praxis;
    private bool dialyse;
    private bool heim;
    private bool zuhause;
    private bool schule;
    private bool disko;
    private bool gaststaette;
    private bool raststaette;
    private bool hotel;
    private bool grossegeschaefte;
    private bool firma;
    private bool grossindustrie;
    private bool amt;
    private bool kirche;
    private bool friedhof;
    private bool berg;
    private bool wald;
    private bool park;
    private bool ski;
    private bool sportanlage;
    private bool bma;
    private bool hochhaus;
    private bool tunnel;
    private bool fest;
    private bool flughafen;
    private bool tankstelle;
    private bool center;
    private bool geschaefte;

    /// <summary>
    /// These four flags sit apart from the feature row above. They are set and read the same way
    /// and also start false.
    /// </summary>
    private bool notfallkhs;
    private bool allgZielort;
    private bool nurZielort;
    private bool status_BMA;

    public bool AllgZielort
    {
      get { return this.allgZielort; }
      set { this.allgZielort = value; }
    }

    /// <summary>
    /// The empty constructor leaves every field at its default: strings null, coordinates 0.0 and
    /// flags false.
    /// </summary>
    public cOrte()
    {
    }

    public bool Amt
    {
      get { return this.amt; }
      set { this.amt = value; }
    }

    public bool Autobahn
    {
      get { return this.autobahn; }
      set { this.autobahn = value; }
    }

    public bool Bach
    {
      get { return this.bach; }
      set { this.bach = value; }
    }

    public bool Bahnhof
    {
      get { return this.bahnhof; }
      set { this.bahnhof = value; }
    }

    public bool Bahnstrecke
    {
      get { return this.bahnstrecke; }
      set { this.bahnstrecke = value; }
    }

    public bool Bahnuebergang
    {
      get { return this.bahnuebergang; }
      set { this.bahnuebergang = value; }
    }

    public bool Berg
    {
      get { return this.berg; }
      set { this.berg = value; }
    }

    public bool BMA
    {
      get { return this.bma; }
      set { this.bma = value; }
    }

    public bool Bundesstrasse
    {
      get { return this.bundesstrasse; }
      set { this.bundesstrasse = value; }
    }

    public bool Dialyse
    {
      get { return this.dialyse; }
      set { this.dialyse = value; }
    }

    public bool Disko
    {
      get { return this.disko; }
      set { this.disko = value; }
    }

    public bool Fest
    {
      get { return this.fest; }
      set { this.fest = value; }
    }

    public bool Feuerwache
    {
      get { return this.feuerwache; }
      set { this.feuerwache = value; }
    }

    public bool Firma
    {
      get { return this.firma; }
      set { this.firma = value; }
    }

    public bool Fluss
    {
      get { return this.fluss; }
      set { this.fluss = value; }
    }

    public bool Gaststaette
    {
      get { return this.gaststaette; }
      set { this.gaststaette = value; }
    }

    public bool GrosseGeschaefte
    {
      get { return this.grossegeschaefte; }
      set { this.grossegeschaefte = value; }
    }

    public bool Geschaefte
    {
      get { return this.geschaefte; }
      set { this.geschaefte = value; }
    }

    public bool Flughafen
    {
      get { return this.flughafen; }
      set { this.flughafen = value; }
    }

    public bool Tankstelle
    {
      get { return this.tankstelle; }
      set { this.tankstelle = value; }
    }

    public bool Center
    {
      get { return this.center; }
      set { this.center = value; }
    }

    public string Gemeinde
    {
      get { return this.gemeinde; }
      set { this.gemeinde = value; }
    }

    public bool Grossindustrie
    {
      get { return this.grossindustrie; }
      set { this.grossindustrie = value; }
    }

    public string Hausnummer
    {
      get { return this.hausnummer; }
      set { this.hausnummer = value; }
    }

    public bool Heim
    {
      get { return this.heim; }
      set { this.heim = value; }
    }

    public bool Hochhaus
    {
      get { return this.hochhaus; }
      set { this.hochhaus = value; }
    }

    public bool Hotel
    {
      get { return this.hotel; }
      set { this.hotel = value; }
    }

    public bool Kanal
    {
      get { return this.kanal; }
      set { this.kanal = value; }
    }

    public bool Kirche
    {
      get { return this.kirche; }
      set { this.kirche = value; }
    }

    public bool Krankenhaus
    {
      get { return this.krankenhaus; }
      set { this.krankenhaus = value; }
    }

    public bool NotfallKHS
    {
      get { return this.notfallkhs; }
      set { this.notfallkhs = value; }
    }

    public string Landkreis
    {
      get { return this.landkreis; }
      set { this.landkreis = value; }
    }

    public bool Landstrasse
    {
      get { return this.landstrasse; }
      set { this.landstrasse = value; }
    }

    /// <summary>
    /// LAT and LON are doubles with no range check, so nothing here rejects values outside -90..90
    /// or -180..180.
    /// </summary>
    public double LAT
    {
      get { return this.lat; }
      set { this.lat = value; }
    }

    public double LON
    {
      get { return this.lon; }
      set { this.lon = value; }
    }

    public bool Luftrettung
    {
      get { return this.luftrettung; }
      set { this.luftrettung = value; }
    }

    public bool Meer
    {
      get { return this.meer; }
      set { this.meer = value; }
    }

    public string Name
    {
      get { return this.name; }
      set { this.name = value; }
    }

    public bool NurZielort
    {
      get { return this.nurZielort; }
      set { this.nurZielort = value; }
    }

    public string Objekttyp
    {
      get { return this.objekttyp; }
      set { this.objekttyp = value; }
    }

    public bool Park
    {
      get { return this.park; }
      set { this.park = value; }
    }

    public bool Polizei
    {
      get { return this.polizei; }
      set { this.polizei = value; }
    }

    public bool Praxis
    {
      get { return this.praxis; }
      set { this.praxis = value; }
    }

    public bool Raststaette
    {
      get { return this.raststaette; }
      set { this.raststaette = value; }
    }

    /// <summary>
    /// The property is spelled Rettungswache while its field is rettungwache. Runtime serialization
    /// stores the field name, so the field spelling is the one that matters for saved data.
    /// </summary>
    public bool Rettungswache
    {
      get { return this.rettungwache; }
      set { this.rettungwache = value; }
    }

    public bool SBahn
    {
      get { return this.sbahn; }
      set { this.sbahn = value; }
    }

    /// <summary>
    /// StrBahn and StrKreuzung here match the properties named Strassenbahn and Strassenkreuzung in
    /// cSzenariotag_neu, although both classes back them with fields named strbahn and strkreuzung.
    /// Code that copies flags between the two classes must map these names by hand.
    /// </summary>
    public bool StrBahn
    {
      get { return this.strbahn; }
      set { this.strbahn = value; }
    }

    public bool Schule
    {
      get { return this.schule; }
      set { this.schule = value; }
    }

    public bool See
    {
      get { return this.see; }
      set { this.see = value; }
    }

    public bool Ski
    {
      get { return this.ski; }
      set { this.ski = value; }
    }

    public bool Sportanlage
    {
      get { return this.sportanlage; }
      set { this.sportanlage = value; }
    }

    public bool Status_BMA
    {
      get { return this.status_BMA; }
      set { this.status_BMA = value; }
    }

    public string Strasse
    {
      get { return this.strasse; }
      set { this.strasse = value; }
    }

    public bool StrKreuzung
    {
      get { return this.strkreuzung; }
      set { this.strkreuzung = value; }
    }

    public string Telefonnummer
    {
      get { return this.telefonnummer; }
      set { this.telefonnummer = value; }
    }

    public bool Tunnel
    {
      get { return this.tunnel; }
      set { this.tunnel = value; }
    }

    public bool UBahn
    {
      get { return this.ubahn; }
      set { this.ubahn = value; }
    }

    public string Vorwahl
    {
      get { return this.vorwahl; }
      set { this.vorwahl = value; }
    }

    /// <summary>
    /// Wache1 to Wache20 are independent strings, and an unused slot stays null. Nothing keeps them
    /// packed, so Wache3 can hold a value while Wache2 is still null.
    /// </summary>
    public string Wache1
    {
      get { return this.wache1; }
      set { this.wache1 = value; }
    }

    public string Wache2
    {
      get { return this.wache2; }
      set { this.wache2 = value; }
    }

    public string Wache3
    {
      get { return this.wache3; }
      set { this.wache3 = value; }
    }

    public string Wache4
    {
      get { return this.wache4; }
      set { this.wache4 = value; }
    }

    public string Wache5
    {
      get { return this.wache5; }
      set { this.wache5 = value; }
    }

    public string Wache6
    {
      get { return this.wache6; }
      set { this.wache6 = value; }
    }

    public string Wache7
    {
      get { return this.wache7; }
      set { this.wache7 = value; }
    }

    public string Wache8
    {
      get { return this.wache8; }
      set { this.wache8 = value; }
    }

    public string Wache9
    {
      get { return this.wache9; }
      set { this.wache9 = value; }
    }

    public string Wache10
    {
      get { return this.wache10; }
      set { this.wache10 = value; }
    }

    public string Wache11
    {
      get { return this.wache11; }
      set { this.wache11 = value; }
    }

    public string Wache12
    {
      get { return this.wache12; }
      set { this.wache12 = value; }
    }

    public string Wache13
    {
      get { return this.wache13; }
      set { this.wache13 = value; }
    }

    public string Wache14
    {
      get { return this.wache14; }
      set { this.wache14 = value; }
    }

    public string Wache15
    {
      get { return this.wache15; }
      set { this.wache15 = value; }
    }

    public string Wache16
    {
      get { return this.wache16; }
      set { this.wache16 = value; }
    }

    public string Wache17
    {
      get { return this.wache17; }
      set { this.wache17 = value; }
    }

    public string Wache18
    {
      get { return this.wache18; }
      set { this.wache18 = value; }
    }

    public string Wache19
    {
      get { return this.wache19; }
      set { this.wache19 = value; }
    }

    public string Wache20
    {
      get { return this.wache20; }
      set { this.wache20 = value; }
    }

    public bool Wald
    {
      get { return this.wald; }
      set { this.wald = value; }
    }

    public bool Zuhause
    {
      get { return this.zuhause; }
      set { this.zuhause = value; }
    }
  }

  /// <summary>
  /// A status record holding a short status code, a radio channel, a name, a message text and two
  /// flags, all exposed as plain pass-through properties.
  /// </summary>
  [Serializable()]
  public class cStatus
  {
    /// <summary>
    /// A short holds -32768..32767. The default of 0 cannot be told apart from a status explicitly
    /// set to 0.
    /// </summary>
    private short status;
    private string funkkanal;
    private string name;
    private string meldung;
    /// <summary>
    /// Both flags start false on a new instance.
    /// </summary>
    private bool fms;
    private bool erledigt;

    public cStatus()
    {
    }

    public short Status
    {
      get { return this.status; }
      set { this.status = value; }
    }

    public string Funkkanal
    {
      get { return this.funkkanal; }
      set { this.funkkanal = value; }
    }

    public string Name
    {
      get { return this.name; }
      set { this.name = value; }
    }

    public string Meldung
    {
      get { return this.meldung; }
      set { this.meldung = value; }
    }

    public bool FMS
    {
      get { return this.fms; }
      set { this.fms = value; }
    }

    public bool Erledigt
    {
      get { return this.erledigt; }
      set { this.erledigt = value; }
    }
  }

  /// <summary>
  /// A news record holding a time, caller details, a status and integer references to an operation
  /// place, a target place, a scenario and a vehicle.
  /// </summary>
  [Serializable()]
  public class cNews
  {
    /// <summary>
    /// Zeit reads as DateTime.MinValue until it is set.
    /// </summary>
    private DateTime zeit;
    private short alarmweg;
    private string meldung;
    private string telefonnummer;
    private string anrufername;
    private string melder;
    private bool autodisponent;
    private bool probealarmanruf;
    private short status;
    /// <summary>
    /// The id fields default to 0. A record that never had an id assigned therefore carries 0,
    /// which this class alone cannot tell apart from a real id of 0.
    /// </summary>
    private int id_einsatzort;
    private int id_zielort;
    private int id_szenario;
    private int id_fahrzeug;
    private int einsatznummer;

    public cNews()
    {
    }

    public DateTime Zeit
    {
      get { return this.zeit; }
      set { this.zeit = value; }
    }

    public short Alarmweg
    {
      get { return this.alarmweg; }
      set { this.alarmweg = value; }
    }

    public string Meldung
    {
      get { return this.meldung; }
      set { this.meldung = value; }
    }

    public string Telefonnummer
    {
      get { return this.telefonnummer; }
      set { this.telefonnummer = value; }
    }

    public string Anrufername
    {
      get { return this.anrufername; }
      set { this.anrufername = value; }
    }

    public string Melder
    {
      get { return this.melder; }
      set { this.melder = value; }
    }

    public bool Autodisponent
    {
      get { return this.autodisponent; }
      set { this.autodisponent = value; }
    }

    public bool Probealarmanruf
    {
      get { return this.probealarmanruf; }
      set { this.probealarmanruf = value; }
    }

    public short Status
    {
      get { return this.status; }
      set { this.status = value; }
    }

    public int ID_einsatzort
    {
      get { return this.id_einsatzort; }
      set { this.id_einsatzort = value; }
    }

    public int ID_zielort
    {
      get { return this.id_zielort; }
      set { this.id_zielort = value; }
    }

    public int ID_szenario
    {
      get { return this.id_szenario; }
      set { this.id_szenario = value; }
    }

    public int ID_fahrzeug
    {
      get { return this.id_fahrzeug; }
      set { this.id_fahrzeug = value; }
    }

    public int Einsatznummer
    {
      get { return this.einsatznummer; }
      set { this.einsatznummer = value; }
    }
  }

  /// <summary>
  /// An alarm list that owns alarmtag entries and appends new ones through NeuerEintrag.
  /// </summary>
  [Serializable()]
  public class cAlarm
  {
    /// <summary>
    /// The list is created in the constructor, so a fresh instance never has a null list. Only the
    /// Alarmliste setter can replace the list or set it to null.
    /// </summary>
    private List<alarmtag> alarmliste;

    public cAlarm()
    {
      this.alarmliste = new List<alarmtag>();
    }

    /// <summary>
    /// The getter hands out the live list, so callers that add, remove or change entries alter this
    /// object directly. The setter swaps the whole list, and setting it to null makes the next
    /// NeuerEintrag fail inside its try and return false.
    /// </summary>
    public List<alarmtag> Alarmliste
    {
      get { return this.alarmliste; }
      set { this.alarmliste = value; }
    }

    /// <summary>
    /// Builds one alarmtag from the arguments, marks it as not done, stamps it with the simulation
    /// time and appends it at the end, so the list stays in call order. There is no duplicate
    /// check: alarming the same fahrzeug twice for one einsatzid gives two entries. Returns true on
    /// success and false if any step throws, so the caller learns of a failure only through the
    /// return value.
    /// </summary>
    public bool NeuerEintrag(string fmecode, string fahrzeug, string funkkanal, int einsatznummer, int einsatzid, bool anfrageNA)
    {
      try
      {
        // A fresh alarmtag is built on every call, so earlier entries are never reused or
        // overwritten.
        alarmtag a = new alarmtag();
        a.fmecode = fmecode;
        a.fahrzeug = fahrzeug;
        a.einsatzid = einsatzid;
        a.einsatznummer = einsatznummer;
        a.funkkanal = funkkanal;
        // This is set explicitly so that a new alarm always starts open, whatever alarmtag's own
        // defaults are.
        a.erledigt = false;
        // The time comes from GlobaleVariablen.Get_SimulationTime() rather than the wall clock, so
        // entries line up with the simulation's timeline.
        a.zeit = GlobaleVariablen.Get_SimulationTime();
        a.na_abfrage = anfrageNA;

        alarmliste.Add(a);

        return true;
      }
      catch (Exception)
      {
        // Any exception, such as the list having been set to null, is swallowed and turned into
        // false. Nothing is appended in that case.
        return false;
      }
    }
  }

  /// <summary>
  /// A message log kept per vehicle name and optionally per operation, appended in call order and
  /// stamped with simulation time.
  /// </summary>
  [Serializable()]
  public class cVerlauf
  {
    /// <summary>
    /// Unlike cAlarm, there is no setter. The list object stays the one created in the constructor
    /// and is never null, though callers can still change its contents through the getter.
    /// </summary>
    private List<verlauftag> verlauf;

    public cVerlauf()
    {
      this.verlauf = new List<verlauftag>();
    }

    /// <summary>
    /// Returns the live list, not a copy.
    /// </summary>
    public List<verlauftag> Verlauf
    {
      get { return this.verlauf; }
    }

    /// <summary>
    /// Use this overload for entries not tied to an operation. It writes -1 for both einsatznummer
    /// and einsatzid, so readers can tell these entries from those made with the four-argument
    /// overload, as long as callers of that overload never pass -1.
    /// </summary>
    public bool NeuerEintrag(string meldung, string fahrzeugname)
    {
      try
      {
        // The variable is declared without new and then filled field by field. C# accepts this
        // only because verlauftag is a struct and these five assignments cover all of its fields,
        // so a field added to verlauftag must also be assigned in both overloads.
        verlauftag a;
        a.zeit = GlobaleVariablen.Get_SimulationTime();
        a.einsatznummer = -1;
        a.einsatzid = -1;
        a.fahrzeugname = fahrzeugname;
        a.meldung = meldung;

        // The struct is copied into the list. To change a stored entry later, read it through the
        // indexer, modify the copy and write it back.
        verlauf.Add(a);

        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Works like the two-argument overload but stores the given operation number and id unchanged.
    /// There is no check that they are non-negative, so passing -1 makes the entry
    /// indistinguishable from one made by the two-argument overload.
    /// </summary>
    public bool NeuerEintrag(string meldung, string fahrzeugname, int einsatznummer, int einsatzid)
    {
      try
      {
        verlauftag a;
        a.zeit = GlobaleVariablen.Get_SimulationTime();
        a.einsatznummer = einsatznummer;
        a.einsatzid = einsatzid;
        a.fahrzeugname = fahrzeugname;
        a.meldung = meldung;

        verlauf.Add(a);

        return true;
      }
      catch (Exception)
      {
        // On any exception the entry is not added and false is returned.
        return false;
      }
    }
  }

  /// <summary>
  /// A scenario catalogue that wraps a list of cSzenariotag_neu, created empty in the constructor.
  /// </summary>
  [Serializable()]
  public class cSzenario_neu
  {
    private List<cSzenariotag_neu> szenario;

    public cSzenario_neu()
    {
      this.szenario = new List<cSzenariotag_neu>();
    }

    /// <summary>
    /// The setter can replace the whole list, including with null. After that, reading Szenario
    /// returns null to callers.
    /// </summary>
    public List<cSzenariotag_neu> Szenario
    {
      get { return szenario; }
      set { szenario = value; }
    }
  }

  /// <summary>
  /// A scenario record with no declared constructor, so a new instance starts with all flags false,
  /// numbers at zero, strings null and LetzteZeit at DateTime.MinValue. Its location flags repeat
  /// most of cOrte's, but it has no luftrettung or friedhof field. It also names two properties
  /// differently from cOrte: Strassenbahn and Strassenkreuzung.
  /// </summary>
  [Serializable()]
  public class cSzenariotag_neu
  {
    private bool polizei;
    private bool rettungwache;
    private bool feuerwache;
    private bool autobahn;
    private bool bundesstrasse;
    private bool landstrasse;
    private bool strkreuzung;
    private bool bahnstrecke;
    private bool bahnhof;
    private bool sbahn;
    private bool ubahn;
    private bool strbahn;
    private bool bahnuebergang;
    private bool meer;
    private bool fluss;
    private bool kanal;
    private bool see;
    private bool bach;
    private bool krankenhaus;
    private bool praxis;
    private bool dialyse;
    private bool heim;
    private bool zuhause;
    private bool schule;
    private bool disko;
    private bool gaststaette;
    private bool raststaette;
    private bool hotel;
    private bool grossegeschaefte;
    private bool flughafen;
    private bool tankstelle;
    private bool center;
    private bool geschaefte;
    private bool firma;
    private bool grossindustrie;
    private bool amt;
    private bool kirche;
    private bool berg;
    private bool wald;
    private bool park;
    private bool ski;
    private bool sportanlage;
    private bool bma;
    private bool hochhaus;
    private bool tunnel;
    private bool fest;

    /// <summary>
    /// These flags and the values below describe the scenario itself rather than a place. The Ziel
    /// flags are independent bools, so several target kinds can be true at once, and nothing here
    /// enforces a single choice.
    /// </summary>
    private bool zielAllg;
    private bool zielKHS;
    private bool zielPraxis;
    private bool zielHeim;
    /// <summary>
    /// The durations are shorts, so 32767 is the largest value they can hold. This class does not
    /// fix their unit.
    /// </summary>
    private short dauerRD;
    private short dauerFW;
    private string geschlecht;
    private bool unwettereinsatz;
    private bool sondereinsatz;
    private bool sanitaetsdiensteinsatz;
    private bool rth_erf;
    private bool notfall;
    private bool polizei_erf;
    private bool feuerwehr_erf;
    private bool notarzt_erf;
    private bool desinfektion;
    private bool reinigung;
    /// <summary>
    /// A byte holds 0..255. A caller casting a larger int in an unchecked context gets a wrapped
    /// value; for example, (byte)300 becomes 44.
    /// </summary>
    private byte patientenzahl;
    private bool mehrfachanruf;
    /// <summary>
    /// These three are raw bytes with no range check. What each number stands for is decided by the
    /// code that sets and reads them.
    /// </summary>
    private byte wochentag;
    private byte tageszeit;
    private byte jahreszeit;
    /// <summary>
    /// The message texts for the different recipients are all null until set.
    /// </summary>
    private string lagemeldungrd;
    private string lagemeldungrdna;
    private string lagemeldungfw;
    private string text;
    private string autotelefonist_orig;
    private string autotelefonist_mod;
    private byte einsatztyp;
    /// <summary>
    /// LetzteZeit reads as DateTime.MinValue until it is first set.
    /// </summary>
    private DateTime letzteZeit;

    public bool ZielAllg
    {
      get { return this.zielAllg; }
      set { this.zielAllg = value; }
    }

    public bool ZielKHS
    {
      get { return this.zielKHS; }
      set { this.zielKHS = value; }
    }

    public bool ZielPraxis
    {
      get { return this.zielPraxis; }
      set { this.zielPraxis = value; }
    }

    public bool ZielHeim
    {
      get { return this.zielHeim; }
      set { this.zielHeim = value; }
    }

    public short DauerRD
    {
      get { return this.dauerRD; }
      set { this.dauerRD = value; }
    }

    public short DauerFW
    {
      get { return this.dauerFW; }
      set { this.dauerFW = value; }
    }

    public string Geschlecht
    {
      get { return this.geschlecht; }
      set { this.geschlecht = value; }
    }

    public bool Unwettereinsatz
    {
      get { return this.unwettereinsatz; }
      set { this.unwettereinsatz = value; }
    }

    public bool Sondereinsatz
    {
      get { return this.sondereinsatz; }
      set { this.sondereinsatz = value; }
    }

    public bool Sanitaetsdiensteinsatz
    {
      get { return this.sanitaetsdiensteinsatz; }
      set { this.sanitaetsdiensteinsatz = value; }
    }

    public bool RTH_Erforderlich
    {
      get { return this.rth_erf; }
      set { this.rth_erf = value; }
    }

    public bool Notfall
    {
      get { return this.notfall; }
      set { this.notfall = value; }
    }

    public bool Polizei_erf
    {
      get { return this.polizei_erf; }
      set { this.polizei_erf = value; }
    }

    public bool Feuerwehr_erf
    {
      get { return this.feuerwehr_erf; }
      set { this.feuerwehr_erf = value; }
    }

    public bool Notarzt_erf
    {
      get { return this.notarzt_erf; }
      set { this.notarzt_erf = value; }
    }

    public bool Desinfektion
    {
      get { return this.desinfektion; }
      set { this.desinfektion = value; }
    }

    public bool Reinigung
    {
      get { return this.reinigung; }
      set { this.reinigung = value; }
    }

    public byte Patientenzahl
    {
      get { return this.patientenzahl; }
      set { this.patientenzahl = value; }
    }

    public bool Mehrfachanruf
    {
      get { return this.mehrfachanruf; }
      set { this.mehrfachanruf = value; }
    }

    public byte Wochentag
    {
      get { return this.wochentag; }
      set { this.wochentag = value; }
    }

    public byte Tageszeit
    {
      get { return this.tageszeit; }
      set { this.tageszeit = value; }
    }

    public byte Jahreszeit
    {
      get { return this.jahreszeit; }
      set { this.jahreszeit = value; }
    }

    public string Lagemeldungrd
    {
      get { return this.lagemeldungrd; }
      set { this.lagemeldungrd = value; }
    }

    public string Lagemeldungrdna
    {
      get { return this.lagemeldungrdna; }
      set { this.lagemeldungrdna = value; }
    }

    public string Lagemeldungfw
    {
      get { return this.lagemeldungfw; }
      set { this.lagemeldungfw = value; }
    }

    public string Text
    {
      get { return this.text; }
      set { this.text = value; }
    }

    public string Autotelefonist_Orig
    {
      get { return this.autotelefonist_orig; }
      set { this.autotelefonist_orig = value; }
    }

    public string Autotelefonist_Mod
    {
      get { return this.autotelefonist_mod; }
      set { this.autotelefonist_mod = value; }
    }

    public byte Einsatztyp
    {
      get { return this.einsatztyp; }
      set { this.einsatztyp = value; }
    }

    public DateTime LetzteZeit
    {
      get { return this.letzteZeit; }
      set { this.letzteZeit = value; }
    }

    public bool Amt
    {
      get { return this.amt; }
      set { this.amt = value; }
    }

    public bool Autobahn
    {
      get { return this.autobahn; }
      set { this.autobahn = value; }
    }

    public bool Bach
    {
      get { return this.bach; }
      set { this.bach = value; }
    }

    public bool Bahnhof
    {
      get { return this.bahnhof; }
      set { this.bahnhof = value; }
    }

    public bool Bahnstrecke
    {
      get { return this.bahnstrecke; }
      set { this.bahnstrecke = value; }
    }

    public bool Bahnuebergang
    {
      get { return this.bahnuebergang; }
      set { this.bahnuebergang = value; }
    }

    public bool Berg
    {
      get { return this.berg; }
      set { this.berg = value; }
    }

    public bool BMA
    {
      get { return this.bma; }
      set { this.bma = value; }
    }

    public bool Bundesstrasse
    {
      get { return this.bundesstrasse; }
      set { this.bundesstrasse = value; }
    }

    public bool Center
    {
      get { return this.center; }
      set { this.center = value; }
    }

    public bool Dialyse
    {
      get { return this.dialyse; }
      set { this.dialyse = value; }
    }

    public bool Disko
    {
      get { return this.disko; }
      set { this.disko = value; }
    }

    public bool Fest
    {
      get { return this.fest; }
      set { this.fest = value; }
    }

    public bool Feuerwache
    {
      get { return this.feuerwache; }
      set { this.feuerwache = value; }
    }

    public bool Firma
    {
      get { return this.firma; }
      set { this.firma = value; }
    }

    public bool Fluss
    {
      get { return this.fluss; }
      set { this.fluss = value; }
    }

    public bool Flughafen
    {
      get { return this.flughafen; }
      set { this.flughafen = value; }
    }

    public bool Gaststaette
    {
      get { return this.gaststaette; }
      set { this.gaststaette = value; }
    }

    public bool GrosseGeschaefte
    {
      get { return this.grossegeschaefte; }
      set { this.grossegeschaefte = value; }
    }

    public bool Geschaefte
    {
      get { return this.geschaefte; }
      set { this.geschaefte = value; }
    }

    public bool Grossindustrie
    {
      get { return this.grossindustrie; }
      set { this.grossindustrie = value; }
    }

    public bool Heim
    {
      get { return this.heim; }
      set { this.heim = value; }
    }

    public bool Hochhaus
    {
      get { return this.hochhaus; }
      set { this.hochhaus = value; }
    }

    public bool Hotel
    {
      get { return this.hotel; }
      set { this.hotel = value; }
    }

    public bool Kanal
    {
      get { return this.kanal; }
      set { this.kanal = value; }
    }

    public bool Kirche
    {
      get { return this.kirche; }
      set { this.kirche = value; }
    }

    public bool Krankenhaus
    {
      get { return this.krankenhaus; }
      set { this.krankenhaus = value; }
    }

    public bool Landstrasse
    {
      get { return this.landstrasse; }
      set { this.landstrasse = value; }
    }

    public bool Meer
    {
      get { return this.meer; }
      set { this.meer = value; }
    }

    public bool Park
    {
      get { return this.park; }
      set { this.park = value; }
    }

    public bool Polizei
    {
      get { return this.polizei; }
      set { this.polizei = value; }
    }

    public bool Praxis
    {
      get { return this.praxis; }
      set { this.praxis = value; }
    }

    public bool Raststaette
    {
      get { return this.raststaette; }
      set { this.raststaette = value; }
    }

    public bool Rettungswache
    {
      get { return this.rettungwache; }
      set { this.rettungwache = value; }
    }

    public bool SBahn
    {
      get { return this.sbahn; }
      set { this.sbahn = value; }
    }

    /// <summary>
    /// This property is backed by strbahn; cOrte exposes the same field name as StrBahn.
    /// </summary>
    public bool Strassenbahn
    {
      get { return this.strbahn; }
      set { this.strbahn = value; }
    }

    /// <summary>
    /// This property is backed by strkreuzung; cOrte exposes the same field name as StrKreuzung.
    /// </summary>
    public bool Strassenkreuzung
    {
      get { return this.strkreuzung; }
      set { this.strkreuzung = value; }
    }

    public bool Schule
    {
      get { return this.schule; }
      set { this.schule = value; }
    }

    public bool See
    {
      get { return this.see; }
      set { this.see = value; }
    }

    public bool Ski
    {
      get { return this.ski; }
      set { this.ski = value; }
    }

    public bool Sportanlage
    {
      get { return this.sportanlage; }
      set { this.sportanlage = value; }
    }

    public bool Tankstelle
    {
      get { return this.tankstelle; }
      set { this.tankstelle = value; }
    }

    public bool Tunnel
    {
      get { return this.tunnel; }
      set { this.tunnel = value; }
    }

    public bool UBahn
    {
      get { return this.ubahn; }
      set { this.ubahn = value; }
    }

    public bool Wald
    {
      get { return this.wald; }
      set { this.wald = value; }
    }

    public bool Zuhause
    {
      get { return this.zuhause; }
      set { this.zuhause = value; }
    }
  }
}
