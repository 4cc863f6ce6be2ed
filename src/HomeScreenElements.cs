namespace QuadeRo
{
    /// <summary>
    /// Elemente der Grundansicht
    /// Der Wert steht als BTN_Index in jedem ButtonWithIcon des HomeScreens
    /// </summary>
    public enum HomeScreenElements
    {
        // Statusanzeige (Panel1)
        HSE_Betriebsart,
        HSE_Luftstufe,
        HSE_Temperatur,
        HSE_Jahreszeit,
        HSE_Stoerung,
        HSE_Warnung,
        HSE_Filter,

        // Menü (Panel2)
        HSE_Abfrage,
        HSE_Einstellung,
        HSE_Abschluss,
        HSE_Datensatzhandling,
    }
}
