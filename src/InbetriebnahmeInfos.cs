/*
 * Plain data holders: InbetriebnahmeInfos bundles one project record, three address-and-contact
 * records, one device record, a notes string and a flag. Every constructor sets each string field
 * to an empty string and each nested field to a new instance, so a freshly built object has no
 * null fields until a caller assigns one.
 */
namespace QuadeRo
{
    public class InbetriebnahmeInfos
    {
        public InbetriebnahmeInfoProjekt Projekt;
        public InbetriebnahmeInfoDaten Planer;
        public InbetriebnahmeInfoDaten Installateur;
        public InbetriebnahmeInfoDaten Kunde;
        public InbetriebnahmeInfoGeraet Geraet;
        public string Notizen;
        public bool IstInbetriebnahme;
        /// <summary>
        /// Constructor
        /// </summary>
        public InbetriebnahmeInfos()
        {
            Projekt = new InbetriebnahmeInfoProjekt();
            // Planer, Installateur and Kunde each get their own instance, so writing to one
            // record's fields leaves the other two unchanged.
            Planer = new InbetriebnahmeInfoDaten();
            Installateur = new InbetriebnahmeInfoDaten();
            Kunde = new InbetriebnahmeInfoDaten();
            Geraet = new InbetriebnahmeInfoGeraet();
            Notizen = "";
            // A new instance starts with this flag true, and a caller must set it to false
            // explicitly.
            IstInbetriebnahme = true;
        }
    }   // class InbetriebnahmeInfos


    // ***** Projekt Bezeichnung+Nummer *****************************************
    public class InbetriebnahmeInfoProjekt
    {
        public string Bezeichnung;
        public string Nummer;
        public InbetriebnahmeInfoProjekt()
        {
            Bezeichnung = "";
            Nummer = "";
        }
    }   // class InbetriebnahmeInfoProjekt   *** Projekt ***

    // ***** Adressdaten, Telefon, E-Mail
    public class InbetriebnahmeInfoDaten
    {
        /// <summary>
        /// All eight fields start as empty strings, so callers can read or concatenate them without
        /// null checks.
        /// </summary>
        public string Firma;
        public string Strasse;
        public string Plz;
        public string Land;
        public string Name;
        public string Vorname;
        public string Telefon;
        public string Email;
        public InbetriebnahmeInfoDaten()
        {
            Firma = "";
            Strasse = "";
            Plz = "";
            Land = "";
            Name = "";
            Vorname = "";
            Telefon = "";
            Email = "";
        }
    }   // class InbetriebnahmeInfoDaten

    // ***** Gerätekonfiguration ************************************************
    public class InbetriebnahmeInfoGeraet
    {
        public string Typ;
        public string Seriennummer;
        public InbetriebnahmeInfoGeraet()
        {
            Typ = "";
            Seriennummer = "";
        }

    }   // class InbetriebnahmeInfoGeraet




}   // namespace QuadeRo
