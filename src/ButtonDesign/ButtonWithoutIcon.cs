using System;
using System.Windows.Forms;

/*
 * Customized Button
 * Text only, Lightblue with AQUA
 * Die Auswahl-Darstellung (Rahmen) setzen die Aufrufer über BTN.FlatAppearance
 * */
namespace QuadeRo.ButtonDesign
{
    public partial class ButtonWithoutIcon : UserControl
    {

        # region global index, buttonpress event and selectbool

        // Index of this button
        public ushort BTN_Index;

        // OnclickEvent
        public EventHandler ButtonPressed;

        /// <summary>
        /// Wird von den Aufrufern gesetzt, wenn dieser Button die aktuelle Auswahl ist.
        /// </summary>
        public bool IsSelected;
        # endregion

        public ButtonWithoutIcon()
        {
            InitializeComponent();
        }

        // Sets the Button Text
        public void ButtonSelectText(string Text)
        {
            BTN.Text = Text;
        }

        // Weitergabe des Klicks, Sender ist dieser Button
        private void BTN_Click(object sender, EventArgs e)
        {
            if (ButtonPressed != null)
                ButtonPressed(this, EventArgs.Empty);
        }
    }
}
