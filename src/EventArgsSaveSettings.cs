using System;

namespace QuadeRo
{
    /// <summary>
    /// Ereignisdaten für OnSettingsSaved
    /// Gibt an, ob der geschriebene Parameter sich selbst speichert und in welchem Speicherbereich er liegt
    /// </summary>
    public class EventArgsSaveSettings : EventArgs
    {
        /// <summary>
        /// true: der Parameter hat eine automatische Speicherung, es muss kein Speicherbefehl gesendet werden
        /// </summary>
        public bool ParameterHasAutoStoreFunction = false;

        /// <summary>
        /// Speicherbereich (FLASH / NVRAM) des Parameters, STORAGE_REGION_NONE wenn keiner
        /// </summary>
        public Konfiguration.StorageRegion ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NONE;
    }
}
