using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuadeRo.ButtonDesign;

namespace QuadeRo
{
    /// <summary>
    /// Abfrage-Menü innerhalb eines Flowlayout Panels
    /// Je Abfragegruppe 0 bis 7 aus Konfiguration.AbfrageElements eine Taste
    /// </summary>
    public class Abfrage : MenueView
    {
        // External
        public Konfiguration Konfig;

        /// <summary>
        /// Gewählte Abfragegruppe und Element; ActualSubIndex bleibt 0.
        /// </summary>
        public UInt16 ActualIndex;
        public UInt16 ActualSubIndex;

        /// <summary>
        /// Konstruktor für Abfrage View
        /// Icons und Texte wie GalvavanForm.SetAbfrageNavigation
        /// </summary>
        public Abfrage()
        {
            this.Name = "Abfrage";
            AddMenueButton(0, Properties.Resources.Lueftung_38px, Properties.Resources.TXT_Lueftung);
            AddMenueButton(1, Properties.Resources.Temperaturen_38px, Properties.Resources.TXT_Temperaturen);
            AddMenueButton(2, Properties.Resources.Schalttest_38px, Properties.Resources.TXT_Schaltzustaende);
            AddMenueButton(3, Properties.Resources.Betriebsstunden_38px, Properties.Resources.TXT_Betriebsstunden);
            AddMenueButton(4, Properties.Resources.Softwareversion_38px, Properties.Resources.TXT_SoftwareVersion);
            AddMenueButton(5, Properties.Resources.Stoermeldung_38px, Properties.Resources.TXT_Stoerungen);
            AddMenueButton(6, Properties.Resources.Info_Hinweis_38px, Properties.Resources.TXT_Hinweise);
            AddMenueButton(7, Properties.Resources.Aendern_38px, Properties.Resources.TXT_Filterwechsel);
        }

        protected override void GruppeGewaehlt(UInt16 Index)
        {
            ActualIndex = Index;
            ActualSubIndex = 0;
        }
    }
}
