/*
 * Holds the state of the Konfiguration class: a parameter interface, a device-lost callback, a
 * 32-bit feature word, configuration values, the current user level, two flags for the
 * parameter-reading background worker, and paired text and ElementInfo arrays for each section
 * listed under the language settings. Only fields are declared here and nothing initializes them,
 * so each starts at its type's default (null, zero or false) until other code assigns it.
 */
using System;
using HERMES.Interface;
using System.Windows.Forms;
using System.ComponentModel;

namespace QuadeRo
{
    public partial class Konfiguration
    {
        /// <summary>
        /// Private, so only code inside this class can start or cancel this worker.
        /// </summary>
        private BackgroundWorker ReadParameterValues_Worker;

        public HERMESParaInterface ParaIfc;
        public OnDeviceLost LostMyDevice;
        /// <summary>
        /// Unsigned 32-bit, so it can hold up to 32 independent bits.
        /// </summary>
        public UInt32 DeviceFeatureWord;

        public UInt16 AussenfilterVorhanden;
        public UInt16 EvuSperreKonfiguriert;
        public Boolean SpracheEinstellenMoeglich;

        public UInt16 LegionellenschutzKonfiguriert;

        public UInt32 GsmKonfiguriert;

        public UserLevels ActualUserLevel;
        /// <summary>
        /// These two public flags are independent booleans, and nothing here links them, so keeping
        /// them consistent is up to the code that writes them.
        /// </summary>
        public Boolean MyBackgroudWorkerHasStopped;
        public Boolean MyBackgroudWorkerStop;

        //Spracheinstellungen
        private String[] GrundTexte;
        /// <summary>
        /// Being readonly, each ElementInfo array can be assigned only in a field initializer or
        /// constructor, though its elements stay writable; the paired String[] fields are not
        /// readonly and can be replaced whole at any time.
        /// </summary>
        private readonly ElementInfo[] GrundElementInfo;

        private String[] LuftTexte;
        private readonly ElementInfo[] LuftElementInfo;

        private String[] ZeitLuftSoWiTexte;
        private readonly ElementInfo[] ZeitLuftSoWiElementInfo;

        private String[] ZeitLuftEditTexte;
        private readonly ElementInfo[] ZeitLuftEditElementInfo;

        private String[] ZeitLuftTexte;
        private readonly ElementInfo[] ZeitLuftElementInfo;

        private String[] TemperaturenTexte;
        private readonly ElementInfo[] TemperaturenElementInfo;

        private String[] SolarTexte;
        private readonly ElementInfo[] SolarElementInfo;

        private String[] SoleEwtTexte;
        private readonly ElementInfo[] SoleEwtElementInfo;

        private String[] OfenTexte;
        private readonly ElementInfo[] OfenElementInfo;

        private String[] GsmTexte;
        private readonly ElementInfo[] GsmElementInfo;

        private String[] KnxTexte;
        private readonly ElementInfo[] KnxElementInfo;


        private String[] SchalttestTexte;
        private readonly ElementInfo[] SchalttestElementInfo;

        private String[] GrundansichtTexte;
        private readonly ElementInfo[] GrundansichtElementInfo;

        private String[] InstallateurKennwortTexte;
        private readonly ElementInfo[] InstallateurKennwortElementInfo;

        private String[] AbfrageLuftTexte;
        private readonly ElementInfo[] AbfrageLuftElementInfo;

        private String[] AbfrageTempTexte;
        private readonly ElementInfo[] AbfrageTempElementInfo;

        private String[] AbfrageSchaltTexte;
        private readonly ElementInfo[] AbfrageSchaltElementInfo;

        private String[] AbfrageBetriebsstundenTexte;
        private readonly ElementInfo[] AbfrageBetriebsstundenElementInfo;

        private String[] AbfrageSwVersionTexte;
        private readonly ElementInfo[] AbfrageSwVersionElementInfo;

        private String[] AbfrageStoerungenTexte;
        private readonly ElementInfo[] AbfrageStoerungenElementInfo;

        private String[] AbfrageHinweisTexte;
        private readonly ElementInfo[] AbfrageHinweisElementInfo;
 
        private String[] AbfrageFilterTexte;
        private readonly ElementInfo[] AbfrageFilterElementInfo;

        /// <summary>
        /// Both arrays are public and null until assigned, so readers must handle null.
        /// </summary>
        public KonfigElements[] EinstellungElements;
        public KonfigElements[] AbfrageElements;
    }
}
