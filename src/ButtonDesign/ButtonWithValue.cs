using System;
using System.Drawing;
using System.Windows.Forms;

/*
 * Customized Button
 * Eine Zeile der Einstellungs- und Abfrage-Ansichten:
 * laufende Nummer und Bezeichnung oben, aktueller Wert unten rechts, Lightblue with AQUA
 * */
namespace QuadeRo.ButtonDesign
{
    public partial class ButtonWithValue : UserControl
    {

        # region global index, buttonpress event and element

        // Index of this button (Position in Elements)
        public ushort BTN_Index;

        // Angezeigte laufende Nummer
        public ushort BTN_DisplayEnumeration;

        /// <summary>
        /// Angezeigtes Element. Die Ansichten weisen es bei jedem Tick neu zu,
        /// timer1 übernimmt Bezeichnung und WertText in die Anzeige.
        /// </summary>
        public Konfiguration.Element BTN_Element;

        // OnclickEvent
        public EventHandler ButtonPressed;

        /// <summary>
        /// Wird vom Schalttest gesetzt, solange dieser Button gesperrt ist.
        /// </summary>
        public bool DisabledBySchalttest;
        # endregion

        public ButtonWithValue()
        {
            InitializeComponent();

            // Anzeige-Timer starten
            timer1.Start();
        }

        // Sets the Button Text: laufende Nummer und Bezeichnung
        public void ButtonSelectText(string Text)
        {
            BTN.Text = BTN_DisplayEnumeration.ToString() + "  " + Text;
        }

        // Sets the Value Text
        public void ButtonSelectValueString(string Text)
        {
            LBL_Wert.Text = Text;
        }

        /// <summary>
        /// Elemente Timer beenden
        /// </summary>
        public void ElementTimerKill()
        {
            timer1.Stop();
        }

        /// <summary>
        /// Aus dem Container entfernt: Anzeige-Timer beenden
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent == null)
            {
                timer1.Stop();
            }
        }

        // Anzeige aus dem aktuellen Element aktualisieren
        private void timer1_Tick(object sender, EventArgs e)
        {
            ButtonSelectText(BTN_Element.Bezeichnung);
            ButtonSelectValueString(BTN_Element.WertText);
        }

        // Weitergabe des Klicks, Sender ist dieser Button
        private void BTN_Click(object sender, EventArgs e)
        {
            if (ButtonPressed != null)
                ButtonPressed(this, EventArgs.Empty);
        }

        // Mousemovements, Button und Wert haben immer dieselbe Farbe
        private void OnMouseEnter(object sender, EventArgs e)
        {
            BTN.BackColor = Color.Aqua;
            LBL_Wert.BackColor = Color.Aqua;
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            BTN.BackColor = Color.LightBlue;
            LBL_Wert.BackColor = Color.LightBlue;
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            BTN.BackColor = Color.LightGray;
            LBL_Wert.BackColor = Color.LightGray;
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            BTN.BackColor = Color.Aqua;
            LBL_Wert.BackColor = Color.Aqua;
        }
    }
}
