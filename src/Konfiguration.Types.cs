/*
 * Declares the data shapes behind the Konfiguration partial class and its settings screens. Each
 * setting row is an Element whose ElementInfo says how its value is read from a device (parameter
 * and sub IDs plus a reader delegate), how it is edited, its range and unit, and which device
 * feature, user level and storage region apply. The private enums give each row's position inside
 * its group, each ending in an ELE_Count or ABFRAGE_ELE_Count member that equals the number of
 * rows. Outside the class, a weekly time programme is modelled as 2 seasons × 7 days × 4 segments,
 * all built eagerly in constructors. Three small combobox item classes supply display text through
 * ToString.
 */
using System;
using System.Windows.Forms;
using HERMES.Interface;

namespace QuadeRo
{
    public partial class Konfiguration
    {
        /// <summary>
        /// One row of a settings list: a label and value text plus the ElementInfo describing it.
        /// As a struct it is copied on assignment, so changing a copy taken out of an array does
        /// not change the array element itself.
        /// </summary>
        public struct Element
        {
            public string Bezeichnung;
            public string WertText;
            public bool IsFeatured;
            public ushort ElementIndex;
            public ElementInfo Info;
        }

        /// <summary>
        /// Holds an element array together with a separate ushort count; nothing here ties
        /// ElementsCount to Elements.Length, so whoever fills the struct keeps the two consistent.
        /// </summary>
        public struct KonfigElements
        {
            public Element[] Elements;
            public ushort ElementsCount;
        }

        /// <summary>
        /// Reader for one parameter value: it receives the device and the parameter/sub ID pair and
        /// returns the value already as a string, so each element can carry its own formatting.
        /// </summary>
        public delegate string GetParameterValueFunc(HERMES.Interface.Device dev, ushort ParaId, ushort SubId);

        /// <summary>
        /// Describes how a single element is fetched, edited, limited and stored; every field holds
        /// its type's default (0, false, null or the enum's first member) unless explicitly set.
        /// </summary>
        public struct ElementInfo
        {
            /// <summary>
            /// ParaID and SubID form the pair handed to GetParameterValue for this element.
            /// </summary>
            public ushort ParaID;
            public ushort SubID;
            /// <summary>
            /// In a default-initialised ElementInfo this delegate is null, so invoking it without
            /// first assigning a reader throws a NullReferenceException.
            /// </summary>
            public GetParameterValueFunc GetParameterValue;

            public EditViewTypes EditViewType;

            /// <summary>
            /// Numeric limits and increment for editing, all floats; left unset they are 0, giving
            /// an empty range of 0 to 0.
            /// </summary>
            public float MinValue;
            public float MaxValue;
            public float StepSize;

            public UnitTypes UnitType;
            /// <summary>
            /// Because DeviceFeatures starts at 0 with GALVAVAN_G3_FEAT_HEAT, an ElementInfo that
            /// never sets Feature carries the heat feature by default.
            /// </summary>
            public DeviceFeatures Feature;
            /// <summary>
            /// Defaults to USER_LEVEL_USER, the enum's first member, when left unset.
            /// </summary>
            public UserLevels UserLevel;

            public bool ShowNummeration;
            public bool HasAutostoreFuncion;
            /// <summary>
            /// Defaults to STORAGE_REGION_NONE, the first member with value 0.
            /// </summary>
            public StorageRegion Section;
        }
        

        public delegate void OnDeviceLost();            // Memberreference for the callback of non connected device (Cannot send telegram).


        #region Enums
        /// <summary>
        /// Storage area a parameter belongs to; NONE is value 0 and therefore the default.
        /// </summary>
        public enum StorageRegion
        {
            STORAGE_REGION_NONE,
            STORAGE_REGION_FLASH,
            STORAGE_REGION_NVRAM,
        }

        public enum UserLevels
        {
            USER_LEVEL_USER,
            USER_LEVEL_SERVICE,
        }

