namespace QuadeRo.ButtonDesign
{
    /// <summary>
    /// Eingabefeld für Codes (z.B. SIM-PIN, GSM-Kennwort): wie ButtonNumberInput, die Ziffern werden verdeckt angezeigt.
    /// </summary>
    public class ButtonCodeNumberInput : ButtonNumberInput
    {
        public ButtonCodeNumberInput()
        {
            this.maskedTextBox1.PasswordChar = '*';
            this.Name = "ButtonCodeNumberInput";
        }
    }
}
