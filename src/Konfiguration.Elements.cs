/*
 * Builds the menu model of Konfiguration in its constructor. Per group it declares a label table
 * and an ElementInfo table, then copies them row by row into EinstellungElements (fourteen
 * settings slots) and AbfrageElements (eight query slots). Each element ends up with a label, the
 * value text "-", its own index and an Info record. Info names the device parameter by ParaID and
 * SubID and holds the delegate that formats its value, the edit view, range, unit, feature gate
 * and user level; settings rows also carry the autostore flag and storage region. Every table is
 * assigned before the loop that reads it, so a loop moved above its tables would index a null
 * array. Last, MyDeviceLost is attached to LostMyDevice and the reader BackgroundWorker is created
 * and wired but not started.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Resources;
using System.Net.NetworkInformation;
using QuadeRo.Properties;

using HERMES.Interface;

using PdfSharp.Charting;
using PdfSharp.Drawing;
using PdfSharp.Pdf;


namespace QuadeRo
{
    public partial class Konfiguration
    {
        /// <summary>
        /// Builds every menu from pairs of parallel tables: a label array (…Texte) and an
        /// ElementInfo array of the same length and order. Both are then copied row by row into
        /// EinstellungElements and AbfrageElements. After that the constructor hooks the
        /// device-lost event and creates the background reader. Nothing is read from the device
        /// here, and every row starts with the value text "-".
        /// </summary>
        public Konfiguration()
        {
            #region...Texte-Felder initialisieren
            // 24 labels for settings slot 0. Position i labels GrundElementInfo[i]. Inserting or
            // removing a label without the matching ElementInfo row moves every later label onto
            // the wrong parameter.
            GrundTexte = new string[] {
		    QuadeRo.Properties.Resources.BEZ_Datum                  , //KONF_B_Grund_Datum
		    QuadeRo.Properties.Resources.BEZ_Uhrzeit                , //KONF_B_Grund_Uhrzeit

		    QuadeRo.Properties.Resources.BEZ_Sprache                , //KONF_B_Grund_Sprache
		    QuadeRo.Properties.Resources.BEZ_Raumfuehler            , //KONF_B_Grund_Raumsensor

		    QuadeRo.Properties.Resources.BEZ_LegioJaNein            , //KONF_B_Grund_Legioschutz
		    QuadeRo.Properties.Resources.BEZ_LegioIntervall         , //KONF_B_Grund_Legioschutz_Tage
		    QuadeRo.Properties.Resources.BEZ_EhzParallel            , //KONF_B_Grund_Ehz_Wp_Parallel_Kessel_Sperren

		    QuadeRo.Properties.Resources.BEZ_EvuJaNein              , //KONF_B_Grund_EVU_Aktiv
		    QuadeRo.Properties.Resources.BEZ_EvuWp                  , //KONF_B_Grund_EVU_Wp_Sperre
		    QuadeRo.Properties.Resources.BEZ_EvuEhz                 , //KONF_B_Grund_EVU_Ehz_Sperre
		    QuadeRo.Properties.Resources.BEZ_EvuZhZuluft            , //KONF_B_Grund_EVU_Zh_Zulufttemperatur_Sperren
		    QuadeRo.Properties.Resources.BEZ_EvuZhRaum              , //KONF_B_Grund_EVU_Zh_Raumtemperatur_Sperren
		    QuadeRo.Properties.Resources.BEZ_VorrangWp              , //KONF_B_Grund_Vorrang_Wp

		    QuadeRo.Properties.Resources.BEZ_WpFreiZhRaum           , //KONF_B_Grund_Wp_Frei_Zh_Raum

		    QuadeRo.Properties.Resources.BEZ_Tastensperre           , //KONF_B_Grund_Tastensperre
		    QuadeRo.Properties.Resources.BEZ_StatusIcon             , //KONF_B_Grund_StatusIcon
		    QuadeRo.Properties.Resources.BEZ_IpConfig               , //KONF_B_Grund_IpConfig
		    QuadeRo.Properties.Resources.BEZ_IpAddr                 , //KONF_B_Grund_IpAddr
		    QuadeRo.Properties.Resources.BEZ_Subnet                 , //KONF_B_Grund_Subnet

		    QuadeRo.Properties.Resources.BEZ_ServiceZugriff         , //KONF_B_Grund_ServiceZugriff
		    QuadeRo.Properties.Resources.BEZ_WebResetLogin          , //KONF_B_Grund_LoginZuruecksetzen
		    QuadeRo.Properties.Resources.BEZ_Werksreset             , //KONF_B_Grund_Werksreset
		    QuadeRo.Properties.Resources.BEZ_DatensatzLaden         , //KONF_B_Grund_Datensatz_Laden
		    QuadeRo.Properties.Resources.BEZ_DatensatzKopieren        //KONF_B_Grund_Datensatz_Kopieren
            };

            // Date and time share ParaID 814 and differ only in SubID 0 and 1. Only 963 has a
            // value range: 1 to 7 days in steps of 1, seven settings. All other rows leave
            // MinValue, MaxValue and StepSize at 0. Storage differs per row: 814, 1033, 1034 and
            // 1105 use STORAGE_REGION_NONE, 1035 and 1037 use NVRAM, the rest FLASH. Only 90, 963
            // and the EVU sub-settings 276, 967, 257 and 256 carry a Feature. The table follows
            // label order, not ParaID order (257 before 256, and 32 between 5002 and 5003). Keep
            // it aligned with GrundTexte entry by entry.
            GrundElementInfo = new ElementInfo[] 
            {
                new ElementInfo {ParaID =  814, SubID =  0, GetParameterValue = GetParameterValue_Datum                 , EditViewType = EditViewTypes.EditViewType_Datum                  , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = true, Section = StorageRegion.STORAGE_REGION_NONE }, 
                new ElementInfo {ParaID =  814, SubID =  1, GetParameterValue = GetParameterValue_Uhrzeit               , EditViewType = EditViewTypes.EditViewType_Uhrzeit                , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = true, Section = StorageRegion.STORAGE_REGION_NONE }, 
                
                new ElementInfo {ParaID =   90, SubID =  0, GetParameterValue = GetParameterValue_Sprache               , EditViewType = EditViewTypes.EditViewType_Sprache                , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = true, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SPRACHE_SETZEN }, 
                new ElementInfo {ParaID =  563, SubID =  0, GetParameterValue = GetParameterValue_Raumfuehler           , EditViewType = EditViewTypes.EditViewType_Raumsensor             , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

                new ElementInfo {ParaID =  958, SubID =  0, GetParameterValue = GetParameterValue_JaNein               , EditViewType = EditViewTypes.EditViewType_JaNein                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
                new ElementInfo {ParaID =  963, SubID =  0, GetParameterValue = GetParameterValue_Tage                  , EditViewType = EditViewTypes.EditViewType_ValueSelection         , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =      1, MaxValue =       7, StepSize =   1, UnitType =  UnitTypes.UnitType_Tage, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_LEGIONELLENSSCHUTZ }, 
                new ElementInfo {ParaID =  966, SubID =  0, GetParameterValue = GetParameterValue_JaNein               , EditViewType = EditViewTypes.EditViewType_JaNein                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
                
                new ElementInfo {ParaID =  255, SubID =  0, GetParameterValue = GetParameterValue_JaNein               , EditViewType = EditViewTypes.EditViewType_JaNein                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
                new ElementInfo {ParaID =  276, SubID =  0, GetParameterValue = GetParameterValue_JaNein               , EditViewType = EditViewTypes.EditViewType_JaNein                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_EVU_SPERRE }, 
                new ElementInfo {ParaID =  967, SubID =  0, GetParameterValue = GetParameterValue_JaNein               , EditViewType = EditViewTypes.EditViewType_JaNein                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_EVU_SPERRE }, 
                
                
                new ElementInfo {ParaID =  257, SubID =  0, GetParameterValue = GetParameterValue_JaNein               , EditViewType = EditViewTypes.EditViewType_JaNein                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_EVU_SPERRE }, 
                new ElementInfo {ParaID =  256, SubID =  0, GetParameterValue = GetParameterValue_JaNein               , EditViewType = EditViewTypes.EditViewType_JaNein                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_EVU_SPERRE }, 
                
                new ElementInfo {ParaID =  272, SubID =  0, GetParameterValue = GetParameterValue_LuftTrinkwasser      , EditViewType = EditViewTypes.EditViewType_LuftTrinkwasser        , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

                new ElementInfo {ParaID =  555, SubID =  0, GetParameterValue = GetParameterValue_LuftLuftOderTrinkwasser      , EditViewType = EditViewTypes.EditViewType_LuftLuftOderTrinkwasser       , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

                new ElementInfo {ParaID = 1033, SubID =  0, GetParameterValue = GetParameterValue_AktivInaktiv         , EditViewType = EditViewTypes.EditViewType_AktivInaktiv           , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
                new ElementInfo {ParaID = 1035, SubID =  0, GetParameterValue = GetParameterValue_JaNein               , EditViewType = EditViewTypes.EditViewType_JaNein                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NVRAM }, 

                
                new ElementInfo {ParaID = 5002, SubID =  0, GetParameterValue = GetParameterValue_StatischDhcp         , EditViewType = EditViewTypes.EditViewType_DhcpStatisch           , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
                new ElementInfo {ParaID =   32, SubID =  0, GetParameterValue = GetParameterValue_IpAddr               , EditViewType = EditViewTypes.EditViewType_IpAddr                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
                new ElementInfo {ParaID = 5003, SubID =  0, GetParameterValue = GetParameterValue_SubNet                , EditViewType = EditViewTypes.EditViewType_SubNet                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

                new ElementInfo {ParaID = 1034, SubID =  0, GetParameterValue = GetParameterValue_JaNein               , EditViewType = EditViewTypes.EditViewType_JaNein                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 

                                                                                   
                new ElementInfo {ParaID = 1037, SubID =  0, GetParameterValue = GetParameterValue_Empty                 , EditViewType = EditViewTypes.EditViewType_Zuruecksetzen           , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = true , Section = StorageRegion.STORAGE_REGION_NVRAM }, 
                new ElementInfo {ParaID = 1036, SubID =  0, GetParameterValue = GetParameterValue_Empty                 , EditViewType = EditViewTypes.EditViewType_KundenebenZuruecksetzen , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = true , Section = StorageRegion.STORAGE_REGION_FLASH }, 
                new ElementInfo {ParaID =  116, SubID =  0, GetParameterValue = GetParameterValue_Empty                 , EditViewType = EditViewTypes.EditViewType_DatensatzLaden         , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = true, Section = StorageRegion.STORAGE_REGION_FLASH  }, 
                new ElementInfo {ParaID = 1105, SubID =  0, GetParameterValue = GetParameterValue_Empty                 , EditViewType = EditViewTypes.EditViewType_DatensatzKopieren      , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }  
            };

	#endregion Texte-Felder initialisieren


	#region...Luft

    // 23 labels for slot 1, in the order of LuftElementInfo. Groups of consecutive labels map to
    // one ParaID with rising SubID (three flows on 211, three offsets on 207, three sensor names
    // on 246), so these labels must keep the order of those SubIDs.
    LuftTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_VolStromEinmessung	            , //KONF_B_Luft_VolStromEinmessung

		QuadeRo.Properties.Resources.BEZ_VolStromRL	                    , //KONF_B_Luft_VolStromRL
		QuadeRo.Properties.Resources.BEZ_VolStromNL	                    , //KONF_B_Luft_VolStromNL
		QuadeRo.Properties.Resources.BEZ_VolStromIL	                    , //KONF_B_Luft_VolStromIL

		QuadeRo.Properties.Resources.BEZ_AbglRL		                    , //KONF_B_Luft_Abgleich_VolStromRL
		QuadeRo.Properties.Resources.BEZ_AbglNL		                    , //KONF_B_Luft_Abgleich_VolStromNL
		QuadeRo.Properties.Resources.BEZ_AbglIL		                    , //KONF_B_Luft_Abgleich_VolStromIL

		QuadeRo.Properties.Resources.BEZ_FilterAussen	                , //KONF_B_Luft_Filter_Aussen
		QuadeRo.Properties.Resources.BEZ_FilterDauerAussen              , //KONF_B_Luft_Filter_Dauer_Aussen
		QuadeRo.Properties.Resources.BEZ_FilterDauer	                    , //KONF_B_Luft_Filter_Dauer
		QuadeRo.Properties.Resources.BEZ_DauerIL		                    , //KONF_B_Luft_Dauer_IL

		QuadeRo.Properties.Resources.BEZ_Co2wert0V	                    , //KONF_B_Luft_Co2_einstellung_0_V
		QuadeRo.Properties.Resources.BEZ_Co2wert10V                      , //KONF_B_Luft_Co2_einstellung_10_V
		QuadeRo.Properties.Resources.BEZ_Co2wertMin	                    , //KONF_B_Luft_Co2_Schwellwert_Min
		QuadeRo.Properties.Resources.BEZ_Co2wertMax	                    , //KONF_B_Luft_Co2_Schwellwert_Max
		QuadeRo.Properties.Resources.BEZ_Sensor1                         , //KONF_B_Luft_Co2_Sensor1
		QuadeRo.Properties.Resources.BEZ_Sensor2                         , //KONF_B_Luft_Co2_Sensor2
		QuadeRo.Properties.Resources.BEZ_Sensor3                         , //KONF_B_Luft_Co2_Sensor3

		QuadeRo.Properties.Resources.BEZ_Rh0V	                        , //KONF_B_Luft_Feuchte_0_V
		QuadeRo.Properties.Resources.BEZ_Rh10V	                        , //KONF_B_Luft_Feuchte_10_V
		QuadeRo.Properties.Resources.BEZ_RhWertMin                       , //KONF_B_Luft_Feuchte_Min
		QuadeRo.Properties.Resources.BEZ_RhWertMaxWinter	                , //KONF_B_Luft_Feuchte_Max_Winter
		QuadeRo.Properties.Resources.BEZ_RhWertMaxSommer                   //KONF_B_Luft_Feuchte_Max_Sommer
    };

    // Volume flows 211/0 to 211/2 run from 75 to 340 in steps of 5, so (340 − 75) / 5 + 1 = 54
    // settings. The balance offsets 207/0 to 207/2 run from −50 to +50 in steps of 1 (101
    // settings) and use the same volume-flow unit. The CO2 scale points 220/0 and 220/1 and the
    // CO2 thresholds 247/0 and 247/1 all span 0 to 2000 ppm in steps of 10 (201 settings). The two
    // 247 rows use their own Co2Min and Co2Max edit views. Humidity scale points 222/0 and 222/1
    // span 0 to 100 % in steps of 5 (21 settings). The humidity minimum 248 (30 to 40 %) can never
    // reach the winter maximum 298 (50 to 60 %) or the summer maximum 299 (50 to 80 %), so every
    // allowed combination keeps the minimum below both maxima. Outside-filter duration 233 (6 to
    // 18 months) is the only row gated by AUSSENFILTER. Filter duration 240 allows 3 to 8 months.
    LuftElementInfo = new ElementInfo[] 
    {
		new ElementInfo {ParaID =  208, SubID =  0, GetParameterValue = GetParameterValue_AktiviertDeaktiviert
            , EditViewType = EditViewTypes.EditViewType_AktivierenDeaktivieren , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE
            , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 

		new ElementInfo {ParaID =  211, SubID =  0, GetParameterValue = GetParameterValue_Volumenstrom
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =    75, MaxValue =   340, StepSize =   5, UnitType =  UnitTypes.UnitType_VolFlow                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
		new ElementInfo {ParaID =  211, SubID =  1, GetParameterValue = GetParameterValue_Volumenstrom
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =    75, MaxValue =   340, StepSize =   5, UnitType =  UnitTypes.UnitType_VolFlow                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
		new ElementInfo {ParaID =  211, SubID =  2, GetParameterValue = GetParameterValue_Volumenstrom
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =    75, MaxValue =   340, StepSize =   5, UnitType =  UnitTypes.UnitType_VolFlow                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

		new ElementInfo {ParaID =  207, SubID =  0, GetParameterValue = GetParameterValue_Volumenstrom
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =   -50, MaxValue =    50, StepSize =   1, UnitType =  UnitTypes.UnitType_VolFlow                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
		new ElementInfo {ParaID =  207, SubID =  1, GetParameterValue = GetParameterValue_Volumenstrom
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =   -50, MaxValue =    50, StepSize =   1, UnitType =  UnitTypes.UnitType_VolFlow                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
		new ElementInfo {ParaID =  207, SubID =  2, GetParameterValue = GetParameterValue_Volumenstrom
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =   -50, MaxValue =    50, StepSize =   1, UnitType =  UnitTypes.UnitType_VolFlow                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

        new ElementInfo {ParaID =  239, SubID =  0, GetParameterValue = GetParameterValue_JaNein                      
            , EditViewType = EditViewTypes.EditViewType_JaNein                 , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = true , Section = StorageRegion.STORAGE_REGION_NVRAM }, 
		new ElementInfo {ParaID =  233, SubID =  0, GetParameterValue = GetParameterValue_Monate                   
		    , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =     6, MaxValue =    18, StepSize =   1, UnitType =  UnitTypes.UnitType_Monate                   
		    , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = true , Section = StorageRegion.STORAGE_REGION_NVRAM, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_AUSSENFILTER }, 
		new ElementInfo {ParaID =  240, SubID =  0, GetParameterValue = GetParameterValue_Monate                   
		    , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =     3, MaxValue =     8, StepSize =   1, UnitType =  UnitTypes.UnitType_Monate
		    , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = true, Section = StorageRegion.STORAGE_REGION_NVRAM }, 
		
		new ElementInfo {ParaID =  230, SubID =  0, GetParameterValue = GetParameterValue_Standard                
		    , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =     5, MaxValue =    90, StepSize =   5, UnitType =  UnitTypes.UnitType_Minuten
		    , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NVRAM }, 

		new ElementInfo {ParaID =  220, SubID =  0, GetParameterValue = GetParameterValue_Standard
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =     0, MaxValue =  2000, StepSize =  10, UnitType =  UnitTypes.UnitType_PPM                    
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
		new ElementInfo {ParaID =  220, SubID =  1, GetParameterValue = GetParameterValue_Standard
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =     0, MaxValue =  2000, StepSize =  10, UnitType =  UnitTypes.UnitType_PPM                    
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

		new ElementInfo {ParaID =  247, SubID =  0, GetParameterValue = GetParameterValue_Standard
            , EditViewType = EditViewTypes.EditViewType_ValueSelectionCo2Min  , MinValue =     0, MaxValue =  2000, StepSize =  10, UnitType =  UnitTypes.UnitType_PPM                    
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER,    HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
		new ElementInfo {ParaID =  247, SubID =  1, GetParameterValue = GetParameterValue_Standard
            , EditViewType = EditViewTypes.EditViewType_ValueSelectionCo2Max , MinValue =     0, MaxValue =  2000, StepSize =  10, UnitType =  UnitTypes.UnitType_PPM                    
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER,    HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
		
		new ElementInfo {ParaID =  246, SubID =  0, GetParameterValue = GetParameterValue_SensorBennenung, EditViewType = EditViewTypes.EditViewType_SensorBenennung   , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
		new ElementInfo {ParaID =  246, SubID =  1, GetParameterValue = GetParameterValue_SensorBennenung, EditViewType = EditViewTypes.EditViewType_SensorBenennung   , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
		new ElementInfo {ParaID =  246, SubID =  2, GetParameterValue = GetParameterValue_SensorBennenung, EditViewType = EditViewTypes.EditViewType_SensorBenennung   , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

		new ElementInfo {ParaID =  222, SubID =  0, GetParameterValue = GetParameterValue_Standard
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =     0, MaxValue =   100, StepSize =   5, UnitType =  UnitTypes.UnitType_Prozent                
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
		new ElementInfo {ParaID =  222, SubID =  1, GetParameterValue = GetParameterValue_Standard
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =     0, MaxValue =   100, StepSize =   5, UnitType =  UnitTypes.UnitType_Prozent                
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

		new ElementInfo {ParaID =  248, SubID =  0, GetParameterValue = GetParameterValue_Standard
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =    30, MaxValue =    40, StepSize =   1, UnitType =  UnitTypes.UnitType_Prozent                
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

		new ElementInfo {ParaID =  298, SubID =  0, GetParameterValue = GetParameterValue_Standard
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =    50, MaxValue =    60, StepSize =   1, UnitType =  UnitTypes.UnitType_Prozent                
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

		new ElementInfo {ParaID =  299, SubID =  0, GetParameterValue = GetParameterValue_Standard
            , EditViewType = EditViewTypes.EditViewType_ValueSelection , MinValue =    50, MaxValue =    80, StepSize =   1, UnitType =  UnitTypes.UnitType_Prozent                
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }  
    };


	#endregion Luft

	#region...Zeit

    // Two labels, winter first, then summer.
    ZeitLuftSoWiTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_ZeitWinter, //KONF_B_Zeit_Winter_View
		QuadeRo.Properties.Resources.BEZ_ZeitSommer   //KONF_B_Zeit_Sommer_View
    };

    // Both rows use ParaID 0 and EditViewType_None and name no device parameter.
    ZeitLuftSoWiElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID = 0, SubID = 0, GetParameterValue = GetParameterValue_Empty, EditViewType = EditViewTypes.EditViewType_None   	}, 
        new ElementInfo {ParaID = 0, SubID = 0, GetParameterValue = GetParameterValue_Empty, EditViewType = EditViewTypes.EditViewType_None   	}          
    };
    // Three labels: view, edit, copy.
    ZeitLuftEditTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_ZeitBetrachten, //KONF_B_Zeit_Luft_Betrachten
		QuadeRo.Properties.Resources.BEZ_ZeitBearbeiten, //KONF_B_Zeit_Luft_Bearbeiten
		QuadeRo.Properties.Resources.BEZ_ZeitKopieren	//KONF_B_Zeit_Luft_Kopieren
    };
    // All three rows use ParaID 0 and EditViewType_None and name no device parameter.
    ZeitLuftEditElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID = 0, SubID = 0, GetParameterValue = GetParameterValue_Empty, EditViewType = EditViewTypes.EditViewType_None   	}, 
        new ElementInfo {ParaID = 0, SubID = 0, GetParameterValue = GetParameterValue_Empty, EditViewType = EditViewTypes.EditViewType_None   	},  
        new ElementInfo {ParaID = 0, SubID = 0, GetParameterValue = GetParameterValue_Empty, EditViewType = EditViewTypes.EditViewType_None   	}          
    };

    // The same three labels (view, edit, copy) appear twice, first the winter block, then the
    // summer block. Only the EditViewType in ZeitLuftElementInfo tells the halves apart, so both
    // arrays must keep winter first.
    ZeitLuftTexte = new string [] {
		QuadeRo.Properties.Resources.BEZ_ZeitBetrachten		                    , //KONF_B_Zeit_Winter_Luft_Betrachten
		QuadeRo.Properties.Resources.BEZ_ZeitBearbeiten		                    , //KONF_B_Zeit_Winter_Luft_Bearbeiten
		QuadeRo.Properties.Resources.BEZ_ZeitKopieren			                , //KONF_B_Zeit_Winter_Luft_Kopieren

        QuadeRo.Properties.Resources.BEZ_ZeitBetrachten		                    , //KONF_B_Zeit_Sommer_Luft_Betrachten
		QuadeRo.Properties.Resources.BEZ_ZeitBearbeiten		                    , //KONF_B_Zeit_Sommer_Luft_Bearbeiten
		QuadeRo.Properties.Resources.BEZ_ZeitKopieren		                      //KONF_B_Zeit_Sommer_Luft_Kopieren
    };
    // All six rows have ParaID 0. The Winter and Sommer View, Edit and Copy edit types are the
    // only thing that distinguishes them, and they must stay in the order of ZeitLuftTexte.
    ZeitLuftElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID = 0, SubID = 0, GetParameterValue = GetParameterValue_Empty, EditViewType = EditViewTypes.EditViewType_ZeitprogrammWinterView	}, 
        new ElementInfo {ParaID = 0, SubID = 0, GetParameterValue = GetParameterValue_Empty, EditViewType = EditViewTypes.EditViewType_ZeitprogrammWinterEdit	}, 
        new ElementInfo {ParaID = 0, SubID = 0, GetParameterValue = GetParameterValue_Empty, EditViewType = EditViewTypes.EditViewType_ZeitprogrammWinterCopy	}, 
        new ElementInfo {ParaID = 0, SubID = 0, GetParameterValue = GetParameterValue_Empty, EditViewType = EditViewTypes.EditViewType_ZeitprogrammSommerView	}, 
        new ElementInfo {ParaID = 0, SubID = 0, GetParameterValue = GetParameterValue_Empty, EditViewType = EditViewTypes.EditViewType_ZeitprogrammSommerEdit	}, 
        new ElementInfo {ParaID = 0, SubID = 0, GetParameterValue = GetParameterValue_Empty, EditViewType = EditViewTypes.EditViewType_ZeitprogrammSommerCopy	}          
    };



	#endregion Zeit

	#region...Temperaturen

    // 8 labels in the order of TemperaturenElementInfo (550, 551, 553, 561, 951, 964, 965, 950).
    TemperaturenTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_RaumSollTemp	            , //KONF_B_Temperaturen_Raum_Soll_Temp
		QuadeRo.Properties.Resources.BEZ_AbglRaumTemp	            , //KONF_B_Temperaturen_Abgleich_Raum
		QuadeRo.Properties.Resources.BEZ_EinschaltZhZuluft           , //KONF_B_Temperaturen_ZH_Zuluft
		QuadeRo.Properties.Resources.BEZ_MaxTempRaum	                , //KONF_B_Temperaturen_Max_Raum
		QuadeRo.Properties.Resources.BEZ_WwSolltemp		            , //KONF_B_Temperaturen_Warmwasser_Soll
		QuadeRo.Properties.Resources.BEZ_WwAusschaltHystWp	        , //KONF_B_Temperaturen_Hyst_Aus_Warmwasser_Wp
		QuadeRo.Properties.Resources.BEZ_WwAusschaltHystEhz           , //KONF_B_Temperaturen_Hyst_Aus_Warmwasser_Ehz
		QuadeRo.Properties.Resources.BEZ_MaxSpeicherTemp                //KONF_B_Temperaturen_Max_Warmwasserspeicher
    };

    // 550 is the room set-point, 18 to 25 °C in steps of 0.5, so (25 − 18) / 0.5 + 1 = 15
    // settings. It is the only autostored row here and the only one in NVRAM. The same ParaID
    // appears in GrundansichtElementInfo with the same range and step, so a range change belongs
    // in both tables. 551 runs from −3 to +3 K in steps of 0.1, which gives 61 settings. 553 has
    // both bounds negative, −2 to −0.4 K in steps of 0.1: (−0.4 − (−2)) / 0.1 = 16 steps, 17
    // settings. 950 (50 to 95 °C) is the only SERVICE row. 964 and 965 both start at 5 K but end
    // at 10 and 15 K.
    TemperaturenElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  550, SubID =  0, GetParameterValue = GetParameterValue_Standard 
            , EditViewType = EditViewTypes.EditViewType_ValueSelection, MinValue =   18, MaxValue =   25, StepSize = 0.5f, UnitType =  UnitTypes.UnitType_GradCelsius 
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = true , Section = StorageRegion.STORAGE_REGION_NVRAM, },
        new ElementInfo {ParaID =  551, SubID =  0, GetParameterValue = GetParameterValue_Standard 
            , EditViewType = EditViewTypes.EditViewType_ValueSelection, MinValue =   -3, MaxValue =    3, StepSize = 0.1f, UnitType =  UnitTypes.UnitType_Kelvin      
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
        new ElementInfo {ParaID =  553, SubID =  0, GetParameterValue = GetParameterValue_Standard 
            , EditViewType = EditViewTypes.EditViewType_ValueSelection, MinValue =   -2, MaxValue = -0.4f, StepSize = 0.1f, UnitType =  UnitTypes.UnitType_Kelvin      
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
        new ElementInfo {ParaID =  561, SubID =  0, GetParameterValue = GetParameterValue_Standard 
            , EditViewType = EditViewTypes.EditViewType_ValueSelection, MinValue =    2, MaxValue =   10, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin      
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 

        new ElementInfo {ParaID =  951, SubID =  0, GetParameterValue = GetParameterValue_Standard 
            , EditViewType = EditViewTypes.EditViewType_ValueSelection, MinValue =   30, MaxValue =   50, StepSize =   1, UnitType =  UnitTypes.UnitType_GradCelsius 
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
        new ElementInfo {ParaID =  964, SubID =  0, GetParameterValue = GetParameterValue_Standard 
            , EditViewType = EditViewTypes.EditViewType_ValueSelection, MinValue =    5, MaxValue =   10, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin      
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
        new ElementInfo {ParaID =  965, SubID =  0, GetParameterValue = GetParameterValue_Standard 
            , EditViewType = EditViewTypes.EditViewType_ValueSelection, MinValue =    5, MaxValue =   15, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin      
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }, 
        new ElementInfo {ParaID =  950, SubID =  0, GetParameterValue = GetParameterValue_Standard 
            , EditViewType = EditViewTypes.EditViewType_ValueSelection, MinValue =   50, MaxValue =   95, StepSize =   1, UnitType =  UnitTypes.UnitType_GradCelsius 
            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH }        
    };



	#endregion Temperaturen

	#region...Solar
    // 11 labels in the order of SolarElementInfo. The ParaID order there is 935, 936, 922, 924,
    // 925, 934, 926, 929, 930, 931, 932.
    SolarTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_SolarJaNein, //KONF_B_Solar
		QuadeRo.Properties.Resources.BEZ_SolarUwpReg, //KONF_B_Solar_UWP_Geregelt
		QuadeRo.Properties.Resources.BEZ_SolarSteilheit, //KONF_B_Solar_Geregelt_Steilheit
		QuadeRo.Properties.Resources.BEZ_SolarEinschaltDiff, //KONF_B_Solar_Geregelt_Einschaltdifferenz
		QuadeRo.Properties.Resources.BEZ_SolarAusschaltDiff, //KONF_B_Solar_Geregelt_Ausschaltdifferenz
		QuadeRo.Properties.Resources.BEZ_SolarTendenzJaNein, //KONF_B_Solar_Tendenz
		QuadeRo.Properties.Resources.BEZ_SolarTendenz, //KONF_B_Solar_Tendenz_Zeit
		QuadeRo.Properties.Resources.BEZ_SolarKollektorSchutz, //KONF_B_Solar_Kollektor_Schutz
		QuadeRo.Properties.Resources.BEZ_SolarKollektorSchutzTemp, //KONF_B_Solar_Kollektor_Schutz_Temp
		QuadeRo.Properties.Resources.BEZ_SolarKollektorMaxTemp, //KONF_B_Solar_Kollektor_MaxTemp
		QuadeRo.Properties.Resources.BEZ_SolarSpeicherSchutzTemp //KONF_B_Solar_Speicher_Schutz_Temp
    };

    // No row sets UserLevel, so all copy the zero value of UserLevels. 935, 936 and 934 are
    // autostored with STORAGE_REGION_NONE; every row with a range is in FLASH. Feature gating
    // varies per row: 935 has none, 922 needs SOLAR_GEREGELT_AKTIV, 926 needs SOLAR_TENDENZ_AKTIV,
    // 930 to 932 need SOLAR_KOLLEKTOR_AKTIV, and the rest need SOLAR. 930 and 931 share the range
    // 80 to 160 °C. 932 allows 50 to 85 °C.
    SolarElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  935, SubID =  0, GetParameterValue = GetParameterValue_JaNein                    , EditViewType = EditViewTypes.EditViewType_JaNein                  , ShowNummeration = true, HasAutostoreFuncion = true , Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  936, SubID =  0, GetParameterValue = GetParameterValue_GeregeltUngeregelt        , EditViewType = EditViewTypes.EditViewType_GeregeltUngeregelt      , ShowNummeration = true, HasAutostoreFuncion = true 
            , Section = StorageRegion.STORAGE_REGION_NONE, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR }, 
        new ElementInfo {ParaID =  922, SubID =  0, GetParameterValue = GetParameterValue_Standard                  , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =    5, MaxValue =   10, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin       , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR_GEREGELT_AKTIV }, 
        new ElementInfo {ParaID =  924, SubID =  0, GetParameterValue = GetParameterValue_Standard                  , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =    3, MaxValue =   10, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin       , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR }, 
        new ElementInfo {ParaID =  925, SubID =  0, GetParameterValue = GetParameterValue_Standard                  , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =    1, MaxValue =    5, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin       , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR }, 
        new ElementInfo {ParaID =  934, SubID =  0, GetParameterValue = GetParameterValue_JaNein                    , EditViewType = EditViewTypes.EditViewType_JaNein                  , ShowNummeration = true, HasAutostoreFuncion = true 
            , Section = StorageRegion.STORAGE_REGION_NONE, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR }, 
        new ElementInfo {ParaID =  926, SubID =  0, GetParameterValue = GetParameterValue_Standard                  , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =    3, MaxValue =   20, StepSize =   1, UnitType =  UnitTypes.UnitType_KelvinProMinute, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR_TENDENZ_AKTIV }, 
        new ElementInfo {ParaID =  929, SubID =  0, GetParameterValue = GetParameterValue_JaNein                    , EditViewType = EditViewTypes.EditViewType_JaNein                  , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR }, 
        new ElementInfo {ParaID =  930, SubID =  0, GetParameterValue = GetParameterValue_Standard                  , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =   80, MaxValue =  160, StepSize =   1, UnitType =  UnitTypes.UnitType_GradCelsius   , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR_KOLLEKTOR_AKTIV }, 
        new ElementInfo {ParaID =  931, SubID =  0, GetParameterValue = GetParameterValue_Standard                  , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =   80, MaxValue =  160, StepSize =   1, UnitType =  UnitTypes.UnitType_GradCelsius   , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR_KOLLEKTOR_AKTIV }, 
        new ElementInfo {ParaID =  932, SubID =  0, GetParameterValue = GetParameterValue_Standard                  , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =   50, MaxValue =   85, StepSize =   1, UnitType =  UnitTypes.UnitType_GradCelsius   , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR_KOLLEKTOR_AKTIV }
    };



	#endregion Solar

	#region...SoleEwt
    // 7 labels in the order of SoleEwtElementInfo (460, 461, 458, 452, 453, 351, 456).
    SoleEwtTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_SoleEwtJaNein, //KONF_B_SoleEwt
		QuadeRo.Properties.Resources.BEZ_SoleEwtRegelung, //KONF_B_SoleEwt_Geregelt
		QuadeRo.Properties.Resources.BEZ_SoleEwtSteilheit, //KONF_B_SoleEwt_Geregelt_Steilheit
		QuadeRo.Properties.Resources.BEZ_SoleEwtMinTempAussenHeizen, //KONF_B_SoleEwt_Geregelt_Min_Temp_Heizen
		QuadeRo.Properties.Resources.BEZ_SoleEwtMinTempAussenHyst, //KONF_B_SoleEwt_Geregelt_Min_Temp_Aussen_Heizen_Hyst
		QuadeRo.Properties.Resources.BEZ_SoleEwtMinLufteintrittKuehlen, //KONF_B_SoleEwt_Geregelt_Min_Temp_Kuehlen
		QuadeRo.Properties.Resources.BEZ_SoleEwtMinLufteintrittHyst //KONF_B_SoleEwt_Geregelt_Min_Temp_Aussen_Kuehlen_Hyst
    };

    // 460 and 461 are autostored with STORAGE_REGION_NONE. 458 needs SOLE_GEREGELT_AKTIV, 452 and
    // 453 need SOLE_EWT, and 351 and 456 carry no Feature and are the only USER rows. All ranges
    // move in whole steps of 1, shown through the OhneNachkomma getters for both °C and K. For
    // example, 452 takes 0 to 4 °C, five settings.
    SoleEwtElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  460, SubID =  0, GetParameterValue = GetParameterValue_JaNein                  , EditViewType = EditViewTypes.EditViewType_JaNein          , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = true, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  461, SubID =  0, GetParameterValue = GetParameterValue_GeregeltUngeregelt      , EditViewType = EditViewTypes.EditViewType_GeregeltUngeregelt, ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = true, Section = StorageRegion.STORAGE_REGION_NONE, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLE_EWT }, 
        new ElementInfo {ParaID =  458, SubID =  0, GetParameterValue = GetParameterValue_OhneNachkommaKelvin     , EditViewType = EditViewTypes.EditViewType_ValueSelection  , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =   5, MaxValue =  20, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin   , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLE_GEREGELT_AKTIV }, 
        new ElementInfo {ParaID =  452, SubID =  0, GetParameterValue = GetParameterValue_OhneNachkommaGrad      , EditViewType = EditViewTypes.EditViewType_ValueSelection  , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =   0, MaxValue =   4, StepSize =   1, UnitType =  UnitTypes.UnitType_GradCelsius, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLE_EWT }, 
        new ElementInfo {ParaID =  453, SubID =  0, GetParameterValue = GetParameterValue_OhneNachkommaKelvin     , EditViewType = EditViewTypes.EditViewType_ValueSelection  , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =   2, MaxValue =   6, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin   , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLE_EWT }, 
        new ElementInfo {ParaID =  351, SubID =  0, GetParameterValue = GetParameterValue_OhneNachkommaGrad      , EditViewType = EditViewTypes.EditViewType_ValueSelection  , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =   5, MaxValue =  20, StepSize =   1, UnitType =  UnitTypes.UnitType_GradCelsius }, 
        new ElementInfo {ParaID =  456, SubID =  0, GetParameterValue = GetParameterValue_OhneNachkommaKelvin     , EditViewType = EditViewTypes.EditViewType_ValueSelection  , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =   2, MaxValue =   6, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin   }        
    };


	#endregion SoleEwt

	#region...Ofen
    // 7 labels in the order of OfenElementInfo (911, 912, 906, 904, 905, 909, 910).
    OfenTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_OfenJaNein, //KONF_B_Ofen
		QuadeRo.Properties.Resources.BEZ_OfenRegelung, //KONF_B_Ofen_Regelung
		QuadeRo.Properties.Resources.BEZ_OfenSteilheit, //KONF_B_Ofen_Regelung_Steilheit
		QuadeRo.Properties.Resources.BEZ_OfenEinschaltDiff, //KONF_B_Ofen_Regelung_Einschaltdifferenz
		QuadeRo.Properties.Resources.BEZ_OfenAusschaltDiff, //KONF_B_Ofen_Regelung_Ausschaltdifferenz
		QuadeRo.Properties.Resources.BEZ_OfenMinVorlaufTemp, //KONF_B_Ofen_Minimale_Vorlauftemp
		QuadeRo.Properties.Resources.BEZ_OfenMaxVorlaufTemp //KONF_B_Ofen_Maximale_Vorlauftemp
    };

    // No row sets UserLevel, so all copy the zero value of UserLevels. The minimum flow
    // temperature 909 (55 to 70 °C) and the maximum 910 (80 to 95 °C) do not overlap: the highest
    // allowed minimum, 70, is still 10 K below the lowest allowed maximum, 80. 906 alone needs
    // OFEN_GEREGELT_AKTIV, 911 has no Feature, and the rest need OFENTASCHE.
    OfenElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  911, SubID =  0, GetParameterValue = GetParameterValue_JaNein               , EditViewType = EditViewTypes.EditViewType_JaNein                  , ShowNummeration = true, HasAutostoreFuncion = true  , Section = StorageRegion.STORAGE_REGION_NONE  }, 
        new ElementInfo {ParaID =  912, SubID =  0, GetParameterValue = GetParameterValue_GeregeltUngeregelt     , EditViewType = EditViewTypes.EditViewType_GeregeltUngeregelt      , ShowNummeration = true, HasAutostoreFuncion = true  
            , Section = StorageRegion.STORAGE_REGION_NONE, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_OFENTASCHE }, 
        new ElementInfo {ParaID =  906, SubID =  0, GetParameterValue = GetParameterValue_Standard             , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false , Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =    5, MaxValue =   10, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin   , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_OFEN_GEREGELT_AKTIV }, 
        new ElementInfo {ParaID =  904, SubID =  0, GetParameterValue = GetParameterValue_Standard             , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false , Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =    3, MaxValue =   10, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin   , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_OFENTASCHE }, 
        new ElementInfo {ParaID =  905, SubID =  0, GetParameterValue = GetParameterValue_Standard             , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false , Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =    1, MaxValue =    5, StepSize =   1, UnitType =  UnitTypes.UnitType_Kelvin   , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_OFENTASCHE }, 
        new ElementInfo {ParaID =  909, SubID =  0, GetParameterValue = GetParameterValue_OhneNachkommaGrad     , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false , Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =   55, MaxValue =   70, StepSize =   1, UnitType =  UnitTypes.UnitType_GradCelsius, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_OFENTASCHE }, 
        new ElementInfo {ParaID =  910, SubID =  0, GetParameterValue = GetParameterValue_OhneNachkommaGrad     , EditViewType = EditViewTypes.EditViewType_ValueSelection          , ShowNummeration = true, HasAutostoreFuncion = false , Section = StorageRegion.STORAGE_REGION_FLASH, MinValue =   80, MaxValue =   95, StepSize =   1, UnitType =  UnitTypes.UnitType_GradCelsius, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_OFENTASCHE }
    };


	#endregion Ofen

	#region...Gsm
    // The comma after the last label is allowed in a C# array initializer and adds no element; the
    // array still holds 8 labels.
    GsmTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_GsmJaNein, //KONF_B_GSM
		QuadeRo.Properties.Resources.BEZ_GsmSimPin, //KONF_B_GSM_Sim_Pin
		QuadeRo.Properties.Resources.BEZ_GsmKundenpasswort, //KONF_B_GSM_Customer_Password
		QuadeRo.Properties.Resources.BEZ_GsmServiceFreigabe, //KONF_B_GSM_Service_Emmision
		QuadeRo.Properties.Resources.BEZ_GsmNotfallNr1, //KONF_B_GSM_Number_1
		QuadeRo.Properties.Resources.BEZ_GsmNotfallNr2, //KONF_B_GSM_Number_2
		QuadeRo.Properties.Resources.BEZ_GsmNotfallNr3, //KONF_B_GSM_Number_3
		QuadeRo.Properties.Resources.BEZ_GsmNotfallNr4, //KONF_B_GSM_Number_4
    };

    // 813 is SERVICE and has no Feature; every later row needs GSM_VIA_PARAMETER. 1210 is the only
    // row with STORAGE_REGION_NONE. The emergency numbers are four separate ParaIDs, 1212 to 1215,
    // not SubIDs of one parameter.
    GsmElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  813, SubID =  0, GetParameterValue = GetParameterValue_JaNein           , EditViewType = EditViewTypes.EditViewType_JaNein               , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_SERVICE, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, }, 
        new ElementInfo {ParaID = 1216, SubID =  0, GetParameterValue = GetParameterValue_Standard        , EditViewType = EditViewTypes.EditViewType_GsmSimPin            , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_GSM_VIA_PARAMETER }, 
        new ElementInfo {ParaID = 1209, SubID =  0, GetParameterValue = GetParameterValue_Standard        , EditViewType = EditViewTypes.EditViewType_GsmPwd               , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_GSM_VIA_PARAMETER }, 
        new ElementInfo {ParaID = 1210, SubID =  0, GetParameterValue = GetParameterValue_JaNein           , EditViewType = EditViewTypes.EditViewType_JaNein               , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_GSM_VIA_PARAMETER }, 
        new ElementInfo {ParaID = 1212, SubID =  0, GetParameterValue = GetParameterValue_Standard        , EditViewType = EditViewTypes.EditViewType_GsmNotfallNr         , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_GSM_VIA_PARAMETER }, 
        new ElementInfo {ParaID = 1213, SubID =  0, GetParameterValue = GetParameterValue_Standard        , EditViewType = EditViewTypes.EditViewType_GsmNotfallNr         , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_GSM_VIA_PARAMETER }, 
        new ElementInfo {ParaID = 1214, SubID =  0, GetParameterValue = GetParameterValue_Standard        , EditViewType = EditViewTypes.EditViewType_GsmNotfallNr         , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_GSM_VIA_PARAMETER }, 
        new ElementInfo {ParaID = 1215, SubID =  0, GetParameterValue = GetParameterValue_Standard        , EditViewType = EditViewTypes.EditViewType_GsmNotfallNr         , ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER   , HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_GSM_VIA_PARAMETER }        
    };


	#endregion Gsm

	#region...Knx
    // One label; KnxElementInfo holds exactly one row.
    KnxTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_KnxJaNein //KONF_B_KNX_KNX_Import_JN
    };

    // No UserLevel or Feature; the single JaNein row is kept in FLASH.
    KnxElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  750, SubID =  0, GetParameterValue = GetParameterValue_JaNein           , EditViewType = EditViewTypes.EditViewType_JaNein                  , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_FLASH } 
    };


	#endregion Knx

	#region...Schalttest
    // 16 labels. The last two take their resource names from TXT_ rather than BEZ_ but pair by
    // index like the others.
    SchalttestTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_VentAussen, //KONF_B_Schalttest_Ventilator_aussen
		QuadeRo.Properties.Resources.BEZ_VentFort, //KONF_B_Schalttest_Ventilator_fort
		QuadeRo.Properties.Resources.BEZ_SommerBypass, //KONF_B_Schalttest_Sommer_Bypass
		QuadeRo.Properties.Resources.BEZ_Kompressor, //KONF_B_Schalttest_Kompressor
		QuadeRo.Properties.Resources.BEZ_MVanlauf, //KONF_B_Schalttest_MV_Anlauf
		QuadeRo.Properties.Resources.BEZ_MVfluessig, //KONF_B_Schalttest_MV_Fluessig
		QuadeRo.Properties.Resources.BEZ_MVumschalt, //KONF_B_Schalttest_MV_Umschalt
		QuadeRo.Properties.Resources.BEZ_SpeicherUWP, //KONF_B_Schalttest_UWP_Speicher
		QuadeRo.Properties.Resources.BEZ_SoleUWP, //KONF_B_Schalttest_UWP_Sole
		QuadeRo.Properties.Resources.BEZ_SolarUWP, //KONF_B_Schalttest_UWP_Solar
		QuadeRo.Properties.Resources.BEZ_OfenUWP, //KONF_B_Schalttest_UWP_Ofen
		QuadeRo.Properties.Resources.BEZ_Ehz, //KONF_B_Schalttest_EHZ
		QuadeRo.Properties.Resources.BEZ_ZhZuluft, //KONF_B_Schalttest_ZH_Zuluft
		QuadeRo.Properties.Resources.BEZ_ZhRaum, //KONF_B_Schalttest_ZH_Raum
		QuadeRo.Properties.Resources.TXT_SchaltpunktHochdruck, //KONF_B_Sensoren_Schaltpunkt_Hochdruck
		QuadeRo.Properties.Resources.TXT_SchaltpunktNiederdruck //KONF_B_Sensoren_Schaltpunkt_Niederdruck
    };

    // Only the three pump rows 528, 527 and 529 carry a Feature (SOLE_EWT, SOLAR, OFENTASCHE). No
    // row sets EditViewType or UserLevel, so both copy their zero values. The last two rows read
    // the same ParaID 266 with SubID 0. Only the getter tells them apart:
    // GetParameterValue_HD_Test for the high-pressure label at index 14 and
    // GetParameterValue_ND_Test for the low-pressure label at index 15. Swapping or merging these
    // two delegates swaps the shown switch points.
    SchalttestElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  517, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  518, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  512, SubID =  0, GetParameterValue = GetParameterValue_AufZu              , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  509, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  533, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  534, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  535, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  511, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  528, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLE_EWT }, 
        new ElementInfo {ParaID =  527, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR }, 
        new ElementInfo {ParaID =  529, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_OFENTASCHE }, 
        new ElementInfo {ParaID =  532, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  530, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  531, SubID =  0, GetParameterValue = GetParameterValue_AusEin             , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE },
        new ElementInfo {ParaID =  266, SubID =  0, GetParameterValue = GetParameterValue_HD_Test            , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }, 
        new ElementInfo {ParaID =  266, SubID =  0, GetParameterValue = GetParameterValue_ND_Test            , ShowNummeration = true, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE }        
    };


	#endregion Schalttest

	#region...Grundansicht
    // 5 labels for slot 10, paired by index with GrundansichtElementInfo.
    GrundansichtTexte = new string[] {
		QuadeRo.Properties.Resources.TXT_Betriebsart, //KONF_B_Ansicht_Betriebsart
		QuadeRo.Properties.Resources.TXT_Lueftungsstufe, //KONF_B_Ansicht_Luftstufe
		QuadeRo.Properties.Resources.TXT_Raumsolltemperatur, //KONF_B_Ansicht_Raumsolltemperatur
		QuadeRo.Properties.Resources.TXT_Jahreszeit, //KONF_B_Ansicht_Jahreszeit
		QuadeRo.Properties.Resources.TXT_Stoerungen //KONF_B_Ansicht_Stoerungen
    };

    // ShowNummeration is false for all five rows; every other settings group sets it true. No row
    // sets UserLevel. 550 repeats the room set-point from TemperaturenElementInfo with the same 18
    // to 25 °C range in steps of 0.5. 313 is the only row here that is not autostored and not in
    // NVRAM.
    GrundansichtElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  522, SubID =  0, GetParameterValue = GetParameterValue_Betriebsart       , EditViewType = EditViewTypes.EditViewType_Betriebsart  , ShowNummeration = false, HasAutostoreFuncion = true , Section = StorageRegion.STORAGE_REGION_NVRAM }, 
        new ElementInfo {ParaID =  225, SubID =  0, GetParameterValue = GetParameterValue_Luftstufe         , EditViewType = EditViewTypes.EditViewType_Luftstufe    , ShowNummeration = false, HasAutostoreFuncion = true , Section = StorageRegion.STORAGE_REGION_NVRAM }, 
        new ElementInfo {ParaID =  550, SubID =  0, GetParameterValue = GetParameterValue_Standard            , EditViewType = EditViewTypes.EditViewType_ValueSelection, ShowNummeration = false, HasAutostoreFuncion = true, Section = StorageRegion.STORAGE_REGION_NVRAM, MinValue =  18, MaxValue =  25, StepSize =  0.5f, UnitType =  UnitTypes.UnitType_GradCelsius  }, 
        new ElementInfo {ParaID =  523, SubID =  0, GetParameterValue = GetParameterValue_Standard            , EditViewType = EditViewTypes.EditViewType_Jahreszeit    , ShowNummeration = false, HasAutostoreFuncion = true , Section = StorageRegion.STORAGE_REGION_NVRAM }, 
        new ElementInfo {ParaID =  313, SubID =  0, GetParameterValue = GetParameterValue_Stoerungen         , EditViewType = EditViewTypes.EditViewType_Stoerung     , ShowNummeration = false, HasAutostoreFuncion = false, Section = StorageRegion.STORAGE_REGION_NONE } 
    };


	#endregion Grundansicht


		#region...Installateur_Kennwort
    // One label for slot 13.
    InstallateurKennwortTexte = new string[]{
		QuadeRo.Properties.Resources.TXT_Installateur //KONF_B_Schalttest_Installateur_Kennwort
    };


    // This row sets no GetParameterValue, so the delegate copied into its Info is null. It also
    // leaves Section, ShowNummeration, UserLevel and the range at their zero values.
    InstallateurKennwortElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  0, SubID =  0, EditViewType = EditViewTypes.EditViewType_InstallateurKennwort}
    };


	#endregion Installateur_Kennwort

	#region...Abfrage_Luft
    // 10 labels for query slot 0.
    AbfrageLuftTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_AktuelleLueftungsstufe, //BEZ_Aktuelle_Lueftungsstufe
		QuadeRo.Properties.Resources.BEZ_AktuellerVolumenstrom, //BEZ_Aktueller_Volumenstrom
		QuadeRo.Properties.Resources.BEZ_AktuelleDrehzahlAussen, //BEZ_Aktuelle_Drehzahl_aussen
		QuadeRo.Properties.Resources.BEZ_AktuelleDrehzahlFort, //BEZ_Aktuelle_Drehzahl_fort
		QuadeRo.Properties.Resources.BEZ_RestlaufzeitAussen, //BEZ_Restlaufzeit_aussen
		QuadeRo.Properties.Resources.BEZ_RestlaufzeitGeraet, //BEZ_Restlaufzeit_geraet
		QuadeRo.Properties.Resources.BEZ_Co2WertSensor1, //BEZ_Co2_Wert_Sensor_1
		QuadeRo.Properties.Resources.BEZ_Co2WertSensor2, //BEZ_Co2_Wert_Sensor_2
		QuadeRo.Properties.Resources.BEZ_Co2WertSensor3, //BEZ_Co2_Wert_Sensor_3
		QuadeRo.Properties.Resources.BEZ_RelFeuchteWert //BEZ_Rel_Feuchte_Wert
    };

    // No row sets EditViewType, range, UserLevel or storage. The fan speeds 201/0 and 201/1 follow
    // the outside/exhaust label order. The CO2 values 219/0 to 219/2 follow sensors 1 to 3. The
    // remaining-time rows 238 and 237 both use GetParameterValue_Tage, but only 238 is gated by
    // AUSSENFILTER.
    AbfrageLuftElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  226, SubID =  0, GetParameterValue = GetParameterValue_Luftstufe
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  216, SubID =  0, GetParameterValue = GetParameterValue_Volumenstrom
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  201, SubID =  0, GetParameterValue = GetParameterValue_Drehzahl
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  201, SubID =  1, GetParameterValue = GetParameterValue_Drehzahl
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  238, SubID =  0, GetParameterValue = GetParameterValue_Tage
            , ShowNummeration = true, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_AUSSENFILTER }, 
        new ElementInfo {ParaID =  237, SubID =  0, GetParameterValue = GetParameterValue_Tage
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  219, SubID =  0, GetParameterValue = GetParameterValue_Standard
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  219, SubID =  1, GetParameterValue = GetParameterValue_Standard
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  219, SubID =  2, GetParameterValue = GetParameterValue_Standard
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  221, SubID =  0, GetParameterValue = GetParameterValue_Standard
            , ShowNummeration = true }     
    };


	#endregion Abfrage_Luft

	#region...Abfrage_Temp
    // 13 labels for query slot 1.
    AbfrageTempTexte = new string[] {
		QuadeRo.Properties.Resources.BEZ_Traum, //BEZ_Raumtemperaturfuehler
		QuadeRo.Properties.Resources.BEZ_TraumExtern , //BEZ_Raumtemperatur_Extern
		QuadeRo.Properties.Resources.BEZ_TaussenVorEwt, //BEZ_Aussentemperaturfuehler_vor_EWT
		QuadeRo.Properties.Resources.BEZ_Tlufteintritt, //BEZ_Lufteintritt_EWT
		QuadeRo.Properties.Resources.BEZ_Tzuluft, //BEZ_Zulufttemperatur
		QuadeRo.Properties.Resources.BEZ_Tabluft, //BEZ_Ablufttemperatur
		QuadeRo.Properties.Resources.BEZ_Tverdampfer, //BEZ_Verdampfer
		QuadeRo.Properties.Resources.BEZ_TehzSpeicher, //BEZ_EHZ_Speicher
		QuadeRo.Properties.Resources.BEZ_TwpSpeicher, //BEZ_WP_Speicher
		QuadeRo.Properties.Resources.BEZ_TsolarSpeicher, //BEZ_SolarSpeicher
		QuadeRo.Properties.Resources.BEZ_Tkollektor, //BEZ_Kollektor
		QuadeRo.Properties.Resources.BEZ_TofenVorlauf, //BEZ_Ofen_Vorlauf
		QuadeRo.Properties.Resources.BEZ_Tofenruecklauf //BEZ_Ofen_Rucklauf
    };

    // All thirteen rows use GetParameterValue_Temperatur. 454 needs SOLE_EWT, 954 and 927 need
    // SOLAR, and 902 and 903 need OFENTASCHE. The other rows carry no Feature.
    AbfrageTempElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  552, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  559, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  454, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLE_EWT }, 
        new ElementInfo {ParaID =  455, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  558, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  261, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  260, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  952, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  953, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  954, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR }, 
        new ElementInfo {ParaID =  927, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR }, 
        new ElementInfo {ParaID =  902, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_OFENTASCHE }, 
        new ElementInfo {ParaID =  903, SubID =  0, GetParameterValue = GetParameterValue_Temperatur
            , ShowNummeration = true, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_OFENTASCHE }     
    };


	#endregion Abfrage_Temp

	#region...Abfrage_Schalt
    // 22 labels for query slot 2. The first fourteen use the same resources as SchalttestTexte,
    // but the rows read different ParaIDs there.
    AbfrageSchaltTexte = new string[] {
        QuadeRo.Properties.Resources.BEZ_VentAussen, //BEZ_Ventilator_aussen
		QuadeRo.Properties.Resources.BEZ_VentFort, //BEZ_Ventilator_fort
		QuadeRo.Properties.Resources.BEZ_SommerBypass, //BEZ_Sommer_Bypass
		QuadeRo.Properties.Resources.BEZ_Kompressor, //BEZ_Kompressor
		QuadeRo.Properties.Resources.BEZ_MVanlauf, //BEZ_MV_Anlauf
		QuadeRo.Properties.Resources.BEZ_MVfluessig, //BEZ_MV_Fluessig
		QuadeRo.Properties.Resources.BEZ_MVumschalt, //BEZ_MV_Umschalt
		QuadeRo.Properties.Resources.BEZ_SpeicherUWP, //BEZ_UWP_Speicher
		QuadeRo.Properties.Resources.BEZ_SoleUWP, //BEZ_UWP_Sole
		QuadeRo.Properties.Resources.BEZ_SolarUWP, //BEZ_UWP_Solar
		QuadeRo.Properties.Resources.BEZ_OfenUWP, //BEZ_UWP_Ofen
		QuadeRo.Properties.Resources.BEZ_Ehz, //BEZ_EHZ
		QuadeRo.Properties.Resources.BEZ_ZhZuluft, //BEZ_ZH_Zuluft
		QuadeRo.Properties.Resources.BEZ_ZhRaum, //BEZ_ZH_Raum
        QuadeRo.Properties.Resources.BEZ_Niederdruck, //BEZ_Niederdruck
		QuadeRo.Properties.Resources.BEZ_Hochdruck, //BEZ_Hochdruck
		QuadeRo.Properties.Resources.BEZ_DiffDruck, //BEZ_Druckdifferenz
	  	QuadeRo.Properties.Resources.BEZ_Tuerkontakt, //BEZ_Tuerkontakt
		QuadeRo.Properties.Resources.BEZ_Stb, //BEZ_STB
		QuadeRo.Properties.Resources.BEZ_Druckwaechter, //BEZ_Druckwaechter
		QuadeRo.Properties.Resources.BEZ_EvuSperre, //BEZ_EVU_Sperre
		QuadeRo.Properties.Resources.BEZ_Feuchteschalter //BEZ_Feuchteschalter
    };

    // Rows 2 to 13 read ParaID 108 and rows 14 to 21 read ParaID 109, except row 18, which reads
    // 968 as a whole value. Within one ParaID only SubID separates the rows. The SubIDs follow the
    // label order, not numeric order (108: 9, 8, 15, 4, 5, 3, 0, 1, 14, 13, 12, 11; 109: 1, 2, 0,
    // 7, 4, 5, 8), so a label moved in AbfrageSchaltTexte needs its SubID moved with it. The
    // bypass row at 108/9 uses the Auf/Zu getter, the others Aus/Ein. Only the last row, 109/8,
    // uses the inverted getter.
    AbfrageSchaltElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  215, SubID =  0, GetParameterValue = GetParameterValue_AusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  215, SubID =  1, GetParameterValue = GetParameterValue_AusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  108, SubID =  9, GetParameterValue = GetParameterValue_BitPosAufZu
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  108, SubID =  8, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  108, SubID = 15, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  108, SubID =  4, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  108, SubID =  5, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  108, SubID =  3, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  108, SubID =  0, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLE_EWT }, 
        new ElementInfo {ParaID =  108, SubID =  1, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR }, 
        new ElementInfo {ParaID =  108, SubID = 14, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_OFENTASCHE }, 
        new ElementInfo {ParaID =  108, SubID = 13, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  108, SubID = 12, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  108, SubID = 11, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  109, SubID =  1, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  109, SubID =  2, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  109, SubID =  0, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  109, SubID =  7, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  968, SubID =  0, GetParameterValue = GetParameterValue_AusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  109, SubID =  4, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  109, SubID =  5, GetParameterValue = GetParameterValue_BitPosAusEin
            , ShowNummeration = true }, 
        new ElementInfo {ParaID =  109, SubID =  8, GetParameterValue = GetParameterValue_BitPosAusEinInvers //Invertierte Bedeutung				
            , ShowNummeration = true }          		
    };


	#endregion Abfrage Schaltsensoren

	#region...Abfrage_Betriebsstunden
    // 14 labels for query slot 3, paired by index, not by ParaID.
    AbfrageBetriebsstundenTexte = new string[] {
        QuadeRo.Properties.Resources.TXT_BS_LSfeuchte, //BS_LSfeuchte
		QuadeRo.Properties.Resources.TXT_BS_LSreduziert, //BS_LSreduziert
		QuadeRo.Properties.Resources.TXT_BS_LSnenn, //BS_LSnenn
		QuadeRo.Properties.Resources.TXT_BS_LSintensiv, //BS_LSintensiv
		QuadeRo.Properties.Resources.TXT_BS_LSgesamt, //BS_LSgesamt
		QuadeRo.Properties.Resources.TXT_BS_Wp, //BS_WP
		QuadeRo.Properties.Resources.TXT_BS_Trinkwasser, //BS_ERW_Trinkwasser
		QuadeRo.Properties.Resources.TXT_BS_SoleUwp, //BE_ERW_Sole
		QuadeRo.Properties.Resources.TXT_BS_SolarUwp, //BS_ERW_Solar
		QuadeRo.Properties.Resources.TXT_BS_OfenUwp, //BS_ERW_Ofen
		QuadeRo.Properties.Resources.TXT_BS_Ehz, //BS_ERW_EHZ
		QuadeRo.Properties.Resources.TXT_BS_Zhzuluft, //BS_ERW_ZH_Zuluft
		QuadeRo.Properties.Resources.TXT_BS_Zhraum, //BS_ERW_ZH_Raum
		QuadeRo.Properties.Resources.TXT_BS_Evu //BS_ERW_EVU
    };

    // All fourteen rows use GetParameterValue_BsStunden. The ParaIDs do not rise with the labels.
    // The total ventilation time 734 sits fifth, between 723 and 724. The brine, solar and stove
    // rows read 730, 729 and 731. The EHZ row 728 comes before the ZH rows 726 and 727. Only the
    // brine, solar, stove and EVU rows carry a Feature.
    AbfrageBetriebsstundenElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  720, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true}, 
        new ElementInfo {ParaID =  721, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true}, 
        new ElementInfo {ParaID =  722, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true}, 
        new ElementInfo {ParaID =  723, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true}, 
        new ElementInfo {ParaID =  734, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true}, 
        new ElementInfo {ParaID =  724, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true}, 
        new ElementInfo {ParaID =  725, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true}, 
        new ElementInfo {ParaID =  730, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLE_EWT}, 
        new ElementInfo {ParaID =  729, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_SOLAR}, 
        new ElementInfo {ParaID =  731, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_OFENTASCHE}, 
        new ElementInfo {ParaID =  728, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true}, 
        new ElementInfo {ParaID =  726, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true}, 
        new ElementInfo {ParaID =  727, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true}, 
        new ElementInfo {ParaID =  732, SubID =  0, GetParameterValue = GetParameterValue_BsStunden
            , ShowNummeration = true, Feature = DeviceFeatures.GALVAVAN_G3_FEAT_EVU_SPERRE}          
    };


	#endregion Abfrage_Betriebsstunden

	#region...Abfrage_Software
    // 3 labels for query slot 4.
    AbfrageSwVersionTexte = new string[] {
        QuadeRo.Properties.Resources.TXT_SW_Steuerung, //TXT_Softwareversion_Steuerung
		QuadeRo.Properties.Resources.TXT_SW_HauptBDE, //TXT_Softwareversion_Haupt_BDE
		QuadeRo.Properties.Resources.TXT_SW_GsmModul //TXT_Softwareversion_GSM_Modul
    };

    // 40 has its own getter, GetParameterValue_SwVersionSteuerung; 816 and 1217 share
    // GetParameterValue_SwVersion. Only 1217 is gated, by GSM_VIA_PARAMETER.
    AbfrageSwVersionElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  40, SubID =  0, GetParameterValue = GetParameterValue_SwVersionSteuerung
            , ShowNummeration = true }, 
        new ElementInfo {ParaID = 816, SubID =  0, GetParameterValue = GetParameterValue_SwVersion
            , ShowNummeration = true }, 
        new ElementInfo {ParaID = 1217, SubID =  0, GetParameterValue = GetParameterValue_SwVersion
            , ShowNummeration = true , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_GSM_VIA_PARAMETER }          
    };


	#endregion Abfrage_Software

	#region...Abfrage_Stoerungen

    // All five rows start with the same no-error label.
    AbfrageStoerungenTexte = new string[] {
        QuadeRo.Properties.Resources.TXT_ERR_NoError, //TXT_Error_Nr1
		QuadeRo.Properties.Resources.TXT_ERR_NoError, //TXT_Error_Nr2
		QuadeRo.Properties.Resources.TXT_ERR_NoError, //TXT_Error_Nr3
		QuadeRo.Properties.Resources.TXT_ERR_NoError, //TXT_Error_Nr4
		QuadeRo.Properties.Resources.TXT_ERR_NoError  //TXT_Error_Nr5
    };

    // All five rows have ParaID 0 and share one getter. SubID 0 to 4 is the only value that tells
    // them apart, so the SubID sequence must match the row order.
    AbfrageStoerungenElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  0, SubID =  0, GetParameterValue = GetParameterValue_Stoerungen},
        new ElementInfo {ParaID =  0, SubID =  1, GetParameterValue = GetParameterValue_Stoerungen},
        new ElementInfo {ParaID =  0, SubID =  2, GetParameterValue = GetParameterValue_Stoerungen},
        new ElementInfo {ParaID =  0, SubID =  3, GetParameterValue = GetParameterValue_Stoerungen},
        new ElementInfo {ParaID =  0, SubID =  4, GetParameterValue = GetParameterValue_Stoerungen}
    };


	#endregion Abfrage_Stoerungen

	#region...Abfrage Hinweis
    // All five rows start with the TXT_INFO_Kein label.
    AbfrageHinweisTexte = new string[] {
        QuadeRo.Properties.Resources.TXT_INFO_Kein, //TXT_Hinweis_Nr1
		QuadeRo.Properties.Resources.TXT_INFO_Kein, //TXT_Hinweis_Nr2
		QuadeRo.Properties.Resources.TXT_INFO_Kein, //TXT_Hinweis_Nr3
		QuadeRo.Properties.Resources.TXT_INFO_Kein, //TXT_Hinweis_Nr4
		QuadeRo.Properties.Resources.TXT_INFO_Kein //TXT_Hinweis_Nr5
    };

    // Same layout as the fault list: five rows, ParaID 0, SubID 0 to 4, one shared getter.
    AbfrageHinweisElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  0, SubID =  0, GetParameterValue = GetParameterValue_Hinweis },
        new ElementInfo {ParaID =  0, SubID =  1, GetParameterValue = GetParameterValue_Hinweis },
        new ElementInfo {ParaID =  0, SubID =  2, GetParameterValue = GetParameterValue_Hinweis },
        new ElementInfo {ParaID =  0, SubID =  3, GetParameterValue = GetParameterValue_Hinweis },
        new ElementInfo {ParaID =  0, SubID =  4, GetParameterValue = GetParameterValue_Hinweis }
    };


	#endregion Abfrage Hinweis

	#region...Abfrage_Filter
    // 2 labels for query slot 7, device filter then outside filter.
    AbfrageFilterTexte = new string[] {
        QuadeRo.Properties.Resources.TXT_GeraeteFilter, //TXT_GeraeteFilter
		QuadeRo.Properties.Resources.TXT_AussenFilter //TXT_AussenFilter
    };

    // These are the only query rows with an EditViewType and a UserLevel: both offer the
    // changed/not-changed view at USER level. The outside filter 244 is gated by AUSSENFILTER,
    // like 233 and 238.
    AbfrageFilterElementInfo = new ElementInfo[] 
    {
        new ElementInfo {ParaID =  243, SubID =  0, GetParameterValue = GetParameterValue_Filter, 
            EditViewType = EditViewTypes.EditViewType_GewechseltNichtGewechselt, ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER }, 
        new ElementInfo {ParaID =  244, SubID =  0, GetParameterValue = GetParameterValue_Filter, 
            EditViewType = EditViewTypes.EditViewType_GewechseltNichtGewechselt, ShowNummeration = true, UserLevel = UserLevels.USER_LEVEL_USER , Feature = DeviceFeatures.GALVAVAN_G3_FEAT_AUSSENFILTER}          
    };


	#endregion Abfrage_Filter

        // Each Konfiguration instance adds its own MyDeviceLost handler here. This happens before
        // ReadParameterValues_Worker is created, so until the end of the constructor that field is
        // still unset.
        LostMyDevice += MyDeviceLost;

        #region...Überschriften - Struktur
        // Fourteen settings groups with fixed slots: 0 Grund, 1 Luft, 2 Zeit summer/winter choice,
        // 3 Temperaturen, 4 Solar, 5 SoleEwt, 6 Ofen, 7 Gsm, 8 Knx, 9 Schalttest, 10 Grundansicht,
        // 11 Zeit Luft (winter and summer rows), 12 Zeit Luft edit, 13 Installateur password. Slot
        // order is not the order the tables are declared in above (Grundansicht and the two Zeit
        // Luft tables come late), so a slot number means this mapping and not the declaration
        // order. No group or element is constructed before its fields are written below. That
        // works only while KonfigElements, Element and the Info field are value types filled in
        // place inside their arrays. If any of them became a class, the first field write into a
        // fresh slot would throw NullReferenceException unless each slot is created first.
        EinstellungElements = new KonfigElements[14];
        // Eight query groups with fixed slots: 0 Luft, 1 Temp, 2 switch states, 3 operating hours,
        // 4 software versions, 5 faults, 6 hints, 7 filters.
        AbfrageElements = new KonfigElements[8];
        #endregion Überschriften - Struktur


        #region...Textbildung für Elementüberschriften - initiale Einstellungen
        // Grund


    EinstellungElements[0].Elements = new Element[(int)GrundElements.ELE_Count];
    // ElementsCount repeats Elements.Length. The array size, this count, the loop bound and the
    // lengths of both source tables (24 here) all have to agree.
    EinstellungElements[0].ElementsCount = (ushort)GrundElements.ELE_Count;
    // A source table shorter than the bound throws IndexOutOfRangeException in this loop. Rows
    // beyond the bound never reach the menu.
    for (ushort rInd = 0; rInd < (int)GrundElements.ELE_Count; rInd++)
    {
        // Labels and ElementInfo rows are paired only by the index rInd; no key links a text to
        // its ParaID.
        EinstellungElements[0].Elements[rInd].Bezeichnung = GrundTexte[rInd];
        // Every row starts with "-" as its value text.
        EinstellungElements[0].Elements[rInd].WertText = "-";
        // ElementIndex is the row's position inside its own group, so reordering a table changes
        // the index stored for every later row.
        EinstellungElements[0].Elements[rInd].ElementIndex = rInd;

        // The copy is field by field. A field added to ElementInfo reaches Info only if it is also
        // added to all twenty-two loops: thirteen fields in each settings loop, eleven in each
        // query loop.
        EinstellungElements[0].Elements[rInd].Info.GetParameterValue = GrundElementInfo[rInd].GetParameterValue;
        // EditViewType picks the edit view per row. The two ParaID 814 rows get Datum at index 0
        // and Uhrzeit at index 1. Indices 20 to 23 get the reset, customer-level reset, load and
        // copy views, and nine rows share EditViewType_JaNein, so the view type alone does not
        // identify a row.
        EinstellungElements[0].Elements[rInd].Info.EditViewType = GrundElementInfo[rInd].EditViewType;
        // ParaID is not unique inside this group: 814 is copied into both index 0 and index 1, so
        // matching an element to a device parameter needs ParaID and SubID together. ParaID 32 at
        // index 17, between 5002 and 5003, shows the numbers are not sorted.
        EinstellungElements[0].Elements[rInd].Info.ParaID = GrundElementInfo[rInd].ParaID;
        // Only index 1 (814/1) copies a non-zero SubID; the other 23 Grund rows copy 0.
        EinstellungElements[0].Elements[rInd].Info.SubID = GrundElementInfo[rInd].SubID;
        // Rows declared without a range copy 0 for MinValue, MaxValue and StepSize.
        EinstellungElements[0].Elements[rInd].Info.MinValue = GrundElementInfo[rInd].MinValue;
        // Index 5 (963) is the only Grund row with a non-zero MaxValue, 7. It is reached from
        // MinValue 1 in six steps of 1, so a stored 4 days is three steps above the minimum.
        EinstellungElements[0].Elements[rInd].Info.MaxValue = GrundElementInfo[rInd].MaxValue;
        // StepSize is copied as declared, and the same field later receives fractional values such
        // as 0.5 and 0.1 in other groups.
        EinstellungElements[0].Elements[rInd].Info.StepSize = GrundElementInfo[rInd].StepSize;
        // Only index 5 copies a real unit, UnitType_Tage. The other 23 rows copy the zero value of
        // UnitTypes.
        EinstellungElements[0].Elements[rInd].Info.UnitType = GrundElementInfo[rInd].UnitType;
        // Rows declared without a Feature copy the zero value of DeviceFeatures.
        EinstellungElements[0].Elements[rInd].Info.Feature = GrundElementInfo[rInd].Feature;
        // Rows declared without a UserLevel copy the zero value of UserLevels.
        EinstellungElements[0].Elements[rInd].Info.UserLevel = GrundElementInfo[rInd].UserLevel;
        // All 24 Grund rows copy ShowNummeration true.
        EinstellungElements[0].Elements[rInd].Info.ShowNummeration = GrundElementInfo[rInd].ShowNummeration;
        // Six Grund rows copy true: date and time (indices 0 and 1), language (2), and the reset,
        // customer-level reset and load rows at indices 20, 21 and 22. The copy row at index 23
        // copies false, the only one of the last four that does.
        EinstellungElements[0].Elements[rInd].Info.HasAutostoreFuncion = GrundElementInfo[rInd].HasAutostoreFuncion;
        // Section is the last field copied in every settings loop.
        EinstellungElements[0].Elements[rInd].Info.Section = GrundElementInfo[rInd].Section;
    }


    // Luft
    EinstellungElements[1].Elements = new Element[(int)LuftElements.ELE_Count];
    // The enum member is cast to ushort for ElementsCount. The loop variable rInd is a ushort too
    // and is widened to int for the comparison, which cannot wrap at counts like 23.
    EinstellungElements[1].ElementsCount = (ushort)LuftElements.ELE_Count;
    // 23 rows. SubIDs are copied unchanged, so several rows in this group share ParaID 211, 207,
    // 220, 247, 246 or 222.
    for (ushort rInd = 0; rInd < (int)LuftElements.ELE_Count; rInd++)
    {
        // Index 0, the calibration label, pairs with ParaID 208. The three flow labels RL, NL and
        // IL land at indices 1 to 3 and meet SubIDs 0 to 2 of 211.
        EinstellungElements[1].Elements[rInd].Bezeichnung = LuftTexte[rInd];
        // The placeholder is written even for rows that only show a name, such as the three
        // sensor-name rows at indices 15 to 17.
        EinstellungElements[1].Elements[rInd].WertText = "-";
        // In this group ElementIndex and SubID differ: the RL offset row has ElementIndex 4 but
        // SubID 0 of ParaID 207, so one cannot stand in for the other.
        EinstellungElements[1].Elements[rInd].ElementIndex = rInd;

        // Flow rows 211 and offset rows 207 (indices 1 to 6) share GetParameterValue_Volumenstrom,
        // and 233 and 240 (indices 8 and 9) share GetParameterValue_Monate. Index 0 uses
        // GetParameterValue_AktiviertDeaktiviert, index 7 GetParameterValue_JaNein and indices 15
        // to 17 GetParameterValue_SensorBennenung. Indices 10 to 14 and 18 to 22 use
        // GetParameterValue_Standard.
        EinstellungElements[1].Elements[rInd].Info.GetParameterValue = LuftElementInfo[rInd].GetParameterValue;
        // Five edit views occur here: AktivierenDeaktivieren at index 0, JaNein at 7, Co2Min and
        // Co2Max at 13 and 14, SensorBenennung at 15 to 17, and ValueSelection for the other 16
        // rows.
        EinstellungElements[1].Elements[rInd].Info.EditViewType = LuftElementInfo[rInd].EditViewType;
        // ParaIDs 211, 207, 220, 247, 246 and 222 each fill two or three consecutive indices; only
        // 208, 239, 233, 240, 230, 248, 298 and 299 stand alone.
        EinstellungElements[1].Elements[rInd].Info.ParaID = LuftElementInfo[rInd].ParaID;
        // SubIDs restart at 0 inside each block of shared ParaID, so 207/1 sits at index 5 and
        // 246/2 at index 17.
        EinstellungElements[1].Elements[rInd].Info.SubID = LuftElementInfo[rInd].SubID;
        // Indices 4 to 6 copy −50, the only negative minimum in this group. The offset range is
        // symmetric around 0, so 0 is reachable fifty steps up from −50.
        EinstellungElements[1].Elements[rInd].Info.MinValue = LuftElementInfo[rInd].MinValue;
        // The largest MaxValue here is 2000 ppm at indices 11 to 14. For one of those CO2 rows,
        // 1000 ppm is (1000 − 0) / 10 = 100 steps above the minimum.
        EinstellungElements[1].Elements[rInd].Info.MaxValue = LuftElementInfo[rInd].MaxValue;
        // Step sizes in this group are 5 (flows, 230 and the humidity scale), 10 (CO2) and 1
        // (offsets, months and humidity limits). Index 10 (230) spans 5 to 90 minutes in steps of
        // 5: (90 − 5) / 5 + 1 = 18 settings. Index 9 (240) allows 3 to 8 months, six settings.
        EinstellungElements[1].Elements[rInd].Info.StepSize = LuftElementInfo[rInd].StepSize;
        // Units copied here are VolFlow (indices 1 to 6), Monate (8 and 9), Minuten (10), PPM (11
        // to 14) and Prozent (18 to 22). Indices 0, 7 and 15 to 17 copy the zero value of
        // UnitTypes.
        EinstellungElements[1].Elements[rInd].Info.UnitType = LuftElementInfo[rInd].UnitType;
        // Only index 8 copies a non-zero Feature; the other 22 rows copy the zero value of
        // DeviceFeatures.
        EinstellungElements[1].Elements[rInd].Info.Feature = LuftElementInfo[rInd].Feature;
        // Twelve rows copy USER_LEVEL_SERVICE (208, the 211 and 207 blocks, 239, 220 and 222).
        // Eleven copy USER_LEVEL_USER (233, 240, 230, 247, 246, 248, 298 and 299).
        EinstellungElements[1].Elements[rInd].Info.UserLevel = LuftElementInfo[rInd].UserLevel;
        // All 23 rows copy ShowNummeration true, as in Grund.
        EinstellungElements[1].Elements[rInd].Info.ShowNummeration = LuftElementInfo[rInd].ShowNummeration;
        // Three rows copy true: indices 7, 8 and 9 (239, 233, 240). Index 10 (230) is also in
        // NVRAM but copies false, so NVRAM storage and autostore do not imply each other.
        EinstellungElements[1].Elements[rInd].Info.HasAutostoreFuncion = LuftElementInfo[rInd].HasAutostoreFuncion;
        // Section splits into one NONE row (index 0, ParaID 208), four NVRAM rows (indices 7 to
        // 10) and eighteen FLASH rows.
        EinstellungElements[1].Elements[rInd].Info.Section = LuftElementInfo[rInd].Section;
    }

    // Zeit_Sommer_Winter
    EinstellungElements[2].Elements = new Element[(int)ZeitLuftSoWiElements.ELE_Count];
    // Two elements; the enum count and both source arrays for this slot must all be 2.
    EinstellungElements[2].ElementsCount = (ushort)ZeitLuftSoWiElements.ELE_Count;
    // Both rows copy ParaID 0 and EditViewType_None.
    for (ushort rInd = 0; rInd < (int)ZeitLuftSoWiElements.ELE_Count; rInd++)
    {
        // Index 0 receives the winter label and index 1 the summer label.
        EinstellungElements[2].Elements[rInd].Bezeichnung = ZeitLuftSoWiTexte[rInd];
        EinstellungElements[2].Elements[rInd].WertText = "-";
        // ElementIndex is the only copied value that differs between these two rows. Info is
        // identical for both, so 0 means winter and 1 means summer.
        EinstellungElements[2].Elements[rInd].ElementIndex = rInd;

        // Both rows copy GetParameterValue_Empty.
        EinstellungElements[2].Elements[rInd].Info.GetParameterValue = ZeitLuftSoWiElementInfo[rInd].GetParameterValue;
        EinstellungElements[2].Elements[rInd].Info.EditViewType = ZeitLuftSoWiElementInfo[rInd].EditViewType;
        EinstellungElements[2].Elements[rInd].Info.ParaID = ZeitLuftSoWiElementInfo[rInd].ParaID;
        EinstellungElements[2].Elements[rInd].Info.SubID = ZeitLuftSoWiElementInfo[rInd].SubID;
        EinstellungElements[2].Elements[rInd].Info.MinValue = ZeitLuftSoWiElementInfo[rInd].MinValue;
        EinstellungElements[2].Elements[rInd].Info.MaxValue = ZeitLuftSoWiElementInfo[rInd].MaxValue;
        EinstellungElements[2].Elements[rInd].Info.StepSize = ZeitLuftSoWiElementInfo[rInd].StepSize;
        EinstellungElements[2].Elements[rInd].Info.UnitType = ZeitLuftSoWiElementInfo[rInd].UnitType;
        // Feature, UnitType and UserLevel copy their zero values, because these rows declare
        // nothing beyond ParaID, SubID, getter and view type.
        EinstellungElements[2].Elements[rInd].Info.Feature = ZeitLuftSoWiElementInfo[rInd].Feature;
        EinstellungElements[2].Elements[rInd].Info.UserLevel = ZeitLuftSoWiElementInfo[rInd].UserLevel;
        // ShowNummeration copies false because the table does not set it. The same holds for slots
        // 11, 12 and 13, while slot 10 sets false explicitly.
        EinstellungElements[2].Elements[rInd].Info.ShowNummeration = ZeitLuftSoWiElementInfo[rInd].ShowNummeration;
        // HasAutostoreFuncion copies the default false and Section the zero value of
        // StorageRegion, since neither is declared for these rows.
        EinstellungElements[2].Elements[rInd].Info.HasAutostoreFuncion = ZeitLuftSoWiElementInfo[rInd].HasAutostoreFuncion;
        EinstellungElements[2].Elements[rInd].Info.Section = ZeitLuftSoWiElementInfo[rInd].Section;
    }

    // Temperaturen
    EinstellungElements[3].Elements = new Element[(int)TemperaturenElements.ELE_Count];
    // The enum count decides both the array size above and the loop bound below; for slot 3 it has
    // to be 8.
    EinstellungElements[3].ElementsCount = (ushort)TemperaturenElements.ELE_Count;
    // 8 rows; the bound must equal the lengths of TemperaturenTexte and TemperaturenElementInfo.
    for (ushort rInd = 0; rInd < (int)TemperaturenElements.ELE_Count; rInd++)
    {
        // Index 0 gets the room set-point label and index 7 the maximum storage temperature label,
        // following the table rather than ParaID order.
        EinstellungElements[3].Elements[rInd].Bezeichnung = TemperaturenTexte[rInd];
        EinstellungElements[3].Elements[rInd].WertText = "-";
        // The room set-point has ElementIndex 0 here and 2 in slot 10, although both copy ParaID
        // 550. Each slot keeps its own element with its own value text.
        EinstellungElements[3].Elements[rInd].ElementIndex = rInd;

        // All eight rows copy GetParameterValue_Standard; the rows differ only in range and unit.
        EinstellungElements[3].Elements[rInd].Info.GetParameterValue = TemperaturenElementInfo[rInd].GetParameterValue;
        // All eight rows copy EditViewType_ValueSelection.
        EinstellungElements[3].Elements[rInd].Info.EditViewType = TemperaturenElementInfo[rInd].EditViewType;
        EinstellungElements[3].Elements[rInd].Info.ParaID = TemperaturenElementInfo[rInd].ParaID;
        EinstellungElements[3].Elements[rInd].Info.SubID = TemperaturenElementInfo[rInd].SubID;
        // Index 1 copies −3 and index 2 copies −2; these are the only negative minimums in this
        // group.
        EinstellungElements[3].Elements[rInd].Info.MinValue = TemperaturenElementInfo[rInd].MinValue;
        // MaxValue −0.4f at index 2 is a float literal. 0.4 has no exact binary form, so the
        // stored bound is the nearest float value.
        EinstellungElements[3].Elements[rInd].Info.MaxValue = TemperaturenElementInfo[rInd].MaxValue;
        // Settings counts for the whole-number rows: 561 gives (10 − 2) / 1 + 1 = 9, 951 gives 21,
        // 964 gives 6, 965 gives 11 and 950 gives 46.
        EinstellungElements[3].Elements[rInd].Info.StepSize = TemperaturenElementInfo[rInd].StepSize;
        // UnitType_GradCelsius goes to indices 0, 4 and 7 (550, 951, 950); the other five copy
        // UnitType_Kelvin.
        EinstellungElements[3].Elements[rInd].Info.UnitType = TemperaturenElementInfo[rInd].UnitType;
        EinstellungElements[3].Elements[rInd].Info.Feature = TemperaturenElementInfo[rInd].Feature;
        EinstellungElements[3].Elements[rInd].Info.UserLevel = TemperaturenElementInfo[rInd].UserLevel;
        EinstellungElements[3].Elements[rInd].Info.ShowNummeration = TemperaturenElementInfo[rInd].ShowNummeration;
        EinstellungElements[3].Elements[rInd].Info.HasAutostoreFuncion = TemperaturenElementInfo[rInd].HasAutostoreFuncion;
        EinstellungElements[3].Elements[rInd].Info.Section = TemperaturenElementInfo[rInd].Section;
    }

    // Solar
    EinstellungElements[4].Elements = new Element[(int)SolarElements.ELE_Count];
    // Eleven elements for slot 4.
    EinstellungElements[4].ElementsCount = (ushort)SolarElements.ELE_Count;
    // 11 rows; every copied UserLevel is the zero value, since SolarElementInfo sets none.
    for (ushort rInd = 0; rInd < (int)SolarElements.ELE_Count; rInd++)
    {
        // Index 0 receives the main solar yes/no label. The controlled-pump label at index 1 pairs
        // with 936.
        EinstellungElements[4].Elements[rInd].Bezeichnung = SolarTexte[rInd];
        EinstellungElements[4].Elements[rInd].WertText = "-";
        EinstellungElements[4].Elements[rInd].ElementIndex = rInd;

        // Getters split three ways: JaNein at indices 0, 5 and 7 (935, 934, 929),
        // GeregeltUngeregelt at index 1 (936), and Standard for the seven ranged rows.
        EinstellungElements[4].Elements[rInd].Info.GetParameterValue = SolarElementInfo[rInd].GetParameterValue;
        // Indices 0, 5 and 7 copy EditViewType_JaNein and index 1 EditViewType_GeregeltUngeregelt.
        // The remaining seven copy EditViewType_ValueSelection.
        EinstellungElements[4].Elements[rInd].Info.EditViewType = SolarElementInfo[rInd].EditViewType;
        // The table is not sorted by ParaID: 934 at index 5 sits between 925 and 926, and 922 at
        // index 2 precedes 924.
        EinstellungElements[4].Elements[rInd].Info.ParaID = SolarElementInfo[rInd].ParaID;
        EinstellungElements[4].Elements[rInd].Info.SubID = SolarElementInfo[rInd].SubID;
        // Minimums range from 1 (925) to 80 (930 and 931). Index 4 spans 1 to 5 K, five settings.
        EinstellungElements[4].Elements[rInd].Info.MinValue = SolarElementInfo[rInd].MinValue;
        // Index 3 (924) allows 3 to 10 K, eight settings, and index 6 (926) allows 3 to 20,
        // eighteen settings. Indices 8 and 9 each give (160 − 80) / 1 + 1 = 81 settings, and index
        // 10 gives 36.
        EinstellungElements[4].Elements[rInd].Info.MaxValue = SolarElementInfo[rInd].MaxValue;
        EinstellungElements[4].Elements[rInd].Info.StepSize = SolarElementInfo[rInd].StepSize;
        // UnitType_KelvinProMinute appears only at index 6. Indices 8 to 10 copy
        // UnitType_GradCelsius and indices 2 to 4 UnitType_Kelvin. The yes/no and controlled rows
        // copy the zero value.
        EinstellungElements[4].Elements[rInd].Info.UnitType = SolarElementInfo[rInd].UnitType;
        // By index: 0 copies the zero value, 1, 3, 4, 5 and 7 copy SOLAR, 2 copies
        // SOLAR_GEREGELT_AKTIV, 6 copies SOLAR_TENDENZ_AKTIV, and 8 to 10 copy
        // SOLAR_KOLLEKTOR_AKTIV.
        EinstellungElements[4].Elements[rInd].Info.Feature = SolarElementInfo[rInd].Feature;
        EinstellungElements[4].Elements[rInd].Info.UserLevel = SolarElementInfo[rInd].UserLevel;
        EinstellungElements[4].Elements[rInd].Info.ShowNummeration = SolarElementInfo[rInd].ShowNummeration;
        // Index 7 (929) is a yes/no row too but copies false and FLASH, so the yes/no view does
        // not decide autostore or storage.
        EinstellungElements[4].Elements[rInd].Info.HasAutostoreFuncion = SolarElementInfo[rInd].HasAutostoreFuncion;
        EinstellungElements[4].Elements[rInd].Info.Section = SolarElementInfo[rInd].Section;
    }

    // SoleEwt
    EinstellungElements[5].Elements = new Element[(int)SoleEwtElements.ELE_Count];
    // Seven elements for slot 5.
    EinstellungElements[5].ElementsCount = (ushort)SoleEwtElements.ELE_Count;
    // 7 rows, matching SoleEwtTexte and SoleEwtElementInfo.
    for (ushort rInd = 0; rInd < (int)SoleEwtElements.ELE_Count; rInd++)
    {
        // Index 0 takes the main yes/no label for 460 and index 1 the control-mode label for 461.
        EinstellungElements[5].Elements[rInd].Bezeichnung = SoleEwtTexte[rInd];
        EinstellungElements[5].Elements[rInd].WertText = "-";
        EinstellungElements[5].Elements[rInd].ElementIndex = rInd;

        // Indices 2, 4 and 6 (458, 453, 456) copy GetParameterValue_OhneNachkommaKelvin. Indices 3
        // and 5 (452, 351) copy GetParameterValue_OhneNachkommaGrad, so the getter follows each
        // row's unit.
        EinstellungElements[5].Elements[rInd].Info.GetParameterValue = SoleEwtElementInfo[rInd].GetParameterValue;
        EinstellungElements[5].Elements[rInd].Info.EditViewType = SoleEwtElementInfo[rInd].EditViewType;
        // The order is 460, 461, 458, 452, 453, 351, 456. 351 at index 5 is the lowest ParaID but
        // sits near the end.
        EinstellungElements[5].Elements[rInd].Info.ParaID = SoleEwtElementInfo[rInd].ParaID;
        EinstellungElements[5].Elements[rInd].Info.SubID = SoleEwtElementInfo[rInd].SubID;
        // Index 3 (452) copies MinValue 0, a real bound here. An unranged row copies the same 0,
        // so MinValue 0 alone does not tell the two apart. The ranged rows here also copy
        // EditViewType_ValueSelection and a non-zero StepSize.
        EinstellungElements[5].Elements[rInd].Info.MinValue = SoleEwtElementInfo[rInd].MinValue;
        // Index 2 (458) and index 5 (351) both span 5 to 20, sixteen settings each. Indices 4 and
        // 6 span 2 to 6 K, five settings.
        EinstellungElements[5].Elements[rInd].Info.MaxValue = SoleEwtElementInfo[rInd].MaxValue;
        EinstellungElements[5].Elements[rInd].Info.StepSize = SoleEwtElementInfo[rInd].StepSize;
        EinstellungElements[5].Elements[rInd].Info.UnitType = SoleEwtElementInfo[rInd].UnitType;
        // Indices 1 to 4 copy a Feature (SOLE_EWT, or SOLE_GEREGELT_AKTIV at index 2). Indices 0,
        // 5 and 6 copy the zero value.
        EinstellungElements[5].Elements[rInd].Info.Feature = SoleEwtElementInfo[rInd].Feature;
        EinstellungElements[5].Elements[rInd].Info.UserLevel = SoleEwtElementInfo[rInd].UserLevel;
        EinstellungElements[5].Elements[rInd].Info.ShowNummeration = SoleEwtElementInfo[rInd].ShowNummeration;
        EinstellungElements[5].Elements[rInd].Info.HasAutostoreFuncion = SoleEwtElementInfo[rInd].HasAutostoreFuncion;
        EinstellungElements[5].Elements[rInd].Info.Section = SoleEwtElementInfo[rInd].Section;
    }

    // Ofen
    EinstellungElements[6].Elements = new Element[(int)OfenElements.ELE_Count];
    // Seven elements for slot 6.
    EinstellungElements[6].ElementsCount = (ushort)OfenElements.ELE_Count;
    // 7 rows; as in Solar, no UserLevel is set in the source table.
    for (ushort rInd = 0; rInd < (int)OfenElements.ELE_Count; rInd++)
    {
        // Index 0 takes the stove yes/no label, index 5 the minimum and index 6 the maximum
        // flow-temperature label.
        EinstellungElements[6].Elements[rInd].Bezeichnung = OfenTexte[rInd];
        EinstellungElements[6].Elements[rInd].WertText = "-";
        EinstellungElements[6].Elements[rInd].ElementIndex = rInd;

        // Indices 5 and 6 (909, 910) copy GetParameterValue_OhneNachkommaGrad. Indices 2 to 4 use
        // GetParameterValue_Standard although they also move in whole K steps.
        EinstellungElements[6].Elements[rInd].Info.GetParameterValue = OfenElementInfo[rInd].GetParameterValue;
        EinstellungElements[6].Elements[rInd].Info.EditViewType = OfenElementInfo[rInd].EditViewType;
        // The order is 911, 912, 906, 904, 905, 909, 910; 906 at index 2 precedes 904 and 905.
        EinstellungElements[6].Elements[rInd].Info.ParaID = OfenElementInfo[rInd].ParaID;
        EinstellungElements[6].Elements[rInd].Info.SubID = OfenElementInfo[rInd].SubID;
        // Indices 2, 3 and 4 copy 5, 3 and 1 K; indices 5 and 6 copy 55 and 80 °C.
        EinstellungElements[6].Elements[rInd].Info.MinValue = OfenElementInfo[rInd].MinValue;
        // Settings per row: index 2 has (10 − 5) / 1 + 1 = 6, index 3 has 8, index 4 has 5, and
        // indices 5 and 6 have 16 each.
        EinstellungElements[6].Elements[rInd].Info.MaxValue = OfenElementInfo[rInd].MaxValue;
        EinstellungElements[6].Elements[rInd].Info.StepSize = OfenElementInfo[rInd].StepSize;
        EinstellungElements[6].Elements[rInd].Info.UnitType = OfenElementInfo[rInd].UnitType;
        EinstellungElements[6].Elements[rInd].Info.Feature = OfenElementInfo[rInd].Feature;
        EinstellungElements[6].Elements[rInd].Info.UserLevel = OfenElementInfo[rInd].UserLevel;
        EinstellungElements[6].Elements[rInd].Info.ShowNummeration = OfenElementInfo[rInd].ShowNummeration;
        // Indices 0 and 1 copy true together with STORAGE_REGION_NONE on the next line. The five
        // ranged rows copy false and FLASH.
        EinstellungElements[6].Elements[rInd].Info.HasAutostoreFuncion = OfenElementInfo[rInd].HasAutostoreFuncion;
        EinstellungElements[6].Elements[rInd].Info.Section = OfenElementInfo[rInd].Section;
    }

    // Gsm
    EinstellungElements[7].Elements = new Element[(int)GsmElements.ELE_Count];
    // Eight elements for slot 7.
    EinstellungElements[7].ElementsCount = (ushort)GsmElements.ELE_Count;
    // 8 rows, matching the eight entries of GsmTexte including the one before the trailing comma.
    for (ushort rInd = 0; rInd < (int)GsmElements.ELE_Count; rInd++)
    {
        // Index 0 takes the GSM yes/no label, 1 the SIM PIN, 2 the customer password, 3 the
        // service release, and 4 to 7 the four emergency numbers.
        EinstellungElements[7].Elements[rInd].Bezeichnung = GsmTexte[rInd];
        EinstellungElements[7].Elements[rInd].WertText = "-";
        EinstellungElements[7].Elements[rInd].ElementIndex = rInd;

        // Indices 0 and 3 (813, 1210) copy GetParameterValue_JaNein. The other six, PIN and
        // password included, copy GetParameterValue_Standard.
        EinstellungElements[7].Elements[rInd].Info.GetParameterValue = GsmElementInfo[rInd].GetParameterValue;
        // Index 1 copies EditViewType_GsmSimPin and index 2 EditViewType_GsmPwd. Indices 4 to 7
        // copy EditViewType_GsmNotfallNr, and indices 0 and 3 EditViewType_JaNein.
        EinstellungElements[7].Elements[rInd].Info.EditViewType = GsmElementInfo[rInd].EditViewType;
        // ParaID 1216 at index 1 precedes 1209 at index 2; the ParaIDs follow the labels, not
        // numeric order.
        EinstellungElements[7].Elements[rInd].Info.ParaID = GsmElementInfo[rInd].ParaID;
        EinstellungElements[7].Elements[rInd].Info.SubID = GsmElementInfo[rInd].SubID;
        // All eight copy 0 for MinValue, MaxValue and StepSize and the zero UnitType; no GSM row
        // uses EditViewType_ValueSelection.
        EinstellungElements[7].Elements[rInd].Info.MinValue = GsmElementInfo[rInd].MinValue;
        EinstellungElements[7].Elements[rInd].Info.MaxValue = GsmElementInfo[rInd].MaxValue;
        EinstellungElements[7].Elements[rInd].Info.StepSize = GsmElementInfo[rInd].StepSize;
        EinstellungElements[7].Elements[rInd].Info.UnitType = GsmElementInfo[rInd].UnitType;
        EinstellungElements[7].Elements[rInd].Info.Feature = GsmElementInfo[rInd].Feature;
        // Indices 1 to 7 copy USER_LEVEL_USER.
        EinstellungElements[7].Elements[rInd].Info.UserLevel = GsmElementInfo[rInd].UserLevel;
        EinstellungElements[7].Elements[rInd].Info.ShowNummeration = GsmElementInfo[rInd].ShowNummeration;
        EinstellungElements[7].Elements[rInd].Info.HasAutostoreFuncion = GsmElementInfo[rInd].HasAutostoreFuncion;
        EinstellungElements[7].Elements[rInd].Info.Section = GsmElementInfo[rInd].Section;
    }

    // Knx
    EinstellungElements[8].Elements = new Element[(int)KnxElements.ELE_Count];
    // ElementsCount is 1 for slot 8.
    EinstellungElements[8].ElementsCount = (ushort)KnxElements.ELE_Count;
    // Single row; the loop runs exactly once.
    for (ushort rInd = 0; rInd < (int)KnxElements.ELE_Count; rInd++)
    {
        // The single label pairs with ParaID 750.
        EinstellungElements[8].Elements[rInd].Bezeichnung = KnxTexte[rInd];
        EinstellungElements[8].Elements[rInd].WertText = "-";
        EinstellungElements[8].Elements[rInd].ElementIndex = rInd;

        // Copies GetParameterValue_JaNein, matching the EditViewType_JaNein on the next line.
        EinstellungElements[8].Elements[rInd].Info.GetParameterValue = KnxElementInfo[rInd].GetParameterValue;
        EinstellungElements[8].Elements[rInd].Info.EditViewType = KnxElementInfo[rInd].EditViewType;
        EinstellungElements[8].Elements[rInd].Info.ParaID = KnxElementInfo[rInd].ParaID;
        EinstellungElements[8].Elements[rInd].Info.SubID = KnxElementInfo[rInd].SubID;
        EinstellungElements[8].Elements[rInd].Info.MinValue = KnxElementInfo[rInd].MinValue;
        EinstellungElements[8].Elements[rInd].Info.MaxValue = KnxElementInfo[rInd].MaxValue;
        EinstellungElements[8].Elements[rInd].Info.StepSize = KnxElementInfo[rInd].StepSize;
        EinstellungElements[8].Elements[rInd].Info.UnitType = KnxElementInfo[rInd].UnitType;
        EinstellungElements[8].Elements[rInd].Info.Feature = KnxElementInfo[rInd].Feature;
        // UserLevel copies the zero value of UserLevels, as in Solar and Ofen.
        EinstellungElements[8].Elements[rInd].Info.UserLevel = KnxElementInfo[rInd].UserLevel;
        EinstellungElements[8].Elements[rInd].Info.ShowNummeration = KnxElementInfo[rInd].ShowNummeration;
        EinstellungElements[8].Elements[rInd].Info.HasAutostoreFuncion = KnxElementInfo[rInd].HasAutostoreFuncion;
        EinstellungElements[8].Elements[rInd].Info.Section = KnxElementInfo[rInd].Section;
    }

    // Schalttest
    EinstellungElements[9].Elements = new Element[(int)SchalttestElements.ELE_Count];
    // Sixteen elements for slot 9.
    EinstellungElements[9].ElementsCount = (ushort)SchalttestElements.ELE_Count;
    // 16 rows. The two ParaID 266 rows are copied as separate elements with their own getters.
    for (ushort rInd = 0; rInd < (int)SchalttestElements.ELE_Count; rInd++)
    {
        // Index 2 takes the summer bypass label and pairs with 512. Indices 14 and 15 take the
        // high- and low-pressure switch-point labels.
        EinstellungElements[9].Elements[rInd].Bezeichnung = SchalttestTexte[rInd];
        EinstellungElements[9].Elements[rInd].WertText = "-";
        EinstellungElements[9].Elements[rInd].ElementIndex = rInd;

        // Thirteen rows copy GetParameterValue_AusEin and index 2 copies GetParameterValue_AufZu.
        // Indices 14 and 15 copy GetParameterValue_HD_Test and GetParameterValue_ND_Test.
        EinstellungElements[9].Elements[rInd].Info.GetParameterValue = SchalttestElementInfo[rInd].GetParameterValue;
        EinstellungElements[9].Elements[rInd].Info.EditViewType = SchalttestElementInfo[rInd].EditViewType;
        // The order is 517, 518, 512, 509, 533, 534, 535, 511, 528, 527, 529, 532, 530, 531, 266,
        // 266; 266 is the only repeated ParaID.
        EinstellungElements[9].Elements[rInd].Info.ParaID = SchalttestElementInfo[rInd].ParaID;
        // Every row copies SubID 0, so indices 14 and 15 carry equal ParaID and SubID.
        // ElementIndex and the getter are the only copied values that differ.
        EinstellungElements[9].Elements[rInd].Info.SubID = SchalttestElementInfo[rInd].SubID;
        EinstellungElements[9].Elements[rInd].Info.MinValue = SchalttestElementInfo[rInd].MinValue;
        EinstellungElements[9].Elements[rInd].Info.MaxValue = SchalttestElementInfo[rInd].MaxValue;
        EinstellungElements[9].Elements[rInd].Info.StepSize = SchalttestElementInfo[rInd].StepSize;
        EinstellungElements[9].Elements[rInd].Info.UnitType = SchalttestElementInfo[rInd].UnitType;
        // Indices 8, 9 and 10 copy SOLE_EWT, SOLAR and OFENTASCHE, in the label order of the
        // brine, solar and stove pump rows.
        EinstellungElements[9].Elements[rInd].Info.Feature = SchalttestElementInfo[rInd].Feature;
        EinstellungElements[9].Elements[rInd].Info.UserLevel = SchalttestElementInfo[rInd].UserLevel;
        EinstellungElements[9].Elements[rInd].Info.ShowNummeration = SchalttestElementInfo[rInd].ShowNummeration;
        // All 16 rows copy false; none declares a range or unit either.
        EinstellungElements[9].Elements[rInd].Info.HasAutostoreFuncion = SchalttestElementInfo[rInd].HasAutostoreFuncion;
        // All 16 rows copy STORAGE_REGION_NONE.
        EinstellungElements[9].Elements[rInd].Info.Section = SchalttestElementInfo[rInd].Section;
    }

    // Grundansicht
    EinstellungElements[10].Elements = new Element[(int)GrundansichtElements.ELE_Count];
    // Five elements for slot 10.
    EinstellungElements[10].ElementsCount = (ushort)GrundansichtElements.ELE_Count;
    // 5 rows; every copied ShowNummeration is false.
    for (ushort rInd = 0; rInd < (int)GrundansichtElements.ELE_Count; rInd++)
    {
        // Labels come from TXT_ resources: operating mode, ventilation level, room set-point,
        // season and faults at indices 0 to 4.
        EinstellungElements[10].Elements[rInd].Bezeichnung = GrundansichtTexte[rInd];
        EinstellungElements[10].Elements[rInd].WertText = "-";
        EinstellungElements[10].Elements[rInd].ElementIndex = rInd;

        // Getters by index: 0 Betriebsart, 1 Luftstufe, 2 and 3 Standard (550, 523), 4 Stoerungen
        // (313). GetParameterValue_Luftstufe is also copied for query ParaID 226, and
        // GetParameterValue_Stoerungen for the five fault queries.
        EinstellungElements[10].Elements[rInd].Info.GetParameterValue = GrundansichtElementInfo[rInd].GetParameterValue;
        // Each row has its own edit view: Betriebsart, Luftstufe, ValueSelection, Jahreszeit and
        // Stoerung.
        EinstellungElements[10].Elements[rInd].Info.EditViewType = GrundansichtElementInfo[rInd].EditViewType;
        // ParaIDs in order: 522, 225, 550, 523, 313.
        EinstellungElements[10].Elements[rInd].Info.ParaID = GrundansichtElementInfo[rInd].ParaID;
        EinstellungElements[10].Elements[rInd].Info.SubID = GrundansichtElementInfo[rInd].SubID;
        // Only index 2 copies a range. A set-point of 21.5 °C there is (21.5 − 18) / 0.5 = 7 steps
        // above MinValue.
        EinstellungElements[10].Elements[rInd].Info.MinValue = GrundansichtElementInfo[rInd].MinValue;
        EinstellungElements[10].Elements[rInd].Info.MaxValue = GrundansichtElementInfo[rInd].MaxValue;
        EinstellungElements[10].Elements[rInd].Info.StepSize = GrundansichtElementInfo[rInd].StepSize;
        EinstellungElements[10].Elements[rInd].Info.UnitType = GrundansichtElementInfo[rInd].UnitType;
        EinstellungElements[10].Elements[rInd].Info.Feature = GrundansichtElementInfo[rInd].Feature;
        EinstellungElements[10].Elements[rInd].Info.UserLevel = GrundansichtElementInfo[rInd].UserLevel;
        EinstellungElements[10].Elements[rInd].Info.ShowNummeration = GrundansichtElementInfo[rInd].ShowNummeration;
        EinstellungElements[10].Elements[rInd].Info.HasAutostoreFuncion = GrundansichtElementInfo[rInd].HasAutostoreFuncion;
        EinstellungElements[10].Elements[rInd].Info.Section = GrundansichtElementInfo[rInd].Section;
    }

    // Zeit_Sommer_Winter_Luft
    EinstellungElements[11].Elements = new Element[(int)ZeitLuftElements.ELE_Count];
    // Six elements for slot 11.
    EinstellungElements[11].ElementsCount = (ushort)ZeitLuftElements.ELE_Count;
    // 6 rows; all ParaIDs are 0, and the copied EditViewType is the only difference between rows.
    for (ushort rInd = 0; rInd < (int)ZeitLuftElements.ELE_Count; rInd++)
    {
        // Indices 0 and 3 receive the same view label, 1 and 4 the same edit label, and 2 and 5
        // the same copy label.
        EinstellungElements[11].Elements[rInd].Bezeichnung = ZeitLuftTexte[rInd];
        EinstellungElements[11].Elements[rInd].WertText = "-";
        // ElementIndex 0 to 2 is the winter block and 3 to 5 the summer block; within a block the
        // order is view, edit, copy.
        EinstellungElements[11].Elements[rInd].ElementIndex = rInd;

        // All six rows copy GetParameterValue_Empty.
        EinstellungElements[11].Elements[rInd].Info.GetParameterValue = ZeitLuftElementInfo[rInd].GetParameterValue;
        EinstellungElements[11].Elements[rInd].Info.EditViewType = ZeitLuftElementInfo[rInd].EditViewType;
        // All six copy ParaID 0, and the next line copies SubID 0.
        EinstellungElements[11].Elements[rInd].Info.ParaID = ZeitLuftElementInfo[rInd].ParaID;
        EinstellungElements[11].Elements[rInd].Info.SubID = ZeitLuftElementInfo[rInd].SubID;
        EinstellungElements[11].Elements[rInd].Info.MinValue = ZeitLuftElementInfo[rInd].MinValue;
        EinstellungElements[11].Elements[rInd].Info.MaxValue = ZeitLuftElementInfo[rInd].MaxValue;
        EinstellungElements[11].Elements[rInd].Info.StepSize = ZeitLuftElementInfo[rInd].StepSize;
        EinstellungElements[11].Elements[rInd].Info.UnitType = ZeitLuftElementInfo[rInd].UnitType;
        EinstellungElements[11].Elements[rInd].Info.Feature = ZeitLuftElementInfo[rInd].Feature;
        EinstellungElements[11].Elements[rInd].Info.UserLevel = ZeitLuftElementInfo[rInd].UserLevel;
        // ShowNummeration copies the default false, as in slot 2.
        EinstellungElements[11].Elements[rInd].Info.ShowNummeration = ZeitLuftElementInfo[rInd].ShowNummeration;
        EinstellungElements[11].Elements[rInd].Info.HasAutostoreFuncion = ZeitLuftElementInfo[rInd].HasAutostoreFuncion;
        EinstellungElements[11].Elements[rInd].Info.Section = ZeitLuftElementInfo[rInd].Section;
    }

    // Zeit_Luft_**_Edit
    EinstellungElements[12].Elements = new Element[(int)ZeitLuftEditElements.ELE_Count];
    // Three elements for slot 12.
    EinstellungElements[12].ElementsCount = (ushort)ZeitLuftEditElements.ELE_Count;
    // 3 rows with ParaID 0 and EditViewType_None.
    for (ushort rInd = 0; rInd < (int)ZeitLuftEditElements.ELE_Count; rInd++)
    {
        // The three labels use the same resources as indices 0 to 2 of slot 11, in the same view,
        // edit, copy order.
        EinstellungElements[12].Elements[rInd].Bezeichnung = ZeitLuftEditTexte[rInd];
        EinstellungElements[12].Elements[rInd].WertText = "-";
        // With identical Info in all three rows, ElementIndex 0, 1 or 2 is the only copied value
        // that separates view, edit and copy.
        EinstellungElements[12].Elements[rInd].ElementIndex = rInd;

        EinstellungElements[12].Elements[rInd].Info.GetParameterValue = ZeitLuftEditElementInfo[rInd].GetParameterValue;
        // Every row copies EditViewType_None, unlike slot 11 where each row has its own
        // Zeitprogramm view.
        EinstellungElements[12].Elements[rInd].Info.EditViewType = ZeitLuftEditElementInfo[rInd].EditViewType;
        EinstellungElements[12].Elements[rInd].Info.ParaID = ZeitLuftEditElementInfo[rInd].ParaID;
        EinstellungElements[12].Elements[rInd].Info.SubID = ZeitLuftEditElementInfo[rInd].SubID;
        EinstellungElements[12].Elements[rInd].Info.MinValue = ZeitLuftEditElementInfo[rInd].MinValue;
        EinstellungElements[12].Elements[rInd].Info.MaxValue = ZeitLuftEditElementInfo[rInd].MaxValue;
        EinstellungElements[12].Elements[rInd].Info.StepSize = ZeitLuftEditElementInfo[rInd].StepSize;
        EinstellungElements[12].Elements[rInd].Info.UnitType = ZeitLuftEditElementInfo[rInd].UnitType;
        EinstellungElements[12].Elements[rInd].Info.Feature = ZeitLuftEditElementInfo[rInd].Feature;
        EinstellungElements[12].Elements[rInd].Info.UserLevel = ZeitLuftEditElementInfo[rInd].UserLevel;
        // ShowNummeration copies false; these rows declare nothing beyond ParaID, SubID, getter
        // and view type.
        EinstellungElements[12].Elements[rInd].Info.ShowNummeration = ZeitLuftEditElementInfo[rInd].ShowNummeration;
        EinstellungElements[12].Elements[rInd].Info.HasAutostoreFuncion = ZeitLuftEditElementInfo[rInd].HasAutostoreFuncion;
        EinstellungElements[12].Elements[rInd].Info.Section = ZeitLuftEditElementInfo[rInd].Section;
    }

    // Installateur_Kennwort
    EinstellungElements[13].Elements = new Element[(int)InstallateurKennwortElements.ELE_Count];
    // One element for slot 13.
    EinstellungElements[13].ElementsCount = (ushort)InstallateurKennwortElements.ELE_Count;
    // Single row; the copied GetParameterValue is null.
    for (ushort rInd = 0; rInd < (int)InstallateurKennwortElements.ELE_Count; rInd++)
    {
        // The single TXT_Installateur label.
        EinstellungElements[13].Elements[rInd].Bezeichnung = InstallateurKennwortTexte[rInd];
        EinstellungElements[13].Elements[rInd].WertText = "-";
        EinstellungElements[13].Elements[rInd].ElementIndex = rInd;

        // Invoking a null delegate throws NullReferenceException, so this element's getter has to
        // be tested for null before any call.
        EinstellungElements[13].Elements[rInd].Info.GetParameterValue = InstallateurKennwortElementInfo[rInd].GetParameterValue;
        // EditViewType_InstallateurKennwort is the only non-default Info value of this row.
        EinstellungElements[13].Elements[rInd].Info.EditViewType = InstallateurKennwortElementInfo[rInd].EditViewType;
        EinstellungElements[13].Elements[rInd].Info.ParaID = InstallateurKennwortElementInfo[rInd].ParaID;
        EinstellungElements[13].Elements[rInd].Info.SubID = InstallateurKennwortElementInfo[rInd].SubID;
        EinstellungElements[13].Elements[rInd].Info.MinValue = InstallateurKennwortElementInfo[rInd].MinValue;
        EinstellungElements[13].Elements[rInd].Info.MaxValue = InstallateurKennwortElementInfo[rInd].MaxValue;
        EinstellungElements[13].Elements[rInd].Info.StepSize = InstallateurKennwortElementInfo[rInd].StepSize;
        EinstellungElements[13].Elements[rInd].Info.UnitType = InstallateurKennwortElementInfo[rInd].UnitType;
        EinstellungElements[13].Elements[rInd].Info.Feature = InstallateurKennwortElementInfo[rInd].Feature;
        // UserLevel copies the zero value of UserLevels, like Feature and UnitType.
        EinstellungElements[13].Elements[rInd].Info.UserLevel = InstallateurKennwortElementInfo[rInd].UserLevel;
        EinstellungElements[13].Elements[rInd].Info.ShowNummeration = InstallateurKennwortElementInfo[rInd].ShowNummeration;
        EinstellungElements[13].Elements[rInd].Info.HasAutostoreFuncion = InstallateurKennwortElementInfo[rInd].HasAutostoreFuncion;
        EinstellungElements[13].Elements[rInd].Info.Section = InstallateurKennwortElementInfo[rInd].Section;
    }

    // Abfrage Luft
    AbfrageElements[0].Elements = new Element[(int)AbfrageLuftElements.ABFRAGE_ELE_Count];
    // Query groups count with ABFRAGE_ELE_Count; for slot 0 it must be 10.
    AbfrageElements[0].ElementsCount = (ushort)AbfrageLuftElements.ABFRAGE_ELE_Count;
    // Query loops copy eleven fields and stop after ShowNummeration. HasAutostoreFuncion and
    // Section are left out here and in the seven loops below, and none of the query tables sets
    // them, so Info keeps their default values for every query row. 10 rows; the bound must equal
    // the lengths of AbfrageLuftTexte and AbfrageLuftElementInfo.
    for (ushort rInd = 0; rInd < (int)AbfrageLuftElements.ABFRAGE_ELE_Count; rInd++)
    {
        // Index 0 takes the current ventilation-level label and pairs with ParaID 226. The two
        // speed labels at indices 2 and 3 pair with 201/0 and 201/1.
        AbfrageElements[0].Elements[rInd].Bezeichnung = AbfrageLuftTexte[rInd];
        AbfrageElements[0].Elements[rInd].WertText = "-";
        AbfrageElements[0].Elements[rInd].ElementIndex = rInd;

        // Getters by index: 0 Luftstufe, 1 Volumenstrom, 2 and 3 Drehzahl, 4 and 5 Tage, 6 to 9
        // Standard. Volumenstrom is shared with the flow and offset settings 211 and 207 in slot
        // 1.
        AbfrageElements[0].Elements[rInd].Info.GetParameterValue = AbfrageLuftElementInfo[rInd].GetParameterValue;
        AbfrageElements[0].Elements[rInd].Info.EditViewType = AbfrageLuftElementInfo[rInd].EditViewType;
        // ParaIDs in order: 226, 216, 201, 201, 238, 237, 219, 219, 219, 221.
        AbfrageElements[0].Elements[rInd].Info.ParaID = AbfrageLuftElementInfo[rInd].ParaID;
        // SubID separates the repeated ParaIDs: 1 marks the exhaust speed at index 3, and 0 to 2
        // mark sensors 1 to 3 at indices 6 to 8.
        AbfrageElements[0].Elements[rInd].Info.SubID = AbfrageLuftElementInfo[rInd].SubID;
        // All ten rows copy 0 for MinValue, MaxValue and StepSize, and the zero UnitType.
        AbfrageElements[0].Elements[rInd].Info.MinValue = AbfrageLuftElementInfo[rInd].MinValue;
        AbfrageElements[0].Elements[rInd].Info.MaxValue = AbfrageLuftElementInfo[rInd].MaxValue;
        AbfrageElements[0].Elements[rInd].Info.StepSize = AbfrageLuftElementInfo[rInd].StepSize;
        AbfrageElements[0].Elements[rInd].Info.UnitType = AbfrageLuftElementInfo[rInd].UnitType;
        // Index 4 (238) copies AUSSENFILTER; the other nine copy the zero value.
        AbfrageElements[0].Elements[rInd].Info.Feature = AbfrageLuftElementInfo[rInd].Feature;
        AbfrageElements[0].Elements[rInd].Info.UserLevel = AbfrageLuftElementInfo[rInd].UserLevel;
        // All ten copy ShowNummeration true.
        AbfrageElements[0].Elements[rInd].Info.ShowNummeration = AbfrageLuftElementInfo[rInd].ShowNummeration;
    }

    // Abfrage Temp
    AbfrageElements[1].Elements = new Element[(int)AbfrageTempElements.ABFRAGE_ELE_Count];
    // Thirteen elements for query slot 1.
    AbfrageElements[1].ElementsCount = (ushort)AbfrageTempElements.ABFRAGE_ELE_Count;
    // 13 rows, matching AbfrageTempTexte and AbfrageTempElementInfo.
    for (ushort rInd = 0; rInd < (int)AbfrageTempElements.ABFRAGE_ELE_Count; rInd++)
    {
        // Index 0 takes the room sensor label for 552 and index 12 the stove return label for 903.
        AbfrageElements[1].Elements[rInd].Bezeichnung = AbfrageTempTexte[rInd];
        AbfrageElements[1].Elements[rInd].WertText = "-";
        AbfrageElements[1].Elements[rInd].ElementIndex = rInd;

        // All 13 copy GetParameterValue_Temperatur, a getter copied in no other group.
        AbfrageElements[1].Elements[rInd].Info.GetParameterValue = AbfrageTempElementInfo[rInd].GetParameterValue;
        AbfrageElements[1].Elements[rInd].Info.EditViewType = AbfrageTempElementInfo[rInd].EditViewType;
        // ParaIDs in order: 552, 559, 454, 455, 558, 261, 260, 952, 953, 954, 927, 902, 903. 261
        // precedes 260 to follow the Tabluft and Tverdampfer labels.
        AbfrageElements[1].Elements[rInd].Info.ParaID = AbfrageTempElementInfo[rInd].ParaID;
        // Every row copies SubID 0; each temperature has its own ParaID.
        AbfrageElements[1].Elements[rInd].Info.SubID = AbfrageTempElementInfo[rInd].SubID;
        AbfrageElements[1].Elements[rInd].Info.MinValue = AbfrageTempElementInfo[rInd].MinValue;
        AbfrageElements[1].Elements[rInd].Info.MaxValue = AbfrageTempElementInfo[rInd].MaxValue;
        AbfrageElements[1].Elements[rInd].Info.StepSize = AbfrageTempElementInfo[rInd].StepSize;
        AbfrageElements[1].Elements[rInd].Info.UnitType = AbfrageTempElementInfo[rInd].UnitType;
        // Indices 2, 9, 10, 11 and 12 copy a Feature; the other eight copy the zero value.
        AbfrageElements[1].Elements[rInd].Info.Feature = AbfrageTempElementInfo[rInd].Feature;
        AbfrageElements[1].Elements[rInd].Info.UserLevel = AbfrageTempElementInfo[rInd].UserLevel;
        // All thirteen copy ShowNummeration true.
        AbfrageElements[1].Elements[rInd].Info.ShowNummeration = AbfrageTempElementInfo[rInd].ShowNummeration;
    }

    // Abfrage Schalt
    AbfrageElements[2].Elements = new Element[(int)AbfrageSchaltElements.ABFRAGE_ELE_Count];
    // Twenty-two elements for query slot 2.
    AbfrageElements[2].ElementsCount = (ushort)AbfrageSchaltElements.ABFRAGE_ELE_Count;
    // 22 rows. SubIDs are copied unchanged, so up to twelve rows share ParaID 108 and seven share
    // 109.
    for (ushort rInd = 0; rInd < (int)AbfrageSchaltElements.ABFRAGE_ELE_Count; rInd++)
    {
        // Index 14 takes the low-pressure label and 15 the high-pressure label, the reverse of the
        // switch-point order at indices 14 and 15 of slot 9.
        AbfrageElements[2].Elements[rInd].Bezeichnung = AbfrageSchaltTexte[rInd];
        AbfrageElements[2].Elements[rInd].WertText = "-";
        AbfrageElements[2].Elements[rInd].ElementIndex = rInd;

        // Getters: AusEin at indices 0, 1 and 18, BitPosAufZu at 2, BitPosAusEinInvers at 21, and
        // BitPosAusEin for the other 17 rows.
        AbfrageElements[2].Elements[rInd].Info.GetParameterValue = AbfrageSchaltElementInfo[rInd].GetParameterValue;
        AbfrageElements[2].Elements[rInd].Info.EditViewType = AbfrageSchaltElementInfo[rInd].EditViewType;
        // Indices 0 and 1 copy ParaID 215 and index 18 copies 968; all other rows copy 108 or 109.
        AbfrageElements[2].Elements[rInd].Info.ParaID = AbfrageSchaltElementInfo[rInd].ParaID;
        // Copied SubIDs lie between 0 and 15 for 108 and between 0 and 8 for 109. ParaID 108 has
        // no rows with SubID 2, 6, 7 or 10, and 109 none with 3 or 6.
        AbfrageElements[2].Elements[rInd].Info.SubID = AbfrageSchaltElementInfo[rInd].SubID;
        AbfrageElements[2].Elements[rInd].Info.MinValue = AbfrageSchaltElementInfo[rInd].MinValue;
        AbfrageElements[2].Elements[rInd].Info.MaxValue = AbfrageSchaltElementInfo[rInd].MaxValue;
        AbfrageElements[2].Elements[rInd].Info.StepSize = AbfrageSchaltElementInfo[rInd].StepSize;
        AbfrageElements[2].Elements[rInd].Info.UnitType = AbfrageSchaltElementInfo[rInd].UnitType;
        // Indices 8, 9 and 10 (108/0, 108/1, 108/14) copy SOLE_EWT, SOLAR and OFENTASCHE. No row
        // from index 11 on is gated.
        AbfrageElements[2].Elements[rInd].Info.Feature = AbfrageSchaltElementInfo[rInd].Feature;
        AbfrageElements[2].Elements[rInd].Info.UserLevel = AbfrageSchaltElementInfo[rInd].UserLevel;
        // All 22 copy ShowNummeration true.
        AbfrageElements[2].Elements[rInd].Info.ShowNummeration = AbfrageSchaltElementInfo[rInd].ShowNummeration;
    }

    // Abfrage Betriebsstunden
    AbfrageElements[3].Elements = new Element[(int)AbfrageBetriebsstundenElements.ABFRAGE_ELE_Count];
    // Fourteen elements for query slot 3.
    AbfrageElements[3].ElementsCount = (ushort)AbfrageBetriebsstundenElements.ABFRAGE_ELE_Count;
    // 14 rows, matching both operating-hours tables.
    for (ushort rInd = 0; rInd < (int)AbfrageBetriebsstundenElements.ABFRAGE_ELE_Count; rInd++)
    {
        // Index 4 takes the total ventilation label and pairs with 734; index 13 takes the EVU
        // label and pairs with 732.
        AbfrageElements[3].Elements[rInd].Bezeichnung = AbfrageBetriebsstundenTexte[rInd];
        AbfrageElements[3].Elements[rInd].WertText = "-";
        AbfrageElements[3].Elements[rInd].ElementIndex = rInd;

        // All 14 copy GetParameterValue_BsStunden.
        AbfrageElements[3].Elements[rInd].Info.GetParameterValue = AbfrageBetriebsstundenElementInfo[rInd].GetParameterValue;
        AbfrageElements[3].Elements[rInd].Info.EditViewType = AbfrageBetriebsstundenElementInfo[rInd].EditViewType;
        // The copied ParaIDs cover 720 to 734 except 733, each used once.
        AbfrageElements[3].Elements[rInd].Info.ParaID = AbfrageBetriebsstundenElementInfo[rInd].ParaID;
        // All fourteen SubIDs are 0.
        AbfrageElements[3].Elements[rInd].Info.SubID = AbfrageBetriebsstundenElementInfo[rInd].SubID;
        AbfrageElements[3].Elements[rInd].Info.MinValue = AbfrageBetriebsstundenElementInfo[rInd].MinValue;
        AbfrageElements[3].Elements[rInd].Info.MaxValue = AbfrageBetriebsstundenElementInfo[rInd].MaxValue;
        AbfrageElements[3].Elements[rInd].Info.StepSize = AbfrageBetriebsstundenElementInfo[rInd].StepSize;
        AbfrageElements[3].Elements[rInd].Info.UnitType = AbfrageBetriebsstundenElementInfo[rInd].UnitType;
        // Indices 7, 8, 9 and 13 copy SOLE_EWT, SOLAR, OFENTASCHE and EVU_SPERRE; the rest copy
        // the zero value.
        AbfrageElements[3].Elements[rInd].Info.Feature = AbfrageBetriebsstundenElementInfo[rInd].Feature;
        AbfrageElements[3].Elements[rInd].Info.UserLevel = AbfrageBetriebsstundenElementInfo[rInd].UserLevel;
        // All fourteen copy ShowNummeration true.
        AbfrageElements[3].Elements[rInd].Info.ShowNummeration = AbfrageBetriebsstundenElementInfo[rInd].ShowNummeration;
    }

    // Abfrage Software
    AbfrageElements[4].Elements = new Element[(int)AbfrageSwVersionElements.ABFRAGE_ELE_Count];
    // Three elements for query slot 4.
    AbfrageElements[4].ElementsCount = (ushort)AbfrageSwVersionElements.ABFRAGE_ELE_Count;
    // 3 rows, matching both software-version tables.
    for (ushort rInd = 0; rInd < (int)AbfrageSwVersionElements.ABFRAGE_ELE_Count; rInd++)
    {
        // Index 0 takes TXT_SW_Steuerung, 1 TXT_SW_HauptBDE and 2 TXT_SW_GsmModul.
        AbfrageElements[4].Elements[rInd].Bezeichnung = AbfrageSwVersionTexte[rInd];
        AbfrageElements[4].Elements[rInd].WertText = "-";
        AbfrageElements[4].Elements[rInd].ElementIndex = rInd;

        AbfrageElements[4].Elements[rInd].Info.GetParameterValue = AbfrageSwVersionElementInfo[rInd].GetParameterValue;
        AbfrageElements[4].Elements[rInd].Info.EditViewType = AbfrageSwVersionElementInfo[rInd].EditViewType;
        // ParaIDs 40, 816 and 1217, each with SubID 0.
        AbfrageElements[4].Elements[rInd].Info.ParaID = AbfrageSwVersionElementInfo[rInd].ParaID;
        AbfrageElements[4].Elements[rInd].Info.SubID = AbfrageSwVersionElementInfo[rInd].SubID;
        AbfrageElements[4].Elements[rInd].Info.MinValue = AbfrageSwVersionElementInfo[rInd].MinValue;
        AbfrageElements[4].Elements[rInd].Info.MaxValue = AbfrageSwVersionElementInfo[rInd].MaxValue;
        AbfrageElements[4].Elements[rInd].Info.StepSize = AbfrageSwVersionElementInfo[rInd].StepSize;
        AbfrageElements[4].Elements[rInd].Info.UnitType = AbfrageSwVersionElementInfo[rInd].UnitType;
        // Index 2 copies GSM_VIA_PARAMETER, the same feature that gates indices 1 to 7 of slot 7.
        AbfrageElements[4].Elements[rInd].Info.Feature = AbfrageSwVersionElementInfo[rInd].Feature;
        AbfrageElements[4].Elements[rInd].Info.UserLevel = AbfrageSwVersionElementInfo[rInd].UserLevel;
        AbfrageElements[4].Elements[rInd].Info.ShowNummeration = AbfrageSwVersionElementInfo[rInd].ShowNummeration;
    }

    // Abfrage Störung
    AbfrageElements[5].Elements = new Element[(int)AbfrageStoerungenElements.ABFRAGE_ELE_Count];
    // Five elements for query slot 5.
    AbfrageElements[5].ElementsCount = (ushort)AbfrageStoerungenElements.ABFRAGE_ELE_Count;
    // 5 rows; the rows differ only in the copied SubID.
    for (ushort rInd = 0; rInd < (int)AbfrageStoerungenElements.ABFRAGE_ELE_Count; rInd++)
    {
        // Each element starts with the no-error text as its label.
        AbfrageElements[5].Elements[rInd].Bezeichnung = AbfrageStoerungenTexte[rInd];
        AbfrageElements[5].Elements[rInd].WertText = "-";
        AbfrageElements[5].Elements[rInd].ElementIndex = rInd;

        // All five copy GetParameterValue_Stoerungen, the same getter copied for ParaID 313 at
        // index 4 of slot 10.
        AbfrageElements[5].Elements[rInd].Info.GetParameterValue = AbfrageStoerungenElementInfo[rInd].GetParameterValue;
        AbfrageElements[5].Elements[rInd].Info.EditViewType = AbfrageStoerungenElementInfo[rInd].EditViewType;
        AbfrageElements[5].Elements[rInd].Info.ParaID = AbfrageStoerungenElementInfo[rInd].ParaID;
        // SubID 0 to 4 equals ElementIndex in every row of this group.
        AbfrageElements[5].Elements[rInd].Info.SubID = AbfrageStoerungenElementInfo[rInd].SubID;
        AbfrageElements[5].Elements[rInd].Info.MinValue = AbfrageStoerungenElementInfo[rInd].MinValue;
        AbfrageElements[5].Elements[rInd].Info.MaxValue = AbfrageStoerungenElementInfo[rInd].MaxValue;
        AbfrageElements[5].Elements[rInd].Info.StepSize = AbfrageStoerungenElementInfo[rInd].StepSize;
        AbfrageElements[5].Elements[rInd].Info.UnitType = AbfrageStoerungenElementInfo[rInd].UnitType;
        // All five copy the zero value of DeviceFeatures.
        AbfrageElements[5].Elements[rInd].Info.Feature = AbfrageStoerungenElementInfo[rInd].Feature;
        AbfrageElements[5].Elements[rInd].Info.UserLevel = AbfrageStoerungenElementInfo[rInd].UserLevel;
        // ShowNummeration copies false for all five because the table does not set it. Faults and
        // hints are the only query groups where it is false.
        AbfrageElements[5].Elements[rInd].Info.ShowNummeration = AbfrageStoerungenElementInfo[rInd].ShowNummeration;
    }

    // Abfrage Hinweis
    AbfrageElements[6].Elements = new Element[(int)AbfrageHinweisElements.ABFRAGE_ELE_Count];
    // Five elements for query slot 6.
    AbfrageElements[6].ElementsCount = (ushort)AbfrageHinweisElements.ABFRAGE_ELE_Count;
    // 5 rows; same layout as the fault group.
    for (ushort rInd = 0; rInd < (int)AbfrageHinweisElements.ABFRAGE_ELE_Count; rInd++)
    {
        // Each label starts as TXT_INFO_Kein.
        AbfrageElements[6].Elements[rInd].Bezeichnung = AbfrageHinweisTexte[rInd];
        AbfrageElements[6].Elements[rInd].WertText = "-";
        AbfrageElements[6].Elements[rInd].ElementIndex = rInd;

        // All five copy GetParameterValue_Hinweis, a getter copied in no other group.
        AbfrageElements[6].Elements[rInd].Info.GetParameterValue = AbfrageHinweisElementInfo[rInd].GetParameterValue;
        AbfrageElements[6].Elements[rInd].Info.EditViewType = AbfrageHinweisElementInfo[rInd].EditViewType;
        AbfrageElements[6].Elements[rInd].Info.ParaID = AbfrageHinweisElementInfo[rInd].ParaID;
        // SubID 0 to 4 matches ElementIndex, as in slot 5.
        AbfrageElements[6].Elements[rInd].Info.SubID = AbfrageHinweisElementInfo[rInd].SubID;
        AbfrageElements[6].Elements[rInd].Info.MinValue = AbfrageHinweisElementInfo[rInd].MinValue;
        AbfrageElements[6].Elements[rInd].Info.MaxValue = AbfrageHinweisElementInfo[rInd].MaxValue;
        AbfrageElements[6].Elements[rInd].Info.StepSize = AbfrageHinweisElementInfo[rInd].StepSize;
        AbfrageElements[6].Elements[rInd].Info.UnitType = AbfrageHinweisElementInfo[rInd].UnitType;
        // Feature, UserLevel and UnitType copy their zero values.
        AbfrageElements[6].Elements[rInd].Info.Feature = AbfrageHinweisElementInfo[rInd].Feature;
        AbfrageElements[6].Elements[rInd].Info.UserLevel = AbfrageHinweisElementInfo[rInd].UserLevel;
        // ShowNummeration copies false.
        AbfrageElements[6].Elements[rInd].Info.ShowNummeration = AbfrageHinweisElementInfo[rInd].ShowNummeration;
    }

    // Abfrage Filter
    AbfrageElements[7].Elements = new Element[(int)AbfrageFilterElements.ABFRAGE_ELE_Count];
    // Two elements for query slot 7.
    AbfrageElements[7].ElementsCount = (ushort)AbfrageFilterElements.ABFRAGE_ELE_Count;
    // 2 rows. The copied EditViewType and UserLevel are set only in this query group.
    for (ushort rInd = 0; rInd < (int)AbfrageFilterElements.ABFRAGE_ELE_Count; rInd++)
    {
        // Index 0 takes the device filter label and index 1 the outside filter label.
        AbfrageElements[7].Elements[rInd].Bezeichnung = AbfrageFilterTexte[rInd];
        AbfrageElements[7].Elements[rInd].WertText = "-";
        AbfrageElements[7].Elements[rInd].ElementIndex = rInd;

        // Both copy GetParameterValue_Filter.
        AbfrageElements[7].Elements[rInd].Info.GetParameterValue = AbfrageFilterElementInfo[rInd].GetParameterValue;
        AbfrageElements[7].Elements[rInd].Info.EditViewType = AbfrageFilterElementInfo[rInd].EditViewType;
        // ParaIDs 243 and 244, each with SubID 0.
        AbfrageElements[7].Elements[rInd].Info.ParaID = AbfrageFilterElementInfo[rInd].ParaID;
        AbfrageElements[7].Elements[rInd].Info.SubID = AbfrageFilterElementInfo[rInd].SubID;
        AbfrageElements[7].Elements[rInd].Info.MinValue = AbfrageFilterElementInfo[rInd].MinValue;
        AbfrageElements[7].Elements[rInd].Info.MaxValue = AbfrageFilterElementInfo[rInd].MaxValue;
        AbfrageElements[7].Elements[rInd].Info.StepSize = AbfrageFilterElementInfo[rInd].StepSize;
        AbfrageElements[7].Elements[rInd].Info.UnitType = AbfrageFilterElementInfo[rInd].UnitType;
        // Index 1 copies AUSSENFILTER; index 0 copies the zero value.
        AbfrageElements[7].Elements[rInd].Info.Feature = AbfrageFilterElementInfo[rInd].Feature;
        // Both copy USER_LEVEL_USER.
        AbfrageElements[7].Elements[rInd].Info.UserLevel = AbfrageFilterElementInfo[rInd].UserLevel;
        // ShowNummeration is true for both. This is the last element field written before the
        // worker is created.
        AbfrageElements[7].Elements[rInd].Info.ShowNummeration = AbfrageFilterElementInfo[rInd].ShowNummeration;
    }
    #endregion

        #region.....Konstruktor - Definitionen

        // The worker is only created and wired here; this constructor never calls RunWorkerAsync.
        // Calling RunWorkerAsync again while the worker is still busy throws
        // InvalidOperationException.
        ReadParameterValues_Worker = new BackgroundWorker();

        // DoWork runs on a thread-pool thread, so ReadParameterValues_Worker_DoWork must not touch
        // Windows Forms controls directly.
        ReadParameterValues_Worker.DoWork += new DoWorkEventHandler(ReadParameterValues_Worker_DoWork);
        // RunWorkerCompleted is raised through the synchronization context of the thread that
        // called RunWorkerAsync, which is the UI thread when started from a form. An exception
        // thrown in DoWork is not rethrown; it arrives in WorkerJobCompleted as e.Error.
        ReadParameterValues_Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerJobCompleted);
        // Without this flag CancelAsync throws InvalidOperationException. Cancellation is
        // cooperative: the DoWork handler has to poll CancellationPending, stop on its own and set
        // e.Cancel. WorkerReportsProgress stays false, so a ReportProgress call from DoWork would
        // throw.
        ReadParameterValues_Worker.WorkerSupportsCancellation = true;

        #endregion

        }

    }
}