        /// <summary>
        /// Values are numbered implicitly from 0 in declaration order, so inserting a member in the
        /// middle shifts every later value wherever these numbers are stored or compared as
        /// integers.
        /// </summary>
        public enum EditViewTypes
        {
            EditViewType_None,
            EditViewType_GewechseltNichtGewechselt,
            EditViewType_JaNein,
            EditViewType_GeregeltUngeregelt,
            EditViewType_Uhrzeit,
            EditViewType_Datum,
            EditViewType_LuftTrinkwasser,
            EditViewType_LuftLuftOderTrinkwasser,
            EditViewType_AktivInaktiv,
            EditViewType_AktivierenDeaktivieren,
            EditViewType_Raumsensor,
            EditViewType_SensorBenennung,
            EditViewType_Sprache,
            EditViewType_ValueSelection,
            EditViewType_DhcpStatisch,
            EditViewType_Zuruecksetzen,
            EditViewType_KundenebenZuruecksetzen,
            EditViewType_IpAddr,
            EditViewType_SubNet,
            EditViewType_Luftstufe,
            EditViewType_Betriebsart,
            EditViewType_Raumsolltemp,
            EditViewType_Jahreszeit,
            EditViewType_Stoerung,
            EditViewType_ZeitprogrammWinterView,
            EditViewType_ZeitprogrammSommerView,
            EditViewType_ZeitprogrammWinterEdit,
            EditViewType_ZeitprogrammSommerEdit,
            EditViewType_ZeitprogrammWinterCopy,
            EditViewType_ZeitprogrammSommerCopy,
            EditViewType_DatensatzKopieren,
            EditViewType_DatensatzLaden,
            EditViewType_GsmSimPin,
            EditViewType_GsmPwd,
            EditViewType_GsmNotfallNr,
            EditViewType_InstallateurKennwort,
            EditViewType_ValueSelectionCo2Min,
            EditViewType_ValueSelectionCo2Max,
        }

        /// <summary>
        /// Unit attached to a value; UnitType_None is 0 and so the default.
        /// </summary>
        public enum UnitTypes
        {
            UnitType_None,
            UnitType_Monate,
            UnitType_Tage,
            UnitType_Minuten,
            UnitType_VolFlow,
            UnitType_PPM,
            UnitType_Prozent,
            UnitType_GradCelsius,
            UnitType_Kelvin,
            UnitType_KelvinProMinute
        }

        /// <summary>
        /// The first seventeen members take values 0 to 16; AUSSENFILTER is then fixed at 32 and
        /// the rest continue from there, so 17 to 31 are unused and GALVAVAN_A_FEAT_ENDE equals 42,
        /// not the member count of 27.
        /// </summary>
        public enum DeviceFeatures
        {
            GALVAVAN_G3_FEAT_HEAT,
            GALVAVAN_G3_FEAT_COOL,
            GALVAVAN_G3_FEAT_BYPASS,
            GALVAVAN_G3_FEAT_SEQ_HEAT,
            GALVAVAN_G3_FEAT_SEQ_COOL,
            GALVAVAN_G3_FEAT_CO2_SENSOR,
            GALVAVAN_G3_FEAT_WL2_PRESENT,
            GALVAVAN_G3_FEAT_VHR,
            GALVAVAN_G3_FEAT_SOLAR,
            GALVAVAN_G3_FEAT_OFENTASCHE,
            GALVAVAN_G3_FEAT_WWSPEICHER_SENSOR_OFEN,
            GALVAVAN_G3_FEAT_EXTERN_RAUMTEMPERATUR,
            GALVAVAN_G3_FEAT_KNX,
            GALVAVAN_G3_FEAT_GSM,
            GALVAVAN_G3_FEAT_SOLE_EWT,
            GALVAVAN_G3_FEAT_BDE_RAUMTEMPERATUR,
            GALVAVAN_G3_FEAT_EIB_RAUMTEMPERATUR,
            /// <summary>
            /// Explicit value: this member is 32 and the following ones count on as 33, 34, and so
            /// on up to 41.
            /// </summary>
            GALVAVAN_G3_FEAT_AUSSENFILTER = 32,
            GALVAVAN_G3_FEAT_LEGIONELLENSSCHUTZ,
            GALVAVAN_G3_FEAT_SPRACHE_SETZEN,
            GALVAVAN_G3_FEAT_EVU_SPERRE,
            GALVAVAN_G3_FEAT_GSM_VIA_PARAMETER,
            GALVAVAN_G3_FEAT_SOLAR_GEREGELT_AKTIV,
            GALVAVAN_G3_FEAT_SOLAR_KOLLEKTOR_AKTIV,
            GALVAVAN_G3_FEAT_SOLAR_TENDENZ_AKTIV,
            GALVAVAN_G3_FEAT_SOLE_GEREGELT_AKTIV,
            GALVAVAN_G3_FEAT_OFEN_GEREGELT_AKTIV,
            GALVAVAN_A_FEAT_ENDE
        }

