using System;
using System.Drawing;
using System.Windows.Forms;

/*
 * Customized Button
 * Icon left, Text right, Lightblue with AQUA
 * Used by the HomeScreen
 * */
namespace QuadeRo.ButtonDesign
{
    public partial class ButtonWithIcon : UserControl
    {

        # region global index and buttonpress event

        // Index of this button (HomeScreenElements)
        public ushort BTN_Index;

        // OnclickEvent
        public EventHandler ButtonPressed;
        # endregion

        public ButtonWithIcon()
        {
            InitializeComponent();
        }

        // Sets the Icon
        public void ButtonSetImage(Image Icon)
        {
            BTN.Image = Icon;
        }

        // Sets the Button Text
        public void ButtonSetTexte(string Text)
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
