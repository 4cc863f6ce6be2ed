using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using QuadeRo.ButtonDesign;

namespace QuadeRo
{
    /// <summary>
    /// Einstellungs View innerhalb eines Flowlayout Panels
    /// Spezielle Einstellungen zb. Zeitprogramm werden nicht in dieser View dargestellt
    /// </summary>
    public class SettingsView : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;

        // Container
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        // External
        public Konfiguration Konfig;
        public UInt16 ActualIndexElement;
        public UInt16 ActualSubIndexElement;

        // Handeling Element
        Timer timer1;

        // Hermes
        public HERMES.Interface.HERMESParaInterface Ifc;

        /// <summary>
        /// Must be assigned before any button can be pressed, because ButtonPressed invokes it
        /// without a check. Subscribers read the chosen item from ActualSubIndexElement.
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
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(500, 500);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "SettingsView";
            this.Size = new System.Drawing.Size(500, 500);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Konstruktor für Setting View
        /// </summary>
        public SettingsView()
        {
            InitializeComponent();
            this.flowLayoutPanel1.Controls.Clear();
        }

        /// <summary>
        /// Resize dieser View 
        /// </summary>
        public void ResizeToFit()
        {
            // Parent must be set. The size is copied once and does not follow later parent
            // resizes.
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;
        }

        /// <summary>
        /// Erstellen der Elemente
        /// Die entsprechenden Elemente werden unter der Klasse Konfiguration geladen
        /// 
        /// Zeitprogramm wird nicht in dieser View behandelt
        /// </summary>
        /// <param name="ViewIndex"></param>
        public void CreateFlowControlFromIndex(UInt16 ViewIndex, UInt16 ViewSubIndex)
        {
            // z is the 1-based number shown on each button and counts only the buttons actually
            // created, so hidden service items leave no gaps. If element 1 of 0..3 is service-only
            // in user mode, elements 0, 2 and 3 show 1, 2 and 3.
            UInt16 z = 1;

            // The panel must hold only ButtonWithValue controls, because the foreach casts each
            // one and any other type throws InvalidCastException. Handlers are removed before
            // Clear so the discarded buttons stop reaching ButtonPressed.
            timer1.Stop();
            // Subscriber auflösen
            foreach (ButtonWithValue b in flowLayoutPanel1.Controls)
            {
                // Button-Hauptereignis weg installieren
                b.ButtonPressed -= new System.EventHandler(ButtonPressed);
            }

            flowLayoutPanel1.AutoScroll = true;
            // Alle Elemente löschen
            flowLayoutPanel1.Controls.DisposeAll<ButtonWithValue>();
            flowLayoutPanel1.Controls.Clear();

            flowLayoutPanel1.SuspendLayout();
            // Aktueller Index und SubIndex
            ActualIndexElement = ViewIndex;
            ActualSubIndexElement = ViewSubIndex;
            {

          
                // Erstellen des flowlayout Buttons

                if (ViewSubIndex == 0)
                {
                    // The panel is filled only when ViewSubIndex is 0. For any other sub-index it
                    // stays empty, but the timer is still restarted. Items with UserLevel service
                    // are skipped unless ActualUserLevel equals USER_LEVEL_SERVICE.
                    for (UInt16 i = 0; i < Konfig.EinstellungElements[ViewIndex].ElementsCount; i++)
                    {
                        // Service-Level anzeigen ?
                        if ((Konfig.ActualUserLevel == Konfiguration.UserLevels.USER_LEVEL_SERVICE)
                        ||  (Konfig.EinstellungElements[ViewIndex].Elements[i].Info.UserLevel != Konfiguration.UserLevels.USER_LEVEL_SERVICE))
                        {

                            ButtonWithValue btn = new ButtonWithValue();
                            ActualIndexElement = ViewIndex;
                            // BTN_Index keeps the position in Elements, not the displayed number.
                            // The tick and ButtonPressed use it to find the element again.
                            btn.BTN_Index = i;
                            btn.BTN_DisplayEnumeration = z;
                            btn.BTN_Element = Konfig.EinstellungElements[ViewIndex].Elements[i];
                            btn.ButtonSelectText(Konfig.EinstellungElements[ViewIndex].Elements[i].Bezeichnung);
                            btn.ButtonSelectValueString(Konfig.EinstellungElements[ViewIndex].Elements[i].WertText);
                            // Button-Hauptereignis installieren
                            btn.ButtonPressed += new System.EventHandler(ButtonPressed);
                            flowLayoutPanel1.Controls.Add(btn);
                            z++;
                        }
                    } // Alle Elemente dieses Index erstellt ?
                }

                {
                    // Elemente Timer starten
                    timer1.Start();
                    Konfig.MyBackgroudWorkerStop = false;
                    flowLayoutPanel1.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Elemente Timer beenden
        /// </summary>
        public void ElementTimerKill()
        {
            // Order is this view's timer, then every button's timer, then the device connection.
            timer1.Stop();
            foreach (ButtonWithValue b in flowLayoutPanel1.Controls)
            {
                b.ElementTimerKill();
            }
            // Device-Verbindung beenden
            Konfig.LostMyDevice();
        }

        /// <summary>
        /// Auswahlsserface wurde ausgewählt
        /// alle controls des Flowpanels werden gelöscht
        /// Buttonpressed -> flowLayoutPanel1.Controls.Clear();
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPressed(Object sender, EventArgs e)
        {
            // Auswahl wurde getroffen
            ButtonWithValue btn = sender as ButtonWithValue;

            // Erstelle die Selections View erstmal wird alles gelöscht
            flowLayoutPanel1.Controls.DisposeAll<ButtonWithValue>();
            flowLayoutPanel1.Controls.Clear();

            // Aktueller Button
            ActualSubIndexElement = btn.BTN_Index;

            // Selection View aufrufen
            OnSelection.Invoke( this, EventArgs.Empty );
        }
   

        /// <summary>
        /// Elemente aktualisieren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Daten lesen
            Konfig.ReadInformation(Ifc);

            // Anzeige übergeben
            foreach (ButtonWithValue b in flowLayoutPanel1.Controls)
            {
                // Runs every 200 ms after ReadInformation. It reassigns each button's element from
                // the group chosen by ActualIndexElement, so that index must stay valid while the
                // timer runs.
                b.BTN_Element = Konfig.EinstellungElements[ActualIndexElement].Elements[b.BTN_Index];
            }
        }
    }
}