        #region Uebersichtsbaum-Elements
        /// <summary>
        /// Positions of the switch-test rows; ELE_Count is 16 and can size arrays indexed by these
        /// members.
        /// </summary>
        private enum SchalttestElements
        {
            ELE_VentAussen,
            ELE_VentFort,
            ELE_SommerBypass,
            ELE_Kompressor,
            ELE_MVanlauf,       //Mischventil
            ELE_MVfluessig,
            ELE_MVumschalt,
            ELE_WWuwp,
            ELE_SoleUwp,
            ELE_SolarUwp,
            ELE_OfenUWP,
            ELE_Ehz,
            ELE_ZHzuluft,
            ELE_ZHraum,
            ELE_Niederdruck,
            ELE_Hochdruck,
            ELE_Count
        }

        /// <summary>
        /// Temperature rows; ELE_Count is 8.
        /// </summary>
        private enum TemperaturenElements
        {
            ELE_RaumSoll,
            ELE_AbglRaum,
            ELE_EinschaltZhZuluft,
            ELE_MaxRaumTemp,

            ELE_WwSoll,
            ELE_WwAusschaltHystWp,
            ELE_WwAusschaltHystEhz,
            ELE_MaxSpeicherTemp,
            ELE_Count
        }

        /// <summary>
        /// The extra indentation is only visual: the values are flat and sequential, so
        /// ELE_VolStromRL is 1 and ELE_AbglRL is 4, and ELE_Count is 23.
        /// </summary>
        private enum LuftElements
        {
            ELE_VolStrom,
                ELE_VolStromRL,            
                ELE_VolStromNL,
                ELE_VolStromIL,
            ELE_AbglRL,
                ELE_AbglNL,
                ELE_AbglIL,
            ELE_FilterAussen,
            ELE_FilterDauerAussen,
            ELE_FilterDauer,
            ELE_ILdauer,
            ELE_Co2v0,
            ELE_Co2v10,
            ELE_Co2GrenzMin,
            ELE_Co2GrenzMax,
            ELE_Co21Name,
            ELE_Co22Name,
            ELE_Co23Name,
            ELE_rHv0,
            ELE_rHv10,
            ELE_RhGrenzMin,
            ELE_RhGrenzMaxWinter,
            ELE_RhGrenzMaxSommer,
            ELE_Count
        }

        private enum OfenElements
        {
            ELE_OfenJaNein,
            ELE_OfenRegelungUWP,
            ELE_OfenSteilheit,
            ELE_OfenEinschaltDiff,
            ELE_OfenAusschaltDiff,
            ELE_OfenMinVorlaufTemp,
            ELE_OfenMaxVorlaufTemp,
            ELE_Count
        }

        private enum SolarElements
        {
            ELE_SolarJaNein,
            ELE_SolarRegelungUWP,
            ELE_SolarSteilheit,
            ELE_SolarEinschaltDiff,
            ELE_SolarAusschaltDiff,
            ELE_SolarTendenzJaNein,
            ELE_SolarTendenz,
            ELE_KollektorSchutzJaNein,
            ELE_KollektorSchutzTemp,
            ELE_KollektorMaxTemp,
            ELE_SpeicherSchutzTemp,
            ELE_Count
        }

        private enum SoleEwtElements
        {
            ELE_SoleEwtJaNein,
            ELE_SoleEwtRegelungUWP,
            ELE_SoleEwtSteilheit,
            ELE_SoleEwtMinAussenTempHeizen,
            ELE_SoleEwtMinAussenTempHyst,
            ELE_SoleEwtLufteintrittMinKuehlen,
            ELE_SoleEwtLufteintrittMinHyst,
            ELE_Count
        }

