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
    public class Einstellungen : UserControl
    {
        private System.ComponentModel.IContainer components;

        // Container
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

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
        /// Wird beim Druck einer Taste ohne Prüfung ausgelöst; GalvavanForm abonniert es im
        /// Konstruktor.
        /// </summary>
        public System.EventHandler OnSelection;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(500, 500);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // Einstellungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "Einstellungen";
            this.Size = new System.Drawing.Size(500, 500);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Konstruktor für Einstellungen View
        /// </summary>
        public Einstellungen()
        {
            InitializeComponent();
            this.flowLayoutPanel1.Controls.Clear();
        }

        /// <summary>
        /// Resize dieser View 
        /// </summary>
        public void ResizeToFit()
        {
            // Parent must be set.
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;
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

        /// <summary>
        /// Eine Taste je Gruppe; BTN_Index ist der Index in EinstellungElements.
        /// </summary>
        private void AddMenueButton(UInt16 Index, Image Icon, String Text)
        {
            ButtonWithIcon btn = new ButtonWithIcon();
            btn.ButtonSetImage(Icon);
            btn.ButtonSetTexte(Text);
            btn.BTN_Index = Index;
            // Button-Hauptereignis installieren
            btn.ButtonPressed += new System.EventHandler(ButtonPressed);
            flowLayoutPanel1.Controls.Add(btn);
        }

        /// <summary>
        /// Gruppe wurde ausgewählt
        /// </summary>
        private void ButtonPressed(Object sender, EventArgs e)
        {
            ButtonWithIcon btn = sender as ButtonWithIcon;

            ViewElement = (UInt16)btn.BTN_Index;
            ViewSubElement = 0;

            // Auswahl weitergeben
            OnSelection.Invoke(this, EventArgs.Empty);
        }
    }
}
