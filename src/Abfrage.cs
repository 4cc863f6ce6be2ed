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
    public class Abfrage : UserControl
    {
        private System.ComponentModel.IContainer components;

        // Container
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        // External
        public Konfiguration Konfig;

        /// <summary>
        /// Gewählte Abfragegruppe und Element; ActualSubIndex bleibt 0.
        /// </summary>
        public UInt16 ActualIndex;
        public UInt16 ActualSubIndex;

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
            // Abfrage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "Abfrage";
            this.Size = new System.Drawing.Size(500, 500);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Konstruktor für Abfrage View
        /// Icons und Texte wie GalvavanForm.SetAbfrageNavigation
        /// </summary>
        public Abfrage()
        {
            InitializeComponent();
            this.flowLayoutPanel1.Controls.Clear();

            AddMenueButton(0, Properties.Resources.Lueftung_38px, Properties.Resources.TXT_Lueftung);
            AddMenueButton(1, Properties.Resources.Temperaturen_38px, Properties.Resources.TXT_Temperaturen);
            AddMenueButton(2, Properties.Resources.Schalttest_38px, Properties.Resources.TXT_Schaltzustaende);
            AddMenueButton(3, Properties.Resources.Betriebsstunden_38px, Properties.Resources.TXT_Betriebsstunden);
            AddMenueButton(4, Properties.Resources.Softwareversion_38px, Properties.Resources.TXT_SoftwareVersion);
            AddMenueButton(5, Properties.Resources.Stoermeldung_38px, Properties.Resources.TXT_Stoerungen);
            AddMenueButton(6, Properties.Resources.Info_Hinweis_38px, Properties.Resources.TXT_Hinweise);
            AddMenueButton(7, Properties.Resources.Aendern_38px, Properties.Resources.TXT_Filterwechsel);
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
        /// Eine Taste je Gruppe; BTN_Index ist der Index in AbfrageElements.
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

            ActualIndex = (UInt16)btn.BTN_Index;
            ActualSubIndex = 0;

            // Auswahl weitergeben
            OnSelection.Invoke(this, EventArgs.Empty);
        }
    }
}