        private enum GsmElements
        {
            ELE_GsmJaNein,
            ELE_GsmSimPin,
            ELE_GsmKundenpasswort,
            ELE_GsmZugriffService,
            ELE_GsmNotfallnummer1,
            ELE_GsmNotfallnummer2,
            ELE_GsmNotfallnummer3,
            ELE_GsmNotfallnummer4,
            ELE_Count
        }

        private enum KnxElements
        {
            ELE_KnxJaNein,
            ELE_Count
        }

        private enum InstallateurKennwortElements
        {
            ELE_Kennwort,
            ELE_Count
        }

        /// <summary>
        /// The first sixteen members repeat SchalttestElements in the same order with the same
        /// values 0 to 15, followed by six further inputs; ABFRAGE_ELE_Count is 22.
        /// </summary>
        private enum AbfrageSchaltElements : int
        {
            ABFRAGE_ELE_VentAussen = 0,
            ABFRAGE_ELE_VentFort,
            ABFRAGE_ELE_SommerBypass,
            ABFRAGE_ELE_Kompressor,
            ABFRAGE_ELE_MVanlauf,       //Mischventil
            ABFRAGE_ELE_MVfluessig,
            ABFRAGE_ELE_MVumschalt,
            ABFRAGE_ELE_WWuwp,
            ABFRAGE_ELE_SoleUwp,
            ABFRAGE_ELE_SolarUwp,
            ABFRAGE_ELE_OfenUWP,
            ABFRAGE_ELE_Ehz,
            ABFRAGE_ELE_ZHzuluft,
            ABFRAGE_ELE_ZHraum,
            ABFRAGE_ELE_Niederdruck,
            ABFRAGE_ELE_Hochdruck,
            ABFRAGE_ELE_DiffDruck,
            ABFRAGE_ELE_Tuerkontakt,
            ABFRAGE_ELE_STB,
            ABFRAGE_ELE_Druckwaechter,
            ABFRAGE_ELE_EvuSperre,
            ABFRAGE_ELE_Feuchteschalter,

            ABFRAGE_ELE_Count
        }

        /// <summary>
        /// Five fault slots numbered 0 to 4; ABFRAGE_ELE_Count is 5.
        /// </summary>
        private enum AbfrageStoerungenElements : int
        {
            ABFRAGE_ELE_Stoerungen1 = 0,
            ABFRAGE_ELE_Stoerungen2,
            ABFRAGE_ELE_Stoerungen3,
            ABFRAGE_ELE_Stoerungen4,
            ABFRAGE_ELE_Stoerungen5,
            ABFRAGE_ELE_Count
        }

        /// <summary>
        /// Thirteen temperature readings from 0 to 12; ABFRAGE_ELE_Count is 13.
        /// </summary>
        private enum AbfrageTempElements : int
        {
            ABFRAGE_ELE_Traum = 0,
            ABFRAGE_ELE_TraumExtern,
            ABFRAGE_ELE_TaussenVorEwt,
            ABFRAGE_ELE_Tlufteinstritt,
            ABFRAGE_ELE_Tzuluft,
            ABFRAGE_ELE_Tabluft,
            ABFRAGE_ELE_Tverdampfer,
            ABFRAGE_ELE_Tehz,
            ABFRAGE_ELE_Twp,
            ABFRAGE_ELE_Tsolar,
            ABFRAGE_ELE_Tkollektor,
            ABFRAGE_ELE_TofenVorlauf,
            ABFRAGE_ELE_TofenRuecklauf,
            ABFRAGE_ELE_Count
        }

        /// <summary>
        /// Three software-version rows; ABFRAGE_ELE_Count is 3.
        /// </summary>
        private enum AbfrageSwVersionElements
        {
            ABFRAGE_ELE_Steuerung,
            ABFRAGE_ELE_HauptBedienteil,
            ABFRAGE_ELE_GsmModul,
            ABFRAGE_ELE_Count
        }
        #endregion // Uebersichtsbaum-Elements

        #region Grundansicht
        /// <summary>
        /// Rows of the basic view; ELE_Count is 5.
        /// </summary>
        private enum GrundansichtElements
        {
            ELE_Betriebsart,
            ELE_Luftstufe,
            ELE_Raumtemperatur,
            ELE_Jahreszeit,
            ELE_Stoerungen,
            ELE_Count
        }

