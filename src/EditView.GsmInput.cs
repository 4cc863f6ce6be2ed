/*
 * Restricts three masked text boxes to digit entry with a length cap, then passes each accepted
 * value on to the rest of the control. For each box, KeyDown decides whether the key should be
 * rejected and records that in the shared nonNumberEntered field. KeyPress, which WinForms raises
 * after KeyDown for the same key, reads that field and swallows the character. ValueChanged copies
 * the box text into ActualStringValue and then raises OnValueChange. Two enums list step states,
 * each numbered from zero.
 */
using System;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf.AcroForms;
using PdfSharp.Drawing.Layout;


namespace QuadeRo
{
    public partial class EditView : UserControl
    {
        // GSM PIN
        #region DigitControl - PIN & Password
        private void OnTextBoxGsmSimPin_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is cleared for every new key so a rejection from the previous keystroke
            // does not block this one.
            this.nonNumberEntered = false;
            MaskedTextBox mtb = sender as MaskedTextBox;

            // Any key outside both the top-row digit range and the numeric keypad range is
            // rejected, except Backspace, which stays allowed so the user can always delete.
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
            {
                if (e.KeyCode != Keys.Back)
                    this.nonNumberEntered = true;
            }
            // This is an exact comparison, so Shift alone as the modifier rejects the key (Shift+3
            // is blocked), while a combination such as Ctrl+Shift does not match this test.
            if (Control.ModifierKeys == Keys.Shift)
                this.nonNumberEntered = true;
            if (mtb != null)
            {
                // This caps the PIN at 4 characters: with "1234" in the box, pressing 5 sets the
                // flag and KeyPress discards it, while Backspace still gets through.
                if (mtb.Text.Length >= 4 && e.KeyCode != Keys.Back)
                {
                    this.nonNumberEntered = true;
                }
            }
        }
        void OnTextBoxGsmSimPin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled stops the character from reaching the box, so its text stays
            // unchanged.
            if (this.nonNumberEntered == true)
                e.Handled = true;
        }
        void OnTextBoxGsmSimPin_ValueChanged(object sender, EventArgs e)
        {
            MaskedTextBox actualBox = sender as MaskedTextBox;
            if (actualBox != null)
            {
                // The text is stored before OnValueChange is raised, so anything reacting to the
                // event already sees the new ActualStringValue.
                this.ActualStringValue = actualBox.Text;
                this.OnValueChange(this, EventArgs.Empty);
            }
        }
        #endregion
        // GSM Internet password
        #region DigitControl - PIN & Password
        private void OnTextBoxGsmPwd_KeyDown(object sender, KeyEventArgs e)
        {
            this.nonNumberEntered = false;
            MaskedTextBox mtb = sender as MaskedTextBox;

            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
            {
                if (e.KeyCode != Keys.Back)
                    this.nonNumberEntered = true;
            }
            if (Control.ModifierKeys == Keys.Shift)
                this.nonNumberEntered = true;
            if (mtb != null)
            {
                // The same rules as the PIN box apply here, with a cap of 19 characters instead of
                // 4.
                if (mtb.Text.Length >= 19 && e.KeyCode != Keys.Back)
                {
                    this.nonNumberEntered = true;
                }
            }
        }
        void OnTextBoxGsmPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered == true)
                e.Handled = true;
        }
        void OnTextBoxGsmPwd_ValueChanged(object sender, EventArgs e)
        {
            MaskedTextBox actualBox = sender as MaskedTextBox;
            if (actualBox != null)
            {
                // This follows the same order as the PIN box: store the text first, then notify.
                this.ActualStringValue = actualBox.Text;
                this.OnValueChange(this, EventArgs.Empty);
            }
        }
        #endregion
        // GSM emergency number
        #region DigitControl - ZIF & notfall nr
        private void OnTextBoxGsmNotfallNr_KeyDown(object sender, KeyEventArgs e)
        {
            this.nonNumberEntered = false;
            MaskedTextBox mtb = sender as MaskedTextBox;

            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
            {
                if (e.KeyCode != Keys.Back)
                    this.nonNumberEntered = true;
            }
            if (Control.ModifierKeys == Keys.Shift)
                this.nonNumberEntered = true;
            if (mtb != null)
            {
                // The same 19-character cap as the password box applies here.
                if (mtb.Text.Length >= 19 && e.KeyCode != Keys.Back)
                {
                    this.nonNumberEntered = true;
                }
            }
        }
        void OnTextBoxGsmNotfallNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered == true)
                e.Handled = true;
        }
        void OnTextBoxGsmNotfallNr_ValueChanged(object sender, EventArgs e)
        {
            MaskedTextBox actualBox = sender as MaskedTextBox;
            if (actualBox != null)
            {
                // As with the other boxes, the value is stored before the change is announced.
                this.ActualStringValue = actualBox.Text;
                this.OnValueChange(this, EventArgs.Empty);
            }
        }
        #endregion

        /// <summary>
        /// The first member is pinned to 0 and the rest count up one by one, so ZP_CopyState_End is
        /// 3 and comes after the states listed before it.
        /// </summary>
        enum ZeitprogrammCopyStates
        {
            ZP_CopyState_DaySelect = 0,		// Wochentag wird ausgewählt
            ZP_CopyState_TargetSelectSommer,		// das Zielzeitprogramm Somer wird ausgewählt
            ZP_CopyState_TargetSelectWinter,		// das Zielzeitprogramm Winter wird ausgewählt
            ZP_CopyState_End
        };
        /// <summary>
        /// Numbering starts at 0, so ZP_EditState_End is 7 and is the last member after the seven
        /// states before it.
        /// </summary>
        enum ZeitprogrammEditStates
        {
            ZP_EditState_DaySelect = 0,		// Wochentag wird ausgewählt
            ZP_EditState_DayShow,		// Wochentag wird angezeigt
            ZP_EditState_ChangedDayShow,
            ZP_EditState_ChangeStartSeg,	// ein Startzeit wird geändert
            ZP_EditState_ChangeEndSeg,	// ein Endzeit wird geändert
            ZP_EditState_ChangeLsSeg,
            ZP_EditState_ShowEnd,		// nach Segment editieren
            ZP_EditState_End
        }
    }
}
