using System;
using System.Windows.Forms;

namespace QuadeRo.Panels
{
    /// <summary>
    /// Hilfe-Fenster der Ethernet-Verbindung
    /// Wird von ConnectionViewETH mit ShowDialog geöffnet, wenn die Verbindung über die IP-Adresse
    /// fehlgeschlagen ist. Beschreibt die Prüfung der Netzwerkeinstellungen und wird mit OK geschlossen.
    /// </summary>
    public partial class ConnectionViewEthHelpWindow : Form
    {
        public ConnectionViewEthHelpWindow()
        {
            InitializeComponent();

            LBL_Hilfe.Text = "Die Verbindung zum Gerät konnte nicht hergestellt werden." + Environment.NewLine + Environment.NewLine
                + "Bitte prüfen Sie:" + Environment.NewLine
                + "1. Ist das Gerät eingeschaltet und das Netzwerkkabel an Gerät und PC bzw. Router gesteckt?" + Environment.NewLine
                + "2. Stimmt die eingegebene IP-Adresse mit der im Gerät eingestellten IP-Adresse überein?" + Environment.NewLine
                + "3. Liegen PC und Gerät im selben Subnetz (gleiche Subnetzmaske, die ersten Stellen der IP-Adresse gleich)?" + Environment.NewLine
                + "4. Bei DHCP: hat das Gerät vom Router eine Adresse erhalten? Die Adresse steht am Bedienteil des Geräts." + Environment.NewLine
                + "5. Blockiert eine Firewall auf dem PC die Verbindung?" + Environment.NewLine + Environment.NewLine
                + "Danach die Verbindung erneut aufbauen.";
        }

        // Fenster schließen
        private void BTN_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
