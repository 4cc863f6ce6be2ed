using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuadeRo.ButtonDesign;

namespace QuadeRo
{
    /// <summary>
    /// Einstellungs-Menü innerhalb eines Flowlayout Panels
    /// Je Einstellungsgruppe aus Konfiguration.EinstellungElements eine Taste
    /// </summary>
    public class Einstellungen : MenueView
    {
        // External
        public Konfiguration MyKonfig;
        public bool IsServiceModeEnabled = false;

        /// <summary>
        /// Gewählte Gruppe (Index in EinstellungElements) und Element. ViewSubElement bleibt 0,
        /// denn SettingsView füllt seine Liste nur für SubIndex 0.
        /// </summary>
        public UInt16 ViewElement = 0;
        public UInt16 ViewSubElement = 0;

        /// <summary>
        /// Konstruktor für Einstellungen View
        /// </summary>
        public Einstellungen()
        {
            this.Name = "Einstellungen";
        }

        /// <summary>
        /// Menü neu aufbauen
        /// Gruppen 0 bis 8 immer, 9 (Schalttest) nur im Service-Level,
        /// 13 (Installateur-Kennwort) nur solange der Service-Level nicht freigeschaltet ist.
        /// Icons und Texte wie GalvavanForm.SetNavigation.
        /// </summary>
        public void RedrawMenue()
        {
            // Subscriber auflösen
            foreach (ButtonWithIcon b in flowLayoutPanel1.Controls)
            {
                b.ButtonPressed -= new System.EventHandler(ButtonPressed);
            }
            // Alle Elemente löschen
            flowLayoutPanel1.Controls.Clear();
            flowLayoutPanel1.SuspendLayout();

            AddMenueButton(0, Properties.Resources.Grundeinstellungen_38px, Properties.Resources.TXT_Grundeinstellung);
            AddMenueButton(1, Properties.Resources.Lueftung_38px, Properties.Resources.TXT_Lueftung);
            AddMenueButton(2, Properties.Resources.Zeitprogramm_Lueftung_38px, Properties.Resources.TXT_Zeitprogramm);
            AddMenueButton(3, Properties.Resources.Temperaturen_38px, Properties.Resources.TXT_Temperaturen);
            AddMenueButton(4, Properties.Resources.Solaranlage_38px, Properties.Resources.TXT_Solar);
            AddMenueButton(5, Properties.Resources.Sole_Erdwaermetauscher_38px, Properties.Resources.TXT_Sole);
            AddMenueButton(6, Properties.Resources.Ofen_38px, Properties.Resources.TXT_Ofen);
            AddMenueButton(7, Properties.Resources.GSM_Modul_38px, Properties.Resources.TXT_Gsm);
            AddMenueButton(8, Properties.Resources.KNX_38px, Properties.Resources.TXT_KNX);
            if (IsServiceModeEnabled)
            {
                AddMenueButton(9, Properties.Resources.Schalttest_38px, Properties.Resources.TXT_Schalttest);
            }
            else
            {
                AddMenueButton(13, Properties.Resources.service, Properties.Resources.TXT_Installateur);
            }

            flowLayoutPanel1.ResumeLayout();
        }

        protected override void GruppeGewaehlt(UInt16 Index)
        {
            ViewElement = Index;
            ViewSubElement = 0;
        }
    }
}