        /// <summary>
        /// Winter rows occupy 0 to 2 and summer rows 3 to 5, each ordered view, edit, copy;
        /// ELE_Count is 6.
        /// </summary>
        private enum ZeitLuftElements
        {
            ELE_ZeitWinterBetrachten,
            ELE_ZeitWinterBearbeiten,
            ELE_ZeitWinterKopieren,
            ELE_ZeitSommerBetrachten,
            ELE_ZeitSommerBearbeiten,
            ELE_ZeitSommerKopieren,
            ELE_Count
        }

        private enum ZeitLuftSoWiElements
        {
            ELE_ZeitWinter,
            ELE_ZeitSommer,
            ELE_Count
        }

        private enum ZeitLuftEditElements
        {
            ELE_ZeitBetrachten,
            ELE_ZeitBearbeiten,
            ELE_ZeitKopieren,
            ELE_Count
        }

        /// <summary>
        /// General settings rows from ELE_Datum at 0 to ELE_CopyDataset at 23; ELE_Count is 24.
        /// </summary>
        private enum GrundElements
        {
            ELE_Datum,
            ELE_Uhrzeit,
            ELE_Sprache,
            ELE_Raumsensor,
            ELE_Legionellenschutz,
            ELE_LegionellenIntervall,
            ELE_EHZparallel,
            ELE_Evu,
            ELE_EvuWp,
            ELE_EvuEhz,
            ELE_EvuZhZuluft,
            ELE_EvuZhRaum,
            ELE_VorrangWp,
            ELE_WpZhRaum,
            ELE_Tastensperre,
            ELE_StatusAnzeige,
            ELE_IpKonfig,
            ELE_IpAddr,
            ELE_IpSubnet,
            ELE_ServiceZugriff,
            ELE_WebserverReset,
            ELE_Werksreset,
            ELE_EinstellungLaden,
            ELE_CopyDataset,
            ELE_Count
        }
        #endregion // Grundansicht

        #region Wertebereiche
        // Werte der Geraeteparameter, wie HomeScreen und die EditViews sie anzeigen
        public enum Wet_Betriebsart
        {
            AUS,
            WARMWASSER,
            MANUELL,
            AUTO_ZEIT,
            AUTO_SENSOR,
            FERIEN,
            NOTFALL
        }

        /// <summary>
        /// Values 0 to 4 in this order; ComboboxLsItem compares raw uint values against these
        /// numbers, so reordering members changes which text a stored value shows.
        /// </summary>
        public enum Wet_AmiLuftstufe
        {
            Aus,
            Feuchteschutz,
            Reduziert,
            Nenn,
            Intensiv
        }

        public enum Wet_Sprache
        {
            DEUTSCH,
            ENGLISCH,
            FRANZOESISCH,
            ITALIENISCH
        }

        public enum Wet_Raumfuehler
        {
            BEDIENTEIL,
            EXTERN,
            KNX
        }
        #endregion // Wertebereiche

        #endregion Enums
    }

    /// <summary>
    /// Flat form of one day with four start/end/air-level triples as auto-properties, each 0 until
    /// set; it carries the same content as a ZeitprogrammTag's four segments but uses named
    /// properties instead of an array.
    /// </summary>
    public class ZeitProgammEditTag
    {
        public UInt32 Startzeit1 { get; set; }
        public UInt32 Endzeit1   { get; set; }
        public UInt32 Luftstufe1 { get; set; }

        public UInt32 Startzeit2 { get; set; }
        public UInt32 Endzeit2   { get; set; }
        public UInt32 Luftstufe2 { get; set; }

        public UInt32 Startzeit3 { get; set; }
        public UInt32 Endzeit3   { get; set; }
        public UInt32 Luftstufe3 { get; set; }

        public UInt32 Startzeit4 { get; set; }
        public UInt32 Endzeit4   { get; set; }
        public UInt32 Luftstufe4 { get; set; }
    }

    /// <summary>
    /// One time slot with start, end and level; the constructor's zeros match the uint field
    /// defaults.
    /// </summary>
    public class ZeitprogrammSegment
    {
        public uint Startzeit;
        public uint Endzeit;
        public uint Ls;

        public ZeitprogrammSegment()
        {
            Startzeit = 0;
            Endzeit = 0;
            Ls = 0;
        }
    }

