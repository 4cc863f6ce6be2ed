/*
 * Shows query buttons for one view index in a flow panel and refreshes them on a timer.
 * CreateFlowControlFromIndex stops the timer and empties the panel. It then builds buttons by
 * index: five error buttons for 5, five hint buttons for 6, two filter buttons wired to
 * OnFilterButtonPressed for 7, and otherwise one value button per element of
 * Konfig.AbfrageElements at that index. Finally it restarts the timer. Each tick calls
 * Konfig.ReadInformation(Ifc) and gives every button the element at its BTN_Index. Konfig and Ifc
 * must be set before the first build.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuadeRo.ButtonDesign;

namespace QuadeRo
{
    /// <summary>
    /// Abfrage View innerhalb eines Flowlayout Panels
    /// </summary>
    public class AbfrageView : UserControl
    {
        /// <summary>
        /// Owns timer1, so disposing this view also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Elemente Timer
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Container
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// Dereferenced in the index 7 and default branches, at the end of every build and on every
        /// tick, so it must be assigned before CreateFlowControlFromIndex runs.
        /// </summary>
        public Konfiguration Konfig;

        /// <summary>
        /// Chooses the refresh branch in timer1_Tick: below 5 and exactly 7 refresh value buttons,
        /// 5 error buttons, 6 hint buttons; any index above 7 is never refreshed.
        /// </summary>
        public UInt16 ActualIndexElement;

        public UInt16 ActualSubIndexElement;

        /// <summary>
        /// Passed unchanged to Konfig.ReadInformation on each tick.
        /// </summary>
        public HERMES.Interface.HERMESParaInterface Ifc;

        /// <summary>
        /// Raised only by the two filter buttons of view 7, with the pressed button as sender.
        /// </summary>
        public System.EventHandler OnFilterButtonPressed;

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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            // AbfrageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "AbfrageView";
            this.Size = new System.Drawing.Size(500, 500);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Konstruktor für Abfrage View
        /// </summary>
        public AbfrageView()
        {
            InitializeComponent();
            this.flowLayoutPanel1.Controls.Clear();
        }

        /// <summary>
        /// Keeps the original sender so subscribers can read BTN_Index (0 for device, 1 for
        /// external filter); without subscribers the press is ignored.
        /// </summary>
        public void OnFilterButtonPressedEventhandler( Object sender, EventArgs e)
        {
            if (OnFilterButtonPressed != null)
                OnFilterButtonPressed(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Resize dieser View 
        /// </summary>
        public void ResizeToFit()
        {
            // Requires a Parent; the suspend, update, resume and refresh sequence makes the flow
            // panel lay out and repaint at the new size.
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;

            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel1.Update();
            flowLayoutPanel1.ResumeLayout();
            flowLayoutPanel1.Refresh();
        }

        /// <summary>
        /// Erstellen der Elemente
        /// Die entsprechenden Elemente werden unter der Klasse Konfiguration geladen
        /// </summary>
        /// <param name="ViewIndex"></param>
        public void CreateFlowControlFromIndex(UInt16 ViewIndex, UInt16 ViewSubIndex)
        {
            // Stopped first so no tick assigns elements to buttons that are about to be disposed.
            timer1.Stop();
            flowLayoutPanel1.AutoScroll = true;

            // Alle Elemente löschen
            flowLayoutPanel1.Controls.DisposeAll<Control>();
            // The panel is emptied before any new button is added, so buttons of the previous
            // index never mix with the new ones.
            flowLayoutPanel1.Controls.Clear();

            // Layout stays suspended until the end of this method, so the panel arranges itself
            // once after all buttons are added.
            flowLayoutPanel1.SuspendLayout();

            // The auto-scroll margin is the view's current size at build time.
            flowLayoutPanel1.SetAutoScrollMargin(this.Width, this.Height);


            // Aktueller Index und SubIndex
            ActualIndexElement = ViewIndex;
            ActualSubIndexElement = ViewSubIndex;

            // Erstellen des flowlayout Buttons
         
            // Fehler ? 
            if (ViewIndex == 5)
            {
                // Always exactly five buttons with BTN_Index 0 to 4 showing the no-error text;
                // each tick then reads Elements[0] to [4] of index 5, so that entry needs at least
                // five elements.
                for (UInt16 i = 0; i < 5; i++)
                {
                    ButtonErrorWithIcon btn = new ButtonErrorWithIcon();
                    ActualIndexElement = ViewIndex;
                    btn.BTN_Index = i;

                    btn.ButtonSetImage( QuadeRo.Properties.Resources.Stoermeldung_38px );
                    btn.ButtonSetTexte(QuadeRo.Properties.Resources.TXT_ERR_NoError);


                    flowLayoutPanel1.Controls.Add(btn);
                }
            }
            else if (ViewIndex == 6)
            {
                // Same fixed count of five as the error view, so Elements[0] to [4] of index 6
                // must exist for the tick.
                for (UInt16 i = 0; i < 5; i++)
                {

                    ButtonHinweis btn = new ButtonHinweis();
                    ActualIndexElement = ViewIndex;

                    btn.BTN_Index = i;

                    btn.ButtonSetImage(QuadeRo.Properties.Resources.Info_Hinweis_38px);
                    btn.ButtonSetTexte(QuadeRo.Properties.Resources.TXT_INFO_Kein);

                    flowLayoutPanel1.Controls.Add(btn);
                }

            }
            else if (ViewIndex == 7)
            {
                // Abfragen Filter
                ButtonWithValue btn_device = new ButtonWithValue();
                // Two value buttons numbered 1 and 2, bound to Elements[0] and Elements[1] of
                // index 7; their value text starts as "-".
                ButtonWithValue btn_extern = new ButtonWithValue();

                // Button-Hauptereignis wegbekommme
                if (btn_device != null)
                    btn_device.ButtonPressed -= new System.EventHandler(OnFilterButtonPressedEventhandler);
                if (btn_extern != null)
                    btn_extern.ButtonPressed -= new System.EventHandler(OnFilterButtonPressedEventhandler);

                ActualIndexElement = ViewIndex;

                btn_device.BTN_Index = 0;
                btn_device.BTN_DisplayEnumeration = 1;
                btn_device.ButtonSelectText("Gerätefilter");
                btn_device.ButtonSelectValueString("-");
                btn_device.BTN_Element = Konfig.AbfrageElements[ViewIndex].Elements[0];


                // Button-Hauptereignis installieren
                btn_device.ButtonPressed += new System.EventHandler(OnFilterButtonPressedEventhandler);
                

                btn_extern.BTN_Index = 1;
                btn_extern.BTN_DisplayEnumeration = 2;
                btn_extern.ButtonSelectText("Außenfilter");
                btn_extern.ButtonSelectValueString("-");
                btn_extern.BTN_Element = Konfig.AbfrageElements[ViewIndex].Elements[1];

                // Button-Hauptereignis installieren
                btn_extern.ButtonPressed += new System.EventHandler(OnFilterButtonPressedEventhandler);

                // Adding order sets display order: device filter first, external filter second.
                flowLayoutPanel1.Controls.Add(btn_device);
                flowLayoutPanel1.Controls.Add(btn_extern);
           

            }
            else
            {

                // z is the one-based number shown on the button while i is the zero-based element
                // index, e.g. element i = 2 is shown as number 3.
                UInt16 z = 1;

                // With ElementsCount 0 the panel stays empty, but the timer is still started
                // below.
                for (UInt16 i = 0; i < Konfig.AbfrageElements[ViewIndex].ElementsCount; i++)
                {
                    ButtonWithValue btn = new ButtonWithValue();
                    ActualIndexElement = ViewIndex;
                    btn.BTN_Index = i;
                    btn.BTN_DisplayEnumeration = z;
                    btn.BTN_Element = Konfig.AbfrageElements[ViewIndex].Elements[i];
                    btn.ButtonSelectText(Konfig.AbfrageElements[ViewIndex].Elements[i].Bezeichnung);
                    btn.ButtonSelectValueString(Konfig.AbfrageElements[ViewIndex].Elements[i].WertText);
                    flowLayoutPanel1.Controls.Add(btn);
                    z++;
                } // Alle Elemente dieses Index erstellt ?
            }

            {
                // Elemente Timer starten
                timer1.Start();
                // Reset to false on every build, after the timer has been started.
                Konfig.MyBackgroudWorkerStop = false;
                flowLayoutPanel1.ResumeLayout();
            }
        }

        /// <summary>
        /// Elemente Timer beenden
        /// </summary>
        public void ElementTimerKill()
        {
            // Stopped before the device is released so no tick calls ReadInformation after
            // LostMyDevice.
            timer1.Stop();
            // In den Fehler- und Hinweisansichten (Index 5 und 6) hält das Panel andere Knöpfe
            foreach (Control b in flowLayoutPanel1.Controls)
            {
                (b as ButtonWithValue)?.ElementTimerKill();
            }

            // Device-Verbindung beenden
            Konfig.LostMyDevice();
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
            if (ActualIndexElement < 5)
            {
                // Each control is cast to ButtonWithValue; BTN_Index maps the button back to its
                // element, whose reference is replaced on every tick.
                foreach (ButtonWithValue b in flowLayoutPanel1.Controls)
                {
                    b.BTN_Element = Konfig.AbfrageElements[ActualIndexElement].Elements[b.BTN_Index];
                }

            }
            else if (ActualIndexElement == 5)
            {
                foreach (ButtonErrorWithIcon b in flowLayoutPanel1.Controls)
                {
                    b.BTN_Element = Konfig.AbfrageElements[ActualIndexElement].Elements[b.BTN_Index];
                }
            }
            else if (ActualIndexElement == 6)
            {
                foreach (ButtonHinweis b in flowLayoutPanel1.Controls)
                {
                    b.BTN_Element = Konfig.AbfrageElements[ActualIndexElement].Elements[b.BTN_Index];
                }
            }
            else if (ActualIndexElement == 7)
            {
                foreach (ButtonWithValue b in flowLayoutPanel1.Controls)
                {
                    b.BTN_Element = Konfig.AbfrageElements[ActualIndexElement].Elements[b.BTN_Index];
                }
            }
            
        }
    }
}
