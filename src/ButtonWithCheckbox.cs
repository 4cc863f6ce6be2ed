using System;
using System.Drawing;
using System.Windows.Forms;

/*
 * Customized Button
 * Including a Checkbox, has Lightblue with AQUA
 * */
namespace QuadeRo
{
    public partial class ButtonWithCheckbox : UserControl
    {

        # region global index, buttonpress event and checkbool

        // Index of this buttonwithcheckbox
        public ushort BTN_Index;

        // OnclickEvent
        public EventHandler ButtonPressed;

        /// <summary>
        /// CBX.Checked is kept equal to this flag. It starts false, so a new control is unchecked.
        /// </summary>
        public bool IsSelected;
        # endregion

        public ButtonWithCheckbox()
        {
            InitializeComponent();

            // Unchecked by default
            CBX.Checked = IsSelected;
        }

        // Set the state of the checkbox
        public void SelectState(bool State)
        {
            // Does not raise ButtonPressed.
            IsSelected = State;
            CBX.Checked = State;
        }

        // Sets the Button Text
        public void ButtonSelectText(string Text)
        {
            BTN.Text = Text;
        }

        // Toggles the state of the selected
        private void BTN_Click(object sender, EventArgs e)
        {
            // Clicks on BTN and CBX both land here.
            if (IsSelected)
            {
                IsSelected = false;
            }
            else
            {
                IsSelected = true;
            }

            // A clicked checkbox has already toggled itself, so assigning from IsSelected keeps
            // both in step.
            CBX.Checked = IsSelected;
            // Raised after the change so handlers read the new IsSelected.
            if (ButtonPressed != null)
                ButtonPressed(this, EventArgs.Empty);
        }

        // Mousemovements, no Hover function needed, because Aqua is HoverColor and Checked will stay Aqua
        private void OnMouseEnter(object sender, EventArgs e)
        {
            BTN.BackColor = Color.Aqua;
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            BTN.BackColor = Color.LightBlue;
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            BTN.BackColor = Color.LightGray;
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            BTN.BackColor = Color.Aqua;
        }


    }
}