    public class ZeitprogrammTag
    {
        public ZeitprogrammSegment[] Segment;

        public ZeitprogrammTag()
        {
            // All four segments are created up front, so Segment[0] to Segment[3] are never null
            // after construction.
            Segment = new ZeitprogrammSegment[4];
            Segment[0] = new ZeitprogrammSegment();
            Segment[1] = new ZeitprogrammSegment();
            Segment[2] = new ZeitprogrammSegment();
            Segment[3] = new ZeitprogrammSegment();
        }
    }

    public class ZeitprogrammJahreszeit
    {
        public ZeitprogrammTag[] Tag;

        public ZeitprogrammJahreszeit()
        {
            // Seven days with indices 0 to 6, each already holding four segments.
            Tag = new ZeitprogrammTag[7];
            Tag[0] = new ZeitprogrammTag();
            Tag[1] = new ZeitprogrammTag();
            Tag[2] = new ZeitprogrammTag();
            Tag[3] = new ZeitprogrammTag();
            Tag[4] = new ZeitprogrammTag();
            Tag[5] = new ZeitprogrammTag();
            Tag[6] = new ZeitprogrammTag();
        }
    }

    public class Zeitprogramm
    {
        public ZeitprogrammJahreszeit[] Jahreszeit;  //0: Winter, 1: Sommer

        public Zeitprogramm()
        {
            // Both seasons are built immediately, giving 2 × 7 × 4 = 56 segments per Zeitprogramm,
            // all initially zero.
            Jahreszeit = new ZeitprogrammJahreszeit[2];
            Jahreszeit[0] = new ZeitprogrammJahreszeit();
            Jahreszeit[1] = new ZeitprogrammJahreszeit();
        }
    }

    /// <summary>
    /// Klasse, welche benötigt wird um eine Einheit zu einem Wert zu Speichern (bsp: ClampValues).
    /// </summary>
    public class ComboboxItem
    {
        /// <summary>
        /// The unit text appended directly after the number.
        /// </summary>
        public string Unit { get; set; }
        public float Value { get; set; }

        public override string ToString()
        {
            // No separator and current-culture float formatting: Value 21.5 with Unit "°C" gives
            // "21.5°C", or "21,5°C" under a German culture; a null Unit simply adds nothing.
            return Value + Unit;
        }
    }

    public class ComboboxTimeItem
    {
        public uint Hours { get; set; }
        public uint Minutes { get; set; }

        public override string ToString()
        {
            String hStr = "";   //Hour String
            String mStr = "";   //Minutes String

            // The "00" format pads to at least two digits: Hours 7 and Minutes 5 give "07:05";
            // there is no range check, so Hours 125 prints as "125:05".
            hStr = Hours.ToString("00") + ":";
            mStr = mStr + Minutes.ToString("00");

            return hStr + mStr;
        }
    }

    public class ComboboxLsItem
    {
        public uint Value { get; set; }
        public override string ToString()
        {
            string retStr = "";

            // Values outside 0 to 4, for example 5, match no case and return the empty string set
            // above.
            switch (Value)
            {
                // The enum members are cast to uint because the switch is on a uint value; these
                // casts are what tie the stored number to the Wet_AmiLuftstufe order.
                case (uint)Konfiguration.Wet_AmiLuftstufe.Aus:
                    retStr = Properties.Resources.TXT_WET_Luftstufe_Aus;
                    break;
                case (uint)Konfiguration.Wet_AmiLuftstufe.Feuchteschutz:
                    retStr = Properties.Resources.TXT_WET_Luftstufe_Feuchteschutz;
                    break;
                case (uint)Konfiguration.Wet_AmiLuftstufe.Reduziert:
                    retStr = Properties.Resources.TXT_WET_Luftstufe_Reduziert;
                    break;
                case (uint)Konfiguration.Wet_AmiLuftstufe.Nenn:
                    retStr = Properties.Resources.TXT_WET_Luftstufe_Nenn;
                    break;
                case (uint)Konfiguration.Wet_AmiLuftstufe.Intensiv:
                    retStr = Properties.Resources.TXT_WET_Luftstufe_Intensiv;
                    break;
            }

            return retStr;
        }
    }
}
